/*
 * Extends the ODBC base class with shorthand query helpers and adds static utilities used around
 * it: licence and version requests posted over HTTP, JSON field extraction, XML file output, MD5
 * hashing, Unix-timestamp conversion and time-difference formatting. The query helpers forward to
 * ExecDataSet, ExecScalar and ExecNonQuery, so each call opens and closes its own connection. The
 * licence path calls NetPing first, then posts the machine code and turns the reply into a status
 * number that Getzt maps to a message. Several network helpers catch exceptions and return the
 * exception message, so a returned string may be either a server reply or an error text.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Data;
using dev.mo.net;

namespace BillSystem
{
    /// <summary>
    /// Inherits the per-call connection handling of solsator_ConnDB; its instance methods only
    /// reshape the results.
    /// </summary>
    public class solsator_DealDB : solsator_ConnDB
    {
        //初始化HttpPost连接语句
        private const string sContentType = "application/x-www-form-urlencoded";

        private const string sUserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

        private string mySql;

        /// <summary>
        /// 根据SQL语句返回数据表对象
        /// </summary>
        /// <param name="Sql">SQL语句</param>
        /// <returns>数据库对象DataTable</returns>
        public DataTable GetTab(string Sql, params object[] values)
        {
            // Takes the first table of the filled set. For a query that returns columns but no
            // rows, that table exists and is empty.
            return ExecDataSet(Sql, "tmpTab", values).Tables[0];
        }

        /// <summary>
        /// 根据SQL语句返回数据行对象
        /// </summary>
        /// <param name="Sql">SQL语句</param>
        /// <returns>数据库对象DataRow</returns>
        public DataRow GetRow(string Sql)
        {
            // Rows[0] throws IndexOutOfRangeException when the query returns no rows, so callers
            // must be sure a row exists or use GetTab instead.
            return ExecDataSet(Sql, "tmpTab").Tables[0].Rows[0];
        }
        /// <summary>
        /// 返回SQL语句第一行第一列的只
        /// </summary>
        /// <param name="Sql"></param>
        /// <returns></returns>
        public object GetOne(string Sql)
        {
            // Passes no parameters, so the SQL must be complete. The result is null when no rows
            // come back and DBNull.Value when the first cell is NULL.
            return ExecScalar(Sql);
        }
        /// <summary>
        /// 执行数据库操作
        /// </summary>
        /// <param name="Sql">SQL语句</param>
        /// <returns>受影响的行数</returns>
        public int UpdateObject(string Sql, params object[] values)
        {
            return ExecNonQuery(Sql, values);
        }

        /// <summary>
        /// 是否存在指定符合Sql语句的记录
        /// </summary>
        /// <param name="Sql">Sql语句</param>
        /// <returns></returns>
        public bool ExistRecord(string Sql, params object[] values)
        {
            // Expects a COUNT-style query. Convert.ToInt32 turns null (no rows) into 0, so an
            // empty result counts as no record, while non-numeric text in the first cell throws.
            int count = Convert.ToInt32(ExecScalar(Sql, values));
            if (count > 0)
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// 转化正整数
        /// </summary>
        /// <param name="Element">源字符</param>
        /// <returns>正整数</returns>
        public static int GetInt(string Element)
        {
            int returnValue = 0;
            try
            {
                // Any failure is swallowed and yields 0. This covers a null argument (the ToString
                // call throws), non-numeric text and a value beyond int range. For example "42"
                // gives 42 and "4x" gives 0; negative text such as "-3" parses normally.
                returnValue = int.Parse(Element.ToString());
            }
            catch (Exception){}
            
            return returnValue;
        }

        /// <summary>
        ///请求授权验证
        /// </summary>
        public static int SendMsgPost(string mac)
        {
            // 100 is the fallback status, which Getzt reports as "授权错误". It stays in place when
            // the ping fails or the machine code is empty.
            int returnvalue = 100;
            // The ping targets the same host as the request below, so an unreachable server yields
            // 100 without attempting the POST.
            if (NetPing())
            {
                if (!string.IsNullOrEmpty(mac))
                {
                    string apiPath = "http://licence-server.example/Register.ashx";
                    //Post请求
                    HttpRequest req = new HttpRequest();
                    // The body is form-encoded text of the form method=packages&machinecode=<mac>,
                    // with mac appended as is.
                    string postString = "method=packages";
                    //添加参数
                    postString += "&machinecode=" + mac;
                    //开始请求
                    req.Request(apiPath, "POST", postString);
                    //获取返回内容
                    string resPonsetxt = req.GetResponseText("UTF-8");
                    //清空
                    req = null;
                    // The reply is expected to be a bare integer status. Any other text, including
                    // an empty reply, becomes 0 through GetInt.
                    returnvalue = GetInt(resPonsetxt);
                }
                else
                {
                    returnvalue = 100;
                }
            }
            else
            {
                returnvalue = 100;
            }
            return returnvalue;
        }

        /// <summary>
        ///获取版本号
        /// </summary>
        public static string SendVerPost(int ver)
        {
            string resPonsetxt = string.Empty;
            // A version of zero or below skips the request and returns an empty string.
            if (ver > 0)
            {
                // The endpoint comes from Program.PostVer_Url, and the raw reply text is returned
                // without parsing.
                string apiPath = Program.PostVer_Url;
                //Post请求
                HttpRequest req = new HttpRequest();
                string postString = "method=packages";
                //添加参数
                postString += "&ver=" + ver;
                //开始请求
                req.Request(apiPath, "POST", postString);
                //获取返回内容
                resPonsetxt = req.GetResponseText("UTF-8");
                //清空
                req = null;
            }
            return resPonsetxt;
        }

        /// <summary>
        /// 将XML文件写入指定目录下
        /// </summary>
        /// <param name="Xml">XML文件</param>
        /// <param name="name">XML文件名</param>
        /// <param name="path">指定目录</param>
        public static void WriteXml(string Xml, string name, string path)
        {
            // Creates the folder first so a missing directory does not make the FileStream below
            // fail.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // Both branches do the same thing. FileMode.Create makes a new file or truncates an
            // existing one, so the XML always replaces any earlier content.
            if (!File.Exists(path + "/" + name + ".xml"))
            {
                FileStream fs = new FileStream(path + "/" + name + ".xml", FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                // WriteLine adds a line break after the XML. StreamWriter's default encoding is
                // UTF-8 without a byte-order mark.
                sw.WriteLine(Xml);
                sw.Close();
                fs.Close();
            }
            else
            {
                FileStream fs = new FileStream(path + "/" + name + ".xml", FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(Xml);
                sw.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// 执行HttpWebReqest的POST请求，并返回字符串。
        /// </summary>
        /// <param name="postUrl">请求的URL</param>
        /// <param name="postData">POST的数据</param>
        /// <param name="dataEncode">编码</param>
        /// <returns>返回的页面字符串</returns>
        public static string PostWebRequest(string postUrl, string postData, Encoding dataEncode)
        {
            string responseText = string.Empty;

            // Any failure returns the exception message as if it were the reply. That includes a
            // malformed URL and an HTTP error status, for which GetResponse throws WebException.
            try
            {
                //编码
                byte[] byteArray = dataEncode.GetBytes(postData);
                //实例化一个HttpWebRequest的类，用于请求URL和传递参数
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(new Uri(postUrl));
                webReq.Method = "POST";
                webReq.ContentType = sContentType;
                // ContentLength is the encoded byte count rather than the character count, so
                // multi-byte text in postData is sized correctly.
                webReq.ContentLength = byteArray.Length;
                //获取数据流
                Stream newStream = webReq.GetRequestStream();
                //数据流写入
                newStream.Write(byteArray, 0, byteArray.Length);
                newStream.Close();
                //实例化HttpWebRequest类，获取对方服务器返回的数据
                HttpWebResponse httpWebRes = (HttpWebResponse)webReq.GetResponse();
                // The reply is always decoded as UTF-8, whatever dataEncode was used for the
                // request.
                StreamReader sr = new StreamReader(httpWebRes.GetResponseStream(), System.Text.Encoding.UTF8);
                responseText = sr.ReadToEnd();
                sr.Close();
                httpWebRes.Close();
                newStream.Close();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return responseText;
        }

        /// <summary>
        /// Post授权后返回消息
        /// </summary>
        /// <param name="codezt">授权状态码</param>
        /// <returns>返回消息提示</returns>
        public static string Getzt(int codezt)
        {
            // The status numbers come from SendMsgPost. Any number not listed, including negative
            // ones, maps to the unknown-error text.
            switch (codezt)
            {
                case 0: return "无限制版授权"; 
                case 1: return "免费版授权";
                case 2: return "系统未授权";
                case 3: return "授权已过期";
                case 4: return "当日次数已达上限";
                case 100: return "授权错误";
                default: return "未知错误"; 
            }
        }

        /// <summary>
        /// 判断当前网络是否连接可用
        /// </summary>
        /// <returns>返回指示当前主机是否能连通外网</returns>
        public static bool NetPing()
        {
            Ping ping = new Ping();
            try
            {
                // Ping.Send throws instead of returning a status when the host name cannot be
                // resolved, so the catch covers a missing network as well as a blocked ping.
                PingReply pingreply = ping.Send("licence-server.example");
                if (pingreply.Status != IPStatus.Success)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取本机Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMac()
        {
            string physicalAddress = "";
            try
            {
                // Interfaces are scanned in the order the OS returns them, and the first one with
                // a non-empty address wins. Loopback, for example, reports an empty address and is
                // skipped.
                NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface card in nice)
                {
                    if (!card.GetPhysicalAddress().ToString().Equals(""))
                    {
                        // PhysicalAddress.ToString gives uppercase hex digits with no separators.
                        physicalAddress = card.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }
            catch
            {
                // An empty string also results when no adapter has an address, and SendMsgPost
                // turns that into status 100.
                return "";
            }
            return physicalAddress;
        }

        /// <summary>
        /// MD5加密函数,返回大写结果
        /// </summary>
        /// <param name="str">要加密的字符串</param>
        /// <param name="codeLength">要加密的码位数,10/32</param>
        /// <returns></returns>
        public static string returnmima(string str, int codeLength)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string cl = "";
                MD5 md5CSP = MD5.Create();
                // The input is hashed as UTF-8 bytes. The 16-byte digest becomes 32 hex characters
                // when formatted with "x2".
                byte[] keyBytes = md5CSP.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
                for (int i = 0; i < keyBytes.Length; i++)
                {
                    cl += keyBytes[i].ToString("x2");
                }
                if (codeLength == 10)
                {
                    // The 10-character form takes characters 8 to 17 of the uppercase digest. For
                    // example, a digest of 0123456789ABCDEF0123456789ABCDEF gives 89ABCDEF01.
                    return cl.ToUpper().Substring(8, 10);
                }
                else if (codeLength == 32)
                {
                    return cl.ToUpper();
                }
                else
                {
                    // Any length other than 10 or 32 returns an empty string, as does a null or
                    // empty input.
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 基于Json的Post请求
        /// </summary>
        /// <param name="data">参数字符串</param>
        /// <param name="url">请求地址</param>
        /// <returns>返回服务端消息</returns>
        public static string Send(string data, string url)
        {
            // Encodes the text as UTF-8 and passes the bytes to the byte-array overload.
            return Send(Encoding.GetEncoding("UTF-8").GetBytes(data), url);
        }

        /// <summary>
        /// 基于Json的Post请求
        /// </summary>
        /// <param name="data">byte[]数组</param>
        /// <param name="url">请求地址</param>
        /// <returns>返回服务端消息</returns>
        public static string Send(byte[] data, string url)
        {
            System.IO.Stream stream;
            // WebRequest.Create returns a different request type for non-HTTP schemes such as ftp,
            // so the cast gives null and the method throws ApplicationException.
            var req = WebRequest.Create(url) as HttpWebRequest;
            if (req == null)
            {
                throw new ApplicationException(string.Format(
                        "Invalid url string: {0}", url));
            }
            // Uses the same form-urlencoded content type as PostWebRequest, whatever the payload
            // holds.
            req.ContentType = sContentType;
            req.Method = "POST";
            req.ContentLength = data.Length;
            // The body is written outside the try, so connection failures here reach the caller.
            // Only failures from GetResponse are turned into a returned message.
            var reqst = req.GetRequestStream();
            reqst.Write(data, 0, data.Length);
            reqst.Close();
            try
            {
                stream = req.GetResponse().GetResponseStream();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            var sb = string.Empty;

            StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8"));
            try
            {
                // Reads the whole reply as UTF-8. Disposing the reader in finally also closes the
                // underlying response stream.
                sb = sr.ReadToEnd();
            }
            finally
            {
                if (sr != null) sr.Dispose();
            }

            stream.Close();
            return sb;
        }

        #region 透传方式

        /// <summary>
        /// 获取子Json
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetJsonValue(string jsonStr, string key)
        {
            string resStr = string.Empty;
            if (!string.IsNullOrEmpty(jsonStr))
            {
                // Normalises the key to its quoted form, so code and "code" both search for "code"
                // with quotes. The text must contain exactly that quoted name.
                key = "\"" + key.Trim('"') + "\"";//如果没有双引号，自动加上
                // i points one character past the key, which skips the colon. If the key is not
                // found, i equals key.Length; if the key sits at position 0, i equals key.Length +
                // 1. The test below rejects both.
                int i = jsonStr.IndexOf(key) + key.Length + 1;
                if (i > key.Length + 1)
                {
                    // The value ends at the next comma, or at the closing brace for the last
                    // field. For example, {"code": "7","x":1} with key code takes ' "7"' and trims
                    // it to 7. A value containing a comma is cut at that comma, and if neither a
                    // comma nor a brace follows, endi stays -1 and Substring throws.
                    int endi = jsonStr.IndexOf(',', i);
                    if (endi == -1)
                    {
                        endi = jsonStr.IndexOf('}', i);
                    }
                    resStr = jsonStr.Substring(i, endi - i); // 为符合格式的json
                    resStr = resStr.Trim('"', ' ', '\'');
                }
            }
            return resStr;
        }

        /// <summary>
        /// 获取子Json
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetNewJsonValue(string jsonStr, string key)
        {
            string resStr = string.Empty;
            // Only text that IsJsonStart accepts is parsed; anything else returns an empty string.
            // Arrays pass that check, but JObject.Parse rejects them, so an array returns the
            // parser's error message.
            if (!string.IsNullOrEmpty(jsonStr) && IsJsonStart(jsonStr))
            {
                try
                {
                    Newtonsoft.Json.Linq.JObject jo = Newtonsoft.Json.Linq.JObject.Parse(jsonStr);
                    // A missing key gives an empty string. A string value comes back without
                    // quotes, while an object or array value comes back as indented JSON text.
                    resStr = jo[key] == null ? string.Empty : jo[key].ToString();
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
            return resStr;
        }

        /// <summary>
        /// 判断是否是json开始符
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static bool IsJsonStart(string json)
        {
            if (!string.IsNullOrEmpty(json))
            {
                // Only CR, LF and spaces are trimmed, so a leading tab makes the check fail.
                json = json.Trim('\r', '\n', ' ');
                if (json.Length > 1)
                {
                    char s1 = json[0];
                    char e1 = json[json.Length - 1];
                    // Only the outer characters are checked, so text like {x} passes even though
                    // it is not valid JSON. Real validation is left to the parser.
                    return (s1 == '{' && e1 == '}') || (s1 == '[' && e1 == ']');
                }
            }
            return false;
        }

        /// <summary>
        /// 构建服务接口消息
        /// </summary>
        /// <param name="code">code</param>
        /// <param name="message">消息</param>
        /// <returns>服务接口消息串</returns>
        public static string Build_Err_Json(int code, string message)
        {
            string resStr = "{";
            // The code is written in quotes, so it arrives as a string such as "5" rather than a
            // number.
            resStr += "\"code\": \"" + code + "\",";
            // Backslashes are doubled before quotes are escaped. In the reverse order, the
            // backslash added before each quote would itself be doubled. A null message becomes an
            // empty one.
            resStr += "\"message\": \"" + (message ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            resStr += "}";
            return resStr;
        }

        #endregion 透传方式

        /// <summary>
        /// 返回秒级时间戳
        /// </summary>
        /// <returns></returns>
        public static string GetTimeStamp()
        {
            DateTime bTime = new DateTime(1970, 1, 1);
            // Ticks are 100-nanosecond units, so dividing by 10,000,000 gives whole seconds since
            // the Unix epoch measured from UtcNow.
            long t = (DateTime.UtcNow.Ticks - bTime.Ticks) / 10000000;   //除以10000000是为了秒
            return t.ToString();
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp(DateTime time)
        {
            // Returns milliseconds, unlike the parameterless overload, which returns seconds as
            // text.
            long ts = ConvertDateTimeToInt(time);
            return ts;
        }

        /// <summary>
        /// 将c# DateTime时间格式转换为Unix时间戳格式
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static long ConvertDateTimeToInt(System.DateTime time)
        {
            // The epoch is shifted to local time, so time must be a local value for the result to
            // match Unix time. Dividing ticks by 10,000 gives milliseconds.
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
            long t = (time.Ticks - startTime.Ticks) / 10000;
            return t;
        }

        /// <summary>
        /// 时间戳转为C#格式时间
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        public static DateTime ConvertStringToDateTime(string timeStamp)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)); // 当地时区
            // Appending "0000" multiplies by 10,000, turning milliseconds into ticks, which
            // reverses ConvertDateTimeToInt. For example, "1000" becomes 10,000,000 ticks, one
            // second after the local epoch. A value given in seconds is read as milliseconds, and
            // non-digit text throws FormatException.
            long lTime = long.Parse(timeStamp + "0000");
            TimeSpan toNow = new TimeSpan(lTime);
            return dtStart.Add(toNow);
        }

        /// <summary>
        /// 计算时间差
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <param name="DateTime2"></param>
        /// <returns></returns>
        public static string DateDiff(DateTime DateTime1, DateTime DateTime2)
        {
            string dateDiff = null;
            try
            {
                TimeSpan ts1 = new TimeSpan(DateTime1.Ticks);
                TimeSpan ts2 = new TimeSpan(DateTime2.Ticks);
                // Duration makes the difference positive, so the argument order does not matter.
                TimeSpan ts = ts1.Subtract(ts2).Duration();
                string shour = ((int)ts.TotalHours).ToString();
                string smin = ts.Minutes.ToString();
                string ssec = ts.Seconds.ToString();
                // The hour part uses total hours, so a 27-hour gap shows as 27. Below ten hours it
                // is zero-padded, and minutes and seconds are padded the same way; a gap of 3 h 5
                // min 7 s gives "03:05:07".
                if (ts.TotalHours < 10) shour = "0" + ts.Hours.ToString();
                if (ts.Minutes < 10) smin = "0" + ts.Minutes.ToString();
                if (ts.Seconds < 10) ssec = "0" + ts.Seconds.ToString();
                dateDiff = shour + ":" + smin + ":" + ssec;
            }
            catch
            {
            }
            return dateDiff;
        }

        /// <summary>
        /// 计算两个时间分钟数差
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <param name="DateTime2"></param>
        /// <returns></returns>
        public static int MinutesDiff(DateTime DateTime1, DateTime DateTime2)
        {
            // This 100 is returned only if the calculation inside the try throws.
            int minues = 100;
            try
            {
                TimeSpan ts1 = new TimeSpan(DateTime1.Ticks);
                TimeSpan ts2 = new TimeSpan(DateTime2.Ticks);
                TimeSpan ts = ts1.Subtract(ts2).Duration();
                // The cast truncates, so two times 90 seconds apart give 1.
                minues = (int)ts.TotalMinutes;
            }
            catch
            {
            }
            return minues;
        }
    }
}
