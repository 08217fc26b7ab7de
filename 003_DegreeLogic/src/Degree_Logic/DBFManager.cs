/*
 * Exports report data, table layouts and code tables from the MySQL database into DBF files,
 * running each CREATE TABLE and INSERT statement through helper.ExecDBF against a target folder.
 * Column layouts come from per-table XML files under the startup folder's Transfer or
 * InPutCodeName directory, chosen by index into Currency.EduceDBFName. EduceDataToDBF first calls
 * CreateDBF, which fills the shared fields mySqlColName, tableColunmName and tableColumn; the
 * select and insert statements that follow are built from these fields. Code tables are built in a
 * temporary CodeTemp.DBF and then moved, and long exports report progress through Reportnum and
 * CurProgressNum.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using Degree_Model;
using System.Text.RegularExpressions;
using System.Xml;

namespace Degree_Logic
{
    /// <summary>
    /// 统计报表中的数据导出成DBF结构文件类
    /// </summary>
    public class DBFManager
    {
        /// <summary>
        /// DBF字段信息
        /// </summary>
        private string[] name;
        /// <summary>
        /// type and desp run parallel to name: entry i of each describes the same column, and
        /// GetColumnInfo rebuilds all three.
        /// </summary>
        private string[] type;
        private string[] desp;

        /// <summary>
        /// After EduceDataToDBF this holds "0" when the user declined to overwrite, a
        /// creation-failure message, or an empty string unless some batch query returned no table.
        /// </summary>
        public string Errmsg
        {
            get { return errmsg; }
            set { errmsg = value; }
        }
        Obtatix_SQLHelper helper = new Obtatix_SQLHelper();
        /// <summary>
        /// 导出表的字段列表
        /// </summary>
        string tableColumn = "";
        /// <summary>
        /// 导出表的字段中文列表
        /// </summary>
        string tableColunmName = "";
        /// <summary>
        /// Mysql查询表的字段列表
        /// </summary>
        string mySqlColName = "";
        /// <summary>
        /// Gains one line per table whose batch query returned no DataTable; unlike errmsg it is
        /// not reset by any export.
        /// </summary>
        public string err = "";
        Currency cuy = new Currency();
        string xmlPath = "";
        Collocate coll = new Collocate();
        /// <summary>
        /// Checked before each row in EduceDataToDBF; once true, the current batch stops, and each
        /// later batch is still queried but stops at its first row.
        /// </summary>
        public bool ISColseing = false;
        /// <summary>
        /// CodeTable表的字段列表
        /// </summary>
        string[] _myCodeColName = new string[] { "code", "codename", "departmentCode", "department", "propertyCode", "property", "provinceCode", "province", "ismaster", "isarmyschool", "is211school" };
        string[] _DBFCodeColName = new string[] { "代码", "代码名称", "部门代码", "部门名", "性质代码", "性质名称", "省代码", "省名称", "是否研究生院校", "是否为军队院校", "是否为211院校" };
        /// <summary>
        /// CodeTable表的字段列表
        /// </summary>
        string codeDBFColName = "";
        /// <summary>
        /// 代码版本
        /// </summary>
        string codeVersion = "";

        /// <summary>
        /// Number of rows the current export will write, taken from the count query or the
        /// code-table row count.
        /// </summary>
        public int Reportnum = 0;

        /// <summary>
        /// Rows written so far in the current export; each export sets it to 0 before starting.
        /// </summary>
        public int CurProgressNum = 0;

        string errmsg = "";

        /// <summary>
        /// 统计报表中的数据导出成DBF结构文件类
        /// </summary>
        public DBFManager()
        { }

        /// <summary>
        /// Appends text in UTF-16 (Encoding.Unicode), creating an empty file first if none exists;
        /// an existing file keeps its content, so repeated calls with one path accumulate.
        /// </summary>
        public string SaveExcel(string filepath, string text)
        {
            StreamWriter sw;
            if (!File.Exists(filepath))
            {
                sw = File.CreateText(filepath);
                sw.Flush();
                sw.Close();
            }
            sw = new StreamWriter(filepath, true, System.Text.Encoding.Unicode);
            sw.Write(text);
            sw.Flush();
            sw.Close();
            return filepath;
        }

        /// <summary>
        /// For each child of ColumnsInfo in Transfer/&lt;EduceDBFName[n]&gt;.xml, keeps the text of
        /// its second, third and fifth child, trimmed and lower-cased, as name, type and desp. Any
        /// exception, such as a missing file or an entry with fewer than five children, returns
        /// false and can leave newly allocated arrays only partly filled.
        /// </summary>
        private bool GetColumnInfo(int n)
        {
            try
            {
                string xmlpath = Application.StartupPath + "/Transfer/" + Currency.EduceDBFName[n] + ".xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlpath);
                XmlNode node = doc.SelectSingleNode("ColumnsInfo");
                int len = 0;
                len = node.ChildNodes.Count;
                name = new string[len];
                type = new string[len];
                desp = new string[len];
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    name[i] = node.ChildNodes[i].ChildNodes[1].InnerText.ToString().Trim().ToLower();
                    type[i] = node.ChildNodes[i].ChildNodes[2].InnerText.ToString().Trim().ToLower();
                    desp[i] = node.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim().ToLower();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes one DBF per Currency.tableName entry, named from EduceDBFName at the same index,
        /// holding one row of column name, type and description per layout entry. Existing files
        /// are deleted first, and any exception returns false.
        /// </summary>
        public bool InsertDBF(string touUserpath)
        {
            try
            {
                if (!Directory.Exists(touUserpath))
                {
                    Directory.CreateDirectory(touUserpath);
                }
                string dbfname = "";
                for (int i = 0; i < Currency.tableName.Length; i++)
                {
                    GetColumnInfo(i);
                    dbfname = Currency.EduceDBFName[i] + ".dbf";
                    string path;
                    path = touUserpath + "\\" + dbfname;
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    string sql1 = "CREATE TABLE " + dbfname + " (列名 char(30) ,类型 char(30),描述 char(50))";
                    helper.ExecDBF(touUserpath, sql1);
                    for (int j = 0; j < desp.Length; j++)
                    {
                        string sql;
                        sql = "insert into " + dbfname + " (列名,类型,描述) values('" + name[j] + "','" + type[j] + "','" + desp[j] + "')";
                        helper.ExecDBF(touUserpath, sql);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each layout as tab-separated text: a title line from Currency.Chinese[i], a
        /// header line, then one line per column, saved as &lt;Chinese[i]&gt;.xls under path; since
        /// SaveExcel appends, rerunning into the same folder repeats the content.
        /// </summary>
        public void ExeclEduce(string path)
        {
            for (int i = 0; i < Currency.EduceDBFName.Length; i++)
            {
                GetColumnInfo(i);
                string total = "";
                total = "\t" + Currency.Chinese[i] + "\r\n";
                total += "列名\t类型\t描述\r\n";
                for (int j = 0; j < desp.Length; j++)
                {
                    total += name[j] + "\t" + type[j] + "\t" + desp[j] + "\r\n";
                }
                SaveExcel(path + "/" + Currency.Chinese[i] + ".xls", total);
            }
        }

        /// <summary>
        /// 创建DBF
        /// </summary>
        /// <param name="dbfPath">dbf路径</param>
        /// <param name="index">导出表下标</param>
        /// <param name="IsInputCodeName">导入时是否保存为代码-名称格式</param>
        /// <returns>布尔值</returns>
        public bool ReportCreateDBF(string dbfPath, int index, bool IsInputCodeName)
        {
            // Works like CreateDBF but maps the third child of each layout entry: a spec
            // containing C has C replaced by Varchar (C(20) gives Varchar(20)), otherwise one
            // containing D gives Date and one containing N gives Integer, tested in that order.
            // Declining to overwrite an existing file returns true without creating anything.
            mySqlColName = "";//导出字段
            tableColumn = "";//数据库字段
            tableColunmName = "";//数据库字段中文

            if (File.Exists(dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF"))
            {
                if (MessageBox.Show("" + Currency.EduceDBFName[index] + ".DBF" + " 文件已存在是否覆盖原来的文件?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    File.Delete(dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF");
                }
                else
                {
                    return true;
                }
            }


            string[] names = new String[0];
            if (!Directory.Exists(dbfPath))
            {
                Directory.CreateDirectory(dbfPath);//创建路径
            }
            string tableName = "";
            tableName = dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF";
            if (IsInputCodeName)
            {
                xmlPath = Application.StartupPath + "/InPutCodeName/" + Currency.EduceDBFName[index] + ".xml";
            }
            else
            {
                xmlPath = Application.StartupPath + "/Transfer/" + Currency.EduceDBFName[index] + ".xml";
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlNode xn = doc.SelectSingleNode("ColumnsInfo");
            XmlNodeList xnl = xn.ChildNodes;
            for (int i = 0; i < xnl.Count; i++)
            {
                mySqlColName = mySqlColName + xn.ChildNodes[i].ChildNodes[0].InnerText.Trim() + ",";//Mysql数据库字段
                tableColunmName = tableColunmName + xn.ChildNodes[i].ChildNodes[1].InnerText.Trim() + ",";//DBF导入数据库字段
                string DBFColSize = xn.ChildNodes[i].ChildNodes[2].InnerText.Trim();//DBF导入数据库字段规定长度
                // For the XZ column, ",1" is removed before the mapping, so C(2,1) becomes C(2)
                // and then Varchar(2).
                if (xn.ChildNodes[i].ChildNodes[1].InnerText.Trim().ToUpper() == "XZ")
                {
                    DBFColSize = DBFColSize.Replace(",1", "");
                }
                if (DBFColSize.Contains("C"))
                {
                    DBFColSize = DBFColSize.Replace("C", "Varchar");
                }
                else if (DBFColSize.Contains("D"))
                {
                    DBFColSize = "Date";
                }
                else if (DBFColSize.Contains("N"))
                {
                    DBFColSize = "Integer";
                }
                if (IsInputCodeName)
                {
                    tableColumn = tableColumn + xn.ChildNodes[i].ChildNodes[1].InnerText.Trim() + " " + DBFColSize + " null,";//创建表
                }
                else
                {
                    tableColumn = tableColumn + xn.ChildNodes[i].ChildNodes[1].InnerText.Trim() + " " + DBFColSize + " null,";//创建表
                }
            }

            // Each list ends with a comma that is cut here; a layout with no entries has no comma,
            // LastIndexOf returns -1 and Remove throws.
            mySqlColName = mySqlColName.Remove(mySqlColName.LastIndexOf(","));
            tableColumn = tableColumn.Remove(tableColumn.LastIndexOf(","));
            tableColunmName = tableColunmName.Remove(tableColunmName.LastIndexOf(","));
            string sql = "";
            // ExecDBF runs against the folder dbfPath, so the table is named by its file name
            // alone.
            sql = "CREATE TABLE " + Currency.EduceDBFName[index] + ".DBF (" + tableColumn + ")";
            return helper.ExecDBF(dbfPath, sql);
        }

        /// <summary>
        /// 创建DBF
        /// </summary>
        /// <param name="dbfPath">dbf路径</param>
        /// <param name="index">导出表下标</param>
        /// <param name="IsInputCodeName">导入时是否保存为代码-名称格式</param>
        /// <returns>布尔值</returns>
        public bool CreateDBF(string dbfPath, int index, bool IsInputCodeName)
        {
            // Rebuilds the three shared column lists: MySQL select names from each layout entry's
            // first child, DBF column names from its second, and CREATE TABLE definitions from its
            // fourth. An existing file is deleted only after the user confirms; declining returns
            // true and leaves the file as it is.
            mySqlColName = "";//导出字段
            tableColumn = "";//数据库字段
            tableColunmName = "";//数据库字段中文

            if (File.Exists(dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF"))
            {
                if (MessageBox.Show("" + Currency.EduceDBFName[index] + ".DBF" + " 文件已存在是否覆盖原来的文件?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    File.Delete(dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF");
                }
                else
                {
                    return true;
                }
            }


            string[] names = new String[0];
            if (!Directory.Exists(dbfPath))
            {
                Directory.CreateDirectory(dbfPath);//创建路径
            }
            string tableName = "";
            tableName = dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF";
            if (IsInputCodeName)
            {
                xmlPath = Application.StartupPath + "/InPutCodeName/" + Currency.EduceDBFName[index] + ".xml";
            }
            else
            {
                xmlPath = Application.StartupPath + "/Transfer/" + Currency.EduceDBFName[index] + ".xml";
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlNode xn = doc.SelectSingleNode("ColumnsInfo");
            XmlNodeList xnl = xn.ChildNodes;
            for (int i = 0; i < xnl.Count; i++)
            {
                mySqlColName = mySqlColName + xn.ChildNodes[i].ChildNodes[0].InnerText.Trim() + ",";//Mysql数据库字段
                tableColunmName = tableColunmName + xn.ChildNodes[i].ChildNodes[1].InnerText.Trim() + ",";//DBF导入数据库字段
                // For XZ only the single character after the last ( is kept, so x(5,1) gives 5;
                // other columns keep everything after it without the ), so x(12) gives 12.
                string DBFColSize = xn.ChildNodes[i].ChildNodes[3].InnerText.Trim();//DBF导入数据库字段规定长度
                if (xn.ChildNodes[i].ChildNodes[1].InnerText.Trim().ToUpper() == "XZ")
                {
                    DBFColSize = DBFColSize.Substring(DBFColSize.LastIndexOf("(") + 1, 1);
                }
                else
                {
                    DBFColSize = DBFColSize.Substring(DBFColSize.LastIndexOf("(") + 1);
                    DBFColSize = DBFColSize.Replace(")", "").Trim();
                }
                // With IsInputCodeName the fourth child's text is used unchanged as the DBF type;
                // otherwise every column becomes varchar of the extracted size.
                if (IsInputCodeName)
                {
                    string DBFcolType = xn.ChildNodes[i].ChildNodes[3].InnerText.Trim();
                    tableColumn = tableColumn + xn.ChildNodes[i].ChildNodes[1].InnerText.Trim() + " " + DBFcolType + " null,";//创建表
                }
                else
                {
                    tableColumn = tableColumn + xn.ChildNodes[i].ChildNodes[1].InnerText.Trim() + " varchar(" + DBFColSize + ") null,";//创建表
                }
            }

            mySqlColName = mySqlColName.Remove(mySqlColName.LastIndexOf(","));
            tableColumn = tableColumn.Remove(tableColumn.LastIndexOf(","));
            tableColunmName = tableColunmName.Remove(tableColunmName.LastIndexOf(","));
            string sql = "";
            sql = "CREATE TABLE " + Currency.EduceDBFName[index] + ".DBF (" + tableColumn + ")";
            return helper.ExecDBF(dbfPath, sql);
        }
        //对null值处理
        public string ConvertDefault(object defaultint)
        {
            // Null gives empty text; CR LF pairs are dropped, a 0:00:00 time part is removed and
            // the 0001-01-01 placeholder becomes empty. Strings longer than seven characters that
            // contain - and parse as dates become yyyyMMdd, while text that fails to parse is
            // returned unchanged. For example, 2015-7-3 0:00:00 becomes 2015-7-3 with a trailing
            // space, then 20150703.
            if (defaultint == null)
            {
                return "";
            }
            else
            {
                string str = defaultint.ToString().Replace("\r\n", "");
                if (str.ToString().Trim().LastIndexOf("0:00:00") > 0)
                {
                    str = str.ToString().Trim().Replace("0:00:00", "");
                }

                //非空字段有空，赋初值
                if (str.ToString().Trim() == "0001-01-01" || str.ToString().Trim() == "0001-1-1")
                {
                    str = "";
                }
                if (str.Length > 7)
                {
                    if (str.Contains("-"))
                    {
                        try
                        {
                            DateTime dttime = Convert.ToDateTime(str);
                            int year = dttime.Year;
                            int month = dttime.Month;
                            int day = dttime.Day;
                            string dstime = year.ToString();
                            if (month < 10)
                            {
                                dstime = dstime + "0" + month;

                            }
                            else
                            {
                                dstime = dstime + month.ToString();
                            }
                            if (day < 10)
                            {
                                dstime = dstime + "0" + day;

                            }
                            else
                            {
                                dstime = dstime + day.ToString();
                            }
                            str = dstime;
                        }
                        catch
                        {

                        }
                    }
                }
                return str.ToString();
            }
        }

        /// <summary>
        /// 报表查询导出数据
        /// </summary>
        /// <param name="dbfPath">dbf路径</param>
        /// <param name="index">导出表的下标</param>
        /// <param name="date">临时表查询日期</param>
        /// <param name="IsInputCodeName">导入时是否保存为代码-名称格式</param>
        /// <returns>布尔值</returns>
        public bool EduceDataToDBF(string dbfPath, int index, string date, bool IsInputCodeName)
        {
            // Exports rows dated from September 1 of the year in date's first four characters to
            // August 31 of the next year, so 2015 gives 2015-9-1 to 2016-8-31. Returns true when
            // the user declines to overwrite or no rows match, false when the DBF cannot be
            // created, and otherwise the result of the last insert.
            CurProgressNum = 0;
            if (File.Exists(dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF"))
            {
                if (MessageBox.Show("" + Currency.EduceDBFName[index] + ".DBF" + " 文件已存在是否覆盖原来的文件?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    File.Delete(dbfPath + "\\" + Currency.EduceDBFName[index] + ".DBF");
                }
                else
                {
                    errmsg = "0";
                    return true;
                }
            }
            int year = int.Parse(date.Substring(0, 4).Trim());
            int YearAdd = year + 1;
            string startDate = year + "-9-1";
            string endDate = YearAdd + "-8-31";
            errmsg = "";
            bool result = false;
            if (!CreateDBF(dbfPath, index, IsInputCodeName))
            {
                errmsg = "创建" + Currency.Chinese[index] + "表失败";
                return false;
            }
            string Storage = "";
            // When the computed start date differs from Currency.StartDate, rows come from the
            // table named with the storage prefix.
            if (Currency.StartDate != startDate)
            {
                Storage = "storage";
            }
            Reportnum = Convert.ToInt32(helper.GetSingle("select count(*) from " + Storage + "" + Currency.tableName[index].Trim() + " where GetDegreeDate >= '" + startDate + "' AND GetDegreeDate <= '" + endDate + "'"));

            if (Reportnum == 0)
            {
                return true;
            }
            // bigNum is the ceiling of Reportnum / EveryReportRow: 2500 rows at 1000 per batch
            // give 2 with remainder 500, so 3 batches read with limit 0,1000, then 1000,1000, then
            // 2000,1000.
            int bigNum = Reportnum / Currency.EveryReportRow;
            if (Reportnum % Currency.EveryReportRow > 0)
            {
                bigNum++;
            }
            //循环次数
            for (int k = 0; k < bigNum; k++)
            {
                int Index = k * Currency.EveryReportRow;
                DataTable Reportdt = helper.SelectDataBase("select " + mySqlColName + " from " + Storage + "" + Currency.tableName[index].Trim() + " where GetDegreeDate >= '" + startDate + "' AND GetDegreeDate <= '" + endDate + "' limit " + Index + "," + Currency.EveryReportRow + "");
                if (Reportdt != null)
                {
                    //导出汇总此次数据到dbf文件
                    for (int i = 0; i < Reportdt.Rows.Count; i++)
                    {
                        if (ISColseing) { break; }
                        string values = "";
                        DataRow dr = Reportdt.Rows[i];
                        // Values follow mySqlColName order, which matches tableColunmName in the
                        // insert because CreateDBF built both from the same entries; single quotes
                        // are doubled to stay inside the SQL literal.
                        foreach (string col in mySqlColName.Split(','))
                        {
                            values = values + "'" + ConvertDefault(dr[col]).Replace("'", "''") + "',";
                        }
                        values = values.Remove(values.LastIndexOf(","), 1); //去除字段列表后边的,
                        string sql = "insert into " + Currency.EduceDBFName[index] + ".DBF (" + tableColunmName + ") values(" + values + ")";
                        // Each insert overwrites result, so the return value reflects only the
                        // last row written.
                        result = helper.ExecDBF(dbfPath, sql);
                        CurProgressNum++;
                        //删除该行数据
                        Reportdt.Rows[i].Delete();
                    }
                    Reportdt.Clear();
                }
                else
                {
                    err = err + Currency.Chinese[index] + "没有需要导出的数据" + "\r\n";
                    errmsg += "没有需要导出的数据";
                }
            }
            return result;
        }


        /// <summary>
        /// 判断是否汉字
        /// </summary>
        private static bool IsChineseCharacters(String chrStr)
        {
            // Only the first character is tested against U+4E00 to U+9FA5; an empty string makes
            // Substring throw.
            chrStr = chrStr.Substring(0, 1);
            Regex regex = new Regex("[\u4e00-\u9fa5]");
            Match match = regex.Match(chrStr);
            return match.Success;
        }

        private string ConvertInt(string str)
        {
            // Maps the Chinese numerals one to five to digits; any other text comes back
            // unchanged.
            switch (str)
            {
                case "一":
                    str = "1";
                    break;
                case "二":
                    str = "2";
                    break;
                case "三":
                    str = "3";
                    break;
                case "四":
                    str = "4";
                    break;
                case "五":
                    str = "5";
                    break;
            }
            return str;
        }

        private string GetChineseSpell(string strText)
        {
            // Text longer than five characters that starts with either four-character prefix
            // followed by a numeral one to five becomes Gj or Sb plus that digit, so 获国家级二等奖 gives
            // Gj2. Other text that starts with a Chinese character becomes the getSpell results
            // joined in character order.
            if (IsChineseCharacters(strText))
            {
                int len = strText.Length;
                string bb;
                if (len > 5)
                {
                    if (strText.Substring(0, 4).Trim() == "获国家级")
                    {
                        bb = strText.Substring(4, 1);
                        if (bb == "一" || bb == "二" || bb == "三" || bb == "四" || bb == "五")
                        {
                            return "Gj" + ConvertInt(bb);
                        }
                    }
                    if (strText.Substring(0, 4).Trim() == "获省部级")
                    {
                        bb = strText.Substring(4, 1);
                        if (bb == "一" || bb == "二" || bb == "三" || bb == "四" || bb == "五")
                        {
                            return "Sb" + ConvertInt(bb);
                        }
                    }
                }
                string strRet = "";
                for (int j = 0; j < len; j++)
                {
                    strRet += getSpell(strText.Substring(j, 1)); //分离出每一个汉字 
                }
                return strRet;
            }
            else
            {
                // Other text is cut before its last 收; without one, LastIndexOf gives -1 and
                // Substring throws.
                strText = strText.Substring(0, strText.LastIndexOf("收"));
                return strText;
            }

        }

        /// <summary>
        /// 得到汉字拼音首字母串
        /// </summary>
        /// <remarks>
        /// 本方法不适合处理词组
        /// </remarks>
        /// <remarks>
        /// 依据ASCII码统计表汉字对应码表来判断其拼音首字母,
        /// 然后依据其结果返回其相应的拼音首字母。 
        /// </remarks>
        /// <param name="cnChar">汉字字符</param>
        /// <returns>字符串</returns>
        private string getSpell(string cnChar)
        {
            // Encoding.Default is the system ANSI code page, so the bytes depend on the machine; a
            // character encoded as one byte is returned unchanged.
            byte[] arrCN = Encoding.Default.GetBytes(cnChar);
            if (arrCN.Length > 1)
            {
                int area = (short)arrCN[0];
                int pos = (short)arrCN[1];
                // The two bytes combine as first * 256 + second, and range i runs from areacode[i]
                // up to areacode[i + 1], the last one up to 55290. The first range containing the
                // code returns the letter 65 + i ('A' + i), and no match returns *.
                int code = (area << 8) + pos;
                int[] areacode = { 45217, 3, 45761, 46318, 46826, 47010,
47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614,
50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980,
53689, 54481 };
                for (int i = 0; i < 26; i++)
                {
                    int max = 55290;
                    if (i != 25) max = areacode[i + 1];
                    if (areacode[i] <= code && code < max)
                    {
                        return Encoding.Default.GetString(new byte[] { (byte)(65 + i) });
                    }
                }
                return "*";
            }
            else return cnChar;
        }

        #region 导出代码表
        /// <summary>
        /// Creates CodeTemp.DBF in LocalPath with two columns, or all eleven _DBFCodeColName
        /// columns for the School sort, and stores their comma-joined names in codeDBFColName for
        /// the inserts. Column 1 gets width 80, columns 3, 5 and 7 get 50, and the rest get 12.
        /// </summary>
        private bool CreateCodeDBF(string LocalPath, string sort)
        {
            string tableName = sort + "_" + codeVersion;
            string codeDBFCol = "";
            codeDBFColName = "";
            int len = 2;
            if (sort.Trim() == CodeSort.School)
            {
                len = _DBFCodeColName.Length;
            }
            for (int i = 0; i < len; i++)
            {
                // The initial 10 is always replaced by one of the branches below.
                int val = 10;
                //x名称为80
                if (i == 1)
                {
                    val = 80;
                }
                else if (i == 3 || i == 5 || i == 7)
                {
                    val = 50;
                }
                else
                {
                    val = 12;
                }
                codeDBFColName = codeDBFColName + _DBFCodeColName[i] + ",";
                codeDBFCol = codeDBFCol + _DBFCodeColName[i] + " varchar(" + val + ") null,";//创建表
            }
            codeDBFColName = codeDBFColName.Remove(codeDBFColName.LastIndexOf(","), 1);
            codeDBFCol = codeDBFCol.Remove(codeDBFCol.LastIndexOf(","), 1);
            string sql = "CREATE TABLE CodeTemp.DBF (" + codeDBFCol + ")";
            return helper.ExecDBF(LocalPath, sql);
        }

        /// <summary>
        /// 导出代码表
        /// </summary>
        public string EduceCodeToDBF(string path, string sort)
        {
            // Fills CodeTemp.DBF under the startup folder, then moves it to path as
            // <sort>_<codeVersion>.DBF, replacing any file already there. Returns a message string
            // that reports creation failure, no data, or completion.
            CurProgressNum = 0;
            string LocalPath = Application.StartupPath;//获得应用程序路径;
            if (File.Exists(LocalPath + "/CodeTemp.DBF"))
            {
                File.Delete(LocalPath + "/CodeTemp.DBF");
            }
            // Read before the table is built because the final file name is made from it.
            codeVersion = coll.SelectXML(5);//代码版本
            string tableName = sort + "_" + codeVersion;
            string msg = "";
            if (!CreateCodeDBF(LocalPath, sort))
            {
                msg = "创建" + tableName + ".DBF表时失败!" + " \n";
                return msg;
            }
            // The number of selected columns decides how many _myCodeColName names are read from
            // each row, so the list must hold exactly the leading names of that array.
            string SelectCol = "code,codename";
            if (sort.Trim() == CodeSort.School)
            {
                SelectCol = "code,codename,departmentCode, department, propertyCode, property, provinceCode, province, ismaster, isarmyschool,is211school";
            }
            DataTable dt = helper.SelectDataBase("select " + SelectCol + " from codetable where codesort='" + sort.Replace("'", "''") + "' order by Code");
            if (dt == null)
            {
                msg = "没有查询到数据!" + " \n";
                return msg;
            }
            Reportnum = dt.Rows.Count;
            for (int i = 0; i < Reportnum; i++)
            {
                DataRow dr = dt.Rows[i];
                string values = "";
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // SetData removes single quotes instead of escaping them, so exported values
                    // lose them.
                    values = values + "'" + SetData(dr[_myCodeColName[j]].ToString()) + "',";
                }
                values = values.Remove(values.LastIndexOf(","), 1);

                string sql = "insert into CodeTemp.DBF (" + codeDBFColName + ") values(" + values + ")";
                helper.ExecDBF(LocalPath, sql);
                CurProgressNum++;
            }
            if (File.Exists(path + "\\" + tableName + ".DBF"))
            {
                File.Delete(path + "\\" + tableName + ".DBF");
            }
            File.Move(LocalPath + "/CodeTemp.DBF", path + "\\" + tableName + ".DBF");
            msg = "数据导出完成" + " \n";
            return msg;
        }

        /// <summary>
        /// 格式化数据，去掉字符串的'\r\n'
        /// </summary>
        private string SetData(string values)
        {
            // Trims, removes every single quote and every CR LF pair, then trims again; for
            // example, a'b gives ab.
            string value = values.Trim();
            if (value.Contains("'"))
            {
                value = value.Replace("'", "").Trim();
            }
            if (value.Contains("\r\n"))
            {
                value = value.Replace("\r\n", "").Trim();
            }
            return value;
        }
        #endregion
    }
}
