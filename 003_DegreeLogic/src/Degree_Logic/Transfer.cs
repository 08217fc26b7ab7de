/*
 * Imports degree records from a DBF table, where the kind index n (0 to 7) picks one of eight
 * entity objects and insert calls. GetDBFColName loads the table into dt and sets the static
 * Count. CheckisNull checks the column mapping against an XML rule file. TransferDBF builds
 * ColDBFName from the mapping ListBox, then for each row runs Clear, a per-kind filler, a
 * duplicate check and an insert. Fillers read cells by the fixed position of each mapping entry,
 * resolve codes through CheckSuited using the shared fields m_code and CodeName, and set ISUnit
 * and ISYear, which both gate the insert. Warnings, rejections and exceptions are gathered into a
 * dated text report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Degree_Model;
using System.Xml;
using System.Data;
using System.IO;
using System.Text;

namespace Degree_Logic
{
    /// <summary>
    /// 数据转录
    /// </summary>
    public class Transfer
    {
        /// <summary>
        /// Shared helper with two jobs: GetDBF reads the DBF file into a DataTable, and GetSingle
        /// runs the one-value codetable lookups. Its static ErrMsg supplies the reason text added
        /// to errRow when an insert fails.
        /// </summary>
        Obtatix_SQLHelper Sqlhelp = new Obtatix_SQLHelper();
        /// <summary>
        /// Does the inserts in TransferDBF. Each kind has its own Add method, and every call in
        /// this class passes 1 as the second argument.
        /// </summary>
        DegreeInfoManager manager = new DegreeInfoManager();
        Collocate coll = new Collocate();
        Currency cuy = new Currency();
        /// <summary>
        /// Used by the fillers to derive a subject-sort code from a first-subject or specialty code
        /// when that cell is blank. SpecDoctor and SpecMaster also use it to list the domains of a
        /// degree category.
        /// </summary>
        CodeManager cmr = new CodeManager();
        /// <summary>
        /// Checks whether a person is already stored (CheckInfo, or CheckInfoScholar for kind 7).
        /// After a replacing insert it deletes through DeleteInfo, using the id from GetMaxID.
        /// </summary>
        Checkout Ckout = new Checkout();
        
        /// <summary>
        /// Rejection list for the report. TransferDBF seeds it with the heading of section four and
        /// later compares it with that heading, so any added line marks the report as having
        /// failures.
        /// </summary>
        private string errRow = "";//记录失败的记录条数
        /// <summary>
        /// Exception text per failed row. It is filled by the catch block in TransferDBF and
        /// printed after errRow in the report.
        /// </summary>
        private string errCatch = "";//抛错时的信息
        /// <summary>
        /// Whole DBF table. GetDBFColName loads it and every filler reads it by row index;
        /// TransferDBF marks each handled row deleted and empties the table at the end.
        /// </summary>
        DataTable dt;//记录xls里的数据
        /// <summary>
        /// Built by GetDBFName from the mapping ListBox. [i,0] holds the display name and [i,1] the
        /// DBF field name. An empty [i,1] marks the entry as having no field, and every filler then
        /// skips that position.
        /// </summary>
        private string[,] ColDBFName;//DBF中的列名

        /// <summary>
        /// Output pair of CheckSuited: the resolved code and its name. Each call overwrites them,
        /// so a filler copies them right after a call that returned true and before the next call.
        /// </summary>
        private string m_code = "";
        private string CodeName = "";
        /// <summary>
        /// One reusable entity per kind, refilled for each row. Clear resets the one that matches n
        /// before each filler run, so values from the previous row do not reach the next insert.
        /// </summary>
        Doctor doctor = new Doctor();
        MasterInfo mo = new MasterInfo();
        CoequalitydoctorInfo d = new CoequalitydoctorInfo();
        CoequalitymasterInfo cm = new CoequalitymasterInfo();
        SpecialitydoctorInfo sd = new SpecialitydoctorInfo();
        SpecialitymasterInfo master = new SpecialitymasterInfo();
        TeachermasterInfo teacher = new TeachermasterInfo();
        XuesInfo xue = new XuesInfo();

        /// <summary>
        /// Taken from Currency when the object is built. A row whose conferring-unit code differs
        /// from ConferunitCode is rejected, and ConferUnit is the name quoted in that rejection
        /// line.
        /// </summary>
        private string ConferUnit = "";
        private string ConferunitCode = "";

        /// <summary>
        /// Gates for the insert, reset to false before each row. ISUnit turns true only when the
        /// conferring-unit cell resolves to ConferunitCode; ISYear turns true only when the degree
        /// date is inside the configured range. A row with either column unmapped therefore keeps a
        /// closed gate and is not inserted.
        /// </summary>
        private bool ISUnit = false;
        private bool ISYear = false;

        /// <summary>
        /// Numbered list of important items that CheckisNull found missing. When it is not empty it
        /// becomes part of the blocking message.
        /// </summary>
        string duiYingerr = "";

        /// <summary>
        /// Set by TransferDBF to the path of the report it writes; it stays empty until a run
        /// reaches the end.
        /// </summary>
        private string reportpath = "";
        public string Reportpath
        {
            get { return reportpath; }
            set { reportpath = value; }
        }
        /// <summary>
        /// Cancellation flag. TransferDBF checks it before each row and stops the loop when it is
        /// true, and the report is still written for the rows already handled.
        /// </summary>
        public bool ISCloseing = false;

        /// <summary>
        /// Copies the configured conferring unit from Currency and sets the static Count to 0.
        /// Count is shared by every Transfer object, so building a new one also clears the row
        /// count that another instance loaded.
        /// </summary>
        public Transfer()
        {
            ConferUnit = Currency.ConferUnit;
            ConferunitCode = Currency.ConferUnitCode;
            Count = 0;
        }
        //转换时间
        public DateTime ConvertDateTime(string defaultint)
        {
            // Turns a cell text into a DateTime and uses the minimum DateTime value to mean no
            // date, so callers cannot tell a blank cell from one that could not be read. The tests
            // below work on the trimmed text.
            string str = defaultint.ToString().Trim();
            // One fixed timestamp text gets the no-date value, the same as a blank cell.
            if (str == "1899-12-30 0:00:00")
                return DateTime.Parse("0001-01-01");
            else if (str.Trim() == "")
                return DateTime.Parse("0001-01-01");
            else
            {
                // First attempt: a normal parse with the current culture, which accepts the usual
                // dashed or slashed forms and forms with a time part.
                try
                {
                    return Convert.ToDateTime(defaultint);
                }
                catch
                {
                    try
                    {
                        // Fallback for compact dates of exactly eight characters. The text is
                        // split into four year digits, two month digits and two day digits and
                        // rejoined with dashes, so YYYYMMDD is parsed as YYYY-MM-DD. Any other
                        // length, or a split that still does not parse, gives the no-date value.
                        if (defaultint.Trim().Length == 8)
                        {
                            string year = defaultint.Substring(0, 4).Trim();
                            string month = defaultint.Substring(4, 2).Trim();
                            string day = defaultint.Substring(6, 2).Trim();
                            string change = year + "-" + month + "-" + day;
                            return Convert.ToDateTime(change);
                        }
                        else
                            return DateTime.Parse("0001-01-01");
                    }
                    catch
                    { return DateTime.Parse("0001-01-01"); }
                }
            }
        }

        /// <summary>
        /// 获取DBF所有的列名
        /// </summary>
        public string[] GetDBFColName(string path)
        {
            // Splits the full path in two: the folder becomes the data source and the file name
            // becomes the table name in the select. Every row of the file is loaded into dt.
            FileInfo file = new FileInfo(path);
            string filename = file.Name;
            string DBFpath = path.Replace(filename, "");
            // Returned unchanged when GetDBF yields null, so a failed read gives an empty column
            // list.
            string[] arr = new string[] { };
            string strSql = "select * from " + filename + "";
            dt = Sqlhelp.GetDBF(DBFpath, strSql);
            if (dt != null)
            {
                // Stores the row count in the static Count, which TransferDBF uses as its loop
                // bound. This method therefore has to run on the file before TransferDBF.
                Count = dt.Rows.Count;
                int columns = dt.Columns.Count;
                arr = new string[columns];
                for (int i = 0; i < columns; i++)
                {
                    // Column names are returned trimmed, one entry per column in table order.
                    arr[i] = dt.Columns[i].ColumnName.Trim();
                }
            }
            return arr;
        }

        /// <summary>
        /// Checks the mapping entries in lst against the rule file for table n and returns whether
        /// the transfer may go on. Every entry passed in is treated as an unfilled item. Its name
        /// is compared with the configured names, and each match adds a numbered "cannot be empty"
        /// line to the ordinary list yesErrMsg, the important list duiYingerr, or both. When both
        /// lists have lines the method warns and blocks. When only the ordinary list has lines the
        /// user answers Yes or No.
        /// </summary>
        public bool CheckisNull(int n, ListBox lst)
        {
            // Important-name list. It starts with a label so that a real match is found at an
            // index above 0, which the tests below require.
            string t = "不为空,";
            duiYingerr = "";
            // ctr numbers the duiYingerr lines and _errcount numbers the yesErrMsg lines; both
            // start at 1 on each call, and both message texts are cleared here.
            int ctr = 1;
            _errcount = 1;
            yesErrMsg = "";
            string errmsg = "";
            XmlDataDocument xmldoc = new XmlDataDocument();
            // The rule file sits in the ValadatorConfigs folder next to the executable and is
            // named after Currency.tableName[n]. Its root is Confgs. The children of the root's
            // first child are the items; in each item, child 1 is the name and child 3 the flag.
            xmldoc.Load(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[n] + ".xml");

            XmlNode xn = xmldoc.SelectSingleNode("Confgs");
            XmlNode node = xn.FirstChild;
            XmlNodeList nodeList = node.ChildNodes;
            // Ordinary-name list. It starts with "0" for the same reason: a match must be found at
            // an index above 0.
            string mystr = "0";
            foreach (XmlNode xmlNode in nodeList)
            {
                // Flag "0" puts the name in the ordinary list and flag "1" in the important list.
                // Any other flag leaves it out of both lists.
                if (xmlNode.ChildNodes[3].InnerText == "0")
                {
                    mystr = mystr + xmlNode.ChildNodes[1].InnerText + ",";
                }
                if (xmlNode.ChildNodes[3].InnerText == "1")
                {
                    t = t + xmlNode.ChildNodes[1].InnerText + ",";
                }

            }
            // The conferring-unit code item is always treated as important, whatever the file
            // says.
            t = t + "授学位单位代码";
            for (int j = 0; j < lst.Items.Count; j++) //因为要保存重复的数据，所以遍历数组中的每一个值进行匹配
            {
                string upchar = "";
                string str = lst.Items[j].ToString().Trim();
                // Entry text is a display name, then a bracketed part, then an optional field
                // part. The "*" markers are removed, then the last bracketed span is cut out with
                // both brackets. An entry without "[" makes LastIndexOf return -1 and Remove
                // throw, so each entry needs one.
                str = str.Replace("*", "");
                int left = str.LastIndexOf("[");

                int right = str.LastIndexOf("]");
                int m = right - left;
                str = str.Remove(left, m + 1).Trim();
                // upchar keeps the full display name for the message, while str may lose one
                // character for matching.
                upchar = str;
                // When the character meaning "code" appears after the first position, its last
                // occurrence is removed. A name such as X followed by that character then matches
                // a configured X, and also a configured X followed by the character.
                if (str.IndexOf("码") > 0)
                    str = str.Remove(str.LastIndexOf("码"), 1);

                // Matching is by substring, so a name contained in any configured name counts as a
                // match. Names that contain "(" are not reported.
                if (mystr.LastIndexOf(str) > 0)
                {
                    if (str.IndexOf("(") < 0)
                    {

                        yesErrMsg = yesErrMsg + _errcount++ + "." + upchar + "  不能为空\r\n";
                    }

                }

                // The same substring test against the important list; one entry can land in both
                // lists.
                if (t.IndexOf(str) > 0)
                {
                    if (str.IndexOf("(") < 0)
                    {

                        duiYingerr = duiYingerr + ctr++ + "." + upchar + "  不能为空\r\n";
                    }
                }
            }
            // The important section of the message is built only when something important is
            // missing.
            if (duiYingerr.Trim() != "")
            {
                errmsg = "\n此选项中的重要信息错误为:\n\n" + duiYingerr + "\n\n请检查重要信息,并修改其中错误,否则将不能转录!";
            }
            // Both lists have lines: every problem is shown and false is returned, so the caller
            // does not go on with the transfer.
            if (yesErrMsg.Trim() != "" && duiYingerr.Trim() != "")
            {
                MessageBox.Show("请注意,你要提交的数据中包含以下错误:\n\n" + yesErrMsg + "" + errmsg + "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (yesErrMsg.Trim() != "")
            {
                // Only ordinary problems: Yes returns true and lets the transfer go on; No returns
                // false.
                if (MessageBox.Show("请注意,你要提交的数据中包含以下错误:\n\n" + yesErrMsg + "\n是否继续转录!", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    return true;
                else
                    return false;
            }
            return true;
        }
        string yesErrMsg = "";
        /// <summary>
        /// 去掉字符串中的中文
        /// </summary>
        private string ISChinese(string value)
        {
            // Builds a copy of value that leaves out each character Currency.IsHasCHZN flags,
            // testing one character at a time. For example, digits followed by a flagged unit
            // character come back as the digits alone.
            string returnValue = "";
            try
            {
                char[] da = value.ToCharArray();
                for (int i = 0; i < da.Length; i++)
                {
                    if (!Currency.IsHasCHZN(da[i].ToString()))
                    {
                        returnValue += da[i];
                    }

                }
                return returnValue;

            }
            catch
            {
                // On an exception, for example a null value where ToCharArray throws, the
                // characters collected so far are returned.
                return returnValue;
            }

        }
        /// <summary>
        /// Running number for the ordinary-problem lines in CheckisNull.
        /// </summary>
        private int _errcount = 0;

                /// <summary>
                /// Cleans one free-text cell and cuts it to the length set for field name in the
                /// transfer file of kind n. id is used only in warning text. The fixed rule for by1
                /// of kind 7 runs first and returns before any cleaning or length check.
                /// </summary>
                private string SetValues(int n, string name, string id, string value)
                {

                    // For bachelor records the by1 cell must be empty or one of four exact
                    // certificate-type texts. Any other value is logged to errCol with the
                    // identity number and replaced by an empty string.
                    if (n == 7 && name == "by1")
                    {
                        if (value.Trim() == "")
                            return "";
                        else if (value == "普通高等教育本科毕业生学士学位" || value == "成人高等教育本科毕业生学士学位" || value == "外国留学生本科毕业生学士学位" || value == "专业学位本科毕业生学士学位")
                            return value;
                        else
                        {
                            errIndex++;
                            errCol.Append(errIndex + ".身份证件号码为：" + id + "中,学位证书类型不匹配或不存在,值为：" + value + "\r\n");
                            return "";
                        }
                    }


                    // For all other fields the text goes through Currency.CharConverter, line
                    // breaks are removed and the result is trimmed before the length check.
                    value = Currency.CharConverter(value).Replace("\r\n", "").Trim();

                    // The three count-like fields get extra cleanup. An ideographic full stop
                    // becomes ".", then ISChinese removes flagged characters, so "3。5" followed by
                    // a flagged unit character ends as "3.5".
                    if (name == "ThesisWordCount" || name == "WorkYear" || name == "Scholling")
                    {
                        if (value.Length >= 1)
                        {

                            if (value.Contains("。"))
                            {

                                value = value.Replace("。", ".");

                            }

                            if (Currency.IsHasCHZN(value.Trim()))
                            {

                                value = ISChinese(value.Trim());
                            }
                        }
                    }

                    // Field limits come from the Transfer folder next to the executable, in the
                    // file named by Currency.EduceDBFName[n], and the file is read again on each
                    // call. The root is ColumnsInfo; in each child, node 0 is the field name and
                    // node 2 the type text that holds the length.
                    string XMLPath = Application.StartupPath + "/Transfer/" + Currency.EduceDBFName[n] + ".xml";
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(XMLPath);
                    XmlNode xnode = xDoc.SelectSingleNode("ColumnsInfo");
                    XmlNodeList nodeList = xnode.ChildNodes;
                    // Length of the cleaned value, compared with the limit below.
                    int lot = value.Length;
                    // Stays 0 when the field is not listed, and then a non-empty value is cut to
                    // an empty string.
                    int Column = 0;
                    string Cnname = "";
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        // Field names are compared without case after trimming, and the first
                        // match ends the search.
                        if (name.ToLower() == xnode.ChildNodes[i].ChildNodes[0].InnerText.Trim().ToLower())
                        {
                            string temp = xnode.ChildNodes[i].ChildNodes[2].InnerText.Trim();
                            // The type text is reduced to its number by removing its first
                            // character and the parentheses, so "C(20)" becomes "20" and gives a
                            // limit of 20.
                            temp = temp.Substring(1);
                            temp = temp.Replace("(", "");
                            temp = temp.Replace(")", "").Trim();
                            // For Scholling only the first character of that number is parsed, so
                            // a type text that reduces to "3,1" gives a limit of 3.
                            if (name == "Scholling")
                            {
                                Column = Convert.ToInt32(temp.Substring(0, 1));
                            }
                            else
                                Column = Convert.ToInt32(temp);

                            Cnname = xnode.ChildNodes[i].ChildNodes[4].InnerText.Trim();
                            break;
                        }


                    }

                    // Values longer than the limit are cut and trimmed again. With a limit of 20,
                    // a 25-character value keeps its first 20 characters.
                    if (lot > Column)
                    {
                        return value.Substring(0, Column).Trim();

                    }
                    else
                        return value;
                }


        /// <summary>
        /// Gets the DBF field name from a mapping entry. Three fixed parenthesised markers are
        /// removed, then the text between the last "(" and the final character is returned, so an
        /// entry ending "Name[..](XM)" gives "XM". An empty result, returned when no "(" is left
        /// after the first position, is what marks a position as unmapped in ColDBFName.
        /// </summary>
        public string GetChar(string str)
        {
            // The markers are removed before the search so they are not taken as the field part.
            if (str.IndexOf("(前置)") > 0)
                str = str.Replace("(前置)", "");
            if (str.IndexOf("(1)") > 0)
                str = str.Replace("(1)", "");
            if (str.IndexOf("(2)") > 0)
                str = str.Replace("(2)", "");
            if (str.LastIndexOf("(") > 0)
            {
                // Start is one past the last "(" and the length stops one character before the
                // end, which drops the closing parenthesis.
                str = str.Substring(str.LastIndexOf("(") + 1, str.Length - str.LastIndexOf("(") - 2);
                return str;
            }
            return "";
        }

        //SQL字符串中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so a cell text can sit inside a quoted SQL literal; null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <param name="m">DBF的哪一列</param>
        /// <param name="sid">身份证件号码</param>
        /// <param name="sort">当前码的值</param>
        /// <param name="dbfCode">码所在的接受DBF列</param>
        private bool CheckSuited(int m, string sid, string sort, string dbfCode)
        {
            // Resolves one coded cell against the codetable rows of category sort and leaves the
            // result in m_code and CodeName. A lone backslash, or an empty cell, returns false
            // with no warning.
            if (dbfCode.Trim() == "\\")
                return false;
            // Both outputs are cleared first, so a failed lookup cannot leave the previous
            // column's result behind.
            CodeName = "";
            m_code = "";
            if (dbfCode.Trim() != "")
            {
                // Text with flagged characters is read as a name and looked up for its code; any
                // other text is read as a code and looked up for its name.
                if (Currency.IsHasCHZN(dbfCode))//判断是否含有中文
                {
                    // In this branch CodeName is the cell text itself, so the name check below is
                    // passed for any non-empty cell, and a name with no matching code is reported
                    // only through errCol.
                    m_code = Sqlhelp.GetSingle("select Code from codetable where CodeSort='" + sort + "'and CodeName='" + SqlText(dbfCode) + "'").ToString().Trim();
                    CodeName = dbfCode;
                    if (m_code == "")//进行码校验
                    {
                        errIndex++;
                        // Warning lines are numbered by errIndex across the whole run and quote
                        // the DBF field and the display name of position m.
                        errCol.Append("" + errIndex + ".在身份证件号码为:" + sid + "中,DBF中的码(DBF 字段:" + ColDBFName[m, 1] + "" + ColDBFName[m, 0] + "-->" + dbfCode + ") 没有找到相对应的码\r\n");
                    }
                }
                else
                {
                    m_code = dbfCode;
                    // A code the category does not know gives an empty name, which fails the check
                    // below.
                    CodeName = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + sort + "'and Code='" + SqlText(dbfCode) + "'").ToString();
                }
                if (CodeName.Trim() != "")
                {
                    return true;
                }
                else
                {
                    errIndex++;
                    // Mismatch warning. False tells the caller to leave both entity properties as
                    // Clear left them.
                    errCol.Append("" + errIndex + ".在身份证件号码为:" + sid + "中,代码对应有误:" + sort + "-->DBF中的码(DBF 字段:" + ColDBFName[m, 1] + "" + ColDBFName[m, 0] + "-->" + dbfCode + ")与代码库中的代码不一致,该字段转录失败\r\n");
                    return false;
                }
            }
            else
                return false;
        }

        /// <param name="m">DBF的哪一列</param>
        /// <param name="sid">身份证件号码</param>
        /// <param name="sort1">当前码的值</param>
        /// <param name="sort2">备选码的值</param>
        /// <param name="dbfCode">码所在的接受DBF列</param>
        private bool CheckSuited(int m, string sid, string sort1, string sort2, string dbfCode)
        {
            // Same resolution with a fallback category: sort1 is tried first and sort2 only when
            // sort1 finds nothing, for both names and codes. Here an unknown name returns false.
            if (dbfCode.Trim() == "")
                return false;
            if (dbfCode.Trim() == "\\")
                return false;
            CodeName = "";
            m_code = "";
            if (Currency.IsHasCHZN(dbfCode))//判断是否含有中文
            {
                // Name branch: the code is looked up by name in sort1, then in sort2, and CodeName
                // stays the cell text.
                m_code = Sqlhelp.GetSingle("select Code from codetable where CodeSort='" + sort1 + "'and CodeName='" + SqlText(dbfCode) + "'").ToString().Trim();
                if (m_code == "")//进行码校验
                {
                    m_code = Sqlhelp.GetSingle("select Code from codetable where CodeSort='" + sort2 + "'and CodeName='" + SqlText(dbfCode) + "'").ToString().Trim();
                }
                CodeName = dbfCode;
                if (m_code == "")//进行码校验
                {
                    errIndex++;
                    errCol.Append("" + errIndex + ".在身份证件号码为:" + sid + "中,DBF中的码(DBF 字段:" + ColDBFName[m, 1] + "" + ColDBFName[m, 0] + "-->" + dbfCode + ") 没有找到相对应的码\r\n");
                    return false;
                }
                return true;
            }
            else
            {
                // Code branch: the name is looked up by code in sort1, then in sort2; m_code stays
                // the cell text either way.
                CodeName = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + sort1 + "'and Code='" + SqlText(dbfCode) + "'").ToString();
                m_code = dbfCode;
                if (CodeName.Trim() != "")
                {
                    return true;
                }
                else
                {
                    CodeName = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + sort2 + "'and Code='" + SqlText(dbfCode) + "'").ToString();
                    m_code = dbfCode;
                    if (CodeName.Trim() != "")
                    {
                        return true;
                    }
                    else
                    {
                        errIndex++;
                        // The mismatch line names only sort2, the category tried last.
                        errCol.Append("" + errIndex + ".在身份证件号码为:" + sid + "中,代码对应有误:" + sort2 + "-->DBF中的码 (DBF字段:" + ColDBFName[m, 1] + "" + ColDBFName[m, 0] + "-->" + dbfCode + ") 与代码库中的代码不一致,该字段转录失败\r\n");
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the ListBox entries into ColDBFName, one row per entry in list order, so an
        /// entry's position is the index every filler uses for it. Column 0 is the text before the
        /// last "[" without "*" markers; column 1 is the field name from GetChar. An exception, for
        /// example from an entry without "[", is reported through ErrMsg.ReturnMsg with type 4 and
        /// null is returned.
        /// </summary>
        string[,] GetDBFName(ListBox lst)
        {
            try
            {
                int lstCount = lst.Items.Count;
                string[,] strs = new string[lstCount, 2];
                int ss = 0;
                while (ss < lstCount)
                {
                    string CurStr = lst.Items[ss].ToString().Trim();
                    strs[ss, 0] = CurStr.Substring(0, CurStr.LastIndexOf("[")).Trim().Replace("*", "");
                    //导出表列名
                    strs[ss, 1] = GetChar(CurStr);//DBF字段名
                    ss++;
                }
                return strs;
            }
            catch (Exception e)
            {
                ErrMsg.ReturnMsg(e.Message, 4);
                return null;

            }

        }
        /// <summary>
        /// 将数据记录转化成实体数据并验证后导入
        /// </summary>
        private void Bos(int j)
        {
            // Fills doctor from row j, kind 0. Positions: 0 name, 1 sex, 2 nation, 3 country, 4
            // birthplace, 5 birthplace detail, 6 birthday, 7 by10, 8 political status, 9 identity
            // number, 10 education, 11 conferring unit, and so on up to 68 for the remark. The
            // mapping list for this kind therefore needs at least 69 entries. Exceptions are
            // caught at the end of this method, not in TransferDBF.
            try
            {
                // The identity number at position 9 is read before anything else, so every warning
                // in this row can quote it, including the warnings for positions 0 to 8.
                if (ColDBFName[9, 1] != "")//身份证件号码
                {
                    doctor.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
                }
                int i = 0;
                if (ColDBFName[i, 1] != "")//姓名
                {
                    doctor.Name = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
                }
                i++;
                if (ColDBFName[i, 1] != "")//性别
                {
                    // Sex code and name are set only when CheckSuited returns true; otherwise the
                    // empty values from Clear remain.
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.SexCode = m_code;
                        doctor.Sex = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//民族
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.NationCode = m_code;
                        doctor.Nation = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//国籍
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.CountryCode = m_code;
                        doctor.Country = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//出生地
                {
                    // Birthplace is resolved in the Canton category, which sets both PlaceCode and
                    // Place.
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.PlaceCode = m_code;
                        doctor.Place = CodeName;
                    }
                }
                i++;
                // Position 5 replaces doctor.Place with the raw cell text, overwriting the name
                // that position 4 produced but keeping its code.
                if (ColDBFName[i, 1] != "")//出地细化
                {
                    doctor.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
                }
                i++;
                if (ColDBFName[i, 1] != "")//生日
                {
                    // A blank or unreadable birthday becomes the minimum DateTime value through
                    // ConvertDateTime.
                    doctor.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")
                {
                    doctor.by10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
                }

                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的政治面貌
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {

                        doctor.PolityCode = m_code;
                        doctor.Polity = CodeName;
                    }
                }

                // Position 9, the identity number, was already read at the start, so it is skipped
                // here.
                i++;
                i++;

                if (ColDBFName[i, 1] != "")//导出代码库的文化程度
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Culture, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {

                        doctor.TopDegreeCode = m_code;
                        doctor.TopDegree = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的授该单位
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.ConferUnitCode = m_code;
                        doctor.ConferUnit = CodeName;
                        // The conferring unit must resolve to the configured unit code. Otherwise
                        // the row is added to errRow and the method returns with ISUnit false, so
                        // the remaining fields are not read and the row is not inserted.
                        if (doctor.ConferUnitCode.Trim() != ConferunitCode.Trim())
                        {
                            errRow = errRow + "身份证件号码为" + doctor.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                            ISUnit = false;
                            return;
                        }
                        else
                            ISUnit = true;

                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//第一学科门类码
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.FirstSubjectCode = m_code;
                        doctor.FirstSubject = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")
                {
                    // When the subject-sort cell is blank but a first-subject code was resolved at
                    // position 12, the sort code is derived by cmr.FirstToSubjectSortCode with
                    // kind 0 and its name is read from codetable. FirstSubjectCode starts as an
                    // empty string from Clear, which the second test relies on.
                    if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "" && doctor.FirstSubjectCode != "")
                    {
                        doctor.SubjectSortCode = cmr.FirstToSubjectSortCode(0, doctor.FirstSubjectCode);
                        doctor.SubjectSort = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and Code='" + doctor.SubjectSortCode + "'").ToString();
                    }
                    else
                    {
                        // A non-blank subject-sort cell is validated as a code or name in the
                        // SubjectSort category.
                        if (CheckSuited(i, doctor.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))//处理一级学科的值
                        {
                            doctor.SubjectSortCode = m_code;
                            doctor.SubjectSort = CodeName;
                        }
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的培养单位
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.CultivateUnitCode = m_code;
                        doctor.CultivateUnit = CodeName;
                    }
                }
               i++;
                if (ColDBFName[i, 1] != "")//导出代码库的二级学科 学科专业
                {
                    // The second-level subject at position 15 uses the same SubjectSort category
                    // as the first subject and the subject sort.
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.SecondSubjectCode = m_code;
                        doctor.SecondSubject = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")
                {
                    // by1 is copied raw at position 16, with no length limit.
                    doctor.by1 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的获得学位类别
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Degree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.GetDegreeSortCode = m_code;
                        doctor.GetDegreeSort = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//学习简历
                {
                    // StudyID goes through SetValues with kind 0, which cleans it and cuts it to
                    // the configured length.
                    doctor.StudyID = SetValues(0, "StudyID", doctor.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//入学时间
                {
                    doctor.EnrollmentDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());


                }
                i++;
                if (ColDBFName[i, 1] != "")//毕业日期
                {
                    doctor.GraduateDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//授学位时间
                {
                    doctor.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

                    // The degree date must lie between Currency.StartDate and Currency.EndDate,
                    // both ends included. Outside that range the row goes to errRow and the method
                    // returns with ISYear false. Convert.ToDateTime is used on the bounds, so a
                    // bound that does not parse throws, and the catch below handles it.
                    if (doctor.GetDegreeDate >= Convert.ToDateTime(Currency.StartDate) && doctor.GetDegreeDate <= Convert.ToDateTime(Currency.EndDate))
                    {
                        ISYear = true;
                    }
                    else
                    {
                        errRow = errRow + "身份证件号码为" + doctor.IdentityID + "的记录不是本年度的数据记录;\r\n";
                        ISYear = false;
                        return;
                    }

                }
                i++;
                if (ColDBFName[i, 1] != "")//证书编号
                {
                    // Diploma number, position 22, cleaned and length-limited with kind 0.
                    doctor.DiplomaID = SetValues(0, "DiplomaID", doctor.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的学生类别
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Student, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.StudentSortCode = m_code;
                        doctor.StudentSort = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//培养方式
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Peiyang, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.MatriculateSortCode = m_code;
                        doctor.MatriculateSort = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的学习形式同上
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.StudyMode, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.StudymodeCode = m_code;
                        doctor.Studymode = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导师姓名
                {
                    doctor.MentorName = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
                }
                i++;
                if (ColDBFName[i, 1] != "")//导师专业技术职务(学术型)
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.MentorPostCode = m_code;
                        doctor.MentorPost = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//学位证书编号
                {
                    // Certificate number, position 28, also limited through SetValues.
                    doctor.CertificateID = SetValues(0, "CertificateID", doctor.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//是否授予双学士学位
                {
                    // Two true forms and two false forms are recognised. Any other text leaves the
                    // false value set by Clear.
                    if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "是" || dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "1")
                    {
                        doctor.ISConfet = true;
                    }
                    else if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "否" || dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "0")
                    {
                        doctor.ISConfet = false;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的硕士毕业院校
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.MasteracademyCode = m_code;
                        doctor.Masteracademy = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的硕士所学专业
                {
                    // The master's specialty is tried in the Realm category first and in
                    // SubjectSort second.
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Realm, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.MasterspecialtyCode = m_code;
                        doctor.Masterspecialty = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的硕士学位授予单位
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.ConferMasterUnit = CodeName;
                        doctor.ConferMasterUnitCode = m_code;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的硕士学位类别
                {
                    // The master's degree category is tried in SpecDegree first and in SubjectSort
                    // second.
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.SpecDegree, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.GetMasterSortCode = m_code;
                        doctor.GetMasterSort = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//硕士毕业时间
                {
                    doctor.GetMasterDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的本科毕业学校
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.BenKeacademyCode = m_code;
                        doctor.BenKeacademy = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的本科所学专业
                {
                    // The bachelor's specialty resolves in the Specialty category, like the
                    // bachelor's degree category at position 38.
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.BenkespecialtyCode = m_code;
                        doctor.Benkespecialty = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的本科学位授予单位
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.ConferScholarUnitCode = m_code;
                        doctor.ConferScholarUnit = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//导出代码库的本科学位类别
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.GetScholarSortCode = m_code;
                        doctor.GetScholarSort = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//本科毕业时间
                {
                    doctor.GetScholarDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//论文名称
                {
                    // Line breaks are removed from the thesis title and abstract. Otherwise they
                    // are copied as they are, with no length limit.
                    doctor.ThesisSubject = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();

                }
                i++;
                if (ColDBFName[i, 1] != "")//导出论文摘要
                {
                    doctor.ThesisMotif = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
                }
                i++;
                if (ColDBFName[i, 1] != "")//论文选题类型
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Item, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.ThesisTypeCode = m_code;
                        doctor.ThesisType = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//论文的来源
                {
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Comeitem, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.ThesisOriginCode = m_code;
                        doctor.ThesisOrigin = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//论文字数
                {
                    // Thesis word count goes through SetValues: an ideographic stop becomes ".",
                    // flagged characters are removed, and the configured length is applied.
                    doctor.ThesisWordCount = SetValues(0, "ThesisWordCount", doctor.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//论文开始日期
                {
                    doctor.ThesisStartDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//论文答辩日期
                {
                    doctor.ThesisanswerDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//国内刊物发表论文
                {
                    // The publication and award counts at positions 47 to 66 pass only through
                    // Currency.CharConverter. They are not length-limited and flagged characters
                    // are not removed.
                    doctor.InternalCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")
                {
                    doctor.OverseasCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")
                {
                    doctor.InternalconferenceCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")
                {
                    doctor.OverseasconferenceCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//发表论文数
                {
                    doctor.PublishCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//SCI收录的论文数
                {
                    doctor.SCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//EI
                {
                    doctor.EICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//ISTP
                {
                    doctor.ISTPCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//SSCI
                {
                    doctor.SSCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//AHCI
                {
                    doctor.AHCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//CSSCI
                {
                    doctor.CSSCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//CSCD
                {
                    doctor.CSCDCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//获国家级一等奖
                {
                    doctor.GetNationalFristCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//获国家级二等奖
                {
                    doctor.GetNationalSecondCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//获国家级三等奖
                {
                    doctor.GetNationalThirdCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//获国家级优秀奖
                {
                    doctor.GetNationalFourCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//获省部级一等奖
                {
                    doctor.GetProvinceFristCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//获省部级二等奖
                {
                    doctor.GetProvinceSecondCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//获省部级三等奖
                {
                    doctor.GetProvinceThirdCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//专利
                {
                    doctor.Patent = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                }
                i++;
                if (ColDBFName[i, 1] != "")//单位分类码
                {
                    // Unit category at position 67, resolved in the Unit category.
                    if (CheckSuited(i, doctor.IdentityID, CodeSort.Unit, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        doctor.UnitSortCode = m_code;
                        doctor.UnitSort = CodeName;
                    }
                }
                i++;
                if (ColDBFName[i, 1] != "")//备注
                {
                    // Remark at position 68, the last position this kind reads.
                    doctor.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
                }
            }
            catch (Exception e)
            {
                // The error is shown to the user and the method returns normally. TransferDBF then
                // runs the duplicate check, and it inserts the entity filled so far if ISUnit and
                // ISYear were already true when the error happened.
                System.Windows.Forms.MessageBox.Show("错误信息：" + e.Message, "提示");
            }
        }

        //硕士
        private void Shuos(int j)
        {
            // Fills mo from row j, kind 1. The layout differs from Bos: 6 is political status, 7
            // the birthday, 8 by10, 9 the identity number, 10 education and 11 the conferring
            // unit, ending with the remark at 43. No exception is caught here, so an error ends
            // the row in TransferDBF's catch and is logged in errCatch.
            if (ColDBFName[9, 1] != "")
            {
                mo.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
            }
            int i = 0;
            if (ColDBFName[i, 1] != "")//姓名
            {
                mo.Name = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")//性别
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.SexCode = m_code;
                    mo.Sex = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")//民族
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {

                    mo.NationCode = m_code;
                    mo.Nation = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//国籍
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.CountryCode = m_code;
                    mo.Country = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//出生地
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.PlaceCode = m_code;
                    mo.Place = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//出地细化
            {
                // The raw birthplace detail at position 5 replaces the name from position 4 and
                // keeps its code.
                mo.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的政治面貌
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.PolityCode = m_code;
                    mo.Polity = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//生日
            {
                mo.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                mo.by10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

            // Position 9, already read as the identity number, is skipped.
            i++;
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的文化程度
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Culture, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.TopDegreeCode = m_code;
                    mo.TopDegree = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的授予单位
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.ConferUnitCode = m_code;
                    mo.ConferUnit = CodeName;
                    // A record from another conferring unit is rejected, and filling stops with
                    // ISUnit false.
                    if (mo.ConferUnitCode.Trim() != ConferunitCode.Trim())
                    {
                        ISUnit = false;
                        errRow = errRow + "身份证号码为" + mo.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                        return;

                    }
                    else
                        ISUnit = true;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库第一学科门类
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.FirstSubjectCode = m_code;
                    mo.FirstSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库一级学科(学科门类)
            {
                // When the subject-sort cell is blank and a first subject was resolved, the code
                // is derived with kind 1.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "" && mo.FirstSubjectCode != "")
                {
                    mo.SubjectSortCode = cmr.FirstToSubjectSortCode(1, mo.FirstSubjectCode);
                    mo.SubjectSort = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and Code='" + mo.SubjectSortCode + "'").ToString();
                }
                else
                {
                    if (CheckSuited(i, mo.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        mo.SubjectSortCode = m_code;
                        mo.SubjectSort = CodeName;
                    }
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的培养单位
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.CultivateUnitCode = m_code;
                    mo.CultivateUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的学科专业
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.SecondSubjectCode = m_code;
                    mo.SecondSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                mo.by1 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的获得学位类别
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Degree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.GetDegreeSortCode = m_code;
                    mo.GetDegreeSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//学习简历
            {
                // SetValues with kind 1 takes its limits from the kind-1 transfer file.
                mo.StudyID = SetValues(1, "StudyID", mo.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//入学时间
            {
                mo.EnrollmentDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

            }
            i++;
            if (ColDBFName[i, 1] != "")//毕业时间
            {
                mo.GraduateDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//授学位时间
            {
                mo.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

                // Range check on the degree date. Convert.ToDateTime on the bounds throws for a
                // bound that does not parse, which sends the row to errCatch.
                if (mo.GetDegreeDate >= Convert.ToDateTime(Currency.StartDate) && mo.GetDegreeDate <= Convert.ToDateTime(Currency.EndDate))
                {
                    ISYear = true;
                }

                else
                {

                    errRow = errRow + "身份证号码为" + mo.IdentityID + "的记录不是本年度的数据记录;\r\n";
                    ISYear = false;
                    return;
                }

            }
            i++;
            if (ColDBFName[i, 1] != "")//证书编号
            {
                mo.DiplomaID = SetValues(1, "DiplomaID", mo.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的学生类别
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Student, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.StudentSortCode = m_code;
                    mo.StudentSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出的代码库的培养方式
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Peiyang, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.MatriculateSortCode = m_code;
                    mo.MatriculateSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {//导出的代码库的学习方式
                if (CheckSuited(i, mo.IdentityID, CodeSort.StudyMode, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.StudymodeCode = m_code;
                    mo.Studymode = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导师姓名
            {
                mo.MentorName = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")//导师专业技术职务(学术型)
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.MentorPostCode = m_code;
                    mo.MentorPost = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//学位证书编号
            {
                // The certificate number is copied raw here, without the SetValues limit that Bos
                // applies.
                mo.CertificateID = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")//是否授予双学士学位
            {
                // Only the two true forms give true; any other text, an empty cell included, sets
                // false.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "是" || dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "1")
                {
                    mo.ISConfet = true;
                }
                else
                {
                    mo.ISConfet = false;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//本科毕业学校
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.BenKeacademyCode = m_code;
                    mo.BenKeacademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的本科所学专业
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.BenkespecialtyCode = m_code;
                    mo.Benkespecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的本科学位授予单位
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.ConferScholarUnitCode = m_code;
                    mo.ConferScholarUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//导出代码库的本科学位类别
            {
                // The bachelor's degree category resolves in the Specialty category, like the
                // bachelor's specialty above.
                if (CheckSuited(i, mo.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.GetScholarSortCode = m_code;
                    mo.GetScholarSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//本科毕业时间
            {
                mo.GetScholarDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//论文名称
            {
                mo.ThesisSubject = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();

            }
            i++;
            if (ColDBFName[i, 1] != "")//导出论文摘要
            {
                mo.ThesisMotif = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")//论文选题类型
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Item, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.ThesisTypeCode = m_code;
                    mo.ThesisType = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//论文的来源
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Comeitem, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    mo.ThesisOriginCode = m_code;
                    mo.ThesisOrigin = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//论文字数
            {
                // Thesis word count at position 39, cleaned through SetValues with kind 1.
                mo.ThesisWordCount = SetValues(1, "ThesisWordCount", mo.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//论文开始日期
            {
                mo.ThesisStartDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//论文答辩日期
            {
                mo.ThesisanswerDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//单位分类码
            {
                if (CheckSuited(i, mo.IdentityID, CodeSort.Unit, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    // The unit code is stored in UnitSoftCode, the property this entity uses for
                    // it.
                    mo.UnitSoftCode = m_code;
                    mo.UnitSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")//备注
            {
                // Remark at position 43, the last position this kind reads.
                mo.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

        }

        //异地博士
        private void ToBos(int j)
        {
            // Fills d from row j, kind 2. Up to position 11 the layout matches Bos. Then come
            // first subject 12, subject sort 13, second subject 14, By1 15, degree category 16 and
            // degree date 17, followed by mentor, certificate, master's and bachelor's history,
            // work details, two nominators, thesis data, counts, and the application date and
            // number. The remark is at 73.
            if (ColDBFName[9, 1] != "")
            {
                d.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
            }
            int i = 0;
            if (ColDBFName[i, 1] != "")
            {
                d.Name = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.SexCode = m_code;
                    d.Sex = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.NationCode = m_code;
                    d.Nation = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.CountryCode = m_code;
                    d.Country = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.PlaceCode = m_code;
                    d.Place = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The raw detail at position 5 overwrites the birthplace name and keeps its code.
                d.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.By10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.PolityCode = m_code;
                    d.Polity = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Position 9 is read again into IdentityID. It is the same cell as the first read,
                // so warnings before and after this point quote the same number.
                d.IdentityID = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Culture, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.TopDegreeCode = m_code;
                    d.TopDegree = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.ConferUnitCode = m_code;
                    d.ConferUnit = CodeName;
                    // A record from another conferring unit is rejected, and filling stops with
                    // ISUnit false.
                    if (d.ConferUnitCode.Trim() != ConferunitCode.Trim())
                    {
                        ISUnit = false;
                        errRow = errRow + "身份证号码为" + d.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                        return;

                    }
                    else
                        ISUnit = true;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.FirstSubjectCode = m_code;
                    d.FirstSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // When the subject-sort cell is blank and a first subject was resolved, the sort
                // is derived with kind 2.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "" && d.FirstSubjectCode != "")
                {
                    d.SubjectSortCode = cmr.FirstToSubjectSortCode(2, d.FirstSubjectCode);
                    d.SubjectSort = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and Code='" + d.SubjectSortCode + "'").ToString();
                }
                else
                {
                    if (CheckSuited(i, d.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        d.SubjectSortCode = m_code;
                        d.SubjectSort = CodeName;
                    }
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.SecondSubjectCode = m_code;
                    d.SecondSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.By1 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Degree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.GetDegreeSortCode = m_code;
                    d.GetDegreeSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());


                // Range check on the degree date at position 17. This kind has no enrollment or
                // graduation dates before it.
                if (d.GetDegreeDate >= Convert.ToDateTime(Currency.StartDate) && d.GetDegreeDate <= Convert.ToDateTime(Currency.EndDate))
                {
                    ISYear = true;
                }

                else
                {

                    errRow = errRow + "身份证号码为" + d.IdentityID + "的记录不是本年度的数据记录;\r\n";
                    ISYear = false;
                    return;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.MentorName = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.MentorPostCode = m_code;
                    d.MentorPost = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The certificate number at position 20 is limited by the kind-2 transfer file.
                d.CertificateID = SetValues(2, "CertificateID", d.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "是" || dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "1")
                {
                    d.ISConfet = true;
                }
                else
                {
                    d.ISConfet = false;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.MasteracademyCode = m_code;
                    d.Masteracademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The master's specialty falls back from Realm to SubjectSort, as in Bos.
                if (CheckSuited(i, d.IdentityID, CodeSort.Realm, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.MasterspecialtyCode = m_code;
                    d.Masterspecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.ConferMasterUnitCode = m_code;
                    d.ConferMasterUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.SpecDegree, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.GetMasterSortCode = m_code;
                    d.GetMasterSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetMasterDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.BenKeacademyCode = m_code;
                    d.BenKeacademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.BenkespecialtyCode = m_code;
                    d.Benkespecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.ConferScholarUnitCode = m_code;
                    d.ConferScholarUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.GetScholarSortCode = m_code;
                    d.GetScholarSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetScholarDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.WorkUnit = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.MessageAddress = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The mail ID at position 34 uses SetValues with kind 2, so its length limit comes
                // from that kind's transfer file.
                d.MailID = SetValues(2, "MailID", d.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.Duty = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The title and both nominator duties resolve in the Post category, the same one
                // used for the mentor.
                if (CheckSuited(i, d.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.TitleNameCode = m_code;
                    d.TitleName = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // WorkYear gets the numeric cleanup in SetValues: an ideographic stop becomes "."
                // and flagged characters are removed.
                d.WorkYear = SetValues(2, "WorkYear", d.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.NominateName1 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.Unit1 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Duty of the first nominator, position 40.
                if (CheckSuited(i, d.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.NominateDutyCode1 = m_code;
                    d.NominateDuty1 = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.NominateName2 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.Unit2 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Duty of the second nominator, position 43.
                if (CheckSuited(i, d.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.NominateDutyCode2 = m_code;
                    d.NominateDuty2 = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.ThesisSubject = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.ThesisMotif = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Item, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.ThesisTypeCode = m_code;
                    d.ThesisType = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, d.IdentityID, CodeSort.Comeitem, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    d.ThesisOriginCode = m_code;
                    d.ThesisOrigin = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.ThesisWordCount = SetValues(2, "ThesisWordCount", d.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.ThesisStartDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.ThesisanswerDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Counts at positions 51 to 70 pass through Currency.CharConverter only.
                d.InternalCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.OverseasCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.InternalconferenceCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.OverseasconferenceCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.PublishCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.SCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.EICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.ISTPCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.SSCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.AHCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.CSSCICount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.CSCDCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetNationalFristCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetNationalSecondCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetNationalThirdCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetNationalFourCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetProvinceFristCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetProvinceSecondCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.GetProvinceThirdCount = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                d.Patent = Currency.CharConverter(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Application date, position 71, parsed by ConvertDateTime.
                d.ApplyDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Application number, position 72, limited by SetValues.
                d.ApplyDegreeID = SetValues(2, "ApplyDegreeID", d.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//备注
            {
                // Remark at position 73, the last position this kind reads.
                d.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

        }

        //异地硕士
        private void ToShuos(int j)
        {
            // Fills cm from row j, kind 3. Positions 0 to 17 follow ToBos. Then come mentor,
            // certificate, bachelor's history, an exam year, a language category with its date
            // text, work details, thesis data, and the application date and number, ending with
            // the remark at 45.
            if (ColDBFName[9, 1] != "")
            {
                cm.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
            }
            int i = 0;
            if (ColDBFName[i, 1] != "")
            {
                cm.Name = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.SexCode = m_code;
                    cm.Sex = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.NationCode = m_code;
                    cm.Nation = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.CountryCode = m_code;
                    cm.Country = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.PlaceCode = m_code;
                    cm.Place = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.By10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.PolityCode = m_code;
                    cm.Polity = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Position 9 is read again into IdentityID; it is the same cell as the first read.
                cm.IdentityID = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Culture, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.TopDegreeCode = m_code;
                    cm.TopDegree = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.ConferUnitCode = m_code;
                    cm.ConferUnit = CodeName;
                    // A record from another conferring unit is rejected, and filling stops with
                    // ISUnit false.
                    if (cm.ConferUnitCode.Trim() != ConferunitCode.Trim())
                    {
                        ISUnit = false;
                        errRow = errRow + "身份证号码为" + cm.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                        return;

                    }
                    else
                        ISUnit = true;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.FirstSubjectCode = m_code;
                    cm.FirstSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // When the subject-sort cell is blank and a first subject was resolved, the sort
                // is derived with kind 3.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "" && cm.FirstSubjectCode != "")
                {
                    cm.SubjectSortCode = cmr.FirstToSubjectSortCode(3, cm.FirstSubjectCode);
                    cm.SubjectSort = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and Code='" + cm.SubjectSortCode + "'").ToString();
                }
                else
                {
                    if (CheckSuited(i, cm.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        cm.SubjectSortCode = m_code;
                        cm.SubjectSort = CodeName;
                    }
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.SecondSubjectCode = m_code;
                    cm.SecondSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.By1 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Degree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.GetDegreeSortCode = m_code;
                    cm.GetDegreeSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

                // Here the bounds go through ConvertDateTime, so a bound that does not parse
                // becomes the minimum value instead of throwing. The end bound then lies before
                // any real date and the row fails the check.
                if (cm.GetDegreeDate >= ConvertDateTime(Currency.StartDate) && cm.GetDegreeDate <= ConvertDateTime(Currency.EndDate))
                {
                    ISYear = true;
                }

                else
                {

                    errRow = errRow + "身份证号码为" + cm.IdentityID + "的记录不是本年度的数据记录;\r\n";
                    ISYear = false;
                    return;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.MentorName = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.MentorPostCode = m_code;
                    cm.MentorPost = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Certificate number at position 20, limited by the kind-3 transfer file.
                cm.CertificateID = SetValues(3, "CertificateID", cm.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Only one true form is recognised for this kind; any other text sets false.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "是")
                {
                    cm.ISConfet = true;
                }
                else
                {
                    cm.ISConfet = false;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.BenKeacademyCode = m_code;
                    cm.BenKeacademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.BenkespecialtyCode = m_code;
                    cm.Benkespecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.ConferScholarUnitCode = m_code;
                    cm.ConferScholarUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.GetScholarSortCode = m_code;
                    cm.GetScholarSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.GetScholarDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Exam date: a cell longer than four characters keeps only its first four, read as
                // a year, and becomes the first day of that year. A shorter cell leaves the
                // minimum value from Clear.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim().Length > 4)
                {
                    cm.CollExamDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Substring(0, 4).Trim() + "-01-01");
                }

            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Language category at position 28, resolved in the Language category.
                if (CheckSuited(i, cm.IdentityID, CodeSort.Language, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.TogLangSortCode = m_code;
                    cm.TogLangSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The language date is kept as trimmed text and is not parsed.
                cm.TogLangDate = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.WorkUnit = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.MessageAddress = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Mail ID at position 32, limited by the kind-3 transfer file.
                cm.MailID = SetValues(3, "MailID", cm.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.Duty = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.TitleNameCode = m_code;
                    cm.TitleName = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // WorkYear at position 35 gets the numeric cleanup of SetValues.
                cm.WorkYear = SetValues(3, "WorkYear", cm.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.ThesisSubject = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.ThesisMotif = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Item, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.ThesisTypeCode = m_code;
                    cm.ThesisType = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, cm.IdentityID, CodeSort.Comeitem, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    cm.ThesisOriginCode = m_code;
                    cm.ThesisOrigin = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.ThesisWordCount = SetValues(3, "ThesisWordCount", cm.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.ThesisStartDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.ThesisanswerDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Application date and number at positions 43 and 44, followed by the remark at
                // 45.
                cm.ApplyDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.ApplyDegreeID = SetValues(3, "ApplyDegreeID", cm.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//备注
            {
                cm.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }



        }
        //专业博士型
        private void SpecDoctor(int j)
        {
            // Fills sd from row j, kind 4. After the conferring unit at 11 come the degree
            // category at 12, resolved in SpecDegree, and the domain at 13; this kind has no
            // first-subject or subject-sort column. The counts at positions 47 to 66 are stored as
            // trimmed raw text, without CharConverter. The remark is at 67.
            if (ColDBFName[9, 1] != "")
            {
                sd.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
            }
            int i = 0;
            if (ColDBFName[i, 1] != "")
            {
                sd.Name = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.SexCode = m_code;
                    sd.Sex = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.NationCode = m_code;
                    sd.Nation = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.CountryCode = m_code;
                    sd.Country = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.PlaceCode = m_code;
                    sd.Place = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                cm.By10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.PolityCode = m_code;
                    sd.Polity = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Position 9 is read again into IdentityID; it is the same cell as the first read.
                sd.IdentityID = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Culture, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.TopDegreeCode = m_code;
                    sd.TopDegree = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.ConferUnitCode = m_code;
                    sd.ConferUnit = CodeName;
                    // A record from another conferring unit is rejected, and filling stops with
                    // ISUnit false.
                    if (sd.ConferUnitCode.Trim() != ConferunitCode.Trim())
                    {
                        ISUnit = false;
                        errRow = errRow + "身份证号码为" + sd.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                        return;

                    }
                    else
                        ISUnit = true;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The degree category is resolved before the domain because the domain test below
                // uses the name stored here.
                if (CheckSuited(i, sd.IdentityID, CodeSort.SpecDegree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.GetDegreeSortCode = m_code;
                    sd.GetDegreeSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The domain cell at 13 is first checked in the Realm category. When it resolves,
                // it is kept only if cmr.GetDamain returns rows for the degree category name from
                // position 12. Otherwise the code "x" and a fixed no-domain text are stored.
                if (CheckSuited(i, sd.IdentityID, CodeSort.Realm, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "")
                    {
                        sd.DomainCode = "x";
                        sd.Domain = "无专业领域";
                    }
                    else
                    {
                        DataTable domains = cmr.GetDamain(sd.GetDegreeSort);
                        if (domains.Rows.Count > 0)
                        {
                            sd.DomainCode = m_code;
                            sd.Domain = CodeName;
                        }
                        else
                        {
                            sd.DomainCode = "x";
                            sd.Domain = "无专业领域";
                        }
                    }
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // StudyID at position 14, limited by the kind-4 transfer file.
                sd.StudyID = SetValues(4, "StudyID", sd.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.EnrollmentDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GraduateDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                // The bounds are parsed with ConvertDateTime, as in ToShuos.
                if (sd.GetDegreeDate >= ConvertDateTime(Currency.StartDate) && sd.GetDegreeDate <= ConvertDateTime(Currency.EndDate))
                {
                    ISYear = true;
                }

                else
                {

                    errRow = errRow + "身份证号码为" + sd.IdentityID + "的记录不是本年度的数据记录;\r\n";
                    ISYear = false;
                    return;
                }

            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                // In this kind study mode comes at 18, before student category at 19, the reverse
                // of Bos.
                if (CheckSuited(i, sd.IdentityID, CodeSort.StudyMode, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.StudymodeCode = m_code;
                    sd.Studymode = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Student, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.StudentSortCode = m_code;
                    sd.StudentSort = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.MentorName = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {

                    sd.MentorPostCode = m_code;
                    sd.MentorPost = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Diploma and certificate numbers at 22 and 23, both limited by SetValues.
                sd.DiplomaID = SetValues(4, "DiplomaID", sd.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.CertificateID = SetValues(4, "CertificateID", sd.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.MasteracademyCode = m_code;
                    sd.Masteracademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The master's specialty falls back from Realm to SubjectSort.
                if (CheckSuited(i, sd.IdentityID, CodeSort.Realm, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.MasterspecialtyCode = m_code;
                    sd.Masterspecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.ConferMasterUnitCode = m_code;
                    sd.ConferMasterUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.SpecDegree, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.GetMasterSortCode = m_code;
                    sd.GetMasterSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetMasterDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.BenKeacademyCode = m_code;
                    sd.BenKeacademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.BenkespecialtyCode = m_code;
                    sd.Benkespecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.ConferScholarUnitCode = m_code;
                    sd.ConferScholarUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.GetScholarSortCode = m_code;
                    sd.GetScholarSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetScholarDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.WorkUnit = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.MessageAddress = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Mail ID at position 36, limited by the kind-4 transfer file.
                sd.MailID = SetValues(4, "MailID", sd.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.Duty = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.TitleNameCode = m_code;
                    sd.TitleName = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // WorkYear at position 39 gets the numeric cleanup of SetValues.
                sd.WorkYear = SetValues(4, "WorkYear", sd.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.ThesisSubject = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.ThesisMotif = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Item, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {

                    sd.ThesisTypeCode = m_code;
                    sd.ThesisType = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, sd.IdentityID, CodeSort.Comeitem, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    sd.ThesisOriginCode = m_code;
                    sd.ThesisOrigin = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.ThesisWordCount = SetValues(4, "ThesisWordCount", sd.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.ThesisStartDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.ThesisanswerDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // From here to the patent count at 66, the cells are copied as trimmed text with
                // no conversion.
                sd.InternalCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.OverseasCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.InternalconferenceCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.OverseasconferenceCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.PublishCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.SCICount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.EICount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.ISTPCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.SSCICount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.AHCICount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.CSSCICount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.CSCDCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetNationalFristCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetNationalSecondCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetNationalThirdCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetNationalFourCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetProvinceFristCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetProvinceSecondCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.GetProvinceThirdCount = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                sd.Patent = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")//备注
            {
                // Remark at position 67, the last position this kind reads.
                sd.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

        }
        //专业硕士
        public void SpecMaster(int j)
        {

            // Fills master from row j, kind 5. It is public, but it reads dt and ColDBFName, which
            // GetDBFColName and TransferDBF must have set first. The layout follows Shuos up to 11
            // (political status at 6, birthday at 7). Then come the degree category at 12 in
            // SpecDegree, the domain at 13, the study and date fields, and work and thesis
            // details, ending with the remark at 42.
            if (ColDBFName[9, 1] != "")
            {
                master.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
            }
            int i = 0;
            if (ColDBFName[i, 1] != "")
            {
                master.Name = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.SexCode = m_code;
                    master.Sex = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.NationCode = m_code;
                    master.Nation = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.CountryCode = m_code;
                    master.Country = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.PlaceCode = m_code;
                    master.Place = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.PolityCode = m_code;
                    master.Polity = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.by10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

            // Position 9, already read as the identity number, is skipped.
            i++;
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Culture, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.TopDegreeCode = m_code;
                    master.TopDegree = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.ConferUnitCode = m_code;
                    master.ConferUnit = CodeName;
                    // A record from another conferring unit is rejected, and filling stops with
                    // ISUnit false.
                    if (master.ConferUnitCode.Trim() != ConferunitCode.Trim())
                    {

                        ISUnit = false;
                        errRow = errRow + "身份证号码为" + master.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                        return;
                    }
                    else
                        ISUnit = true;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.SpecDegree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.GetDegreeSortCode = m_code;
                    master.GetDegreeSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Domain at 13: kept only when GetDamain finds rows for the degree category name
                // from position 12, otherwise "x" with the fixed no-domain text.
                if (CheckSuited(i, master.IdentityID, CodeSort.Realm, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "")
                    {
                        master.DomainCode = "x";
                        master.Domain = "无专业领域";
                    }
                    else
                    {
                        DataTable domains = cmr.GetDamain(master.GetDegreeSort);
                        if (domains.Rows.Count > 0)
                        {
                            master.DomainCode = m_code;
                            master.Domain = CodeName;
                        }
                        else
                        {
                            master.DomainCode = "x";
                            master.Domain = "无专业领域";
                        }
                    }
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.StudyID = SetValues(5, "StudyID", master.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.EnrollmentDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.GraduateDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

                // The bounds are parsed with ConvertDateTime; a date outside the range rejects the
                // row with ISYear false.
                if (master.GetDegreeDate >= ConvertDateTime(Currency.StartDate) && master.GetDegreeDate <= ConvertDateTime(Currency.EndDate))
                {
                    ISYear = true;
                }
                else
                {
                    errRow = errRow + "身份证号码为" + master.IdentityID + "的记录不是本年度的数据记录;\r\n";
                    ISYear = false;
                    return;
                }

            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.StudyMode, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.StudymodeCode = m_code;
                    master.Studymode = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Student, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.StudentSortCode = m_code;
                    master.StudentSort = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.MentorName = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {

                    master.MentorPostCode = m_code;
                    master.MentorPost = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Diploma and certificate numbers at 22 and 23, limited by the kind-5 transfer
                // file.
                master.DiplomaID = SetValues(5, "DiplomaID", master.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.CertificateID = SetValues(5, "CertificateID", master.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.BenKeacademyCode = m_code;
                    master.BenKeacademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.BenkespecialtyCode = m_code;
                    master.Benkespecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.ConferScholarUnitCode = m_code;
                    master.ConferScholarUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.GetScholarSortCode = m_code;
                    master.GetScholarSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.GetScholarDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.WorkUnit = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.MessageAddress = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Mail ID at position 31, limited by SetValues.
                master.MailID = SetValues(5, "MailID", master.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.Duty = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.TitleNameCode = m_code;
                    master.TitleName = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // WorkYear at position 34 gets the numeric cleanup of SetValues.
                master.WorkYear = SetValues(5, "WorkYear", master.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.ThesisSubject = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.ThesisMotif = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Item, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {

                    master.ThesisTypeCode = m_code;
                    master.ThesisType = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, master.IdentityID, CodeSort.Comeitem, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    master.ThesisOriginCode = m_code;
                    master.ThesisOrigin = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.ThesisWordCount = SetValues(5, "ThesisWordCount", master.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.ThesisStartDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                master.ThesisanswerDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//备注
            {
                // Remark at position 42, the last position this kind reads.
                master.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

        }

        //教师博士
        private void Teachermodel(int j)
        {
            // Fills teacher from row j, kind 6. It follows Shuos up to 8, reads 9 again as the
            // identity number, then uses 10 for education, 11 for the conferring unit, 12 to 14
            // for subjects, 15 for by3, 16 for the degree category and 17 for a Teacher category
            // code kept in by1 and by2. Study, date, mentor, bachelor's and thesis fields follow,
            // ending with the remark at 41.
            if (ColDBFName[9, 1] != "")
            {
                teacher.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
            }
            int i = 0;
            if (ColDBFName[i, 1] != "")
            {
                teacher.Name = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.SexCode = m_code;
                    teacher.Sex = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.NationCode = m_code;
                    teacher.Nation = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.CountryCode = m_code;
                    teacher.Country = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.PlaceCode = m_code;
                    teacher.Place = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.PolityCode = m_code;
                    teacher.Polity = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.by10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Position 9 is read again into IdentityID; it is the same cell as the first read.
                teacher.IdentityID = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Culture, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.TopDegreeCode = m_code;
                    teacher.TopDegree = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.ConferUnitCode = m_code;
                    teacher.ConferUnit = CodeName;
                    // A record from another conferring unit is rejected, and filling stops with
                    // ISUnit false.
                    if (teacher.ConferUnitCode.Trim() != ConferunitCode.Trim())
                    {
                        ISUnit = false;
                        errRow = errRow + "身份证号码为" + teacher.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                        return;

                    }
                    else
                        ISUnit = true;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.FirstSubjectCode = m_code;
                    teacher.FirstSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // When the subject-sort cell is blank and a first subject was resolved, the sort
                // is derived with kind 6.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "" && teacher.FirstSubjectCode != "")
                {
                    teacher.SubjectSortCode = cmr.FirstToSubjectSortCode(6, teacher.FirstSubjectCode);
                    teacher.SubjectSort = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and Code='" + teacher.SubjectSortCode + "'").ToString();
                }
                else
                {
                    if (CheckSuited(i, teacher.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        teacher.SubjectSortCode = m_code;
                        teacher.SubjectSort = CodeName;
                    }
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.SubjectSort, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.SecondSubjectCode = m_code;
                    teacher.SecondSubject = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.by3 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Degree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.GetDegreeSortCode = m_code;
                    teacher.GetDegreeSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // The Teacher category result goes into by1 as the code and by2 as the name.
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Teacher, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.by1 = m_code;
                    teacher.by2 = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.StudyID = SetValues(6, "StudyID", teacher.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.EnrollmentDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.GraduateDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                // The bounds are parsed with ConvertDateTime; a date outside the range rejects the
                // row with ISYear false.
                if (teacher.GetDegreeDate >= ConvertDateTime(Currency.StartDate) && teacher.GetDegreeDate <= ConvertDateTime(Currency.EndDate))
                {
                    ISYear = true;
                }
                else
                {

                    errRow = errRow + "身份证号码为" + teacher.IdentityID + "的记录不是本年度的数据记录;\r\n";
                    ISYear = false;
                    return;
                }

            }
            i++;

            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Student, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.StudentSortCode = m_code;
                    teacher.StudentSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Peiyang, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.MatriculateSortCode = m_code;
                    teacher.MatriculateSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.StudyMode, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.StudymodeCode = m_code;
                    teacher.Studymode = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.MentorName = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Post, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {

                    teacher.MentorPostCode = m_code;
                    teacher.MentorPost = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Certificate number at position 27, limited by the kind-6 transfer file.
                teacher.CertificateID = SetValues(6, "CertificateID", teacher.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Two true forms are recognised; any other text sets false.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "是" || dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "1")
                {
                    teacher.ISConfet = true;
                }
                else
                {
                    teacher.ISConfet = false;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.BenKeacademyCode = m_code;
                    teacher.BenKeacademy = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.BenkespecialtyCode = m_code;
                    teacher.Benkespecialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.ConferScholarUnitCode = m_code;
                    teacher.ConferScholarUnit = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.GetScholarSortCode = m_code;
                    teacher.GetScholarSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.GetScholarDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;


            if (ColDBFName[i, 1] != "")
            {
                teacher.ThesisSubject = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.ThesisMotif = dt.Rows[j][ColDBFName[i, 1]].ToString().Replace("\r\n", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Item, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {

                    teacher.ThesisTypeCode = m_code;
                    teacher.ThesisType = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, teacher.IdentityID, CodeSort.Comeitem, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    teacher.ThesisOriginCode = m_code;
                    teacher.ThesisOrigin = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Thesis word count at position 38, cleaned through SetValues.
                teacher.ThesisWordCount = SetValues(6, "ThesisWordCount", teacher.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.ThesisStartDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                teacher.ThesisanswerDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;

            if (ColDBFName[i, 1] != "")//备注
            {
                // Remark at position 41, the last position this kind reads.
                teacher.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }

        }

        //学士
        private void XuesModel(int j)
        {
            // Fills xue from row j, kind 7. Positions 0 to 8 follow Shuos and 9 is skipped. Then
            // come specialty 10, raw specialty name 11, subject sort 12, degree category 13,
            // conferring unit 14, graduating school 15, study and date fields, language data, a
            // second-degree flag, unit category, and diploma, by1 and certificate numbers, ending
            // with the remark at 31. The conferring unit comes after 10 to 13, so a rejected row
            // may already have logged warnings for those.
            if (ColDBFName[9, 1] != "")
            {
                xue.IdentityID = dt.Rows[j][ColDBFName[9, 1]].ToString().Trim();
            }
            int i = 0;
            if (ColDBFName[i, 1] != "")
            {
                // One specific character is removed from the name before trimming, and
                // Convert.ToString reads the cell here.
                xue.Name = Convert.ToString(dt.Rows[j][ColDBFName[i, 1]]).Replace("\uE79A", "").Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Sex, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.SexCode = m_code;
                    xue.Sex = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Nation, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.NationCode = m_code;
                    xue.Nation = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Word, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.CountryCode = m_code;
                    xue.Country = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Canton, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.PlaceCode = m_code;
                    xue.Place = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.Place = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;

            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Polity, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.PolityCode = m_code;
                    xue.Polity = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.Birthday = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.by10 = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;

            i++;

            if (ColDBFName[i, 1] != "")
            {
                // The specialty code is also a key of the duplicate check for this kind in
                // TransferDBF.
                if (CheckSuited(i, xue.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.specialtyCode = m_code;
                    xue.Specialty = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Position 11 replaces the specialty name from position 10 with the raw cell text
                // and keeps the code.
                xue.Specialty = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // When the subject-sort cell is blank and a specialty code exists, the sort is
                // derived from that code with kind 7. Otherwise the cell is resolved in the
                // Specialty category.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "" && xue.specialtyCode != "")
                {
                    xue.SubjectSortCode = cmr.FirstToSubjectSortCode(7, xue.specialtyCode);
                    xue.SubjectSort = Sqlhelp.GetSingle("select CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and Code='" + xue.SubjectSortCode + "'").ToString();
                }
                else
                {
                    if (CheckSuited(i, xue.IdentityID, CodeSort.Specialty, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                    {
                        xue.SubjectSortCode = m_code;
                        xue.SubjectSort = CodeName;
                    }
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Degree, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.GetDegreeSortCode = m_code;
                    xue.GetDegreeSort = CodeName;
                }
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.ConferUnitCode = m_code;
                    xue.ConferUnit = CodeName;
                    // A record from another conferring unit is rejected, and filling stops with
                    // ISUnit false.
                    if (xue.ConferUnitCode.Trim() != ConferunitCode.Trim())
                    {
                        ISUnit = false;
                        errRow = errRow + "身份证号码为" + xue.IdentityID + "的记录不是" + ConferUnit + "的记录;\r\n";
                        return;
                    }
                    else
                        ISUnit = true;
                }

            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.School, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.FinishSchoolCode = m_code;
                    xue.FinishSchool = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.StudyID = SetValues(7, "StudyID", xue.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.EnrollmentDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());

            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.GraduateDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }

            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.GetDegreeDate = ConvertDateTime(dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
                // The bounds are parsed with ConvertDateTime; a date outside the range rejects the
                // row with ISYear false.
                if (xue.GetDegreeDate >= ConvertDateTime(Currency.StartDate) && xue.GetDegreeDate <= ConvertDateTime(Currency.EndDate))
                {
                    ISYear = true;
                }
                else
                {

                    errRow = errRow + "身份证号码为" + xue.IdentityID + "的记录不是本年度的数据记录;\r\n";
                    ISYear = false;
                    return;
                }

            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Peiyang, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.MatriculateSortCode = m_code;
                    xue.MatriculateSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Study form at position 21 resolves in the Studyxings category, not StudyMode.
                if (CheckSuited(i, xue.IdentityID, CodeSort.Studyxings, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.StudymodeCode = m_code;
                    xue.Studymode = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Scholling gets the numeric cleanup of SetValues and its length rule that uses
                // only the first digit.
                xue.Scholling = SetValues(7, "Scholling", xue.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Student, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.StudentSortCode = m_code;
                    xue.StudentSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Language, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.MajorLangSortCode = m_code;
                    xue.MajorLangSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Level, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.languageLevelCode = m_code;
                    xue.LanguageLevel = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // Second-degree flag: one true form, and any other text sets false.
                if (dt.Rows[j][ColDBFName[i, 1]].ToString().Trim() == "是")
                {
                    xue.SecondXues = true;
                }
                else
                {
                    xue.SecondXues = false;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                if (CheckSuited(i, xue.IdentityID, CodeSort.Unit, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim()))
                {
                    xue.UnitSoftCode = m_code;
                    xue.UnitSort = CodeName;
                }
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.DiplomaID = SetValues(7, "DiplomaID", xue.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                // by1 is checked against the fixed list of four certificate-type texts in
                // SetValues; a value not on that list is logged and blanked.
                xue.by1 = SetValues(7, "by1", xue.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")
            {
                xue.CertificateID = SetValues(7, "CertificateID", xue.IdentityID, dt.Rows[j][ColDBFName[i, 1]].ToString().Trim());
            }
            i++;
            if (ColDBFName[i, 1] != "")//备注
            {
                // Remark at position 31, the last position this kind reads.
                xue.Remark = dt.Rows[j][ColDBFName[i, 1]].ToString().Trim();
            }


        }



        /// <summary>
        /// Row count from the last GetDBFColName. It is static, so every instance shares it and
        /// each constructor sets it to 0.
        /// </summary>
        public static int Count = 0;
        /// <summary>
        /// Rows inserted in the current run; static, and reset at the start of TransferDBF.
        /// </summary>
        static int Num = 0;
        /// <summary>
        /// Rows handled without an exception in the current run; public so the caller can show
        /// progress.
        /// </summary>
        public int CurNum = 0;
        /// <summary>
        /// Warnings from CheckSuited and SetValues, written to the report after the section-three
        /// heading.
        /// </summary>
        StringBuilder errCol = new StringBuilder("");
        /// <summary>
        /// Number of the last warning added to errCol.
        /// </summary>
        int errIndex = 0;
        /// <summary>
        /// Whether the user has already answered the duplicate question in this run.
        /// </summary>
        bool IsExistOk = false;
        /// <summary>
        /// Answer to that question: 0 not asked, 1 replace stored records, 2 skip them. The wording
        /// of report section two also depends on it.
        /// </summary>
        int DoExistType = 0;

        /// <summary>
        /// 执行转录
        /// </summary>
        public bool TransferDBF(int n, ListBox lst)
        {
            // Runs the import for kind n over the rows loaded by GetDBFColName, using lst for the
            // column mapping, and writes the report. It returns true on every path that does not
            // throw. First the run state is reset: the errRow heading, the duplicate decision, the
            // exception text, the counters and the report path.
            errRow = "四．导入失败的列表，及失败原因\r\n";
            IsExistOk = false;
            DoExistType = 0;
            errCatch = "";
            Num = 0;
            CurNum = 0;
            reportpath = "";
            // The mapping is parsed once per run, and each filler indexes it by list position.
            ColDBFName = GetDBFName(lst);
            // With no loaded rows only a message is shown, but the report is still written below.
            if (Count > 0)
            {
                Currency.SetCheckVal(n, 0);

                for (int j = 0; j < Count; j++)
                {
                    // Checked before each row, so cancelling takes effect between rows and never
                    // in the middle of one.
                    if (ISCloseing)
                        break;
                    try
                    {
                        // Per-row reset: both gates are closed and the entity for this kind is
                        // cleared, so a row inserts only when its own unit and date checks pass.
                        ISUnit = false;
                        ISYear = false;
                        Clear(n);//清除所有实体类中的值
                        // Result of the existence check, where 1 means the person is already
                        // stored.
                        int k = -1;
                        switch (n)
                        {

                            // Kind 0: fill the entity, check for a stored record by name and
                            // identity number, then insert when both gates are open.
                            case 0:
                                //检查=1为已存在数据库;结果  <!--0=还没有,1=通过,2=全部跳过-->
                                Bos(j);
                                k = Ckout.CheckInfo(0, doctor.Name, doctor.IdentityID);
                                if (k == 1)
                                {
                                    // The first stored record met in the run raises the question
                                    // once through ErrMsg.ReturnMsg. Yes chooses replacing (1) and
                                    // No chooses skipping (2), and that answer applies to every
                                    // later stored record of the run.
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    // Replace mode: the new record is inserted first. Only when
                                    // that succeeds is DeleteInfo called with the id from
                                    // Ckout.GetMaxID(0), which is read after the insert. A failed
                                    // insert skips the delete and adds a line with
                                    // Obtatix_SQLHelper.ErrMsg to errRow. In skip mode the row is
                                    // neither inserted nor counted.
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddDoctorInfo(doctor, 1))
                                            {
                                                Ckout.DeleteInfo(0, doctor.Name, doctor.IdentityID, Ckout.GetMaxID(0));

                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + doctor.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    // A person not yet stored is inserted directly, and Num counts
                                    // each successful insert.
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddDoctorInfo(doctor, 1))
                                        {
                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + doctor.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;
                            // Kind 1 follows the same pattern with mo and AddMaster.
                            case 1:
                                Shuos(j);
                                k = Ckout.CheckInfo(1, mo.Name, mo.IdentityID);
                                if (k == 1)
                                {
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddMaster(mo, 1))
                                            {
                                                Ckout.DeleteInfo(1, mo.Name, mo.IdentityID, Ckout.GetMaxID(1));
                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + mo.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddMaster(mo, 1))
                                        {
                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + mo.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;
                            // Kind 2 follows the same pattern with d and AddTogerDoctor.
                            case 2:
                                ToBos(j);
                                k = Ckout.CheckInfo(2, d.Name, d.IdentityID);
                                if (k == 1)
                                {
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddTogerDoctor(d, 1))
                                            {
                                                Ckout.DeleteInfo(2, d.Name, d.IdentityID, Ckout.GetMaxID(2));
                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + d.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddTogerDoctor(d, 1))
                                        {
                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + d.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;
                            // Kind 3 follows the same pattern with cm and AddTogerMaster.
                            case 3:
                                ToShuos(j);
                                k = Ckout.CheckInfo(3, cm.Name, cm.IdentityID);
                                if (k == 1)
                                {
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddTogerMaster(cm, 1))
                                            {
                                                Ckout.DeleteInfo(3, cm.Name, cm.IdentityID, Ckout.GetMaxID(3));
                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + cm.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddTogerMaster(cm, 1))
                                        {
                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + cm.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;
                            // Kind 4 follows the same pattern with sd and AddSpecDoctor.
                            case 4:
                                SpecDoctor(j);
                                k = Ckout.CheckInfo(4, sd.Name, sd.IdentityID);
                                if (k == 1)
                                {
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddSpecDoctor(sd, 1))
                                            {
                                                Ckout.DeleteInfo(4, sd.Name, sd.IdentityID, Ckout.GetMaxID(4));
                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + sd.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddSpecDoctor(sd, 1))
                                        {
                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + sd.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;
                            // Kind 5 follows the same pattern with master and AddSpecMaster.
                            case 5:
                                SpecMaster(j);
                                k = Ckout.CheckInfo(5, master.Name, master.IdentityID);
                                if (k == 1)
                                {
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddSpecMaster(master, 1))
                                            {
                                                Ckout.DeleteInfo(5, master.Name, master.IdentityID, Ckout.GetMaxID(5));

                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + master.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddSpecMaster(master, 1))
                                        {

                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + master.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;
                            // Kind 6 follows the same pattern with teacher and AddTeacherMaster.
                            case 6:
                                Teachermodel(j);
                                k = Ckout.CheckInfo(6, teacher.Name, teacher.IdentityID);
                                if (k == 1)
                                {
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddTeacherMaster(teacher, 1))
                                            {
                                                Ckout.DeleteInfo(6, teacher.Name, teacher.IdentityID, Ckout.GetMaxID(6));

                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + teacher.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddTeacherMaster(teacher, 1))
                                        {

                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + teacher.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;
                            case 7:
                                XuesModel(j);
                                // Bachelor records are matched by name, identity number and
                                // specialty code through CheckInfoScholar, so the same person with
                                // another specialty counts as new. Replacing deletes through
                                // DeleteInfoScholar with the same three keys.
                                k = Ckout.CheckInfoScholar(7, xue.Name, xue.IdentityID, xue.specialtyCode);
                                if (k == 1)
                                {
                                    if (!IsExistOk)
                                    {
                                        if (ErrMsg.ReturnMsg("", 1) == DialogResult.Yes)
                                        {
                                            DoExistType = 1;
                                        }
                                        else
                                        {
                                            DoExistType = 2;
                                        }
                                        IsExistOk = true;
                                    }
                                    if (DoExistType == 1)
                                    {
                                        if (ISUnit && ISYear)
                                        {
                                            if (manager.AddScholar(xue, 1))
                                            {
                                                Ckout.DeleteInfoScholar(7, xue.Name, xue.IdentityID, xue.specialtyCode, Ckout.GetMaxID(7));

                                                Num++;
                                            }
                                            else
                                                errRow = errRow + "身份证号为:" + xue.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    if (ISUnit && ISYear)
                                    {
                                        if (manager.AddScholar(xue, 1))
                                        {

                                            Num++;
                                        }
                                        else
                                            errRow = errRow + "身份证号为:" + xue.IdentityID + Obtatix_SQLHelper.ErrMsg + "该条信息转录失败\r\n";
                                    }
                                }
                                break;

                        }
                        // Marks the handled row deleted in dt. A row that threw skips this step,
                        // and CurNum counts only rows that got this far.
                        dt.Rows[j].Delete();
                        CurNum++;
                    }
                    catch (Exception e)
                    {
                        try
                        {
                            // The row number in the message is the zero-based j. The identity
                            // number is read from the sfzh column, and if that read also fails,
                            // the row is left out of errCatch.
                            errCatch = errCatch + "第" + j + "行,身份证号为:" + dt.Rows[j]["sfzh"].ToString().Trim() + "失败原因：" + e.Message + "\r\n";
                        }
                        catch
                        {

                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("没有可以转录的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            // The loaded table is emptied after the run.
            dt.Clear();
            // Section one reports Count, the number of rows loaded, which can differ from the rows
            // handled after a cancel.
            string one = "一.需要导入的数据记录数为：" + Count + "\r\n";
            string two = "";
            // In skip mode section two counts only new records; otherwise it counts all successful
            // inserts.
            if (DoExistType == 2)
            {
                two = "二.新添加的数据记录数为：" + Num + "\r\n";
            }
            else
            {
                two = "二.成功导入的数据记录数为：" + Num + "\r\n";
            }
            string three = "";
            // Section three is only a heading; the warning lines come from errCol when the report
            // is joined.
            if (errCol.Length > 0)
            {
                three = "三．导入的数据出现的警告（包括数据不完整）\r\n";
            }
            // The report folder next to the executable is created when it is missing.
            if (!Directory.Exists(Application.StartupPath + "/信息报告"))
            {
                Directory.CreateDirectory(Application.StartupPath + "/信息报告");
            }
            string errMsg = "";

            // errRow, trimmed, still equal to its heading means no rejection was added, because
            // the seed is that heading plus a line break. The failure section is then left out
            // unless exceptions were caught.
            if (errCatch.Trim() != "" || errRow.Trim() != "四．导入失败的列表，及失败原因")
            {
                errMsg = errRow + errCatch;

            }
            // The file name joins the current date as yyyy-MM-dd with the kind's name from
            // Currency.Chinese[n], so repeated runs of one kind on one day use the same path.
            reportpath = Application.StartupPath + "/信息报告/文件转录的错误信息" + DateTime.Now.ToString("yyyy-MM-dd") + "_" + Currency.Chinese[n] + ".txt";
            // Sections in order: loaded count, inserts, warning heading, warnings, then rejections
            // and exceptions.
            Currency.SaveErrorMessage(reportpath, one + two + three + errCol + errMsg);
            return true;

        }
        /// <summary>
        /// 清除所有实体类中的值
        /// </summary>
        private void Clear(int n)
        {
            // Resets the entity for kind n before each row. Text properties become empty strings,
            // dates the minimum DateTime value parsed from a fixed text, and flags false. Photo
            // becomes the bytes of a fixed four-character text in the system default encoding.
            // Values that a filler sets only under a condition rely on this reset, such as the
            // double-degree flag in Bos.
            switch (n)
            {

                // Kind 0 properties for Bos. FirstSubjectCode is cleared here, which the
                // subject-sort derivation in Bos tests.
                case 0:
                    doctor.Name = "";
                    doctor.SexCode = "";
                    doctor.Sex = "";
                    doctor.NationCode = "";
                    doctor.Nation = "";
                    doctor.CountryCode = "";
                    doctor.Country = "";
                    doctor.PlaceCode = "";
                    doctor.Place = "";
                    doctor.Birthday = Convert.ToDateTime("0001-1-1");
                    doctor.PolityCode = "";
                    doctor.Polity = "";
                    // IdentityID is cleared, so when position 9 is unmapped the duplicate check
                    // and the warnings see an empty identity number.
                    doctor.IdentityID = "";
                    doctor.TopDegreeCode = "";
                    doctor.TopDegree = "";
                    // Photo placeholder: the encoded bytes of a short fixed text, not an image.
                    doctor.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    doctor.ConferUnitCode = "";
                    doctor.ConferUnit = "";
                    doctor.FirstSubjectCode = "";
                    doctor.FirstSubject = "";
                    doctor.SubjectSortCode = "";
                    doctor.SubjectSort = "";
                    doctor.CultivateUnitCode = "";
                    doctor.CultivateUnit = "";
                    doctor.SecondSubjectCode = "";
                    doctor.SecondSubject = "";
                    doctor.GetDegreeSortCode = "";
                    doctor.GetDegreeSort = "";
                    doctor.StudyID = "";
                    doctor.EnrollmentDate = Convert.ToDateTime("0001-1-1");
                    doctor.GraduateDate = Convert.ToDateTime("0001-1-1");
                    // GetDegreeDate starts at the minimum value. When its position is unmapped,
                    // Bos does not set ISYear and the record is not inserted.
                    doctor.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    doctor.DiplomaID = "";
                    doctor.StudentSortCode = "";
                    doctor.StudentSort = "";
                    doctor.MatriculateSortCode = "";
                    doctor.MatriculateSort = "";
                    doctor.StudymodeCode = "";
                    doctor.Studymode = "";
                    doctor.MentorName = "";
                    doctor.MentorPostCode = "";
                    doctor.MentorPost = "";
                    doctor.CertificateID = "";
                    doctor.ISConfet = false;
                    doctor.MasteracademyCode = "";
                    doctor.Masteracademy = "";
                    doctor.MasterspecialtyCode = "";
                    doctor.Masterspecialty = "";
                    doctor.ConferMasterUnitCode = "";
                    doctor.ConferMasterUnit = "";
                    doctor.GetMasterSortCode = "";
                    doctor.GetMasterSort = "";
                    doctor.GetMasterDate = Convert.ToDateTime("0001-1-1");
                    doctor.BenKeacademyCode = "";
                    doctor.BenKeacademy = "";
                    doctor.BenkespecialtyCode = "";
                    doctor.Benkespecialty = "";
                    doctor.ConferScholarUnitCode = "";
                    doctor.ConferScholarUnit = "";
                    doctor.GetScholarSortCode = "";
                    doctor.GetScholarSort = "";
                    doctor.GetScholarDate = Convert.ToDateTime("0001-1-1");
                    doctor.ThesisSubject = "";
                    doctor.ThesisMotif = "";
                    doctor.ThesisTypeCode = "";
                    doctor.ThesisType = "";
                    doctor.ThesisOriginCode = "";
                    doctor.ThesisOrigin = "";
                    doctor.ThesisWordCount = "";
                    doctor.ThesisStartDate = Convert.ToDateTime("0001-1-1");
                    doctor.ThesisanswerDate = Convert.ToDateTime("0001-1-1");
                    doctor.InternalCount = "";
                    doctor.OverseasCount = "";
                    doctor.InternalconferenceCount = "";
                    doctor.OverseasconferenceCount = "";
                    doctor.PublishCount = "";
                    doctor.SCICount = "";
                    doctor.EICount = "";
                    doctor.ISTPCount = "";
                    doctor.SSCICount = "";
                    doctor.AHCICount = "";
                    doctor.CSSCICount = "";
                    doctor.CSCDCount = "";
                    doctor.GetNationalFristCount = "";
                    doctor.GetNationalSecondCount = "";
                    doctor.GetNationalThirdCount = "";
                    doctor.GetNationalFourCount = "";
                    doctor.GetProvinceFristCount = "";
                    doctor.GetProvinceSecondCount = "";
                    doctor.GetProvinceThirdCount = "";
                    doctor.Patent = "";
                    doctor.UnitSortCode = "";
                    doctor.UnitSort = "";
                    doctor.Remark = "";
                    break;
                // Kind 1 properties for Shuos; UnitSoftCode is the unit-code property of this
                // entity.
                case 1:
                    mo.Name = "";
                    mo.SexCode = "";
                    mo.Sex = "";
                    mo.NationCode = "";
                    mo.Nation = "";
                    mo.CountryCode = "";
                    mo.Country = "";
                    mo.PlaceCode = "";
                    mo.Place = "";
                    mo.PolityCode = "";
                    mo.Polity = "";
                    mo.Birthday = Convert.ToDateTime("0001-1-1");
                    mo.IdentityID = "";
                    mo.TopDegreeCode = "";
                    mo.TopDegree = "";
                    mo.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    mo.ConferUnitCode = "";
                    mo.ConferUnit = "";
                    mo.FirstSubjectCode = "";
                    mo.FirstSubject = "";
                    mo.SubjectSortCode = "";
                    mo.SubjectSort = "";
                    mo.CultivateUnitCode = "";
                    mo.CultivateUnit = "";
                    mo.SecondSubjectCode = "";
                    mo.SecondSubject = "";
                    mo.GetDegreeSortCode = "";
                    mo.GetDegreeSort = "";
                    mo.StudyID = "";
                    mo.EnrollmentDate = Convert.ToDateTime("0001-1-1");
                    mo.GraduateDate = Convert.ToDateTime("0001-1-1");
                    mo.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    mo.DiplomaID = "";
                    mo.StudentSortCode = "";
                    mo.StudentSort = "";
                    mo.MatriculateSortCode = "";
                    mo.MatriculateSort = "";
                    mo.StudymodeCode = "";
                    mo.Studymode = "";
                    mo.MentorName = "";
                    mo.MentorPostCode = "";
                    mo.MentorPost = "";
                    mo.CertificateID = "";
                    mo.ISConfet = false;
                    mo.BenKeacademyCode = "";
                    mo.BenKeacademy = "";
                    mo.BenkespecialtyCode = "";
                    mo.Benkespecialty = "";
                    mo.ConferScholarUnitCode = "";
                    mo.ConferScholarUnit = "";
                    mo.GetScholarSortCode = "";
                    mo.GetScholarSort = "";
                    mo.GetScholarDate = Convert.ToDateTime("0001-1-1");
                    mo.ThesisSubject = "";
                    mo.ThesisMotif = "";
                    mo.ThesisTypeCode = "";
                    mo.ThesisType = "";
                    mo.ThesisOriginCode = "";
                    mo.ThesisOrigin = "";
                    mo.ThesisWordCount = "";
                    mo.ThesisStartDate = Convert.ToDateTime("0001-1-1");
                    mo.ThesisanswerDate = Convert.ToDateTime("0001-1-1");
                    mo.UnitSoftCode = "";
                    mo.UnitSort = "";
                    mo.Remark = "";
                    break;
                // Kind 2 properties for ToBos, including the work, nominator and application
                // fields that only this kind and kind 3 carry.
                case 2:
                    d.Name = "";
                    d.SexCode = "";
                    d.Sex = "";
                    d.NationCode = "";
                    d.Nation = "";
                    d.CountryCode = "";
                    d.Country = "";
                    d.PlaceCode = "";
                    d.Place = "";
                    d.Birthday = Convert.ToDateTime("0001-1-1");
                    d.PolityCode = "";
                    d.Polity = "";
                    d.IdentityID = "";
                    d.TopDegreeCode = "";
                    d.TopDegree = "";
                    d.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    d.ConferUnitCode = "";
                    d.ConferUnit = "";
                    d.FirstSubjectCode = "";
                    d.FirstSubject = "";
                    d.SubjectSortCode = "";
                    d.SubjectSort = "";
                    d.CultivateUnitCode = "";
                    d.CultivateUnit = "";
                    d.SecondSubjectCode = "";
                    d.SecondSubject = "";
                    d.GetDegreeSortCode = "";
                    d.GetDegreeSort = "";
                    d.StudyID = "";
                    d.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    d.StudentSortCode = "";
                    d.StudentSort = "";
                    d.StudymodeCode = "";
                    d.Studymode = "";
                    d.MentorName = "";
                    d.MentorPostCode = "";
                    d.MentorPost = "";
                    d.CertificateID = "";
                    d.ISConfet = false;
                    d.MasteracademyCode = "";
                    d.Masteracademy = "";
                    d.MasterspecialtyCode = "";
                    d.Masterspecialty = "";
                    d.ConferMasterUnitCode = "";
                    d.ConferMasterUnit = "";
                    d.GetMasterSortCode = "";
                    d.GetMasterSort = "";
                    d.GetMasterDate = Convert.ToDateTime("0001-1-1");
                    d.BenKeacademyCode = "";
                    d.BenKeacademy = "";
                    d.BenkespecialtyCode = "";
                    d.Benkespecialty = "";
                    d.ConferScholarUnitCode = "";
                    d.ConferScholarUnit = "";
                    d.GetScholarSortCode = "";
                    d.GetScholarSort = "";
                    d.GetScholarDate = Convert.ToDateTime("0001-1-1");
                    d.WorkUnit = "";
                    d.MessageAddress = "";
                    d.MailID = "";
                    d.Duty = "";
                    d.TitleNameCode = "";
                    d.TitleName = "";
                    d.WorkYear = "";
                    d.NominateName1 = "";
                    d.Unit1 = "";
                    d.NominateDutyCode1 = "";
                    d.NominateDuty1 = "";
                    d.NominateName2 = "";
                    d.Unit2 = "";
                    d.NominateDutyCode2 = "";
                    d.NominateDuty2 = "";
                    d.ThesisSubject = "";
                    d.ThesisMotif = "";
                    d.ThesisTypeCode = "";
                    d.ThesisType = "";
                    d.ThesisOriginCode = "";
                    d.ThesisOrigin = "";
                    d.ThesisWordCount = "";
                    d.ThesisStartDate = Convert.ToDateTime("0001-1-1");
                    d.ThesisanswerDate = Convert.ToDateTime("0001-1-1");
                    d.InternalCount = "";
                    d.OverseasCount = "";
                    d.InternalconferenceCount = "";
                    d.OverseasconferenceCount = "";
                    d.PublishCount = "";
                    d.SCICount = "";
                    d.EICount = "";
                    d.ISTPCount = "";
                    d.SSCICount = "";
                    d.AHCICount = "";
                    d.CSSCICount = "";
                    d.CSCDCount = "";
                    d.GetNationalFristCount = "";
                    d.GetNationalSecondCount = "";
                    d.GetNationalThirdCount = "";
                    d.GetNationalFourCount = "";
                    d.GetProvinceFristCount = "";
                    d.GetProvinceSecondCount = "";
                    d.GetProvinceThirdCount = "";
                    d.Patent = "";
                    d.ApplyDegreeDate = Convert.ToDateTime("0001-1-1");
                    d.ApplyDegreeID = "";
                    d.Remark = "";
                    break;
                // Kind 3 properties for ToShuos. Some cleared here, such as the exam name, grade
                // and number, and the language grade and number, are not filled by ToShuos and
                // stay empty.
                case 3:
                    cm.Name = "";
                    cm.SexCode = "";
                    cm.Sex = "";
                    cm.NationCode = "";
                    cm.Nation = "";
                    cm.CountryCode = "";
                    cm.Country = "";
                    cm.PlaceCode = "";
                    cm.Place = "";
                    cm.Birthday = Convert.ToDateTime("0001-1-1");
                    cm.PolityCode = "";
                    cm.Polity = "";
                    cm.IdentityID = "";
                    cm.TopDegreeCode = "";
                    cm.TopDegree = "";
                    cm.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    cm.ConferUnitCode = "";
                    cm.ConferUnit = "";
                    cm.FirstSubjectCode = "";
                    cm.FirstSubject = "";
                    cm.SubjectSortCode = "";
                    cm.SubjectSort = "";
                    cm.CultivateUnitCode = "";
                    cm.CultivateUnit = "";
                    cm.SecondSubjectCode = "";
                    cm.SecondSubject = "";
                    cm.GetDegreeSortCode = "";
                    cm.GetDegreeSort = "";
                    cm.StudyID = "";
                    cm.StudymodeCode = "";
                    cm.Studymode = "";
                    cm.StudentSortCode = "";
                    cm.StudentSort = "";
                    cm.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    cm.MentorName = "";
                    cm.MentorPostCode = "";
                    cm.MentorPost = "";
                    cm.CertificateID = "";
                    cm.ISConfet = false;
                    cm.BenKeacademyCode = "";
                    cm.BenKeacademy = "";
                    cm.BenkespecialtyCode = "";
                    cm.Benkespecialty = "";
                    cm.ConferScholarUnitCode = "";
                    cm.ConferScholarUnit = "";
                    cm.GetScholarSortCode = "";
                    cm.GetScholarSort = "";
                    cm.GetScholarDate = Convert.ToDateTime("0001-1-1");
                    cm.CollExamName = "";
                    cm.CollGrade = "";
                    cm.CollExamDate = Convert.ToDateTime("0001-1-1");
                    cm.CollExamID = "";
                    cm.TogLangSortCode = "";
                    cm.TogLangSort = "";
                    cm.TogLangGrade = "";
                    cm.TogLangDate = "";
                    cm.TogLangID = "";
                    cm.WorkUnit = "";
                    cm.MessageAddress = "";
                    cm.MailID = "";
                    cm.Duty = "";
                    cm.TitleNameCode = "";
                    cm.TitleName = "";
                    cm.WorkYear = "";
                    cm.NominateName1 = "";
                    cm.Unit1 = "";
                    cm.NominateDutyCode1 = "";
                    cm.NominateDuty1 = "";
                    cm.NominateName2 = "";
                    cm.Unit2 = "";
                    cm.NominateDutyCode2 = "";
                    cm.NominateDuty2 = "";
                    cm.ThesisSubject = "";
                    cm.ThesisMotif = "";
                    cm.ThesisTypeCode = "";
                    cm.ThesisType = "";
                    cm.ThesisOriginCode = "";
                    cm.ThesisOrigin = "";
                    cm.ThesisWordCount = "";
                    cm.ThesisStartDate = Convert.ToDateTime("0001-1-1");
                    cm.ThesisanswerDate = Convert.ToDateTime("0001-1-1");
                    cm.ApplyDegreeDate = Convert.ToDateTime("0001-1-1");
                    cm.ApplyDegreeID = "";
                    cm.Remark = "";
                    break;
                // Kind 4 properties for SpecDoctor, including DomainCode, which SpecDoctor may set
                // to "x".
                case 4:
                    sd.Name = "";
                    sd.SexCode = "";
                    sd.Sex = "";
                    sd.NationCode = "";
                    sd.Nation = "";
                    sd.CountryCode = "";
                    sd.Country = "";
                    sd.PlaceCode = "";
                    sd.Place = "";
                    sd.Birthday = Convert.ToDateTime("0001-1-1");
                    sd.PolityCode = "";
                    sd.Polity = "";
                    sd.IdentityID = "";
                    sd.TopDegreeCode = "";
                    sd.TopDegree = "";
                    sd.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    sd.ConferUnitCode = "";
                    sd.ConferUnit = "";
                    sd.CultivateUnitCode = "";
                    sd.CultivateUnit = "";
                    sd.GetDegreeSortCode = "";
                    sd.GetDegreeSort = "";
                    sd.DomainCode = "";
                    sd.Domain = "";
                    sd.StudyID = "";
                    sd.EnrollmentDate = Convert.ToDateTime("0001-1-1");
                    sd.GraduateDate = Convert.ToDateTime("0001-1-1");
                    sd.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    sd.StudymodeCode = "";
                    sd.Studymode = "";
                    sd.StudentSortCode = "";
                    sd.StudentSort = "";
                    sd.MentorName = "";
                    sd.MentorPostCode = "";
                    sd.MentorPost = "";
                    sd.DiplomaID = "";
                    sd.CertificateID = "";
                    sd.MasteracademyCode = "";
                    sd.Masteracademy = "";
                    sd.MasterspecialtyCode = "";
                    sd.Masterspecialty = "";
                    sd.ConferMasterUnitCode = "";
                    sd.ConferMasterUnit = "";
                    sd.GetMasterSortCode = "";
                    sd.GetMasterSort = "";
                    sd.GetMasterDate = Convert.ToDateTime("0001-1-1");
                    sd.BenKeacademyCode = "";
                    sd.BenKeacademy = "";
                    sd.BenkespecialtyCode = "";
                    sd.Benkespecialty = "";
                    sd.ConferScholarUnitCode = "";
                    sd.ConferScholarUnit = "";
                    sd.GetScholarSortCode = "";
                    sd.GetScholarSort = "";
                    sd.GetScholarDate = Convert.ToDateTime("0001-1-1");
                    sd.WorkUnit = "";
                    sd.MessageAddress = "";
                    sd.MailID = "";
                    sd.Duty = "";
                    sd.TitleNameCode = "";
                    sd.TitleName = "";
                    sd.WorkYear = "";
                    sd.ThesisSubject = "";
                    sd.ThesisMotif = "";
                    sd.ThesisTypeCode = "";
                    sd.ThesisType = "";
                    sd.ThesisOriginCode = "";
                    sd.ThesisOrigin = "";
                    sd.ThesisWordCount = "";
                    sd.ThesisStartDate = Convert.ToDateTime("0001-1-1");
                    sd.ThesisanswerDate = Convert.ToDateTime("0001-1-1");
                    sd.InternalCount = "";
                    sd.OverseasCount = "";
                    sd.InternalconferenceCount = "";
                    sd.OverseasconferenceCount = "";
                    sd.PublishCount = "";
                    sd.SCICount = "";
                    sd.EICount = "";
                    sd.ISTPCount = "";
                    sd.SSCICount = "";
                    sd.AHCICount = "";
                    sd.CSSCICount = "";
                    sd.CSCDCount = "";
                    sd.GetNationalFristCount = "";
                    sd.GetNationalSecondCount = "";
                    sd.GetNationalThirdCount = "";
                    sd.GetNationalFourCount = "";
                    sd.GetProvinceFristCount = "";
                    sd.GetProvinceSecondCount = "";
                    sd.GetProvinceThirdCount = "";
                    sd.Patent = "";
                    sd.Remark = "";
                    break;
                // Kind 5 properties for SpecMaster, with the same domain fields as kind 4.
                case 5:
                    master.Name = "";
                    master.SexCode = "";
                    master.Sex = "";
                    master.NationCode = "";
                    master.Nation = "";
                    master.CountryCode = "";
                    master.Country = "";
                    master.PlaceCode = "";
                    master.Place = "";
                    master.PolityCode = "";
                    master.Polity = "";
                    master.Birthday = Convert.ToDateTime("0001-1-1");
                    master.IdentityID = "";
                    master.TopDegreeCode = "";
                    master.TopDegree = "";
                    master.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    master.ConferUnitCode = "";
                    master.ConferUnit = "";
                    master.CultivateUnitCode = "";
                    master.CultivateUnit = "";
                    master.GetDegreeSortCode = "";
                    master.GetDegreeSort = "";
                    master.DomainCode = "";
                    master.Domain = "";
                    master.StudyID = "";
                    master.EnrollmentDate = Convert.ToDateTime("0001-1-1");
                    master.GraduateDate = Convert.ToDateTime("0001-1-1");
                    master.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    master.StudymodeCode = "";
                    master.Studymode = "";
                    master.StudentSortCode = "";
                    master.StudentSort = "";
                    master.MentorName = "";
                    master.MentorPostCode = "";
                    master.MentorPost = "";
                    master.DiplomaID = "";
                    master.CertificateID = "";
                    master.BenKeacademyCode = "";
                    master.BenKeacademy = "";
                    master.BenkespecialtyCode = "";
                    master.Benkespecialty = "";
                    master.ConferScholarUnitCode = "";
                    master.ConferScholarUnit = "";
                    master.GetScholarSortCode = "";
                    master.GetScholarSort = "";
                    master.GetScholarDate = Convert.ToDateTime("0001-1-1");
                    master.WorkUnit = "";
                    master.MessageAddress = "";
                    master.MailID = "";
                    master.Duty = "";
                    master.TitleNameCode = "";
                    master.TitleName = "";
                    master.WorkYear = "";
                    master.ThesisSubject = "";
                    master.ThesisMotif = "";
                    master.ThesisTypeCode = "";
                    master.ThesisType = "";
                    master.ThesisOriginCode = "";
                    master.ThesisOrigin = "";
                    master.ThesisWordCount = "";
                    master.ThesisStartDate = Convert.ToDateTime("0001-1-1");
                    master.ThesisanswerDate = Convert.ToDateTime("0001-1-1");
                    master.Remark = "";
                    break;
                // Kind 6 properties for Teachermodel; UnitSoftCode is the unit-code property of
                // this entity.
                case 6:
                    teacher.Name = "";
                    teacher.SexCode = "";
                    teacher.Sex = "";
                    teacher.NationCode = "";
                    teacher.Nation = "";
                    teacher.CountryCode = "";
                    teacher.Country = "";
                    teacher.PlaceCode = "";
                    teacher.Place = "";
                    teacher.PolityCode = "";
                    teacher.Polity = "";
                    teacher.Birthday = Convert.ToDateTime("0001-1-1");
                    teacher.IdentityID = "";
                    teacher.TopDegreeCode = "";
                    teacher.TopDegree = "";
                    teacher.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    teacher.ConferUnitCode = "";
                    teacher.ConferUnit = "";
                    teacher.FirstSubjectCode = "";
                    teacher.FirstSubject = "";
                    teacher.SubjectSortCode = "";
                    teacher.SubjectSort = "";
                    teacher.CultivateUnitCode = "";
                    teacher.CultivateUnit = "";
                    teacher.SecondSubjectCode = "";
                    teacher.SecondSubject = "";
                    teacher.GetDegreeSortCode = "";
                    teacher.GetDegreeSort = "";
                    teacher.StudyID = "";
                    teacher.EnrollmentDate = Convert.ToDateTime("0001-1-1");
                    teacher.GraduateDate = Convert.ToDateTime("0001-1-1");
                    teacher.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    teacher.DiplomaID = "";
                    teacher.StudentSortCode = "";
                    teacher.StudentSort = "";
                    teacher.MatriculateSortCode = "";
                    teacher.MatriculateSort = "";
                    teacher.StudymodeCode = "";
                    teacher.Studymode = "";
                    teacher.MentorName = "";
                    teacher.MentorPostCode = "";
                    teacher.MentorPost = "";
                    teacher.CertificateID = "";
                    teacher.ISConfet = false;
                    teacher.BenKeacademyCode = "";
                    teacher.BenKeacademy = "";
                    teacher.BenkespecialtyCode = "";
                    teacher.Benkespecialty = "";
                    teacher.ConferScholarUnitCode = "";
                    teacher.ConferScholarUnit = "";
                    teacher.GetScholarSortCode = "";
                    teacher.GetScholarSort = "";
                    teacher.GetScholarDate = Convert.ToDateTime("0001-1-1");
                    teacher.ThesisSubject = "";
                    teacher.ThesisMotif = "";
                    teacher.ThesisTypeCode = "";
                    teacher.ThesisType = "";
                    teacher.ThesisOriginCode = "";
                    teacher.ThesisOrigin = "";
                    teacher.ThesisWordCount = "";
                    teacher.ThesisStartDate = Convert.ToDateTime("0001-1-1");
                    teacher.ThesisanswerDate = Convert.ToDateTime("0001-1-1");
                    teacher.UnitSoftCode = "";
                    teacher.UnitSort = "";
                    teacher.Remark = "";
                    break;
                // Kind 7 properties for XuesModel. specialtyCode is cleared here, and both the
                // subject-sort derivation and CheckInfoScholar read it.
                case 7:
                    xue.Name = "";
                    xue.SexCode = "";
                    xue.Sex = "";
                    xue.NationCode = "";
                    xue.Nation = "";
                    xue.CountryCode = "";
                    xue.Country = "";
                    xue.PlaceCode = "";
                    xue.Place = "";
                    xue.PolityCode = "";
                    xue.Polity = "";
                    xue.Birthday = Convert.ToDateTime("0001-1-1");
                    xue.IdentityID = "";
                    xue.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                    xue.SubjectSortCode = "";
                    xue.SubjectSort = "";
                    xue.specialtyCode = "";
                    xue.Specialty = "";
                    xue.GetDegreeSortCode = "";
                    xue.GetDegreeSort = "";
                    xue.ConferUnitCode = "";
                    xue.ConferUnit = "";
                    xue.FinishSchoolCode = "";
                    xue.FinishSchool = "";
                    xue.StudyID = "";
                    xue.EnrollmentDate = Convert.ToDateTime("0001-1-1");
                    xue.GraduateDate = Convert.ToDateTime("0001-1-1");
                    xue.GetDegreeDate = Convert.ToDateTime("0001-1-1");
                    xue.MatriculateSortCode = "";
                    xue.MatriculateSort = "";
                    xue.StudymodeCode = "";
                    xue.Studymode = "";
                    xue.Scholling = "";
                    xue.StudentSortCode = "";
                    xue.StudentSort = "";
                    xue.MajorLangSortCode = "";
                    xue.MajorLangSort = "";
                    xue.languageLevelCode = "";
                    xue.LanguageLevel = "";
                    xue.SecondXues = false;
                    xue.UnitSoftCode = "";
                    xue.UnitSort = "";
                    xue.DiplomaID = "";
                    xue.CertificateID = "";
                    xue.Remark = "";
                    break;
            }
        }

    }
}
