/*
 * Cuts field values out of scraped page text by locating marker strings, and builds endorsement
 * tables from them. getstr_times finds the n-th occurrence of a marker and returns the text after
 * it; Get_Caiji builds on that to take the text up to an end marker or a fixed length. The
 * CreateDataSet_Bei variants count occurrences of findstr to decide how many rows to make, then
 * fill row j from the j-th occurrence of each label. The variants differ only in the labels each
 * page layout uses, and changeDate reformats eight-digit dates. The remaining helpers strip HTML,
 * remove whitespace, check keywords and truncate text by display width.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CJ.DP
{
    /// <summary>
    /// 数据采集相关函数
    /// </summary>
    public class Caiji
    {
        /// <summary>
        /// 功能: 截取函数
        /// 参数: 原字符串; 截取指定字符后面的开始字符串; 指定位置;结束字符串; 固定长度
        /// </summary>
        /// <param name="txt">原字符串</param>
        /// <param name="strStar">开始字符串</param>
        /// <param name="times">开始字符串的位置</param>
        /// <param name="strEnd">结束字符串</param>
        /// <param name="Len">截取固定长度</param>
        /// <returns></returns>
        public static string Get_Caiji(string txt, string strStar, int times, string strEnd, int Len)
        {
            string content = "";
            // Caijitxt is everything after the times-th occurrence of strStar, or empty when there
            // are fewer occurrences, in which case the result is "".
            string Caijitxt = getstr_times(txt, strStar, times);
            if (!string.IsNullOrEmpty(Caijitxt))
            {
                if (Caijitxt.IndexOf(strEnd) >= 0)
                {
                    int indext1 = Caijitxt.IndexOf(strEnd);
                    // For example, with strStar "A:", times 1, strEnd ";" and text "A:12;B",
                    // Caijitxt is "12;B" and content becomes "12".
                    content = Caijitxt.Substring(0, indext1);
                    //截取结束字符串索引

                    //取固定长度内容

                    if (Len>0)
                    {
                        // A positive Len overrides the end marker: the first Len characters are
                        // taken even if they run past strEnd. The CreateDataSet_Bei methods pass
                        // dateNum here to take just the date characters.
                        content=Caijitxt.Substring(0,Math.Min(Len,Caijitxt.Length));
                    }
                }
                else
                {
                    if (Len>0)
                    {
                        // With no end marker, a positive Len caps the length taken, and zero or
                        // less takes the rest of the text.
                        content = Caijitxt.Substring(0, Math.Min(Len, Caijitxt.Length));
                    }
                    else
                    {
                        content = Caijitxt;
                    }
                }
            }
            else
            {
                content = "";
            }
            return content;
        }

        /// <summary>
        /// 功能: 按字节截取指定长度的字符，一个汉字算两个字节
        /// 参数: 目标字符串， 字节长度， 指定截取后补足形成一个新的字符串
        /// </summary>
        /// <param name="s">目标字符串</param>
        /// <param name="l">字节长度</param>
        /// <param name="endStr">指定截取后补足形成一个新的字符串</param>
        /// <returns></returns>
        public static string getStr2(string s, int l, string endStr)
        {
            // Keeps at most l + 1 characters. The extra character lets the loop detect that the
            // text is wider than l.
            string result = s.Substring(0, s.Length < (l + 1) ? s.Length : (l + 1));//安全处理。    

            // ASCII encoding turns every non-ASCII character into '?' (byte 63), one byte per
            // character, so b[i] lines up with result[i]. A 63 whose character is not a real '?'
            // counts as two units.
            byte[] b = System.Text.Encoding.ASCII.GetBytes(result);

            string t = "";
            int n = 0;
            for (int i = 0; i < result.Length; i++)
            {
                if (b[i] == 63 && result[i] != '?') n += 2; else n++;
                // Characters are kept only while the running width leaves room for endStr. For
                // example, with l = 6, endStr ".." and "abcdefgh", result is "abcdefg", the loop
                // keeps "abcd", stops at n = 7, and the method returns "abcd..".
                if (n <= l - endStr.Length) t += result.Substring(i, 1);
                else if (n > l) break;
            }
            // When the whole prefix fits in l units, it is returned unchanged with no suffix; for
            // example "abc" with l = 6 stays "abc".
            if (n <= l) { t = result; endStr = ""; }
            t += endStr;
            return t;
        }

        /// <summary>
        /// 功能: 按字节截取string字符串，一个汉字占双字节
        /// </summary>
        /// <param name="strInput">原字符串</param>
        /// <param name="begin">开始位置</param>
        /// <param name="length">截取字节数</param>
        /// <returns></returns>
        public static string SubstringByCN(string strInput, int begin, int length)
        {
            // begin is a character index, and a begin past the end throws
            // ArgumentOutOfRangeException.
            strInput = strInput.Substring(begin);
            // The character class covers the CJK Unified Ideographs range and the compatibility
            // ideograph block. Other non-ASCII characters count as one byte.
            if (Regex.IsMatch(strInput, @"[\u4e00-\u9fa5\uF900-\uFA2D]", RegexOptions.IgnoreCase))
            {
                string temp = Regex.Replace(strInput, @"[\u4e00-\u9fa5\uF900-\uFA2D]", "**", RegexOptions.IgnoreCase);
                // Each ideograph is replaced by two asterisks, so temp.Length is the byte width.
                // Text narrower than length is returned whole.
                if (temp.Length < length)
                    return strInput;
                else
                {
                    string temp2 = "";
                    int n = 0;
                    for (int i = 0; i < strInput.Length; i++)
                    {
                        // The loop stops once the width reaches length, but a wide character added
                        // at length − 1 can end it one byte over. For example, "a中文" gives "a中"
                        // (width 3) for both length 2 and length 3.
                        if (n >= length) break;
                        temp2 += strInput.Substring(i, 1);
                        if (Regex.IsMatch(strInput.Substring(i, 1), @"[\u4e00-\u9fa5\uF900-\uFA2D]", RegexOptions.IgnoreCase))
                            n += 2;
                        else n++;
                    }
                    return temp2;
                }
            }
            else
            {
                // With no ideographs, the byte width equals the character count, so a plain
                // Substring is enough.
                if (strInput.Length < length) return strInput;
                else return strInput.Substring(0, length);
            }
        }

        /// <summary>
        /// 功能: 字符串的截取函数
        /// 参数: 原字符串; 截取指定字符后面的开始字符串; 截取的次数
        /// </summary>
        /// <param name="allstr">原字符串</param>
        /// <param name="findstr">截取指定字符后面的开始字符串</param>
        /// <param name="n">截取的次数</param>
        /// <returns></returns>
        public static string getstr_times(string allstr, string findstr, int n)//取得某字符串第几次出现到结尾的字符串
        {
            string str = "";
            int indext = 0;

            // An empty findstr makes a zero here, and the division below then throws
            // DivideByZeroException.
            int a = findstr.Length;
            // Counts non-overlapping occurrences from the length removed. For example, "xAxAx"
            // with "A" gives (5 − 3) / 1 = 2.
            int i = (allstr.Length - allstr.Replace(findstr, "").Length) / a;

            // An n beyond the count gives an empty string. An n of zero or below also ends with an
            // empty string, because j never equals it.
            if (n > i)
            {
                str = "";
            }
            else
            {
                for (int j = 1; j <= i; j++)
                {
                    // From the second pass on, indext already points at the occurrence found at
                    // the end of the previous pass, so this search returns it unchanged.
                    indext = allstr.IndexOf(findstr, indext);
                    if (j == n)
                    {
                        // Returns the text after the n-th marker; for example "xAyAz" with "A" and
                        // 2 gives "z".
                        str = allstr.Substring(indext + a);
                        break;
                    }
                    indext = allstr.IndexOf(findstr, indext + 1);

                }
            }
            return str;
        }

        /// <summary>
        /// 功能: 替保字符串空格全角半角
        /// 参数: 原字符串
        /// </summary>
        /// <param name="strHtml">原字符串</param>
        /// <returns></returns>
        public static string tospace(string strHtml)
        {
            string content = "";
            // Runs on HtmlToTxt output, so tags and entities are gone before spaces are removed.
            CharEnumerator charts = HtmlToTxt(strHtml).GetEnumerator();
            while (charts.MoveNext())
            {
                byte[] b_str;
                // Trim empties whitespace characters such as tabs, newlines and the ideographic
                // space, so those characters are dropped here.
                string s_it = charts.Current.ToString().Trim();
                int i_code;
                if (!string.IsNullOrEmpty(s_it))
                {
                    b_str = System.Text.Encoding.ASCII.GetBytes(s_it);
                    i_code = b_str[0];
                    // Non-ASCII characters encode as '?' (63) here, so they pass this test and are
                    // kept unchanged.
                    if (i_code != 32)
                    {
                        content += charts.Current.ToString();
                    }

                }

            }
            return content;
        }

        /// <summary>
        /// 去除HTML标记
        /// </summary>
        public static string HtmlToTxt(string strHtml)
        {
            // The patterns are applied in array order, and each match is replaced by nothing.
            // Script blocks go first, then tags, whitespace after a line break, named and numeric
            // entities, and comment markers. Entities are deleted rather than decoded, so
            // "a&amp;b" becomes "ab".
            string[] aryReg ={ 
                          @"(?s)<script[^>]*?>.*?</script>", 
                          @"<(\/\s*)?!?((\w+:)?\w+)(\w+(\s*=?\s*(([""'])(\\[""'tbnr]|[^\7])*?\7|\w+)|.{0})|\s)*?(\/\s*)?>",  
                          @"([\r\n])[\s]+", 
                          @"&(quot|#34);", 
                          @"&(amp|#38);", 
                          @"&(lt|#60);", 
                          @"&(gt|#62);", 
                          @"&(nbsp|#160);", 
                          @"&(iexcl|#161);", 
                          @"&(cent|#162);", 
                          @"&(pound|#163);", 
                          @"&(copy|#169);",
                          @"&#(\d+);",
                          @"-->",
                          @"<!--.*\n"
                          };

            string strOutput = strHtml;
            for (int i = 0; i < aryReg.Length; i++)
            {
                // A new Regex is built for each pattern on each call, with IgnoreCase so that
                // <SCRIPT> and &AMP; match too.
                Regex regex = new Regex(aryReg[i], RegexOptions.IgnoreCase);
                strOutput = regex.Replace(strOutput, string.Empty);
            }
            // Line breaks, tabs and any angle brackets left over by the patterns are removed after
            // the regex pass.
            strOutput = strOutput.Replace("\n", "");
            strOutput = strOutput.Replace("\t", "");
            strOutput = strOutput.Replace("<", "");
            strOutput = strOutput.Replace(">", "");
            strOutput = strOutput.Replace("\r\n", "");

            return strOutput.Trim();
        }

        /// <summary>
        /// 功能: 判断关键词列表是否都在文本中出现
        /// 参数: 关键词列表，原文本
        /// </summary>
        /// <param name="keytxt">关键词列表</param>
        /// <param name="Ptxt">原文本</param>
        /// <returns></returns>
        public static bool RealTable(string keytxt, string Ptxt)
        {
            // Keywords are split on commas and matched case-sensitively as plain substrings. For
            // example, "甲,乙" against "甲乙丙" is true, but against "甲丙" it is false. An empty entry,
            // such as one from a trailing comma, always counts as found.
            string[] words = keytxt.Split(',');
            bool allFound = true;
            foreach (string word in words)
            {
                if (Ptxt.IndexOf(word) < 0)
                {
                    allFound = false;
                }
            }
            return allFound;
        }

        /// <summary>
        /// Builds one row per occurrence of findstr, numbering rows from 1 in xh and copying pjhm
        /// into each. Each field of row j is the text between the j-th occurrence of its label and
        /// the next label.
        /// </summary>
        public static System.Data.DataSet CreateDataSet_Bei(string allstr, string findstr, string pjhm, int dateNum)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("xh");
            dt.Columns.Add("bsr");
            dt.Columns.Add("bbsr");
            dt.Columns.Add("bz");
            dt.Columns.Add("bsrq");
            dt.Columns.Add("pjhm");
            int a = findstr.Length;
            // z is the total length removed, so z / a is the occurrence count. The row count
            // follows findstr, and rows beyond the number of labels actually present get empty
            // fields.
            int z = allstr.Length - allstr.Replace(findstr, "").Length;
            int i = z / a;
            // The count above runs on the unmodified text. This replacement makes the 买断式贴现背书
            // sections end on the same 转让背书 marker that the date search uses.
            allstr = allstr.Replace("买断式贴现背书", "转让背书");
            // "背书人名称" is contained in "被背书人名称", so without this swap the endorser search would
            // also match every endorsee label. The full-width ＡＢＣＤＥＦ gives the endorsee label its
            // own marker.
            allstr = allstr.Replace("被背书人名称", "ＡＢＣＤＥＦ");
            for (int j = 1; j <= i; j++)
            {
                System.Data.DataRow dr = dt.NewRow();
                string bsr = Get_Caiji(allstr, "背书人名称", j, "ＡＢＣＤＥＦ", 0);
                string bbsr = Get_Caiji(allstr, "ＡＢＣＤＥＦ", j, "不得转让标记", 0);
                string bz = Get_Caiji(allstr, "不得转让标记", j, "背书日期", 0);
                // The date runs up to the next 转让背书, or is the first dateNum characters when
                // dateNum is positive. A dateNum of 8 means compact digits, which changeDate then
                // reformats.
                string bsrq = Get_Caiji(allstr, "背书日期", j, "转让背书", dateNum);
                if (dateNum == 8)
                {
                    bsrq = changeDate(bsrq);
                }
                dr["xh"] = j;
                dr["bsr"] = bsr;
                dr["bbsr"] = bbsr;
                dr["bz"] = bz;
                dr["bsrq"] = bsrq;
                dr["pjhm"] = pjhm;
                dt.Rows.Add(dr);
            }
            return ds;
        }
        public static System.Data.DataSet CreateDataSet_Bei_Xingye(string allstr, string findstr, string pjhm, int dateNum)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("xh");
            dt.Columns.Add("bsr");
            dt.Columns.Add("bbsr");
            dt.Columns.Add("bz");
            dt.Columns.Add("bsrq");
            dt.Columns.Add("pjhm");
            // Here the replacement happens before counting, so findstr is counted in the rewritten
            // text.
            allstr = allstr.Replace("买断式贴现背书背书人名称", "转让背书背书人名称");

            int a = findstr.Length;
            int z = allstr.Length - allstr.Replace(findstr, "").Length;
            int i = z / a;

            //重新转换字符串
            allstr = allstr.Replace("被背书人名称", "ＡＢＣＤＥＦ");
            for (int j = 1; j <= i; j++)
            {
                System.Data.DataRow dr = dt.NewRow();
                string bsr = Get_Caiji(allstr, "背书人名称：", j, "ＡＢＣＤＥＦ：", 0);
                // In this layout the labels carry a full-width colon, and the endorsee value ends
                // at 是否可转让.
                string bbsr = Get_Caiji(allstr, "ＡＢＣＤＥＦ：", j, "是否可转让：", 0);
                string bz = Get_Caiji(allstr, "是否可转让：", j, "背书日期：", 0);
                string bsrq = Get_Caiji(allstr, "背书日期：", j, "转让背书", dateNum);
                if (dateNum == 8)
                {
                    bsrq = changeDate(bsrq);
                }
                dr["xh"] = j;
                dr["bsr"] = bsr;
                dr["bbsr"] = bbsr;
                dr["bz"] = bz;
                dr["bsrq"] = bsrq;
                dr["pjhm"] = pjhm;
                dt.Rows.Add(dr);
            }
            return ds;
        }

        public static System.Data.DataSet CreateDataSet_Bei_8(string allstr, string findstr, string pjhm, int dateNum)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("xh");
            dt.Columns.Add("bsr");
            dt.Columns.Add("bbsr");
            dt.Columns.Add("bz");
            dt.Columns.Add("bsrq");
            dt.Columns.Add("pjhm");
            int a = findstr.Length;
            int z = allstr.Length - allstr.Replace(findstr, "").Length;
            int i = z / a;

            //重新转换字符串
            allstr = allstr.Replace("被背书人名称", "ＡＢＣＤＥＦ");
            for (int j = 1; j <= i; j++)
            {
                System.Data.DataRow dr = dt.NewRow();
                string bsr = Get_Caiji(allstr, "背书人名称", j, "ＡＢＣＤＥＦ", 0);
                // In this layout the endorsee runs directly to the date label. bz is read
                // separately from 不得转让标记 to the date, so it is empty wherever that label is
                // missing.
                string bbsr = Get_Caiji(allstr, "ＡＢＣＤＥＦ", j, "背书日期", 0);
                string bz = Get_Caiji(allstr, "不得转让标记", j, "背书日期", 0);
                string bsrq = Get_Caiji(allstr, "背书日期", j, "转让背书", dateNum);
                if (dateNum == 8)
                {
                    bsrq = changeDate(bsrq);
                }
                dr["xh"] = j;
                dr["bsr"] = bsr;
                dr["bbsr"] = bbsr;
                dr["bz"] = bz;
                dr["bsrq"] = bsrq;
                dr["pjhm"] = pjhm;
                dt.Rows.Add(dr);
            }
            return ds;
        }

        public static System.Data.DataSet CreateDataSet_Bei_ZS(string allstr, string findstr, string pjhm, int dateNum)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("xh");
            dt.Columns.Add("bsr");
            dt.Columns.Add("bbsr");
            dt.Columns.Add("bz");
            dt.Columns.Add("bsrq");
            dt.Columns.Add("pjhm");
            string bei_s = "";
            int a = findstr.Length;
            int z = allstr.Length - allstr.Replace(findstr, "").Length;
            int i = z / a;
            for (int j = 1; j <= i; j++)
            {
                System.Data.DataRow dr = dt.NewRow();
                // Each endorsement is the text between the j-th 背书转让 and the next one. For the
                // last endorsement there is no end marker, so the rest of the text is taken.
                bei_s = Get_Caiji(allstr, "背书转让", j, "背书转让", 0);
                string bsr = "";
                string bbsr = "";
                string bsrq = "";
                string bz = "";
                // The block is split on tabs and fields are taken by position: index 2 goes to
                // bsr, 4 to bbsr and 6 to bsrq. Empty cells leave a field blank, and bz stays
                // empty in this layout.
                string[] emps = bei_s.Split('\t');
                for (int k = 0; k < emps.Length; k++)
                {
                    if (!string.IsNullOrEmpty(emps[k]) && k == 2)
                    {
                        bsr = emps[k];
                    }
                    if (!string.IsNullOrEmpty(emps[k]) && k == 4)
                    {
                        bbsr = emps[k];
                    }
                    if (!string.IsNullOrEmpty(emps[k]) && k == 6)
                    {
                        bsrq = emps[k];
                    }
                }
                if (dateNum == 8)
                {
                    bsrq = changeDate(bsrq);
                }
                dr["xh"] = j;
                dr["bsr"] = bsr;
                dr["bbsr"] = bbsr;
                dr["bz"] = bz;
                dr["bsrq"] = bsrq;
                dr["pjhm"] = pjhm;
                dt.Rows.Add(dr);
            }
            return ds;
        }
        public static System.Data.DataSet CreateDataSet_Bei_Pingan(string allstr, string findstr, string pjhm, int dateNum)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("xh");
            dt.Columns.Add("bsr");
            dt.Columns.Add("bbsr");
            dt.Columns.Add("bz");
            dt.Columns.Add("bsrq");
            dt.Columns.Add("pjhm");
            int a = findstr.Length;
            int z = allstr.Length - allstr.Replace(findstr, "").Length;
            int i = z / a;
            //重新转换字符串
            allstr = allstr.Replace("被背书人名称", "ＡＢＣＤＥＦ");
            for (int j = 1; j <= i; j++)
            {
                System.Data.DataRow dr = dt.NewRow();
                string bsr = Get_Caiji(allstr, "背书人名称", j, "ＡＢＣＤＥＦ", 0);
                // This layout uses 能否转让 as the transfer-flag label, so bz is the text between it
                // and the date label.
                string bbsr = Get_Caiji(allstr, "ＡＢＣＤＥＦ", j, "能否转让", 0);
                string bz = Get_Caiji(allstr, "能否转让", j, "背书日期", 0);
                string bsrq = Get_Caiji(allstr, "背书日期", j, "转让背书", dateNum);
                if (dateNum == 8)
                {
                    bsrq = changeDate(bsrq);
                }
                dr["xh"] = j;
                dr["bsr"] = bsr;
                dr["bbsr"] = bbsr;
                dr["bz"] = bz;
                dr["bsrq"] = bsrq;
                dr["pjhm"] = pjhm;
                dt.Rows.Add(dr);
            }
            return ds;
        }
        protected static string changeDate(string datestr)
        {
            // Strings shorter than eight characters, including an empty date, are returned
            // unchanged. Otherwise the first eight characters are regrouped, so 12345678 becomes
            // 1234-56-78.
            if (datestr.Length < 8) return datestr;
            string strout = datestr.Substring(0, 4) + "-" + datestr.Substring(4, 2) + "-" + datestr.Substring(6, 2);
            return strout;
        }
    }
}
