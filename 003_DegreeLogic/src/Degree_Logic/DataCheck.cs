/*
 * Validates degree-conferral records and writes the resulting error text to the checkinfo table.
 * Per-field rules come from an XML file with a Confgs root: CheckSingle walks the first child's
 * rule nodes for empty, type, ID-card and certificate-number checks, and CheckMid walks the last
 * child's paired-date rules. OnlyOneCheck, CheckSameDegreeSort and ZsonlyOneCheck run COUNT
 * queries against the eight tables in TablesInfo to find the same identity number or certificate
 * number stored more than once. CheckFrom resets the instance counters _errgrade, _errcount,
 * _errmsglegth and yesErrMsg, copies the form cells into one row, and runs CheckSingle then
 * CheckMid, which raise those counters. The final grade decides whether the submission is blocked,
 * needs confirmation or goes through. Many methods catch their own exceptions, show a message box
 * and return an empty string, false or null instead of throwing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using AxCELL50LibU;
using System.Text.RegularExpressions;
namespace Degree_Logic
{
    /// <summary>
    /// Holds per-instance error counters between calls, so one instance should not check two forms
    /// at the same time; CheckFrom is the only method that resets them.
    /// </summary>
    public class DataCheck
    {
        /// <summary>
        /// Every SQL statement in this class goes through this helper as a concatenated string;
        /// string values are passed through SqlEscape before they are spliced in.
        /// </summary>
        private Obtatix_SQLHelper ysql = new Obtatix_SQLHelper();       //数据访问类

        /// <summary>
        /// Used for default-date conversion before emptiness tests, for ID-number validation
        /// (Check) and for the sex check (CheckSex).
        /// </summary>
        Checkout vds = new Checkout();                                  //初始化数据处理类
        /// <summary>
        /// Row i holds the caption in [i,0] and the table name in [i,1]. OnlyOneCheck and
        /// ZsonlyOneCheck walk all eight rows in index order, so this order also sets the order of
        /// their messages.
        /// </summary>
        public string[,] TablesInfo = new string[8, 2];                 // TablesInfo表关系列表类，8个表，因此初始化为二维数组
        /// <summary>
        /// Static, so every DataCheck instance shares the one Collocate object that WorkYears
        /// reads.
        /// </summary>
        private static Collocate coll = new Collocate();
        /// <summary>
        /// Tested with string.Contains, which is a substring match: any tabName that occurs inside
        /// this text, not only a whole listed name, enters the doctor loop in CheckSameDegreeSort.
        /// </summary>
        private string SameDoctor = "doctorinfo,coequalitydoctorinfo,specialitydoctor";
        /// <summary>
        /// Parallel to SameDoctorDesp: entry i of both arrays must name the same table, because
        /// CheckSameDegreeSort reports SameDoctorDesp[i] for a hit in SameDoctorList[i].
        /// </summary>
        private string[] SameDoctorList = new string[] { "doctorinfo", "coequalitydoctorinfo", "specialitydoctor" };
        private string[] SameDoctorDesp = new string[] { "学历博士表", "同等学力博士表", "专业学位博士表" };
        /// <summary>
        /// Also matched by substring, so for example "masterinfo" matches here both on its own and
        /// inside "coequalitymasterinfo".
        /// </summary>
        private string SameMaster = "masterinfo,coequalitymasterinfo,specialitymasterinfo,teachermasterinfo";
        /// <summary>
        /// Parallel to SameMasterDesp by index, the same way the doctor arrays pair up.
        /// </summary>
        private string[] SameMasterList = new string[] { "masterinfo", "coequalitymasterinfo", "specialitymasterinfo", "teachermasterinfo" };
        private string[] SameMasterDesp = new string[] { "学历硕士表", "同等学力硕士表", "专业学位硕士表", "高校、中职教师硕士表" };
        /// <summary>
        /// Returns entry 2 of the Collocate configuration when it is non-empty, otherwise a fixed
        /// built-in pair; StorDateToYaerTable splits the value on '|'.
        /// </summary>
        public static string WorkYears     //工作年份
        {
            get
            {

                // SelectXML(2) is called twice, once for the test and once for the returned value.
                if (coll.SelectXML(2).ToString().Length != 0)
                {
                    return coll.SelectXML(2).ToString();
                }
                else
                {
                    // Fallback in the same two-part '|' form, used when the configured value is
                    // empty.
                    return "2007-9-1|2008-8-31";
                }

            }
        }

        /// <summary>
        /// Number of single-value rules whose check added text to the message since the last
        /// CheckFrom reset; incremented once per rule, not once per message line.
        /// </summary>
        int _errcount = 0;
        /// <summary>
        /// Severity of the current check: 0 means no errors, 1 means errors the user may confirm
        /// past, 2 means errors in important fields that block submission. It is only ever raised,
        /// never lowered, until CheckFrom sets it back to 0.
        /// </summary>
        int _errgrade = 0;
        /// <summary>
        /// Length of CheckSingle's message after the previous rule; comparing against it shows
        /// whether the current rule appended anything.
        /// </summary>
        int _errmsglegth = 0;
        /// <summary>
        /// Collects only the messages from rules whose flag child is "1"; CheckFrom shows it
        /// separately when the grade is 2.
        /// </summary>
        string yesErrMsg = "";

        //判断表间逻辑时的数据关系表

        public DataCheck()
        {
            /*学位授予信息需要进行表间校验的表名和表标题信息，
             * 学位证书号相当于特别主健，在此程序中作为重点信息进行表间校验，
             * 其他重要信息表中不能包含授予信息的重要信息
             * [][0]为表标题，[][1]为表名*/
            //博士表名和标题信息
            TablesInfo[0, 0] = "学历博士表";
            TablesInfo[0, 1] = "doctorinfo";
            TablesInfo[1, 0] = "同等学力博士表";
            TablesInfo[1, 1] = "coequalitydoctorinfo";
            TablesInfo[2, 0] = "专业学位博士表";
            TablesInfo[2, 1] = "specialitydoctor";
            //硕士表名和标题信息
            TablesInfo[3, 0] = "学历硕士表";
            TablesInfo[3, 1] = "masterinfo";
            TablesInfo[4, 0] = "同等学力硕士表";
            TablesInfo[4, 1] = "coequalitymasterinfo";
            TablesInfo[5, 0] = "专业学位硕士表";
            TablesInfo[5, 1] = "specialitymasterinfo";
            TablesInfo[6, 0] = "高等学校教师、中等职业学校教师在职攻读硕士学位表";
            TablesInfo[6, 1] = "teachermasterinfo";
            //学士表名和标题信息
            TablesInfo[7, 0] = "学士学位表";
            // xuesinfo must stay spelled exactly like this, because OnlyOneCheck, ZsonlyOneCheck
            // and ReadRepeatErrMsg compare table names against this literal to choose their extra
            // matching rules.
            TablesInfo[7, 1] = "xuesinfo";
        }

        /// <summary>
        /// 转义拼入SQL字符串中的值
        /// </summary>
        /// <param name="value">要转义的值</param>
        /// <returns>转义后的字符串</returns>
        private static string SqlEscape(object value)
        {
            // Backslashes are doubled first, then single quotes are doubled, so a value such as
            // O'Neil\x becomes O''Neil\\x inside the quoted SQL literal. Convert.ToString turns
            // null and DBNull into an empty string, so missing values become ''.
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 作用：数据不为空
        /// </summary>
        /// <param name="inputValue">输入的值</param>
        /// <returns><c>true</c> if [not null] [the specified input value]; otherwise, <c>false</c>.</returns>
        public bool NotNull(object inputValue)
        {
            // The value goes through vds.ConvertDefaultDateToNull before trimming, so whatever
            // that method returns for a placeholder date counts as empty. A null argument throws
            // on ToString, while DBNull gives an empty string and so returns false.
            if (vds.ConvertDefaultDateToNull(inputValue.ToString()).Trim().Length == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 进行长度校验
        /// </summary>
        /// <param name="inputvalue">需进行长度检查的字符串</param>
        /// <param name="length">需被检查标准长度</param>
        /// <param name="valuename">字符串记录名</param>
        /// <returns></returns>
        public string LengthCheck(object inputvalue, int length, string valuename)
        {
            // Counts bytes under Encoding.Default rather than characters, so on a double-byte ANSI
            // code page a full-width character counts as 2, which is what the message refers to.
            // The length must match exactly; both shorter and longer values produce the message.
            int slen = System.Text.Encoding.Default.GetBytes(Convert.ToString(inputvalue)).Length;
            if (slen != length)
                return valuename + " 的长度不符合标准,标准长度为" + length + "位,实际长度为" + slen + "位!(全角字符为2位)\r\n";
            else
                return "";
        }

        /// <summary>
        /// 作用：判断字符串为日期类型
        /// </summary>
        /// <param name="inputValue">c</param>
        /// <returns></returns>
        public bool IsDate(object inputValue)
        {
            try
            {
                // Parses with the current culture. A null argument converts to DateTime.MinValue
                // and so counts as a date, while DBNull or unparseable text throws and gives
                // false.
                Convert.ToDateTime(inputValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 作用：判断字符串为整数类型
        /// </summary>
        /// <param name="inputValue">判断的字符串</param>
        /// <returns>
        ///   <c>true</c> if the specified input value is number; otherwise, <c>false</c>.
        /// </returns>
        public bool IsNumber(object inputValue)
        {
            try
            {
                // A string such as "12.5" fails to parse and gives false, while a boxed double
                // 12.5 converts by rounding and gives true. A null argument converts to 0 and also
                // gives true.
                Convert.ToInt32(inputValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 作用：判断字符串为浮点类型
        /// </summary>
        /// <param name="inputValue">判断的字符串</param>
        /// <returns>
        ///   <c>true</c> if the specified input value is number; otherwise, <c>false</c>.
        /// </returns>
        public bool IsFloat(object inputValue)
        {
            try
            {
                Convert.ToDouble(inputValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 作用：判断字符串为布尔类型
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns>
        ///   <c>true</c> if the specified input value is bool; otherwise, <c>false</c>.
        /// </returns>
        public bool IsBool(object inputValue)
        {
            try
            {
                // The Chinese yes and no words are accepted directly; anything else must satisfy
                // Convert.ToBoolean, which takes "True" or "false" but throws on "1". A null
                // argument throws on ToString and is caught, giving false.
                if (inputValue.ToString() == "是" || inputValue.ToString() == "否")
                {
                    return true;
                }
                else
                {
                    Convert.ToBoolean(inputValue);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 进行数据格式检查
        /// </summary>
        /// <param name="inputvalue">需要检查的字符串</param>
        /// <param name="name">需要检查的字符串的中文名</param>
        /// <param name="datatype">需要检查的字符串类型[DATE,DOUBLE,BIT,INTEGER]</param>
        /// <returns>返回字符串,如果此字符串非空则校验不通过,在此字符串前面界面上显示错误信息</returns>
        public string YesCheck(object inputvalue, string name, string datatype)
        {
            // Returns an empty string when the value passes, or one or more message lines ending
            // in \r\n; an exception in any branch returns whatever text was built before it.
            string returnstr = "";
            try
            {
                switch (datatype)   //判断类型
                {
                    case "DATE":
                        if (!IsDate(inputvalue)) //如果字段类型是日期类型
                        {
                            returnstr = name + " 不是日期型!\r\n";
                        }
                        break;
                    case "DOUBLE":
                        // A number over 100 gets the "too long" message, and unparseable text gets
                        // only the "not float" message. The two cannot both appear, because the
                        // first test needs a successful parse: "150" yields only the first message
                        // and "abc" only the second.
                        if (IsFloat(inputvalue) && Convert.ToDouble(inputvalue) > 100)
                        {
                            returnstr = name + " 过长!\r\n";
                        }
                        if (!IsFloat(inputvalue))  //如果字段类型是浮点类型
                        {
                            returnstr = returnstr + name + " 不是浮点型!\r\n";
                        }
                        break;
                    case "BIT":
                        if (!IsBool(inputvalue))
                        {
                            returnstr = name + " 不是布尔型!\r\n";
                        }
                        break;
                    case "INTEGER":
                        if (!IsNumber(inputvalue))  //如果字段类型是整数（UID为integer类型）
                        {
                            returnstr = name + " 不是整数型!\r\n";
                        }
                        break;
                    case "INID":
                        // For INID the value is the packed form "id|birthday|place|sex" that
                        // CheckSingle builds; only the part before the first '|' is checked for
                        // looking like an ID number.
                        string[] tempWord = inputvalue.ToString().Split(char.Parse("|")); //去出身份证号码
                        if (CheckIsCardID(tempWord[0].ToString()) == true)
                        {
                            // The whole packed string is passed on, because YesCheckCardID needs
                            // the birthday and sex parts too.
                            string idCardCheck = YesCheckCardID(inputvalue.ToString());  //验证身份证号码并得到性别

                            if (idCardCheck.Length != 0)
                            {
                                returnstr = idCardCheck + " \r\n";
                            }
                        }
                        else
                        {
                            // When the first part does not look like an ID number at all, no
                            // message is produced here.
                            returnstr = "";
                        }
                        break;
                    // Certificate numbers get no check here; CheckSingle sends the CertificateID
                    // column to XwzshCheck instead.
                    case "XWZSH":
                        break;
                    // Any type name not listed above, including an empty one, passes without a
                    // message.
                    default:                     //数据类型获取错误
                        returnstr = "";
                        break;

                }
                return returnstr;
            }
            catch
            {
                return returnstr;
            }
        }

        /// <summary>
        /// 验证重复信息（同一张表内重复或不同表间重复如学士硕博连读等）
        /// </summary>
        /// <param name="dr">DataRow行信息</param>
        /// <param name="tabName">表名称</param>
        /// <param name="tabCaption">表标题</param>
        /// <returns></returns>
        public string OnlyOneCheck(DataRow dr, string tabName, string tabCaption)
        {
            // For the row's own table a count above 1 means a duplicate, because the row itself is
            // already stored and counts once. For the other tables any match (count above 0) is
            // reported. Example: the same IdentityID once in masterinfo and once in doctorinfo
            // gives one between-table message per table.
            string returnString = "";//返回的错误信息
            for (int i = 0; i < TablesInfo.GetLength(0); i++)//将本表与TablesInfo[][1]中其他表进行校验;
            {
                string tempTabName = TablesInfo[i, 1];      //取出需比较的表
                if (tabName == tempTabName)  //如果是本表则验证信息是否存入不是本表则只验证身份证等
                {
                    #region 验证本表
                    // This count by IdentityID alone decides whether the row's own table has a
                    // duplicate at all.
                    if (Convert.ToInt32(ysql.GetSingle("SELECT COUNT(*) FROM " + TablesInfo[i, 1] + " WHERE IdentityID = '" + SqlEscape(dr["IdentityID"]) + "'")) > 1)   //将本表身份证信息比较
                    {
                        // For xuesinfo three matches are tried, from most to least specific:
                        // certificate, ID, name and specialty; then certificate, ID and name; then
                        // ID only. Every branch makes the same ReadRepeatErrMsg call, and the last
                        // query repeats the outer count, so exactly one call is made whenever the
                        // outer count is above 1.
                        if (TablesInfo[i, 1].ToString() == "xuesinfo")                                                 //如果比较表是学士则添加教育类别
                        {
                            if (Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where CertificateID='" + SqlEscape(dr["CertificateID"]) + "' and IdentityID='" + SqlEscape(dr["IdentityID"]) + "' and Name='" + SqlEscape(dr["Name"]) + "' and specialty='" + SqlEscape(dr["specialty"]) + "'")) > 1)
                            {
                                returnString = returnString + ReadRepeatErrMsg(dr["Name"].ToString(), dr["IdentityID"].ToString(), dr["GetDegreeSortCode"].ToString(), TablesInfo[i, 1], TablesInfo[i, 0], 1, dr["ID"].ToString(), tabName);
                            }
                            else if (Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where CertificateID='" + SqlEscape(dr["CertificateID"]) + "' and IdentityID='" + SqlEscape(dr["IdentityID"]) + "' and Name='" + SqlEscape(dr["Name"]) + "'")) > 1)
                            {
                                returnString = returnString + ReadRepeatErrMsg(dr["Name"].ToString(), dr["IdentityID"].ToString(), dr["GetDegreeSortCode"].ToString(), TablesInfo[i, 1], TablesInfo[i, 0], 1, dr["ID"].ToString(), tabName);
                            }
                            else if (Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where IdentityID='" + SqlEscape(dr["IdentityID"]) + "'")) > 1)
                            {
                                returnString = returnString + ReadRepeatErrMsg(dr["Name"].ToString(), dr["IdentityID"].ToString(), dr["GetDegreeSortCode"].ToString(), TablesInfo[i, 1], TablesInfo[i, 0], 1, dr["ID"].ToString(), tabName);
                            }
                        }
                        else
                        {
                            // Mode 1 lists the other rows of the same table, leaving out the row's
                            // own ID.
                            returnString = returnString + ReadRepeatErrMsg(dr["Name"].ToString(), dr["IdentityID"].ToString(), dr["GetDegreeSortCode"].ToString(), TablesInfo[i, 1], TablesInfo[i, 0], 1, dr["ID"].ToString(), tabName);
                        }

                    }
                    #endregion

                }
                else
                {
                    // Mode 2 lists every row with this IdentityID in the other table, since the
                    // current row is not stored there.
                    if (Convert.ToInt32(ysql.GetSingle("SELECT COUNT(*) FROM " + TablesInfo[i, 1] + " WHERE IdentityID = '" + SqlEscape(dr["IdentityID"]) + "'")) > 0)   //将本表身份证信息比较
                    {
                        returnString = returnString + ReadRepeatErrMsg(dr["Name"].ToString(), dr["IdentityID"].ToString(), dr["GetDegreeSortCode"].ToString(), TablesInfo[i, 1], TablesInfo[i, 0], 2, dr["ID"].ToString(), tabName);
                    }
                }
            }
            return returnString;
        }

        /// <summary>
        /// 检查硕士/博士连读情况（同人类型）
        /// </summary>
        /// <param name="dr">DataRow行信息</param>
        /// <param name="tabName">表名称</param>
        /// <param name="tabCaption">表标题</param>
        /// <returns></returns>
        public string CheckSameDegreeSort(DataRow dr, string tabName, string tabCaption)
        {
            // Only tables in the same group are compared (doctor tables with doctor tables, master
            // tables with master tables), and a hit needs both IdentityID and Name to match.
            // xuesinfo is in neither string, so it gets an empty result unless its name happens to
            // occur as a substring.
            string returnString = "";//返回的错误信息
            if (SameDoctor.Contains(tabName))//如果是博士生信息则比较博士表
            {
                for (int i = 0; i < SameDoctorList.Length; i++)//将本表与SameDoctorList中其他表进行校验;
                {
                    // The row's own table is skipped, so duplicates inside one table are left to
                    // OnlyOneCheck.
                    if (SameDoctorList[i] == tabName)//如果是本表则跳过
                    {
                        continue;
                    }
                    string sqlstr = "select count(*) from " + SameDoctorList[i] + " where  IdentityID = '" + SqlEscape(dr["IdentityID"]) + "' and Name='" + SqlEscape(dr["Name"]) + "'";
                    // No try/catch surrounds this method, so a failing query or a non-numeric
                    // result propagates to the caller.
                    if (Convert.ToInt32(ysql.GetSingle(sqlstr).ToString()) > 0)
                    {
                        returnString = returnString + "◆  错误类别： <表间> -- 信息重复  重复信息所在表：" + SameDoctorDesp[i] + " 姓名： " + dr["Name"].ToString() + " 身份证号： " + dr["IdentityID"].ToString() + ",不允许通过校验．\r\n";
                    }
                }
            }
            // The doctor and master tests are independent ifs rather than else-if, so a tabName
            // found in both strings would be checked against both groups.
            if (SameMaster.Contains(tabName))//如果是硕士生信息则比较硕士表
            {
                for (int i = 0; i < SameMasterList.Length; i++)//将本表与SameMasterList中其他表进行校验;
                {
                    if (SameMasterList[i] == tabName)//如果是本表则跳过
                    {
                        continue;
                    }
                    string sqlstr = "select count(*) from " + SameMasterList[i] + " where  IdentityID = '" + SqlEscape(dr["IdentityID"]) + "' and Name='" + SqlEscape(dr["Name"]) + "'";
                    if (Convert.ToInt32(ysql.GetSingle(sqlstr).ToString()) > 0)
                    {
                        returnString = returnString + "◆  错误类别： <表间> -- 信息重复  重复信息所在表：" + SameMasterDesp[i] + " 姓名： " + dr["Name"].ToString() + " 身份证号： " + dr["IdentityID"].ToString() + ",不允许通过校验．\r\n";
                    }
                }
            }
            return returnString;
        }
        /// <summary>
        /// 学位证书号重复表间校验
        /// </summary>
        /// <param name="zhID">证号</param>
        /// <param name="zhuanye"></param>
        /// <param name="tabName">当前表</param>
        /// <param name="tabCaption">当前表标题</param>
        /// <returns></returns>
        public string ZsonlyOneCheck(string zhID, string zhuanye, string tabName, string tabCaption)
        {
            // Every message added below contains the phrase that the IndexOf guard searches for,
            // so the result holds at most one line: the first table in TablesInfo order that shows
            // a duplicate certificate number.
            string returnString = ""; //返回的错误信息
            for (int i = 0; i < TablesInfo.GetLength(0); i++)   //将本表与TablesInfo[][1]中其他表进行校验;
            {
                string tempTabName = TablesInfo[i, 1].ToString();      //取出需比较的表  
                if (tabName == tempTabName)//如果是本表则验证信息是否存入不是本表则只验证身份证等
                {
                    #region 验证本表学位证书号
                    if (TablesInfo[i, 1].ToString() == "xuesinfo")  //如果是学士表则进行特殊校验
                    {
                        // For xuesinfo a duplicate needs the same certificate number, the same by1
                        // value and the same specialty. Each entry of Currency.CertificateType is
                        // tried in turn, and more than one stored row counts as a duplicate.
                        for (int indextype = 0; indextype < Currency.CertificateType.Length; indextype++)
                        {
                            // zhuanye is used only in this xuesinfo query; the other tables match
                            // on CertificateID alone.
                            if (Convert.ToInt32(ysql.GetSingle("SELECT COUNT(*) FROM " + TablesInfo[i, 1] + " WHERE CertificateID = '" + SqlEscape(zhID) + "' and by1='" + Currency.CertificateType[indextype] + "' and specialty='" + SqlEscape(zhuanye) + "'")) > 1)   //将本表身份证信息比较
                            {
                                if (returnString.IndexOf("学位证书号重复") == -1)
                                {
                                    returnString = returnString + "本表(" + tabCaption + ")内有信息与当前信息学位证书号重复.\r\n";
                                }
                            }
                        }
                    }
                    else     //如果不是则按照本表校验来进行
                    {
                        // The row's own table holds the row itself, so only a count above 1 means
                        // another row shares the certificate number.
                        if (Convert.ToInt32(ysql.GetSingle("SELECT COUNT(*) FROM " + TablesInfo[i, 1] + " WHERE CertificateID = '" + SqlEscape(zhID) + "'")) > 1)   //将本表身份证信息比较
                        {
                            if (returnString.IndexOf("学位证书号重复") == -1)
                            {
                                returnString = returnString + "本表(" + tabCaption + ")内有信息与当前信息学位证书号重复.\r\n";
                            }
                        }
                    }
                    #endregion

                }
                else
                {
                    // For any other table a single match is reported, and that table's caption
                    // from TablesInfo[i, 0] goes into the message.
                    if (Convert.ToInt32(ysql.GetSingle("SELECT COUNT(*) FROM " + TablesInfo[i, 1] + " WHERE CertificateID = '" + SqlEscape(zhID) + "'")) > 0)   //将本表身份证信息比较
                    {
                        if (returnString.IndexOf("学位证书号重复") == -1)
                        {
                            returnString = returnString + TablesInfo[i, 0].ToString() + "内有信息与当前信息学位证书号重复.\r\n";
                        }
                    }
                }
            }
            return returnString;
        }

        /// <summary>
        /// 读取存在重复信息的表中对应重复信息
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="cardid">身份证号</param>
        /// <param name="tablename">表名</param>
        /// <param name="tableCaption">标题名</param>
        /// <param name="mode">检索模式</param>
        /// <returns>返回错误信息记录</returns>
        private string ReadRepeatErrMsg(string name, string cardid, string DegreeType, string tablename, string tableCaption, int mode, string RecordID, string currentTableName)
        {
            // Builds one message line per matching stored row. Each line reads the GetDegreeSort
            // column, which GetDataCheckColName appends to its column list, or which is included
            // when that method falls back to "*".
            string returnString = string.Empty;
            string strName = "";
            int intCnt = 0;
            DataTable dt_err = new DataTable();
            string colname = GetDataCheckColName(tablename.ToString());
            if (mode == 1)
            {
                if (tablename != "xuesinfo")
                {
                    // RecordID is spliced in unquoted and compared with ID, so it must be a
                    // numeric key; excluding it leaves out the row being checked.
                    dt_err = ysql.SelectDataBase("SELECT " + colname + " FROM " + tablename + " WHERE IdentityID='" + SqlEscape(cardid) + "' And ID <> " + RecordID);
                }
                else
                {
                    // For xuesinfo the listed rows must also share the GetDegreeSortCode. Rows
                    // with the same ID number but another code are not listed, so this call can
                    // return an empty string even though OnlyOneCheck found a duplicate.
                    dt_err = ysql.SelectDataBase("SELECT " + colname + " FROM " + tablename + " WHERE IdentityID='" + SqlEscape(cardid) + "' AND GetDegreeSortCode = '" + SqlEscape(DegreeType) + "' And ID <> " + RecordID);
                }
                strName = "内";
                intCnt = dt_err.Rows.Count;
            }
            else
            {
                // Mode 2 has no ID exclusion, because the IDs of different tables are unrelated.
                dt_err = ysql.SelectDataBase("SELECT " + colname + " FROM " + tablename + " WHERE IdentityID='" + SqlEscape(cardid) + "'");
                strName = "间";
                intCnt = dt_err.Rows.Count;
            }

            string strDoctorMaster = "";
            // Only the doctorinfo/masterinfo pair, in either direction, gets the note that the
            // person may have gone on from a master's to a doctoral degree; other table pairs get
            // no note.
            if (((currentTableName == "doctorinfo") && (tablename == "masterinfo")) || ((currentTableName == "masterinfo") && (tablename == "doctorinfo")))
            {
                strDoctorMaster = " (可能为硕博读)";
            }

            // One line per returned row: two other rows with the same identity number give two
            // lines.
            for (int i = 0; i < intCnt; i++) //取得所有重复信息
            {
                returnString = returnString + "◆  错误类别： <表" + strName + "> -- 信息重复  重复信息所在表：" + tableCaption
                                    + " 姓名： " + name + " 身份证号： " + cardid + " 学位类别： " + dt_err.Rows[i]["GetDegreeSort"].ToString() + strDoctorMaster + "．\r\n";
            }
            return returnString;
        }

        /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="RecordID">记录ID</param>
        /// <param name="CardID">身份证号</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <param name="tabName">类别表名</param>
        /// <param name="tabCaption">类别中文名</param>
        /// <param name="Mode">模式0为新增，1为修改</param>
        public void CreateCheckInfo(int RecordID, string CardID, string ErrMsg, string tabName, string tabCaption, int Mode)
        {
            // Mode 0 always inserts a new checkinfo row. Any other mode appends ErrMsg to the
            // stored text of the row with this RercordID when one exists, or inserts when none
            // does. Failures show a message box instead of throwing.
            try
            {
                if (Mode == 0)//插入数据
                {
                    //增加指定信息
                    if (
                        !(ysql.ExecDataWork("INSERT INTO checkinfo (RercordID,CardID,ErrMsg,TableName,TableCaption,CreateTime) VALUES(" + RecordID + ",'" + SqlEscape(CardID) + "','" + SqlEscape(ErrMsg) + "','" + SqlEscape(tabName) + "','" + SqlEscape(tabCaption) + "',Now())"))
                        )
                    {
                        MessageBox.Show("程序运行错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    // Counting first decides between update and insert, so repeated calls for one
                    // record accumulate text in a single row.
                    if (Convert.ToInt32(ysql.GetSingle("SELECT COUNT(*) FROM checkinfo WHERE RercordID = " + RecordID)) > 0)    //修改指定信息
                    {
                        string errMegString = ysql.GetSingle("SELECT ErrMsg FROM checkinfo WHRER WHERE RercordID = " + RecordID).ToString();//已存在校验错误信息
                        // Plain concatenation: stored "A\r\n" plus new "B\r\n" becomes
                        // "A\r\nB\r\n", with no duplicate removal.
                        errMegString = errMegString + ErrMsg;
                        if (
                            !(ysql.ExecDataWork("UPDATE checkinfo SET ErrMsg = '" + SqlEscape(errMegString) + "' WHERE RercordID = " + RecordID))
                            )
                        {
                            MessageBox.Show("程序运行错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }
                    else   //如果标记不存在
                    {
                        // The result of this insert is not checked, unlike the mode-0 insert
                        // above.
                        ysql.ExecDataWork("INSERT INTO checkinfo (RercordID,CardID,ErrMsg,TableName,TableCaption,CreateTime) VALUES(" + RecordID + ",'" + SqlEscape(CardID) + "','" + SqlEscape(ErrMsg) + "','" + SqlEscape(tabName) + "','" + SqlEscape(tabCaption) + "',Now())");//增加指定信息
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误信息入库时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 数据进行单值校验方法
        /// </summary>
        /// <param name="dr">DataRow行信息</param>
        /// <param name="tabName">表名称</param>
        /// <param name="tabCaption">表标题</param>
        /// <returns>返回的错误信息</returns>
        public string CheckSingle(string XMLPath, DataRow dr, string tabName, string tabCaption)
        {
            // The XML is reloaded on every call. Each rule node's children are read by position:
            // [0] column name, [1] caption, [2] data type, [3] flag and [4] form cell. A flag of
            // "1" marks an important field, and rules flagged "2" are skipped entirely. Any
            // exception, such as a configured column missing from the row, jumps to the catch and
            // drops all messages built so far.
            try
            {
                string returnString = ""; //返回的错误信息

                XmlDataDocument xmlDoc = new XmlDataDocument();
                xmlDoc.Load(XMLPath);

                XmlNode root = xmlDoc.SelectSingleNode("Confgs");//查找Confgs节点
                XmlNode node = root.FirstChild;
                XmlNodeList nodels = node.ChildNodes;//获取单值配置节点的所有子节点
                string yearXW;
                foreach (XmlNode xn in nodels)//遍历所有子节点
                {
                    // Rules flagged "2" are not checked and do not change the counters.
                    if (xn.ChildNodes[3].InnerText != "2")
                    {
                        #region 判断是否为空
                        // The value counts as empty after NotNull's default-date conversion; a
                        // non-empty value goes on to the type checks in the else branch.
                        if (!this.NotNull(dr[xn.ChildNodes[0].InnerText])) //判断是否为空行出错校验
                        {
                            // An empty SecondSubject is an error only when ISConfet is "否" or "0";
                            // with any other ISConfet value it may be left empty.
                            if (xn.ChildNodes[0].InnerText == "SecondSubject")
                            {
                                if (dr["ISConfet"].ToString() == "否" || dr["ISConfet"].ToString() == "0")
                                {
                                    returnString = returnString + xn.ChildNodes[1].InnerText + " 不能为空!\r\n";
                                }
                            }
                            else if (xn.ChildNodes[0].InnerText == "Nation")
                            {
                                // Nation is required only when Country equals this exact literal,
                                // and the Contains guard keeps its caption from being reported
                                // twice.
                                if (dr["Country"].ToString() == "中华人民共和国")
                                {
                                    if (!returnString.Contains(xn.ChildNodes[1].InnerText))
                                    {
                                        returnString = returnString + xn.ChildNodes[1].InnerText + " 不能为空!\r\n";
                                    }
                                }
                            }
                            else
                            {
                                // Every other empty field is an error; important fields (flag "1")
                                // are also copied into yesErrMsg.
                                returnString = returnString + xn.ChildNodes[1].InnerText + " 不能为空!\r\n";
                                if (xn.ChildNodes[3].InnerText == "1")
                                {
                                    yesErrMsg += xn.ChildNodes[1].InnerText + " 不能为空!\r\n";
                                }
                            }

                        }
                        else
                        {
                            #endregion

                            //身份证号码特殊提示
                            if (xn.ChildNodes[0].InnerText == "IdentityID")
                            {
                                // The ID number is checked only when Country equals the same
                                // literal. Four columns are packed with '|' into the INID form
                                // that YesCheck expects, so Birthday, Place and Sex must exist in
                                // the row.
                                if (dr["Country"].ToString() == "中华人民共和国")
                                {
                                    // For important rules YesCheck runs a second time below to
                                    // fill yesErrMsg, so the ID validation and any database lookup
                                    // behind it run twice.
                                    returnString = returnString + YesCheck(dr["IdentityID"].ToString() + "|" + dr["Birthday"].ToString() + "|" + dr["Place"].ToString() + "|" + dr["Sex"].ToString(), "身份证号", "INID");     //进行数据是否按限定类型检查
                                    if (xn.ChildNodes[3].InnerText == "1")
                                    {
                                        yesErrMsg += YesCheck(dr["IdentityID"].ToString() + "|" + dr["Birthday"].ToString() + "|" + dr["Place"].ToString() + "|" + dr["Sex"].ToString(), "身份证号", "INID");     //进行数据是否按限定类型检查
                                    }
                                }
                            }
                            else
                            {
                                //证书号特殊校验
                                if (xn.ChildNodes[0].InnerText == "CertificateID")
                                {
                                    // The degree type is the XML file name after the last '/',
                                    // lowercased and with ".xml" removed:
                                    // ".../ValadatorConfigs/masterinfo.xml" gives "masterinfo". A
                                    // path that uses only backslashes keeps its full text, matches
                                    // no case in XwzshCheck and so gives no message.
                                    yearXW = XMLPath.Substring(XMLPath.LastIndexOf('/') + 1).ToLower().Replace(".xml", "");
                                    // Certificate messages are not copied into yesErrMsg even when
                                    // the rule is flagged "1", although they still raise the grade
                                    // below.
                                    returnString += XwzshCheck(yearXW, dr["CertificateID"].ToString());
                                }
                                else
                                {
                                    // Columns [2] in the config holds the type name passed to
                                    // YesCheck, such as DATE, DOUBLE, BIT, INTEGER or INID.
                                    returnString = returnString + YesCheck(dr[xn.ChildNodes[0].InnerText], xn.ChildNodes[1].InnerText, xn.ChildNodes[2].InnerText);     //进行数据是否按限定类型检查
                                    if (xn.ChildNodes[3].InnerText == "1")
                                    {
                                        yesErrMsg += YesCheck(dr[xn.ChildNodes[0].InnerText], xn.ChildNodes[1].InnerText, xn.ChildNodes[2].InnerText);     //进行数据是否按限定类型检查
                                    }
                                }
                            }
                        }
                        // A change in length means this rule appended a message. Example: after
                        // rule A the text is 20 characters; rule B adds 15, so 35 differs from 20
                        // and the rule is counted. _errmsglegth carries over between calls, so
                        // unless CheckFrom has reset it, the first rule of a later call is
                        // compared with the length left by the earlier call.
                        if (_errmsglegth != returnString.Length)
                        {
                            // An important field raises the grade to 2 and anything else to at
                            // least 1; the grade never drops within a check.
                            if (xn.ChildNodes[3].InnerText == "1")
                            {
                                if (_errgrade < 2)
                                {
                                    _errgrade = 2;
                                }
                            }
                            else
                            {
                                if (_errgrade < 1)
                                {
                                    _errgrade = 1;
                                }
                            }
                            _errcount++;
                        }
                        _errmsglegth = returnString.Length;
                    }

                }
                return returnString;
            }
            catch (Exception ex)
            {
                // The counters raised before the exception keep their values even though the
                // returned text is empty.
                MessageBox.Show("进行单值校验时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// 数据进行双值校验
        /// </summary>
        /// <param name="dr">DataRow行记录信息</param>
        /// <param name="tabName">表名称</param>
        /// <param name="tabCaption">表标题</param>
        /// <returns>返回的错误信息</returns>
        public string CheckMid(string XMLPath, DataRow dr, string tabName, string tabCaption)
        {
            // Uses the last child of Confgs. Each pair rule's children are read by position: [0]
            // and [1] are the later column and its caption, [3] and [4] the earlier column and its
            // caption, [6] the type, [7] the "may equal" flag, [8] the gap and [9] the unit.
            try
            {

                string returnString = "";

                XmlDataDocument xmlDoc = new XmlDataDocument();
                xmlDoc.Load(XMLPath);

                XmlNode root = xmlDoc.SelectSingleNode("Confgs");//查找Confgs节点
                XmlNode node = root.LastChild;
                XmlNodeList nodels = node.ChildNodes;//获取双值配置节点的所有子节点
                foreach (XmlNode xn in nodels)//遍历所有子节点
                {
                    // A pair is checked only when both values are non-empty after default-date
                    // conversion, so a missing date never produces a gap error here.
                    if ((vds.ConvertDefaultDateToNull(dr[xn.ChildNodes[0].InnerText].ToString()).Length != 0)
                        && (vds.ConvertDefaultDateToNull(dr[xn.ChildNodes[3].InnerText].ToString()).Length != 0))
                    {

                        //日期进行日期间隔校验.
                        if (xn.ChildNodes[6].InnerText == "DATE")
                        {
                            // Only the text "1" allows the gap to be exactly equal; any other
                            // value requires a strictly larger gap.
                            bool isCanEqual = xn.ChildNodes[7].InnerText == "1" ? true : false;
                            returnString = returnString + dateValeCheck(xn.ChildNodes[1].InnerText, dr[xn.ChildNodes[0].InnerText], xn.ChildNodes[4].InnerText, dr[xn.ChildNodes[3].InnerText], xn.ChildNodes[8].InnerText, xn.ChildNodes[9].InnerText, isCanEqual);
                        }
                    }
                }

                // Any pair error raises the grade to at least 1 but never to 2, so pair errors
                // alone can always be confirmed past in CheckFrom; _errcount is not changed here.
                if (returnString.Length != 0)
                {
                    if (_errgrade < 1)
                    {
                        _errgrade = 1;
                    }
                }

                return returnString;
            }
            catch (Exception ex)
            {
                MessageBox.Show("进行双值校验时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// 清除错误信息表记录
        /// </summary>
        public void ClearCheckInfoTable()
        {
            // Removes every row of checkinfo, not only those of one table or record.
            ysql.ExecDataWork("DELETE FROM checkinfo");
        }

        /// <summary>
        /// 读取数据核查系统需要的主键表和各基本数据表中数据检查时需要的列名，以逗号分隔
        /// </summary>
        /// <returns>返回主键和用于三区表间和表内逻辑关系判断时需要的信息字段</returns>
        private string GetDataCheckColName(string tableName)
        {
            // Builds the SELECT column list for a table from
            // StartupPath/ValadatorConfigs/<table>.xml. The list starts with "ID," and ends with
            // "GetDegreeSortCode,GetDegreeSort". Between them come single rules flagged "0" or
            // "1", the named columns below, and any column whose name contains "Date"
            // (case-sensitive). Example: rules Name (flag 0), Photo (flag 2) and Birthday (flag 2)
            // give "ID,Name,Birthday,GetDegreeSortCode,GetDegreeSort". Any exception, such as a
            // missing file, returns "*".
            try
            {
                string colname = "ID,";
                string valadatorPath = Application.StartupPath + "/ValadatorConfigs/" + tableName + ".xml";
                XmlDocument doc = new XmlDocument();                  //xml文档实例化
                doc.Load(valadatorPath);                             //xml文档路径

                XmlNode nodes = doc.SelectSingleNode("Confgs/Singles");
                for (int i = 0; i < nodes.ChildNodes.Count; i++)
                {
                    string ischamp = nodes.ChildNodes[i].ChildNodes[3].InnerText.ToString().Trim();
                    string colName = nodes.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim();

                    // These columns are kept even when flagged "2", because CheckSingle,
                    // getTmaterYear and the duplicate checks read them from rows fetched with this
                    // list.
                    if ((ischamp == "0") || (ischamp == "1") || (colName == "specialty") || (colName == "CollExamDate") || (colName == "TogLangDate") || (colName == "Nation") || (colName == "ISConfet") || (colName == "Place") || (colName.Contains("Date")) || (colName == "Country") || (colName == "CertificateID") || (colName == "SecondSubject") || (colName == "Birthday"))
                    {
                        colname = colname + colName + ",";
                    }
                }
                colname = colname + "GetDegreeSortCode,GetDegreeSort";
                return colname;
            }
            catch
            {
                return "*";
            }
        }

        /// <summary>
        /// 抽取工作区内的学位数据
        /// </summary>
        /// <param name="tablename">要抽取数据的表名</param>
        /// <param name="workyears">工作年份</param>
        /// <returns>返回抽取到的数据表</returns>
        public DataTable GetDegreeDataTable(string tablename, string workyears)
        {
            try
            {
                string colname = GetDataCheckColName(tablename);  //抽取数据时需要的基本字段
                // Both bounds are inclusive and compared as quoted text; the workyears parameter
                // is not used, and the range comes from Currency.StartDate and Currency.EndDate.
                // On failure a message box is shown and null is returned, so callers must handle
                // null.
                return ysql.SelectDataBase(@"SELECT " + colname + " FROM " + tablename + " WHERE GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'");
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取学位数据时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// 获取错误信息表
        /// </summary>
        /// <returns></returns>
        public DataTable GetErrsTable()
        {
            // Returns every stored error row, in whatever order the database gives.
            return ysql.SelectDataBase("SELECT * FROM checkinfo");
        }

        /// <summary>
        /// 证书号特殊专门校验 doctor,master,xs,tmaster,speciality
        /// </summary>
        /// <param name="degreetype"></param>
        /// <param name="valuestring"></param>
        /// <returns></returns>
        public string XwzshCheck(string degreetype, string valuestring)
        {
            // Checks a certificate number's layout for the table named by degreetype. Currency
            // arrays are indexed as doctorinfo 0, masterinfo 1, coequalitydoctorinfo 2,
            // coequalitymasterinfo 3, specialitydoctor 4, specialitymasterinfo 5,
            // teachermasterinfo 6 and xuesinfo 7, which is not the TablesInfo order. An unknown
            // degreetype returns an empty string. Failed parts are joined with commas and wrapped
            // in one prefixed line ending in \r\n.
            int length = valuestring.Length;
            string returnstring = "";
            switch (degreetype)
            {
                // Lettered layout: position 0 is a letter, positions 1-5 the unit code, 6 a single
                // digit and 7-10 a four-digit year. CertificateLength[4] must be at least 11 or
                // Substring throws, and nothing here catches that.
                case "specialitydoctor":
                    if (length == Currency.CertificateLength[4])
                    {
                        // The letter is compared after ToUpper, so a lower-case "z" is accepted.
                        if (valuestring.Substring(0, 1).Trim().ToUpper() != "Z")
                        {
                            returnstring = returnstring + Currency.Chinese[4] + "学位证书号起始位置应为:Z,";
                        }
                        // Exactly five characters are taken, so a ConferUnitCode of any other
                        // length never matches and always produces this message.
                        if (valuestring.Substring(1, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[4] + "学位证书号2-6位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(6, 1).Trim() != "2")
                        {
                            returnstring = returnstring + Currency.Chinese[4] + "学位证书号第7位应为:2,";
                        }
                        // The year passes when it equals the first four characters of either
                        // EndDate or StartDate, so a range that spans two years accepts both.
                        if ((valuestring.Substring(7, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(7, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[4] + "学位证书号8-11位应为授学位年份";
                        }
                        // Only when at least one part failed is the comma list wrapped into a
                        // single message line.
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        // The length must be exactly equal; any other length gets only this
                        // message, and the layout is not examined.
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[4] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
                case "specialitymasterinfo":
                    if (length == Currency.CertificateLength[5])
                    {
                        if (valuestring.Substring(0, 1).Trim().ToUpper() != "Z")
                        {
                            returnstring = returnstring + Currency.Chinese[5] + "学位证书号起始位置应为:Z,";
                        }
                        if (valuestring.Substring(1, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[5] + "学位证书号2-6位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(6, 1).Trim() != "3")
                        {
                            returnstring = returnstring + Currency.Chinese[5] + "学位证书号第7位应为:3,";
                        }
                        if ((valuestring.Substring(7, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(7, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[5] + "学位证书号8-11位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[5] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
                // Same lettered layout as above, with the letter T and the digit 2.
                case "coequalitydoctorinfo":
                    if (length == Currency.CertificateLength[2])
                    {
                        if (valuestring.Substring(0, 1).Trim().ToUpper() != "T")
                        {
                            returnstring = returnstring + Currency.Chinese[2] + "学位证书号起始位置应为:T,";
                        }
                        if (valuestring.Substring(1, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[2] + "学位证书号2-6位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(6, 1).Trim() != "2")
                        {
                            returnstring = returnstring + Currency.Chinese[2] + "学位证书号第7位应为:2,";
                        }
                        if ((valuestring.Substring(7, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(7, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[2] + "学位证书号8-11位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[2] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
                // Lettered layout with T and 3, measured against CertificateLength[3].
                case "coequalitymasterinfo":
                    if (length == Currency.CertificateLength[3])
                    {
                        if (valuestring.Substring(0, 1).Trim().ToUpper() != "T")
                        {
                            returnstring = returnstring + Currency.Chinese[3] + "学位证书号起始位置应为:T,";
                        }
                        if (valuestring.Substring(1, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[3] + "学位证书号2-6位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(6, 1).Trim() != "3")
                        {
                            returnstring = returnstring + Currency.Chinese[3] + "学位证书号第7位应为:3,";
                        }
                        if ((valuestring.Substring(7, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(7, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[3] + "学位证书号8-11位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[3] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
                // Unlettered layout: positions 0-4 are the unit code, 5 a digit and 6-9 the year,
                // so CertificateLength[0] must be at least 10.
                case "doctorinfo":
                    if (length == Currency.CertificateLength[0])
                    {
                        if (valuestring.Substring(0, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[0] + "学位证书号1-5位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(5, 1).Trim() != "2")
                        {
                            returnstring = returnstring + Currency.Chinese[0] + "学位证书号第6位应为:2,";
                        }
                        if ((valuestring.Substring(6, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(6, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[0] + "学位证书号7-10位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[0] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
                // Unlettered layout with the digit 3, measured against CertificateLength[1].
                case "masterinfo":
                    if (length == Currency.CertificateLength[1])
                    {
                        if (valuestring.Substring(0, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[1] + "学位证书号1-5位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(5, 1).Trim() != "3")
                        {
                            returnstring = returnstring + Currency.Chinese[1] + "学位证书号第6位应为:3,";
                        }
                        if ((valuestring.Substring(6, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(6, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[1] + "学位证书号7-10位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[1] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
                // Two layouts are accepted: the lettered T layout at CertificateLength[6], or the
                // unlettered layout at a fixed length of 16. The length message reports only
                // CertificateLength[6].
                case "teachermasterinfo":
                    if (length == Currency.CertificateLength[6])
                    {
                        if (valuestring.Substring(0, 1).Trim().ToUpper() != "T")
                        {
                            returnstring = returnstring + Currency.Chinese[6] + "学位证书号起始位置应为:T,";
                        }
                        if (valuestring.Substring(1, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[6] + "学位证书号2-6位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(6, 1).Trim() != "3")
                        {
                            returnstring = returnstring + Currency.Chinese[6] + "学位证书号第7位应为:3,";
                        }
                        if ((valuestring.Substring(7, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(7, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[6] + "学位证书号8-11位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else if (length == 16)
                    {
                        if (valuestring.Substring(0, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[6] + "学位证书号1-5位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(5, 1).Trim() != "3")
                        {
                            returnstring = returnstring + Currency.Chinese[6] + "学位证书号第6位应为:3,";
                        }
                        if ((valuestring.Substring(6, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(6, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[6] + "学位证书号7-10位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[6] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
                // Unlettered layout with the digit 4, measured against CertificateLength[7].
                case "xuesinfo":
                    if (length == Currency.CertificateLength[7])
                    {
                        if (valuestring.Substring(0, 5).Trim() != Currency.ConferUnitCode)
                        {
                            returnstring = returnstring + Currency.Chinese[7] + "学位证书号1-5位应为:授予单位代码(即:" + Currency.ConferUnitCode + "),";
                        }
                        if (valuestring.Substring(5, 1).Trim() != "4")
                        {
                            returnstring = returnstring + Currency.Chinese[7] + "学位证书号第6位应为:4,";
                        }
                        if ((valuestring.Substring(6, 4).Trim() != Currency.EndDate.Substring(0, 4).Trim())
                            && (valuestring.Substring(6, 4).Trim() != Currency.StartDate.Substring(0, 4).Trim()))
                        {
                            returnstring = returnstring + Currency.Chinese[7] + "学位证书号7-10位应为授学位年份";
                        }
                        if (returnstring.Trim() != "")
                        {
                            returnstring = "学位证书号规则不相符:" + returnstring + "\r\n";
                        }
                    }
                    else
                    {
                        returnstring = returnstring + "学位证书号不标准,学位证书号应小于或等于" + Currency.CertificateLength[7] + "位,实际值为" + length.ToString() + "位!\r\n";
                    }
                    break;
            }
            return returnstring;
        }

        /// <summary>
        /// 时间间隔校验
        /// </summary>
        /// <param name="bigvaluename">大值的名称</param>
        /// <param name="bigvalue">要大于的时间</param>
        /// <param name="smallvaulename">小值的名称</param>
        /// <param name="smallvalue">要小于的时间</param>
        /// <param name="diff">间隔</param>
        /// <param name="unit">间隔的单位</param>
        /// <param name="isAE">是否允许等于间隔</param>
        /// <returns>返回校验错误提示信息字符串</returns>
        public string dateValeCheck(string bigvaluename, object bigvalue, string smallvaulename, object smallvalue, object diff, string unit, bool isAE)
        {
            // Both values must parse as dates, otherwise Convert.ToDateTime throws; CheckMid
            // catches that and shows its own message box.
            TimeSpan difftimespan = Convert.ToDateTime(bigvalue) - Convert.ToDateTime(smallvalue);
            string returnString = "";
            double unitDate = 1;
            string unitName = "天";
            // A year counts as 365 days and a month as 30 days; any unit other than year, month or
            // day keeps the default of days.
            if (unit == "year")
            {
                unitDate = 365;
                unitName = "年";
            }
            if (unit == "month")
            {
                unitDate = 30;
                unitName = "月";
            }
            if (unit == "day")
            {
                unitDate = 1;
                unitName = "天";
            }

            // A positive gap gets one extra day before dividing, so the end date is counted
            // inclusively; a zero or negative gap is left as it is.
            int tday = difftimespan.Days <= 0 ? 0 : 1;
            // The division is in double because unitDate is a double. Example: the later date is
            // 364 days after the earlier one, unit year, gap 1. Then (364+1)/365 = 1.0, which
            // passes with isAE but fails without it, since 1.0 is not greater than 1.
            bool istrue = isAE ? (((difftimespan.Days + tday) / unitDate) >= Convert.ToInt32(diff)) : (((difftimespan.Days + tday) / unitDate) > Convert.ToInt32(diff));
            string aeStrign = isAE ? "或等于" : "";
            // With a gap of 0 the amount is left out of the message, so the text only says that
            // one date must be later than the other.
            string diffstr = Convert.ToInt32(diff) == 0 ? "" : Convert.ToString(diff) + unitName;
            // Example for a gap of 0 without isAE: equal dates give 0 days, and 0 > 0 is false, so
            // the message is produced.
            if (!istrue)
            {
                returnString = returnString + bigvaluename + "必须晚于" + smallvaulename + diffstr + "!\r\n";
            }
            return returnString;
        }

        /// <summary>
        /// 对同等学力硕士进行专门校验.
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public string getTmaterYear(DataRow dr)
        {
            // Only the year parts are compared. The earlier of the foreign-language exam year
            // (TogLangDate) and the comprehensive exam year (CollExamDate) is used, or whichever
            // one is present. Example: an exam in year Y and a degree in Y+8 gives 8 and the
            // message, while Y+7 passes. Each present value and GetDegreeDate must start with a
            // four-digit year, because nothing here catches a parse failure.
            string returnstr = "";
            // DBNull and null become empty strings through Convert.ToString, so a row with neither
            // exam date returns no message.
            if ((Convert.ToString(dr["TogLangDate"]).Length != 0) || (Convert.ToString(dr["CollExamDate"]).Length != 0))
            {
                int year = 0;
                string info = "";
                if ((Convert.ToString(dr["TogLangDate"]).Length != 0) && (Convert.ToString(dr["CollExamDate"]).Length != 0))
                {
                    // With equal years the else branch picks TogLangDate, which gives the same
                    // year anyway.
                    if (Convert.ToDateTime(Convert.ToString(dr["TogLangDate"]).Substring(0, 4) + "-1-1") > Convert.ToDateTime(Convert.ToString(dr["CollExamDate"]).Substring(0, 4) + "-1-1"))
                    {
                        year = Convert.ToInt32(Convert.ToString(dr["CollExamDate"]).Substring(0, 4));
                        info = "综合考试年份";
                    }
                    else
                    {
                        year = Convert.ToInt32(Convert.ToString(dr["TogLangDate"]).Substring(0, 4));
                        info = "外语统考年份";
                    }
                }
                else
                {
                    if (Convert.ToString(dr["TogLangDate"]).Length != 0)
                    {
                        year = Convert.ToInt32(Convert.ToString(dr["TogLangDate"]).Substring(0, 4));
                        info = "外语统考年份";
                    }
                    else
                    {
                        year = Convert.ToInt32(Convert.ToString(dr["CollExamDate"]).Substring(0, 4));
                        info = "综合考试年份";
                    }
                }
                int cha = Convert.ToInt32(dr["GetDegreeDate"].ToString().Substring(0, 4)) - year;
                if (cha > 7)
                {
                    returnstr = "获学位日期与" + info + "的时间间隔必须小于获或等于7年!\r\n";
                }
            }
            return returnstr;
        }

        /// <summary>
        /// 当前字符串是否为身份证
        /// </summary>
        /// <param name="tempCardID"></param>
        /// <returns></returns>
        public bool CheckIsCardID(string tempCardID)
        {
            try
            {
                // Lengths are in Encoding.Default bytes, so a full-width character counts as more
                // than 1 and a full-width first character leads to the false at the end. An empty
                // string throws at Substring and is caught, returning false.
                int templen = System.Text.Encoding.Default.GetBytes(tempCardID).Length;//身份证号码长度
                string firstChar = tempCardID.Substring(0, 1);                         //身份证号码第一位
                int firstCharLen = System.Text.Encoding.Default.GetBytes(firstChar).Length;//身份证号码第一位长度
                Regex charstr = new Regex(@"\d{1}", RegexOptions.IgnoreCase);          //判断第一位是否为数字的正则表达式
                bool ischar = charstr.IsMatch(firstChar);						      //判断第一位是否为数字，若不是那么则证明身份证号码前面有非法字符


                //与非数字型比较是否为数字，成功则转换否则报错（为了校验严格防止一些不是数字的字符被转换为数字类型）
                if (Checkout.IsNumber(firstChar) == false && firstCharLen == 1)
                {
                    return false;
                }
                // A digit first with any multi-byte character later returns true, so YesCheck goes
                // on to the full validation, which then reports the number as wrong.
                if (ischar == true && firstCharLen == 1)
                {
                    for (int i = 0; i < tempCardID.Length; i++)
                    {
                        if (System.Text.Encoding.Default.GetBytes(tempCardID[i].ToString()).Length > 1)
                        {
                            return true;
                        }
                    }
                }
                // For single-byte text, only lengths of 15 or 18 bytes are matched against the
                // patterns; any other length returns true and is left to the full validation.
                if (firstCharLen == 1)
                {
                    if (templen == 15 || templen == 18)              //15位或者18位身份证号码
                    {
                        tempCardID = tempCardID.ToLower();

                        #region 校验不同长度身份证
                        // The patterns are not anchored, so IsMatch looks for a matching run
                        // anywhere in the text; an 18-digit value also matches the 15-digit
                        // pattern.
                        Regex re15 = new Regex(@"\d{15}", RegexOptions.IgnoreCase);    //15位身份证号码的正则表达式
                        Regex re18 = new Regex(@"\d{18}", RegexOptions.IgnoreCase);    //18位身份证号码的正则表达式
                        Regex re_15x = new Regex(@"\d{14}x", RegexOptions.IgnoreCase);   //15位末尾含x字母身份证号码的正则表达式
                        Regex re_18x = new Regex(@"\d{17}x", RegexOptions.IgnoreCase);   //18位末尾含x字母身份证号码的正则表达式
                        if (re15.IsMatch(tempCardID) || re18.IsMatch(tempCardID) || re_15x.IsMatch(tempCardID) || re_18x.IsMatch(tempCardID))   //正则表达式和身份证匹配
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                        #endregion
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("判断是否为身份证时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// 判断身份证头6位是否符合解方地区结构
        /// </summary>
        /// <param name="cardIDstring">身份证号码</param>
        /// <returns>符合为true反之为false</returns>
        public bool CheckCardHead(string cardIDstring)
        {
            try
            {
                // The first six characters must appear exactly once in codetable's Code column; no
                // match and more than one match both give false. A string shorter than six
                // characters throws at Substring and is caught.
                if (Convert.ToInt32(ysql.GetSingle("SELECT COUNT(*) FROM codetable WHERE Code = '" + SqlEscape(cardIDstring.Substring(0, 6)) + "'")) == 1)   //如果存在则返回
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("判断是否为身份证时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 取得身份证出生日期
        /// </summary>
        /// <param name="cardIDstring"></param>
        /// <returns></returns>
        public string GetCardIDBirthday(string cardIDstring)
        {
            try
            {
                // A 15-character number holds a two-digit year at positions 6-11, which gets "19"
                // in front; any other length reads an eight-digit year, month and day from
                // positions 6-13. Leading zeros are dropped afterwards, so a month of 02 and a day
                // of 03 become 2 and 3. Any failure shows a message box and returns an empty
                // string.
                string tempday = "";
                if (cardIDstring.Length == 15)  //如果为15位身份证号
                {
                    tempday = cardIDstring.Substring(6, 6);
                    tempday = tempday.Insert(2, "-");
                    tempday = tempday.Insert(5, "-");
                    tempday = "19" + tempday;
                }
                else
                {
                    tempday = cardIDstring.Substring(6, 8);
                    tempday = tempday.Insert(4, "-");
                    tempday = tempday.Insert(7, "-");
                }
                string[] strsplit = tempday.Split(char.Parse("-"));   //去掉可能存在的月份日期头0 如：02变为2 
                strsplit[0] = Convert.ToInt32(strsplit[0]).ToString();  //年
                strsplit[1] = Convert.ToInt32(strsplit[1]).ToString();  //月
                strsplit[2] = Convert.ToInt32(strsplit[2]).ToString();  //日
                tempday = strsplit[0].ToString() + "-" + strsplit[1].ToString() + "-" + strsplit[2].ToString();   //组合字符串
                return tempday;
            }
            catch (Exception ex)
            {
                MessageBox.Show("取出身份证日期时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// 验证身份证是否有效
        /// </summary>
        /// <param name="cardIDstringandbirthdayandxian">身份证号码，出生日期，所在县</param>
        /// <returns>返回判断字符串，正正确则为空字符串否则为校验提示字符串</returns>
        public string YesCheckCardID(string cardIDstringandbirthdayandxian)
        {
            try
            {
                string errstr = "";
                // The input is the '|' packed form from YesCheck. The number is validated first,
                // and the birthday and sex are compared only when it passes. With more than one
                // part, part 3 must also exist, otherwise the index throws and the catch returns
                // an empty string, dropping the birthday message as well.
                string[] tempCard = cardIDstringandbirthdayandxian.Split(char.Parse("|"));   //身份证号码信息

                //判断是否符合规则，并判断日期是否一致
                if (!vds.Check(tempCard[0].ToString().ToLower()))
                {
                    //只判断是否符合规则，如果不符合则提示
                    errstr = errstr + "身份证号错误!";
                }
                else
                {
                    //校验出生日期
                    if (tempCard.Length > 1)
                    {
                        //增加身份证校验判断出生日期是否一致 
                        if ((tempCard[1].ToString().Length != 0) && (Convert.ToDateTime(GetCardIDBirthday(tempCard[0].ToString())) != Convert.ToDateTime(tempCard[1])))
                        {
                            errstr = errstr + "出生日期与身份证号不符合!";
                        }

                        //判断性别是否正确
                        errstr = errstr + vds.CheckSex(tempCard[0].ToString(), tempCard[3].ToString());
                    }
                }
                return errstr;
            }
            catch (Exception ex)
            {
                MessageBox.Show("验证身份证有效性时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// 将工作区内整年的数据存入数据历史区只用于统计工具用的方法
        /// </summary>
        /// <param name="worktablename">抽取指定表的名称</param>
        /// <param name="yeartablename">存储所选数据表的名称</param>
        /// <returns></returns>
        public bool StorDateToYaerTable(string worktablename, string yeartablename)
        {
            // Reading WorkYears here calls the shared Collocate configuration before the try block
            // is entered.
            string[] strSplit = WorkYears.Split(char.Parse("|"));
            try
            {
                // Rows in the Currency date range are deleted from the year table before copying,
                // so running this twice for the same range replaces those rows instead of
                // duplicating them.
                ysql.ExecDataWork("DELETE FROM " + yeartablename + " WHERE GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'");//删除历史数据中的数据

                // Column names come from information_schema for the 'degreeconfer' schema; the
                // query has no ORDER BY, so the order is whatever the server returns.
                DataTable dttble = ysql.SelectDataBase("SELECT COLUMN_NAME FROM information_schema.columns WHERE TABLE_SCHEMA = 'degreeconfer' AND TABLE_NAME = '" + SqlEscape(worktablename) + "'");//查出工作区中指定表的所有列名
                string colname = "";//用逗号连接各列
                // Starting at index 1 leaves out the first returned column, so the copy lets the
                // year table fill that column itself.
                for (int i = 1; i < dttble.Rows.Count; i++)//从id之后开始
                {
                    colname = colname + dttble.Rows[i][0].ToString() + ",";
                }
                // With no column after the first, colname is empty and Substring(0, -1) throws;
                // the catch then reports the error and returns false.
                colname = colname.Substring(0, colname.Length - 1);
                // The same column list is used on both sides, so the year table must have every
                // one of these columns. The results of ExecDataWork are not checked, and true is
                // returned once no exception occurs.
                ysql.ExecDataWork("INSERT INTO " + yeartablename + " (" + colname + ") SELECT " + colname + " FROM " + worktablename + " WHERE GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'");//从指定表选出列 放到历史数据的指定表中
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("进行存储备份时发生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 在页面载入前进行字段校验
        /// </summary>
        /// <param name="xmlpath"></param>
        /// <param name="axCell"></param>
        /// <returns></returns>
        public bool CheckFrom(string xmlpath, AxCell axCell)
        {
            // These four fields are shared with CheckSingle and CheckMid, so they must be reset
            // before either of them runs for a new form.
            _errgrade = 0;
            _errcount = 0;
            _errmsglegth = 0;
            yesErrMsg = "";
            XmlDataDocument xmlDoc = new XmlDataDocument();
            xmlDoc.Load(xmlpath);

            XmlNode root = xmlDoc.SelectSingleNode("Confgs");//查找Confgs节点
            XmlNode node = root.FirstChild;
            XmlNodeList nodels = node.ChildNodes;//获取单值配置节点的所有子节点
            string ischamp = "";//重要字段
            bool returnbool = true;

            DataTable checkRow = new DataTable();

            // The XML file is loaded here and again inside CheckSingle and CheckMid, three loads
            // per check.
            foreach (XmlNode xn in nodels)//遍历所有子节点
            {
                #region 表结构创建

                // One column per single rule, named by the rule's column child; a name listed
                // twice in the config makes Columns.Add throw, and nothing here catches that.
                // Columns that CheckSingle reads directly, such as Country, ISConfet, Birthday,
                // Place and Sex, must also be configured rules, or CheckSingle's catch drops its
                // messages.
                checkRow.Columns.Add(new DataColumn(xn.ChildNodes[0].InnerText));
                if (xn.ChildNodes[3].InnerText == "1")
                {
                    ischamp += xn.ChildNodes[1].InnerText + "\n";
                }
            }
            // The table must hold its single row before the cell values can be written into
            // Rows[0].
            checkRow.Rows.Add(checkRow.NewRow());
            //重要字符串
            foreach (XmlNode xn in nodels)//遍历所有子节点
            {
                // Child [4] holds two comma-separated integers that are passed in that order as
                // the first two arguments of GetCellString2.
                string[] cellvalue = xn.ChildNodes[4].InnerText.Split(char.Parse(","));
                checkRow.Rows[0][xn.ChildNodes[0].InnerText] = axCell.GetCellString2(Convert.ToInt32(cellvalue[0].ToString().Trim()), Convert.ToInt32(cellvalue[1].ToString().Trim()), 0);
            }
            #endregion
            // The tabName and tabCaption arguments are not used by either check, so empty strings
            // are passed.
            string checkString = this.CheckSingle(xmlpath, checkRow.Rows[0], "", "");//检查单值
            checkString = checkString + this.CheckMid(xmlpath, checkRow.Rows[0], "", "");//检查多值
            #region 添加提示头0
            // Each message ends in \r\n, so splitting on '\r' leaves a '\n' at the start of each
            // later piece and a last piece that is only "\n" or empty. That last piece is skipped
            // by the Length - 1 bound. Example: "A\r\nB\r\n" gives "01 . A\n02 . B\n".
            string[] checkstrng = checkString.Split(char.Parse("\r"));
            string errstr = "";
            for (int i = 0; i < checkstrng.Length - 1; i++)
            {
                // Items 1-9 get a leading zero and item 10 onward does not. A message built from a
                // comma list, such as XwzshCheck's, stays one numbered item.
                if (i < 9)
                {
                    errstr = errstr + "0" + Convert.ToInt32(i + 1) + " . " + checkstrng[i].ToString().Replace("\n", "") + "\n";
                }
                else
                {
                    errstr = errstr + Convert.ToInt32(i + 1) + " . " + checkstrng[i].ToString().Replace("\n", "") + "\n";
                }

            }
            #endregion

            // Grade 2 comes only from an important single-value rule. The user sees all numbered
            // errors plus the important ones, and the submission is refused with no option to
            // continue.
            if (_errgrade == 2)  //如果校验出有重要字段则报错,阻止发生提交
            {
                MessageBox.Show("请注意,你要提交的数据中包含以下错误:\n\n" + errstr + "\n此表单中的重要信息错误为:\n\n" + yesErrMsg + "\n\n请检查重要信息,并修改其中错误,否则表单将不能提交!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                returnbool = false;
            }
            else if (_errgrade == 1)
            {
                // Grade 1 lets the user choose: Yes returns true and No returns false.
                if (MessageBox.Show("请注意,你要提交的数据中包含以下错误:\n\n" + errstr + "\n是否继续提交!", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    returnbool = true;
                }
                else
                {
                    returnbool = false;
                }
            }
            else if (_errgrade == 0)
            {
                returnbool = true;
            }

            return returnbool;
        }

        /// <summary>
        /// 根据二级学科代码取得一级学科代码
        /// </summary>
        /// <param name="erjicode"></param>
        /// <returns></returns>
        public string GetYijiByErji(string erjicode)
        {
            // Returns the first four characters, so a code shorter than four characters throws
            // ArgumentOutOfRangeException.
            return erjicode.Substring(0, 4);
        }

        /// <summary>
        /// 判断当前授予信息错误类型中是否存在了否包含 它的错误类型 (以 other.dat 中的代码为判断依据)
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool IsOther(string code)
        {
            // other.dat is read from the startup folder and decoded with
            // CodingEncrypt.DecodeBase64 as UTF-8 on every call. The result must parse as XML with
            // a TablesInfo element, otherwise the exception reaches the caller, since there is no
            // try/catch here.
            CodingEncrypt de = new CodingEncrypt();//解码
            XmlDocument doc = new XmlDocument();
            XmlNode root = doc.DocumentElement;

            string othercontent = System.IO.File.ReadAllText(Application.StartupPath + "/other.dat");
            string outputxml = de.DecodeBase64("utf-8", othercontent);


            doc.LoadXml(outputxml);
            root = doc.SelectSingleNode("TablesInfo");
            XmlNodeList nodels = root.ChildNodes;//获取TablesInfo节点的所有子节点
            foreach (XmlNode xn in nodels)//遍历所有子节点
            {
                // The match is an exact, case-sensitive comparison of the code with the first
                // child's text of each entry under TablesInfo, and the first match returns true.
                if (xn.ChildNodes[0].InnerText == code)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
