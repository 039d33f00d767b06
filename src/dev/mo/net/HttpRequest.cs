/*
 * Wraps HttpWebRequest in a reusable client that keeps request settings in fields: headers,
 * cookies, user agent, referer, range, protocol version and timeout. Request sends a plain or
 * URL-encoded request, and Upload sends a multipart form. Multipart bodies are built step by step
 * in the BodyContent memory stream by addFormData, addFile and addBinary, each part opening with
 * the boundary, and getBody appends the closing delimiter. Both send methods keep the last
 * response in RES and its body bytes, gunzipped when needed, in _responsebody, which callers then
 * read through GetResponseBody, GetResponseText and the header getters. Text is encoded with the
 * charset field, GBK by default, and every setting and body part carries over to later calls on
 * the same instance.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using System.Net;
using System.Net.Security;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;

namespace dev.mo.net
{
    public class HttpRequest
    {
        private const int State_Initialized = 0;
        /// <summary>
        /// Holds cookies added by AddCookie; it is attached to a request only when it contains at
        /// least one cookie.
        /// </summary>
        private CookieContainer COOKIE;
        /// <summary>
        /// Set to -- followed by 22 random characters. The body parts use it as is, while the
        /// Content-Type header uses the boundary property, which has the dashes removed.
        /// </summary>
        private string boundary_ = "";
        /// <summary>
        /// The encoding name used for multipart headers, form text and the Request body.
        /// </summary>
        private string charset_ = "GBK";

        private string useragent_ = "";
        private string referer_ = "";
        private string cookie_ = "";
        private string version_ = "1.1";
        /// <summary>
        /// When both are -1, no Range header is sent; SetRange replaces them.
        /// </summary>
        private int range_1 = -1;
        private int range_2 = -1;
        /// <summary>
        /// Custom headers collected by AddHeader and copied into every request that is sent.
        /// </summary>
        private NameValueCollection Headers = null;
        /// <summary>
        /// Accumulates the multipart body across the add calls. No method resets it, so parts added
        /// earlier stay in it for later calls.
        /// </summary>
        private MemoryStream BodyContent = null;
        private HttpWebRequest REQ = null;
        private HttpWebResponse RES = null;
        /// <summary>
        /// The bytes of the last response, already gunzipped when that applies; it stays null until
        /// a request completes.
        /// </summary>
        private byte[] _responsebody = null;
        private bool cangzip = true;
        /// <summary>
        /// The request timeout in milliseconds, as HttpWebRequest.Timeout expects, so 10000 is 10
        /// seconds.
        /// </summary>
        private int mvarTimeOut = 10000;

        public HttpRequest()
        {
            // The boundary is fixed for the lifetime of the instance.
            boundary_ = "--" + GetRandomString(22);
            BodyContent = new MemoryStream();
            Headers = new NameValueCollection();
            COOKIE = new CookieContainer();
        }

        ~HttpRequest()
        {
            BodyContent = null;
            Headers = null;
            _responsebody = null;
        }

        /// <summary>
        ///     连接超时时间
        /// </summary>
        public int Timeout
        {
            get { return mvarTimeOut; }
            set { mvarTimeOut = value; }
        }

        /// <summary>
        ///     HTTP协议版本
        /// </summary>
        public string Version
        {
            get { return version_; }
            set { version_ = value; }
        }

        /// <summary>
        ///     如果可以传输Gzip数据是否自动解压缩
        /// </summary>
        public bool Gzip
        {
            get { return cangzip; }
            set { cangzip = value; }
        }

        /// <summary>
        ///     返回最后一次请求状态
        /// </summary>
        public int State
        {
            // Always 0, whatever the last request returned; StateText carries the response's
            // status description.
            get { return State_Initialized; }
        }

        /// <summary>
        ///     返回对最后一次请求状态的文字描述
        /// </summary>
        public string StateText
        {
            get { return RES == null ? "" : RES.StatusDescription; }
        }

        /// <summary>
        ///     写入Cookie文本
        /// </summary>
        public string Cookie
        {
            set { cookie_ = value; }
        }

        /// <summary>
        ///     写入Referer
        /// </summary>
        public string Referer
        {
            set { referer_ = value; }
        }

        /// <summary>
        ///     写入User-Agent
        /// </summary>
        public string UserAgent
        {
            set { useragent_ = value; }
        }

        /// <summary>
        ///     网页内容总长度
        /// </summary>
        public int size
        {
            // The length of the multipart body built so far, not of any response.
            get { return (int) BodyContent.Length; }
        }

        /// <summary>
        ///     Form边界串
        /// </summary>
        public string boundary
        {
            // Because boundary_ is -- followed by 22 letters and digits, this returns just those
            // 22 characters, the form used in the Content-Type header.
            get { return boundary_.Replace("-", ""); }
        }

        /// <summary>
        ///     设置或获取内容编码
        /// </summary>
        public string charset
        {
            get { return charset_; }
            set { charset_ = value; }
        }

        /// <summary>
        ///     加入Cookie  或者用COOKIE.Add(Cookie)
        /// </summary>
        public void AddCookie(string key, string value, string path, string domain)
        {
            COOKIE.Add(new System.Net.Cookie(key, value, path, domain));
        }

        /// <summary>
        ///     返回某一个指定的Response Header
        /// </summary>
        public string GetResponseHeader(string name)
        {
            // Returns an empty string rather than null when there is no response or the header is
            // absent, so callers can call ToLower on the result, as the gzip checks do.
            return RES == null ? "" : string.IsNullOrEmpty(RES.Headers[name]) ? "" : RES.Headers[name];
        }

        /// <summary>
        ///     返回完整的Response Header
        /// </summary>
        public string GetAllResponseHeaders()
        {
            if (RES == null) return "";
            else
            {
                string _resheader = "";

                // Each header becomes name: value followed by CRLF; for example, Server and
                // Content-Type give two lines. The final CRLF is trimmed off.
                foreach (string _key in RES.Headers)
                {
                    _resheader += _key + ": " + RES.Headers[_key] + "\r\n";
                }
                return _resheader.Trim(new char[] {'\r', '\n'});
            }
        }

        /// <summary>
        ///     设置下载内容的数据范围，一般用于断点续传
        /// </summary>
        public void SetRange(int start, int end)
        {
            // Only Request applies the range, and only when both ends are non-negative and end is
            // not before start; for example, SetRange(0, 1023) asks for the first 1024 bytes.
            range_1 = start;
            range_2 = end;
        }

        /// <summary>
        ///     增加自定义的Http Request header
        /// </summary>
        public void AddHeader(string name, string value)
        {
            Headers.Add(name, value);
        }

        /// <summary>
        ///     添加一条文本域信息
        /// </summary>
        public void addFormData(string name, string value)
        {
            // Writes one part: the delimiter line, its Content-Disposition header, a blank line,
            // the value and CRLF. The value is encoded with the current charset.
            byte[] _bytes = GetBytes(string.Format("{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n",
                                                   boundary_, name, value));
            BodyContent.Write(_bytes, 0, _bytes.Length);
        }

        /// <summary>
        ///     添加一个要上传的文件
        /// </summary>
        public void addFile(string name, string filename, string filetype)
        {
            // A missing or unreadable file yields an empty array, so an empty file part is added.
            // The part's filename is the last segment of the path.
            byte[] _bytes = ReadFile(filename);
            addBinary(name, _bytes, GetFileName(filename), filetype);
        }

        /// <summary>
        ///     添加一组二进制信息（可以添加模拟文件上传）
        /// </summary>
        public void addBinary(string name, object content, string filename, string filetype)
        {
            string _tmp = "{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n";
            byte[] _bytes = GetBytes(string.Format(_tmp, boundary_, name, filename, filetype));
            BodyContent.Write(_bytes, 0, _bytes.Length);

            // content must be a byte array. Any other type throws InvalidCastException after the
            // part header has already been written to BodyContent.
            byte[] _cont = (byte[]) content;
            BodyContent.Write(_cont, 0, _cont.Length);

            byte[] _bytes2 = GetBytes("\r\n");
            BodyContent.Write(_bytes2, 0, _bytes2.Length);
        }

        /// <summary>
        ///     得到将Request写入Http Request Stream的整个Bytes
        /// </summary>
        /// <returns></returns>
        public byte[] getBody()
        {
            // Appends the closing delimiter, boundary_ followed by --, then returns the whole
            // buffer. Each call appends the delimiter again, because BodyContent is not reset.
            byte[] _bytes = GetBytes(string.Format("{0}--", boundary_));
            BodyContent.Write(_bytes, 0, _bytes.Length);
            return BodyContent.ToArray();
        }

        /// <summary>
        ///     上传指定信息
        /// </summary>
        /// <param name="url">URL</param>
        public string Upload(string url)
        {
            // An empty charset is reset to GBK before the body is encoded.
            if (charset == "") charset = "GBK";
            byte[] _bytes = getBody();
            if (url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                // This applies to any URL beginning with http, which includes https. It sets the
                // process-wide ServicePointManager callback, so it affects later connections in
                // the process too.
                ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
            }
            REQ = (HttpWebRequest) WebRequest.Create(url);
            REQ.Timeout = mvarTimeOut;

            // Any other Version string leaves the framework's default protocol version.
            if (version_ == "1.0")
            {
                REQ.ProtocolVersion = HttpVersion.Version10;
            }
            else if (version_ == "1.1")
            {
                REQ.ProtocolVersion = HttpVersion.Version11;
            }
            // Upload ignores any range set by SetRange; only Request sends a Range header.
            REQ.ContentType = "multipart/form-data; boundary=" + boundary;
            REQ.Method = "POST";
            REQ.ContentLength = _bytes.Length;
            if (Headers.Count > 0)
            {
                REQ.Headers.Add(Headers);
            }
            if (useragent_ != "") REQ.UserAgent = useragent_;
            if (referer_ != "") REQ.Referer = referer_;
            // The raw Cookie text and the CookieContainer can both apply to the same request.
            if (cookie_ != "") REQ.Headers.Add("Cookie", cookie_);
            if (COOKIE.Count > 0)
            {
                REQ.CookieContainer = COOKIE;
            }
            // The body is written in full before the response is requested, because ContentLength
            // was set to its exact size.
            Stream reqStream = REQ.GetRequestStream();
            reqStream.Write(_bytes, 0, _bytes.Length);
            reqStream.Close();
            try
            {
                RES = (HttpWebResponse) REQ.GetResponse();
            }
            catch (Exception er)
            {
                try
                {
                    // A WebException for an HTTP error status still carries the server's response,
                    // so its status and body are read like a success. Any other exception, or a
                    // WebException with no response, is rethrown.
                    WebException e = (WebException) er;
                    RES = (HttpWebResponse) e.Response;
                    if (RES == null) throw er;
                }
                catch (Exception)
                {
                    // throw er rethrows the original exception, with its stack trace restarted at
                    // this point.
                    throw er;
                }
            }
            // Both the success path and the error-status path reach this point, so the body of a
            // failing status is also available afterwards.
            Stream resStream = RES.GetResponseStream();
            if (cangzip && GetResponseHeader("Content-Encoding").ToLower() == "gzip")
            {
                // The body is decompressed only when Gzip is on and the server sent
                // Content-Encoding: gzip; otherwise the raw bytes are kept.
                _responsebody = ReadGzip(resStream);
            }
            else
            {
                _responsebody = ReadFully(resStream);
            }
            resStream.Close();
            // The result is always null; the response is read through GetResponseBody,
            // GetResponseText and the header getters.
            return null;
        }


        /// <summary>
        ///     建立一个远程请求
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="method">请求类型  GET|POST</param>
        /// <param name="data">POST数据</param>
        public string Request(string url, string method, string data)
        {
            method = method.ToUpper();
            // The body is encoded up front, so data must not be null; an empty string encodes to
            // zero bytes.
            byte[] _bytes = System.Text.Encoding.GetEncoding(charset).GetBytes(data);
            // Here, only https URLs install the certificate callback.
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
            }
            REQ = (HttpWebRequest) WebRequest.Create(url);
            REQ.Timeout = mvarTimeOut;

            if (version_ == "1.0")
            {
                REQ.ProtocolVersion = HttpVersion.Version10;
            }
            else if (version_ == "1.1")
            {
                REQ.ProtocolVersion = HttpVersion.Version11;
            }
            if (method == "POST")
            {
                // Only POST sets the form content type and the content length; for other methods
                // they stay unset.
                REQ.ContentType = "application/x-www-form-urlencoded";
                REQ.ContentLength = _bytes.Length;
            }
            REQ.Method = method;
            if (Headers.Count > 0)
            {
                REQ.Headers.Add(Headers);
            }
            if (useragent_ != "") REQ.UserAgent = useragent_;
            if (referer_ != "") REQ.Referer = referer_;
            if (cookie_ != "") REQ.Headers.Add("Cookie", cookie_);
            if (COOKIE.Count > 0)
            {
                REQ.CookieContainer = COOKIE;
            }
            // With the defaults of -1 this step is skipped; SetRange(100, 199) sends a Range
            // header for bytes 100 through 199.
            if (range_1 >= 0 && range_2 >= 0 && range_2 >= range_1)
            {
                REQ.AddRange(range_1, range_2);
            }
            // The request stream is opened only when there are bytes to send, so an empty data
            // string sends no body.
            if (_bytes.Length > 0)
            {
                Stream reqStream = REQ.GetRequestStream();
                reqStream.Write(_bytes, 0, _bytes.Length);
                reqStream.Close();
            }
            try
            {
                RES = (HttpWebResponse) REQ.GetResponse();
            }
            catch (Exception er)
            {
                try
                {
                    WebException e = (WebException) er;
                    RES = (HttpWebResponse) e.Response;
                    if (RES == null) throw er;
                }
                catch (Exception)
                {
                    throw er;
                }
            }
            Stream resStream = RES.GetResponseStream();
            if (cangzip && GetResponseHeader("Content-Encoding").ToLower() == "gzip")
            {
                _responsebody = ReadGzip(resStream);
            }
            else
            {
                _responsebody = ReadFully(resStream);
            }
            resStream.Close();
            // Returns null, like Upload; the result is read through the response getters.
            return null;
        }

        /// <summary>
        ///     Validate SSL server certificate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain,
                                                  SslPolicyErrors errors)
        {
            // Accepts a server certificate only when no policy error was reported; returning false
            // makes the request fail.
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        ///     得到返回的二进制流
        /// </summary>
        /// <returns></returns>
        public byte[] GetResponseBody()
        {
            // Returns an empty array, never null, when there is no response body yet.
            if (_responsebody != null)
            {
                return _responsebody;
            }
            return new byte[0];
        }

        /// <summary>
        ///     得到返回的流转化为文本后的字符串
        /// </summary>
        public string GetResponseText(string charset)
        {
            if (_responsebody != null)
            {
                // The charset argument is independent of the charset property, so a reply in UTF-8
                // can be decoded as UTF-8 even when the request used GBK.
                return System.Text.Encoding.GetEncoding(charset).GetString(_responsebody);
            }
            return "";
        }

        /// <summary>
        ///     把一个流IO直接拷成Byte
        /// </summary>
        /// <param name="stream">输入流</param>
        /// <returns>Byte数组</returns>
        public static byte[] ReadFully(Stream stream)
        {
            // Copies in 1024-byte chunks until Read returns 0; for example, a 2500-byte stream
            // takes reads of up to 1024, 1024 and 452 bytes.
            byte[] buffer = new byte[1024];
            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }

        /// <summary>
        ///     把一个Gzip压缩的流IO直接拷成Byte
        /// </summary>
        /// <param name="stream">输入流</param>
        /// <returns>Byte数组</returns>
        public byte[] ReadGzip(Stream stream)
        {
            byte[] buffer = new byte[1024];
            // Decompresses while reading from the response stream, which the caller closes
            // afterwards.
            GZipStream gzipStream = new GZipStream(stream, CompressionMode.Decompress);
            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = gzipStream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }

        /// <summary>
        ///     把一个Gzip压缩的Byte数据直接解压缩成二进制Byte数组 - 网页 - 最好结合电脑的编码来读 比如 GB18030
        /// </summary>
        /// <param name="stream">输入流</param>
        /// <returns>Byte数组</returns>
        public byte[] ReadGzipFromBytes(object stream)
        {
            byte[] buffer = new byte[1024];
            // The object must be a byte array holding gzip data; the copy loop is the same as in
            // ReadFully.
            GZipStream gzipStream = new GZipStream(new MemoryStream((byte[]) stream), CompressionMode.Decompress);
            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = gzipStream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }

        /// <summary>
        ///     解压缩 - 文件 ， 不支持网页
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public byte[] ReadDeflateFromBytes(object stream)
        {
            byte[] buffer = new byte[1024];
            // DeflateStream expects raw deflate data, with no gzip header.
            DeflateStream deflateStream = new DeflateStream(new MemoryStream((byte[]) stream),
                                                            CompressionMode.Decompress);
            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = deflateStream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }

        /// <summary>
        ///     返回一段验证随机字符串
        /// </summary>
        public string GetRandomString(int len)
        {
            string str = "abcdefghijklmnopqrstuvwxyzABCDEFGHIGKLMNOPQRSTUVWXYZ0123456789";
            string returnstr = "";
            // Builds the string by picking len characters at random positions in the alphabet
            // string, so len 22 gives 22 characters.
            Random rnd = new Random();
            for (int i = 1; i <= len; i++)
                returnstr += str.Substring(rnd.Next(str.Length), 1);
            return returnstr;
        }

        private byte[] GetBytes(string content)
        {
            // Uses the charset field at the moment of the call, so part headers written before and
            // after a charset change use different encodings.
            return System.Text.Encoding.GetEncoding(charset_).GetBytes(content);
        }

        /// <summary>
        ///     从磁盘中文件读入返回一个二进制数组
        /// </summary>
        public byte[] ReadFile(string filename)
        {
            try
            {
                // A missing file and a read error both yield an empty array instead of an
                // exception.
                if (File.Exists(filename))
                {
                    return File.ReadAllBytes(filename);
                }
                return new byte[0];
            }
            catch (Exception)
            {
                return new byte[0];
            }
        }

        private string GetFileName(string filepath)
        {
            // Forward slashes become backslashes, and everything after the last one is kept, so
            // C:/up/a.txt gives a.txt. With no separator, LastIndexOf returns -1 and the whole
            // string is returned.
            filepath = filepath.Replace("/", "\\");
            return filepath.Substring(filepath.LastIndexOf("\\") + 1);
        }
    }
}
