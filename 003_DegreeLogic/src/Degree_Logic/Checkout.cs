/*
 * Validates Chinese resident identity numbers and form input, and checks for or deletes duplicate
 * person records across a set of database tables. Check hands a number to Check18 or to Check15 by
 * its length. Check15 widens a 15-digit number to 17 and tries Check18 with candidate final
 * characters until one passes; both rely on the aCity region table that the constructor fills.
 * Results come back as a bool or a string, with details written to ErrMsg, resultmsg or errMsg
 * depending on the method. Database methods build SQL text through SqlText, run it on the one
 * helper instance, and take table names and labels by index from Currency.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace Degree_Logic
{
    /// <summary>
    /// 检查相关
    /// </summary>
    public class Checkout
    {
        /// <summary>
        /// 前台提示信息
        /// </summary>
        private string resultmsg = "";

        /// <summary>
        /// 返回操作结果信息
        /// </summary>
        public string Resultmsg
        {
            // Only the four-argument CheckSex writes resultmsg, and it only appends, so text from
            // earlier calls on the same instance stays until a caller clears it through this
            // setter.
            get { return resultmsg; }
            set { resultmsg = value; }
        }

        /// <summary>
        /// 数据库操作帮助类 
        /// </summary>
        Obtatix_SQLHelper helper = new Obtatix_SQLHelper();

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg = "";

        /// <summary>
        /// 省份编码对应的地区名称
        /// </summary>
        private string[] aCity;

        /// <summary>
        /// 身份证
        /// </summary>
        private string cid_;

        /// <summary>
        /// Check(string) stores its argument here before validating, and Check15 rewrites it, so
        /// after a 15-digit check it holds the widened 17-character form.
        /// </summary>
        public string CID
        {
            get { return cid_; }
            set { cid_ = value; }
        }
        /// <summary>
        /// 结果 准确
        /// </summary>
        private string errmsg;

        /// <summary>
        /// Holds either the failure reason from the ID checks or, on success, the
        /// "region,yyyy-MM-dd,sex" summary from Check18. It is a different field from the public
        /// errMsg, which the database checks use.
        /// </summary>
        public string ErrMsg
        {
            get { return errmsg; }
            set { errmsg = value; }
        }

        private string yandate = "";

        public string Yandate
        {
            get { return yandate; }
            set { yandate = value; }
        }

        private string message = "";
        private string errormessgae = "";
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        public string ErrorMessage
        {
            get { return errormessgae; }
            set { errormessgae = value; }
        }

        /// <summary>
        /// regular express
        /// </summary>
        private static Regex RegNumber = new Regex("^[0-9]+$");
        /// <summary>
        /// The character range runs from 一 to 龥, the CJK unified ideographs. The pattern has no
        /// anchors, so one such character anywhere in the input is enough.
        /// </summary>
        private static Regex RegCHZN = new Regex("[一-龥]");

        /// <summary>
        /// At least two digits are needed because both digit runs use +: "12" and "1.5" match,
        /// while "5", ".5" and "5." do not.
        /// </summary>
        private static Regex RegDecimal = new Regex("^[0-9]+[.]?[0-9]+$");


        public Checkout()
        {
            // The first two digits of an ID number index this array directly, so 92 slots make
            // index 91 reachable. Slots that are never assigned stay null and are treated as an
            // unknown region.
            aCity = new string[92];
            aCity[11] = "北京市";
            aCity[12] = "天津市";
            aCity[13] = "河北省";
            aCity[14] = "山西省";
            aCity[15] = "内蒙古自治区";
            aCity[21] = "辽宁省";
            aCity[22] = "吉林省";
            aCity[23] = "黑龙江省";
            aCity[31] = "上海市";
            aCity[32] = "江苏省";
            aCity[33] = "浙江省";
            aCity[34] = "安微省";
            aCity[35] = "福建省";
            aCity[36] = "江西省";
            aCity[37] = "山东省";
            aCity[41] = "河南省";
            aCity[42] = "湖北省";
            aCity[43] = "湖南省";
            aCity[44] = "广东省";
            aCity[45] = "广西壮族自治区";
            aCity[46] = "海南省";
            aCity[50] = "重庆市";
            aCity[51] = "四川省";
            aCity[52] = "贵州省";
            aCity[53] = "云南省";
            aCity[54] = "西藏自治区";
            aCity[61] = "陕西省";
            aCity[62] = "甘肃省";
            aCity[63] = "青海省";
            aCity[64] = "宁夏回族自治区";
            aCity[65] = "新疆维吾尔自治区";
            aCity[71] = "台湾省";
            aCity[81] = "香港特别行政区";
            aCity[82] = "澳门别行政区";
            aCity[91] = "国外";
        }
        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="CardID">身份证号</param>
        /// <returns></returns>
        public bool Check(string CardID)
        {
            // Setting CID first lets the private Check, and Check15, which rewrites CID, work on
            // the instance state rather than on a parameter.
            CID = CardID;
            return Check();
        }
        private bool Check()
        {
            // This counts bytes under the system default encoding. For ASCII digits and x that
            // equals the character count, but other characters can count as more than one byte.
            if (Encoding.Default.GetBytes(CID).Length == 15)
                return Check15();
            else if (Encoding.Default.GetBytes(CID).Length == 18)
                return Check18(CID);
            else
            {
                ErrMsg = "身份证位数不正确";
                return false;
            }
        }
        private bool Check18(string cid)
        {
            #region
            //效验身份证最后一位是数字或者X x
            string strChecked = "0,1,2,3,4,5,6,7,8,9,x";
            // Only the last character is tested here, in lower case, against the comma list. A
            // failure returns false without touching ErrMsg, so any earlier message stays.
            if (!strChecked.Contains(cid.Substring(17, 1).ToLower().Trim()))
            {
                return false;
            }
            #endregion

            #region 正则表达式的使用
            // This enforces the full shape: exactly 17 digits followed by a digit, x or X.
            Regex reg = new Regex(@"^\d{17}(\d|x|X)$");
            Match mc = reg.Match(cid);
            if (!mc.Success)
            {
                ErrMsg = "身份证输入错误!";
                return false;
            }
            #endregion

            #region
            //大于17位后面的字符肯定是x转换为a
            cid = cid.ToLower();
            // After the regex, an x can only be the last character. Later parses read only
            // positions 0–1, 6–13 and 16, which are all digits.
            cid = cid.Replace("x", "a");
            int iProv;
            //效验省份编码是否正确
            iProv = int.Parse(cid.Substring(0, 2));
            // For example, "11..." gives iProv 11, which maps to 北京市. A prefix from 92 to 99 falls
            // outside the array, and an unassigned prefix such as "20" hits the null check below.
            if (iProv >= aCity.Length)
            {
                ErrMsg = "非法地区";
                return false;
            }
            if (aCity[iProv] == null)
            {
                ErrMsg = "非法地区";
                return false;
            }
            string strBirthday;
            // Characters 6–13 hold yyyyMMdd. For example, "19900230" becomes "1990-02-30", which
            // DateTime.Parse rejects, so the result is 非法生日.
            try
            {
                //把截取后的值在拼接时用[-]进行连接
                strBirthday = cid.Substring(6, 4) + "-" + cid.Substring(10, 2) + "-" + cid.Substring(12, 2);
                //进行日期格式验证
                DateTime.Parse(strBirthday);
            }
            catch
            {
                ErrMsg = "非法生日";
                return false;
            }
            // Index 16 is the 17th character. An odd digit means 男 and an even one means 女, so "3"
            // gives 男.
            int iSex;
            string m_sex;
            //第17位是性别位
            iSex = int.Parse(cid.Substring(16, 1)) % 2;

            if (iSex == 1)
                m_sex = "男";
            else
                m_sex = "女";

            // On success ErrMsg is overwritten with the summary, for example "北京市,1990-03-05,男".
            ErrMsg = aCity[int.Parse(cid.Substring(0, 2))] + "," + cid.Substring(6, 4) + "-" + cid.Substring(10, 2) + "-" + cid.Substring(12, 2) + "," + m_sex;
            return true;
            #endregion
        }

        /// <summary>
        /// 15位身份证处理函数
        /// </summary>
        /// <returns></returns>
        private bool Check15()
        {
            #region
            //新建一个数组
            string[] VarArray = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "x" };
            //在第6位后补上19，转换为17位
            CID = CID.Substring(0, 6) + "19" + CID.Substring(6, 9);
            // For example, "110105900305123" becomes "11010519900305123". CID keeps this
            // 17-character form after the method returns.
            bool IsTrue;
            // The candidates differ only in the last character, which Check18 checks for shape
            // alone. So "0" either succeeds at once, or every candidate fails for the same region
            // or date reason.
            foreach (string cCheck in VarArray)
            {
                //每次当真，后面就不会执行
                IsTrue = Check18(CID + cCheck);
                if (IsTrue)
                {
                    // Appends the completed 18-character number to the summary that Check18 has
                    // just written.
                    this.ErrMsg += " your Card ID:" + CID + cCheck;
                    return true;
                }
            }
            // On failure, ErrMsg holds the reason from the last Check18 call.
            return false;
            #endregion

        }

        /// <summary>
        /// 检查性别和身份证的关系
        /// </summary>
        /// <param name="id">身份证号码</param>
        /// <param name="m_sex">性别</param>
        /// <returns></returns>
        public string CheckSex(string id, string m_sex)
        {
            // An ID shorter than 15 characters returns the empty "no mismatch" string. A
            // 16-character ID reaches Substring(16, 1) and throws.
            if (id.Length < 15)
            {
                return "";
            }
            else
            {
                string strbirthday = "";
                if (id.Length == 15)
                {
                    string[] VarArray = new string[]{"0","1","2","3","4","5","6","7","8","9","x"};
                    // All eleven candidates are appended, which makes the string 28 characters
                    // long. Only index 16 is read afterwards, and that is the original sex digit:
                    // index 14 before "19" was inserted.
                    id = id.Substring(0,6)+"19"+ id.Substring(6,9);

                    foreach(string cCheck in VarArray)
                    {
                        id +=cCheck;
                    }   
                }

                //偶数是 女
                int iDigit = Convert.ToInt32(id.Substring(16, 1)) % 2;

                // strbirthday receives the sex character derived from the digit, not a date.
                if (iDigit == 1)
                {
                    strbirthday = "男";
                }
                else
                {
                    strbirthday = "女";

                }
                // 填写者获得的性别位数相符
                if (m_sex.Length > 1)
                {
                    // Only the first trimmed character of m_sex is compared, so "男性" counts as 男.
                    // An m_sex of one character or empty returns "" without any comparison.
                    if (m_sex.Substring(0, 1).Trim() != strbirthday)
                    {
                        return "性别与身份证件号规则不相符,请检查性别或身份证件号码";
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// 检查性别
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CheckSex(string id, string cellSex, string birthday, string address)
        {
            // All three checks (sex, birth date, region) run before the result is decided, so one
            // call can report several failures at once.
            string m_birady = "";
            string m_birmonth = "";
            bool m_isbirsex = false;
            bool m_isbirday = false;
            bool m_isbiraddress = false;

            string m_sex = "";
            if (id.Length < 15)
            {
                // Appended rather than assigned, like every resultmsg update in this method.
                resultmsg += "身份证号长度错误";
                return false;
            }
            else
            {
                if (id.Length == 15)
                {
                    string[] tmp = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "x" };
                    string id2;
                    // The same widening as the two-argument CheckSex. Only positions within the
                    // first 17 characters are read later.
                    id = id.Substring(0, 6) + "19" + id.Substring(6, 9);
                    foreach (string item in tmp)
                    {
                        id2 = item;
                        id += id2;
                    }
                }

                // A non-digit at index 16 makes Convert.ToInt32 throw a FormatException.
                int digital = Convert.ToInt32(id.Substring(16, 1)) % 2;

                if (digital == 1)
                {
                    m_sex = "男性";
                }
                else
                {
                    m_sex = "女性";
                }

                // This is an exact match against "男性" or "女性", so a cellSex of "男" alone counts as
                // wrong.
                if (m_sex == cellSex)
                {

                    m_isbirsex = true;
                }
                else
                {
                    m_isbirsex = false;
                }

                // The values at positions 10–11 and 12–13 lose a leading zero. For example, the
                // date digits "19900305" give "1990-3-5", so "1990-03-05" would not match
                // birthday.
                if (Convert.ToInt32(id.Substring(10, 2).Trim()) < 10)
                {
                    m_birady = id.Substring(11, 1).Trim();
                }
                else
                {
                    m_birady = id.Substring(10, 2).Trim();
                }
                if (Convert.ToInt32(id.Substring(12, 2).Trim()) < 10)
                {
                    m_birmonth = id.Substring(13, 1).Trim();
                }
                else
                {
                    m_birmonth = id.Substring(12, 2).Trim();
                }

                string birday;
                birday = id.Substring(6, 4).Trim() + "-" + m_birady + "-" + m_birmonth;

                if (birday == birthday)
                {
                    m_isbirday = true;
                }
                else
                {
                    m_isbirday = false;
                }

                // The first two digits must be below 92 to stay inside aCity. An unassigned slot
                // yields null and fails the region check.
                string province = aCity[int.Parse(id.Substring(0, 2).Trim())];
                // The address must begin with the full region name. "北京市海淀区" matches 北京市, but
                // "北京海淀" does not.
                if (province != null && address.StartsWith(province))
                {
                    m_isbiraddress = true;
                }
                else
                {
                    m_isbiraddress = false;
                }

                if (m_isbirsex == true && m_isbirday == true && m_isbiraddress == true)
                {
                    return true;
                }
                else
                {
                    // The tags are appended in a fixed order. For example, a wrong sex and a wrong
                    // date add "-性别错误--出生日期错误-".
                    if (m_isbirsex == false)
                    {
                        resultmsg += "-性别错误-";
                    }
                    if (m_isbirday == false)
                    {
                        resultmsg += "-出生日期错误-";
                    }

                    if (m_isbiraddress == false)
                    {
                        resultmsg += "-籍贯错误-";
                    }
                    return false;
                }


            }

        }

        /// <summary>
        /// 检查数字合法性
        /// </summary>
        /// <param name="inputData">源数据</param>
        /// <returns></returns>
        public static bool IsNumber(string inputData)
        {
            // An empty string fails because + needs at least one digit, and signs or decimal
            // points also fail. A null input makes Regex.Match throw.
            Match m = RegNumber.Match(inputData);
            return m.Success;
        }
        public static bool IsDecimal(string inputData)
        {
            Match m = RegDecimal.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 是否含义中文 zn
        /// </summary>
        /// <param name="inputData">原始数据</param>
        /// <returns></returns>
        public static bool IsHasCHZN(string inputData)
        {
            Match m = RegCHZN.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 说明是个页面输出结果拼串 返回结果字符串
        /// </summary>
        /// <param name="inputinfo"></param>
        /// <returns></returns>
        public string CheckInfo(string[,] inputinfo)
        {
            // Each row of inputinfo is [label, value, flag, type]. Flag "0" and flag "1" mark two
            // groups of required fields. Column 3 is read only when no required field is blank.
            string strnotquluv = "", strnotquluv1 = "", strcorrect = "";
            string result = "";
            int i = 1, i1 = 1;
            string num = "", num1 = "";
            // The first pass collects blank required fields into two separate lists, each with its
            // own counter.
            for (int k = 0; k < inputinfo.GetLength(0); k++)
            {
                //为空非空验证
                if (inputinfo[k, 2].ToString() == "0" && inputinfo[k, 1].ToString().Length == 0)
                {
                    // Numbers are padded to two digits, so i=3 gives "03" and i=12 gives "12".
                    if (i < 10)
                        num = "0" + i.ToString();
                    else
                        num = i.ToString();
                    strnotquluv += num + ". " + inputinfo[k, 0].ToString() + " - 不能为空! \n";
                    i++;
                }
                else if (inputinfo[k, 2].ToString() == "1" && inputinfo[k, 1].ToString().Length == 0)
                {
                    if (i1 < 10)
                        num1 = "0" + i1.ToString();
                    else
                        num1 = i1.ToString();
                    // Labels in the flag "1" list have every space removed; labels in the flag "0"
                    // list do not.
                    strnotquluv1 += num1.ToString() + ". " + inputinfo[k, 0].ToString().Replace(" ", "") + " - 不能为空! \n";
                    i1++;
                }
            }
            //处理字符串
            if (strnotquluv.Length != 0)
            {
                // The prefix tells the caller which case won. Code 1 takes precedence over 2, and
                // 2 over 3. For example, two blank flag "0" rows give "1|01. A - 不能为空! \n02. B -
                // 不能为空! \n".
                result = "1|" + strnotquluv;
            }
            else if (strnotquluv1.Length != 0)
            {
                result = "2|" + strnotquluv1;
            }
            else
            {
                //该字段有非空验证
                for (int k = 0; k < inputinfo.GetLength(0); k++)
                {
                    // Only non-empty values are type-checked, so an empty optional field never
                    // produces a type error.
                    if (inputinfo[k, 1].ToString().Length != 0)
                    {
                        strcorrect += this.CheckValue(inputinfo[k, 0].ToString(), inputinfo[k, 1].ToString(), inputinfo[k, 3].ToString());
                    }
                }
                if (strcorrect.Length != 0)
                {
                    result = "3|" + strcorrect;
                }
                else
                {
                    // "0|Yes" is returned only when no field is blank-required and no value has
                    // the wrong type.
                    result = "0|Yes";
                }
            }
            return result;
        }

        /// <summary>
        /// 数据类型检查 
        /// </summary>
        /// <param name="strname">字段名称</param>
        /// <param name="strvalue">字段值</param>
        /// <param name="strtype">字段类型</param>
        /// <returns></returns>
        public string CheckValue(string strname, string strvalue, string strtype)
        {
            string result = "";
            // Type names are matched exactly and case-sensitively. Any other type, for example
            // "int", returns "" without a check.
            if (strtype == "DateTime")
            {
                try
                {
                    // 如果不是日期格式就报错
                    Convert.ToDateTime(strvalue);
                    result = "";
                }
                catch
                {
                    result = strname + " 数据类型不正确!请输入日期型数据! \n";

                }
            }
            // int.Parse rejects decimals and values outside the int range, so "3.5" and
            // "3000000000" both produce the message.
            if (strtype == "Int")
            {
                try
                {
                    //讲将结果换成整形数据类型
                    int.Parse(strvalue);
                    result = "";
                }
                catch
                {
                    result = strname + " 数据类型不正确!整数型数据! \n";
                }
            }
            if (strtype == "String")
            {
                result = "";
            }
            return result;
        }
        /// <summary>
        /// 将默认日期转换为空
        /// </summary>
        /// <param name="defaultdatestring"></param>
        /// <returns></returns>
        public string ConvertDefaultDateToNull(string defaultdatestring)
        {
            //注意一下这些日期类型是数据库中日期的表现形式
            if (defaultdatestring == "0001-01-01" || defaultdatestring == "0001-01-01 0:00:00" || defaultdatestring == "0001-1-1" || defaultdatestring == "0001-1-1 0:00:00" || defaultdatestring == "1899-12-30")
            {
                // The comparison uses exact strings, so a form such as "0001/1/1" is returned
                // unchanged.
                return "";
            }
            return defaultdatestring;
        }
        public string ConvertDefaultIntToNull(string defaultint)
        {
            // Only the exact string "0" is cleared; "00" or " 0" pass through as they are.
            if (defaultint == "0")
            {
                return "";
            }
            return defaultint;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string SqlText(string value)
        {
            // A null result concatenates as an empty string in the queries below. For example,
            // O'Neil becomes O''Neil and a\b becomes a\\b.
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        //研究生检查方法
        public int CheckInfo(int n, string m_name, string id)
        {
            // errMsg is cleared so that a return of 0 or 1 never carries a label from an earlier
            // call.
            errMsg = "";
            string sql = "";
            sql = "select count(*) from " + Currency.tableName[n] + " where Name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "'";
            // Convert.ToInt32 turns a null scalar into 0, so "no result" reads the same as a count
            // of zero.
            if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
            {
                return 1;
            }
            else
            {
                //保持唯一性
                for (int i = 0; i < Currency.tableName.Length; i++)
                {
                    // Table n was already checked above. Any other table holding the same name and
                    // ID returns 2, with errMsg set to the Currency.Chinese entry at the same
                    // index.
                    if (i == n)
                    {
                        continue;
                    }
                    else
                    {
                        sql = "select count(*) from  " + Currency.tableName[i] + " where name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "'";
                        if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
                        {
                            errMsg = Currency.Chinese[i];
                            return 2;
                        }
                    }
                }
                // Returns 0 when no table holds the pair.
                return 0;

            }
        }

        //同学者检查方法
        public int CheckInfoScholar(int n, string m_name, string id, string specialtyID)
        {

            // Unlike the other CheckInfo overloads, this does not clear errMsg, so on 0 or 1 it
            // keeps whatever an earlier call left.
            string sql = "";
            //专业代码相关
            sql = "select count(*) from " + Currency.tableName[n] + " where Name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) +
                "'and GetDegreeSort='" + SqlText(specialtyID) + "'";
            // In table n the match also needs GetDegreeSort to equal specialtyID. The same person
            // under another sort does not return 1 and goes on to the cross-table scan.
            if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
            {
                return 1;
            }
            else
            {
                //保持唯一性
                for (int i = 0; i < Currency.tableName.Length; i++)
                {
                    if (i == n)
                    {
                        continue;
                    }
                    else
                    {
                        // The other tables are matched on name and ID only, ignoring specialtyID.
                        sql = "select count(*) from  " + Currency.tableName[i] + " where Name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "'";
                        if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
                        {
                            errMsg = Currency.Chinese[i];
                            return 2;
                        }

                    }
                }
                return 0;

            }
        }

        /// <summary>
        /// Deletes every row in table n with this name and ID, and returns whatever
        /// helper.ExecDataWork reports.
        /// </summary>
        public bool DeleteInfo(int n, string m_name, string id)
        {
            string sql;
            sql = "delete from " + Currency.tableName[n] + " where name='"
                       + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "'";
            //执行操作
            return helper.ExecDataWork(sql);
        }

        /// <summary>
        /// Narrows the delete to rows that also have the given GetDegreeSort.
        /// </summary>
        public bool DeleteInfoScholar(int n, string m_name, string id, string specialtyID)
        {
            string sql;
            sql = "delete from " + Currency.tableName[n] + " where name='"
                       + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "' and  GetDegreeSort='" + SqlText(specialtyID) + "'";
            return helper.ExecDataWork(sql);
        }

        //研究生修改方法
        //修改方法
        public int CheckInfo(int n, string m_name, string id, long NumID)
        {
            errMsg = "";
            string sql = "";
            // ID != NumID excludes the record being edited, so it does not count as its own
            // duplicate.
            sql = "select count(*) from " + Currency.tableName[n] + " where Name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "' and ID !=" + NumID + "";
            if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
            {
                return 1;
            }
            else
            {
                //保持唯一性
                for (int i = 0; i < Currency.tableName.Length; i++)
                {
                    if (i == n)
                    {
                        continue;
                    }
                    else
                    {
                        // The cross-table check does not filter by NumID, because NumID belongs to
                        // table n.
                        sql = "select count(*) from  " + Currency.tableName[i] + " where name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "'";
                        if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
                        {
                            errMsg = Currency.Chinese[i];
                            return 2;
                        }
                    }
                }
                return 0;

            }
        }

        //同学者修改方法
        public int CheckInfoScholar(int n, string m_name, string id, string degreeSort, long NumID)
        {
            string sql = "";
            // Table n is matched on name, ID and degreeSort while skipping record NumID; the other
            // tables are matched on name and ID only.
            sql = "select count(*) from " + Currency.tableName[n] + " where Name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "' and GetDegreeSort='" + SqlText(degreeSort) + "' and ID !=" + NumID + "";
            if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
            {
                return 1;
            }
            else
            {
                //保持唯一性
                for (int i = 0; i < Currency.tableName.Length; i++)
                {
                    if (i == n)
                    {
                        continue;
                    }
                    else
                    {
                        sql = "select count(*) from  " + Currency.tableName[i] + " where Name='" + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "'";
                        if (Convert.ToInt32(helper.GetSingle(sql)) > 0)
                        {
                            errMsg = Currency.Chinese[i];
                            return 2;
                        }

                    }
                }
                return 0;

            }
        }

        public bool DeleteInfo(int n, string m_name, string id, long NumID)
        {
            string sql;
            // This keeps row NumID and removes every other row with the same name and ID. Passing
            // the value from GetMaxID keeps the newest row.
            sql = "delete from " + Currency.tableName[n] + " where name='"
                       + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "' and ID != " + NumID + "";
            return helper.ExecDataWork(sql);
        }

        public bool DeleteInfoScholar(int n, string m_name, string id, string degreeSort, long NumID)
        {
            string sql;
            // Like the delete above, but only rows with the given GetDegreeSort are removed.
            sql = "delete from " + Currency.tableName[n] + " where name='"
                       + SqlText(m_name) + "' and IdentityID='" + SqlText(id) + "' and GetDegreeSort='" + SqlText(degreeSort) + "' and ID !=" + NumID + "";
            return helper.ExecDataWork(sql);
        }

        //刚添加的记录的ID（表中最大的ID）：添加成功后再删除原有的同一条信息
        public long GetMaxID(int n)
        {
            // ifnull turns the NULL max of an empty table into 0, so an empty table returns 0
            // instead of failing the conversion.
            return Convert.ToInt64(helper.GetSingle("select ifnull(max(ID),0) from " + Currency.tableName[n]));
        }
    }
}
