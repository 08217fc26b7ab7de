/*
 * Reads lookup data from a MySQL table named codetable, where each row pairs a Code with a
 * CodeName under a CodeSort category, and returns either DataTables for selection lists or single
 * code and name strings. Each method builds its SQL as a string: caller text passes through
 * EscapeSql before it is placed inside a quoted literal, while CodeSort members and integers are
 * joined in directly. Many list methods first turn a display name into its code with a GetCode
 * overload, then use a prefix of that code with LIKE wildcards to fetch the rows beneath it in a
 * fixed-width code hierarchy. All database access goes through one helper instance held in a
 * field, and the class keeps no other state between calls. GetSingelSubject is the exception: it
 * reads distinct values of one column from tables listed in Currency.tableName and merges them
 * into a de-duplicated array.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace Degree_Logic
{
    public class CodeManager
    {
        /// <summary>
        /// Created with each CodeManager; every query method goes through this one instance, so
        /// constructing the class is the only setup needed before calling any method.
        /// </summary>
        Obtatix_SQLHelper helper = new Obtatix_SQLHelper();
        public CodeManager()
        {
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // A null value stays null instead of being escaped. MySqlHelper.EscapeString
            // backslash-escapes quotes and similar characters so the text can sit inside a
            // single-quoted literal, e.g. O'Brien becomes O\'Brien.
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// 以反引号包裹列名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string QuoteIdentifier(string name)
        {
            // Doubles each backtick in the name and wraps the result in backticks so the whole
            // text is read as one identifier, e.g. a`b becomes `a``b`; a null name becomes an
            // empty pair of backticks.
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// 获得文化程度List
        /// </summary>
        public DataTable GetCulture()
        {
            // '_0' matches two-character codes ending in 0, the top level of the culture list; the
            // two NOT LIKE filters then drop those starting with 4 or 5, so 10, 20 and 30 stay
            // while 40 and 50 are left out.
            return helper.SelectDataBase("select Code,CodeName from codetable where CodeSort='" + CodeSort .Culture + "' and Code like '_0' and Code not like '4_' and Code not like '5_' order by Code");
        }

        /// <summary>
        /// Returns the culture rows that share their first character with the code of the given
        /// culture name, giving the entries under one top-level row from GetCulture.
        /// </summary>
        public DataTable GetCiCulture(string name)
        {
            // Keeps only the first character of the looked-up code, e.g. a name whose code is 20
            // gives 2.
            name = this.GetCode(CodeSort.Culture,name).Substring(0,1);
            // The single underscore matches exactly one more character, so 2 yields 20, 21, 22 and
            // so on, including the parent row 20 itself.
            return helper.SelectDataBase("select Code,CodeName from codetable where CodeSort='" + CodeSort.Culture + "' and Code like '" + EscapeSql(name) + "_'");
        }

        /// <summary>
        /// 二级Muster
        /// </summary>
        /// <param name="shengName"></param>
        /// <returns></returns>
        public DataTable GetXianMuster(string shengName)
        {
            
            // Resolves the province name to its Canton code; the helper result is turned into text
            // with ToString before it is cut.
            string code = helper.GetSingle("select Code from codetable where CodeName='" + EscapeSql(shengName) + "' and codesort='" + CodeSort.Canton + "'").ToString();
            // Keeps the two-digit province prefix, e.g. 110000 gives 11.
            code = code.Substring(0, 2).Trim();
            // The prefix plus four underscores matches every six-character Canton code under that
            // province, including the province row itself, sorted by code.
            string strSql = "select Code,CodeName from codetable where codesort='" + CodeSort.Canton + "' and code like '" + EscapeSql(code) + "____' order by Code";
            return helper.SelectDataBase(strSql);
        }

        /// <summary>
        /// 省份名称
        /// </summary>
        /// <returns></returns>
        public DataTable GetProvince( )
        {
            // '__0000' picks six-character codes whose last four digits are zero, the province
            // level; the row with code 99 is added to the same list.
            string strsql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Canton + "' and (code like'__0000' or code='99') order by Code";
            return helper.SelectDataBase(strsql);
        }

        /// <summary>
        /// Returns every pair in the given category ordered by code; strSort is escaped because it
        /// comes from the caller.
        /// </summary>
        public DataTable GetCodeName(string strSort)
        {
            string strSql = "select Code,CodeName from codetable where CodeSort='" + EscapeSql(strSort) + "' order by Code";
            return helper.SelectDataBase(strSql);
        }


        /// <summary>
        /// 按代码名称排序获得指定类别的代码
        /// </summary>
        /// <param name="strSort"></param>
        /// <returns></returns>
        public DataTable GetCountryName(string strSort)
        {
            
            // Uses the same filter as GetCodeName and GetSort but sorts by CodeName, so the list
            // appears in display-text order instead of code order.
            string strsql = "select Code,CodeName from codetable where CodeSort='" + EscapeSql(strSort) + "' order by codename";
            return helper.SelectDataBase(strsql);
        }

        /// <summary>
        /// 一级层次
        /// </summary>
        /// <returns></returns>
        public DataTable GetSubjectSortName()
        {
            // Two-character codes are the top of the SubjectSort hierarchy; four-character codes
            // form the next level (GetFirstSubjectName) and six-character codes the level below
            // (GetSecondSubjectName).
            string strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=2 order by Code";
            return helper.SelectDataBase(strSql);
        }

        /// <summary>
        /// 学位专业
        /// </summary>
        /// <returns></returns>
        public DataTable GetSubjectSortScholar()
        {
            // The Specialty hierarchy uses six-character codes, and its top level has the last
            // four digits zero.
            string strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Specialty + "' and code like '__0000' order by Code";
            return helper.SelectDataBase(strSql);
        }
        /// <summary>
        /// 得到该类型的第二级专业层次
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public DataTable GetSpecialtyScholar(string strName)
        {
            // GetCode returns an empty string when the name is not found or the lookup fails,
            // which the length check below turns into an empty table.
            string strCode = GetCode(CodeSort.Specialty, strName);
            if (strCode.Length < 2)
            {
                return new DataTable();
            }
            // Keeps the two-character top-level prefix and escapes it before it is placed in the
            // query.
            strCode = EscapeSql(strCode.Substring(0, 2).ToString().Trim());
            // For prefix 01 the conditions keep codes matching 01____ but drop 010000 and every
            // code ending in 00, such as 010100, so only rows like 010101 remain: the level two
            // steps below the top entry.
            string strsql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Specialty
                + "'and code not like '" + strCode + "0000' and (code not like '" + strCode + "__00' and code like '" + strCode + "____') order by Code";
            return helper.SelectDataBase(strsql);
        }

        /// <summary>
        /// 得到在学科层次码表中 以指定的第二级层次为父级的 所有的 第一层次
        /// </summary>
        /// <param name="sortName"></param>
        /// <returns></returns>
        public DataTable GetFirstSubjectName(string sortName)
        {
            // The whole resolved code is used as the prefix, so a two-character code 01 matches
            // the four-character codes 01xx beneath it.
            string strOne = GetCode(CodeSort.SubjectSort, sortName);
            string strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(Code)=4 and Code like '" + EscapeSql(strOne) + "%' order by Code" ;
            return helper.SelectDataBase(strSql);
        }

        /// <summary>
        /// 性别
        /// </summary>
        /// <returns></returns>
        public DataTable GetSex()
        {
           // Leaves the codes 0 and 9 out of the list; no ORDER BY is given.
           return helper.SelectDataBase("select Code,CodeName from codetable where CodeSort='" + CodeSort.Sex + "' and Code!='0' and Code!='9'");
        }

        /// <summary>
        /// 获得学科专业层次中指定的父级层次   下面所有的以指定父级层次为父级的 第二级 层次
        /// </summary>
        /// <param name="onesubject"></param>
        /// <returns></returns>
        public DataTable GetSecondSubjectName(string onesubject)
        {
            // Resolves the display name to its SubjectSort code, which becomes the prefix below.
            string strOne = GetCode(CodeSort.SubjectSort, onesubject);
            string strSql = "" ;
            // Code 03 is handled separately: its six-character children are limited to the 0301
            // branch instead of every code starting with 03.
            if (strOne == "03")
            {
                // code='x' adds the row whose code is the value GetCode(sort, strName, n) returns
                // for 自主设置专业; because AND binds tighter than OR, that row is included whatever the
                // prefix.
                strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and (length(Code)=6 and Code like '0301%' or code='x') order by Code" ;
            }
            else
            {
                 // Any six-character code starting with the resolved code, plus the x row; an
                 // empty resolved code leaves the pattern as '%', which matches every
                 // six-character code.
                 strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and (length(Code)=6 and Code like '" + EscapeSql(strOne) + "%' or code='x') order by Code";
            }
           
            return helper.SelectDataBase(strSql);
        }

         /// <summary>
        /// 获得一级学科
        /// </summary>
        public DataTable GetFirstSubjectName()
        {
             // All four-character SubjectSort codes, without a parent filter.
             return helper.SelectDataBase("select Code,CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(Code)=4 order by Code");
        }

        /// <summary>
        /// 获得二级专业学科
        /// </summary>
        public DataTable GetSecondSubjectName()
        {
          // All six-character SubjectSort codes plus the x row, without a parent filter.
          return helper.SelectDataBase("select Code,CodeName from codetable where CodeSort='" + CodeSort.SubjectSort + "' and (length(Code)=6 or code='x') order by Code");
     }
        
        /// <summary>
        /// 根据letSort strName来 得到相应的Code
        /// </summary>
        /// <param name="strSort"></param>
        /// <param name="strName"></param>
        /// <returns></returns>
        public string GetCode(string strSort,string strName)
        {
            // Any exception in the lookup, including a null strName or a null helper result
            // meeting Trim or ToString, lands in the catch and yields an empty string, so callers
            // see the same value for no match and for a failure.
            try
            {
                if (strName.Trim() == "")
                {
                    return "";
                }
                // IndexOf returns the first position, so double quotes are removed only when the
                // first one is after position 0; a name starting with a double quote keeps all of
                // its quotes.
                if (strName.Trim().IndexOf("\"") > 0)
                {
                    strName = strName.Replace("\"", "");
                }
                // No ORDER BY is given, so when a name repeats within one sort this query does not
                // fix which code comes back.
                string strSql = "select Code from codetable where CodeName = '" + EscapeSql(strName) + "'and CodeSort='" + EscapeSql(strSort) + "'";
                string code = helper.GetSingle(strSql).ToString();

                if (code != "")
                {
                    return code;
                }
                return "";
            }
            catch
            {
                return "";
            }
            
              

        }

        /// <summary>
        /// Looks up a name across every CodeSort; like the overload above it returns an empty
        /// string for blank input and for any exception, but here it strips backslashes rather than
        /// double quotes, under the same position-after-0 rule.
        /// </summary>
        public string GetCode(string strName)
        {
            try
            {
                if (strName.Trim() == "")
                {
                    return "";
                }
                if (strName.Trim().IndexOf("\\") > 0)
                {
                    strName = strName.Replace("\\", "");
                }
                // With no category filter, a name used in several sorts can resolve to a code from
                // any of them.
                string strSql = "select Code from codetable where CodeName='" + EscapeSql(strName) + "'";
                string code = helper.GetSingle(strSql).ToString();

                if (code != "")
                {
                    return code;
                }
                return "";
            }
            catch
            {
                return "";
            }
            
        }

        /// <summary>
        /// 通过strName  n 得到enum中相应choiceType的Code
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public string GetCode(string strName,int n)
        {
            // Filters by code length instead of category; n is joined in as a number. This
            // overload has no try block, so exceptions from the helper or from ToString reach the
            // caller.
            string strSql = "select Code from codetable where CodeName='" + EscapeSql(strName) + "'and length(Code)=" + n + "";
            return helper.GetSingle(strSql).ToString();
        }

        /// <summary>
        /// 通过strName n 得到enum中相应choiceType的Code sort
        /// </summary>
        /// <param name="sort"></param>
        /// <param name="strName"></param>
        /// <param name="n"></param>
        public string GetCode(string sort,string strName, int n)
        {

            // The name 自主设置专业 returns x without a query, matching the code='x' rows that the
            // subject list queries add.
            if (strName.Trim() == "自主设置专业")
            {
                return "x" ;
            }
            // Matches on category, name and code length together, e.g. sort SubjectSort, length 4
            // finds only a first-level subject with that name.
            string strSql = "select Code from codetable where CodeSort ='" + EscapeSql(sort) + "'and CodeName='" + EscapeSql(strName) + "'and length(Code)=" + n + "";
            string code = helper.GetSingle(strSql).ToString();
            return code;

        }

        /// <summary>
        /// 通过Strame n来搜索学位专业层次中相应的Code 由于学科代码层次有可能会出现重复的 所以加的学位专业这个搜索方法
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public string GetCodeSpecialty(string strName, int n)
        {
            // n picks the level: 0 matches top-level codes ending in 0000, 1 matches codes ending
            // in 00 (which top-level codes also do), and 2 matches any code that is not top level.
            string strSql = "";
            if (n == 0)
            {
                strSql = "select Code from codetable where CodeSort ='" + CodeSort.Specialty + "'and CodeName='" + EscapeSql(strName) + "'and Code like '__0000'";
            }
            if (n == 1)
            {
                strSql = "select Code from codetable where CodeSort ='" + CodeSort.Specialty + "'and CodeName='" + EscapeSql(strName) + "'and Code like '____00'";
            }
            if (n == 2)
            {
                strSql = "select Code from codetable where CodeSort ='" + CodeSort.Specialty + "'and CodeName='" + EscapeSql(strName) + "' and Code not like '__0000'";
            }


            // Every branch is limited to the Specialty sort, which keeps a name found both there
            // and in SubjectSort from returning the SubjectSort code.
            string code = helper.GetSingle(strSql).ToString();
            return code;
        }
        /// <summary>
        /// 通过code n得到相应的名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string GetSingleName(string code, int n)
        {
            // Matches on code and code length without a category, so the same code in several
            // sorts can give the name from any of them.
            string strSql = "select CodeName from codetable where Code='" + EscapeSql(code) + "'and length(Code)=" + n + " order by Code";
            return helper.GetSingle(strSql).ToString();
        }

        /// <summary>
        /// 通过code 和 codesort 得到相应的 名称
        /// </summary>
        /// <param name="strSort"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public string GetSingleName(string strSort, string code)
        {
            // Matches on code and category, so the result is the name within that one sort.
            string strSql = "select CodeName from codetable where Code='" + EscapeSql(code) + "'and CodeSort='" + EscapeSql(strSort) + "' order by Code";
            return helper.GetSingle(strSql).ToString();
        }


        /// <summary>
        /// 学位专业层次
        /// </summary>
        /// <returns></returns>
       public DataTable GetScholarSortName()
        {
            // Same rows as GetSubjectSortScholar: the top level of the Specialty hierarchy.
            string strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Specialty + "'and Code like '__0000' order by Code";
            return helper.SelectDataBase(strSql);
        }
        /// <summary>
        /// Returns a top-level specialty row together with every code beneath it, for the name
        /// passed in.
        /// </summary>
        public DataTable GetScholarSpecialty(string value)
        {
            // Input of one character or less after trimming gives null, while a name with no code
            // gives an empty table, so callers see two different results for no data.
            if (value.Trim().Length>1)
            {
                string strOne = GetCode(CodeSort.Specialty, value);
                if (strOne.Length < 2)
                {
                    return new DataTable();
                }
                // The two-digit top-level prefix of the resolved code.
                strOne = strOne.Substring(0,2);
                // The prefix with '%' returns the top-level row and all of its descendants, plus
                // the x row because AND binds tighter than OR.
                string strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Specialty + "'and (Code like '" + EscapeSql(strOne) + "%' or code='x') order by Code";
                return helper.SelectDataBase(strSql);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到码表中Post
        /// </summary>
        /// <returns></returns>
        public DataTable GetPost()
        {
            // Post rows carry 0 or 1 in Description; this list takes the 0 rows, and GetDuty reads
            // the 1 rows of the same category.
            return helper.SelectDataBase("select Code,CodeName from codetable where CodeSort='" + CodeSort.Post + "' and Description='0' order by Code");
        }
        /// <summary>
        /// 得到指定省份的所有学校
        /// </summary>
        /// <param name="sheng"></param>
        /// <returns></returns>

        public DataTable GetSchool(string sheng)
        {
            // Schools are matched on the province column rather than on a code prefix; the
            // province text is trimmed and escaped first.
            string strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.School + "' and province= '" + EscapeSql(sheng.Trim()) + "' order by Code";
            return helper.SelectDataBase(strSql);
        }

        /// <summary>
        /// 获得指定的学位类型的领域
        /// </summary>
        /// <param name="damainName"></param>
        /// <returns></returns>
        public DataTable GetDamain(string damainName)
        {
            // Realm rows hold the code of their owning SpecDegree in Description, so the resolved
            // degree code selects that degree's domains; an unknown name gives an empty code and
            // matches rows with an empty Description.
            string strCode = GetCode(CodeSort.SpecDegree, damainName);
            string strSql = "select Code,CodeName from codetable where Codesort='" + CodeSort.Realm + "' and Description= '" + EscapeSql(strCode) + "'order by Code";
            return helper.SelectDataBase(strSql);

        }

        /// <summary>
        /// 查询所有的Damain
        /// </summary>
        /// <returns></returns>
        public DataTable GetDamain()
        {
            // Every Realm row, whatever its owning degree.
            string strSql = "select Code,CodeName from codetable where Codesort='" + CodeSort.Realm + "' order by Code";
            return helper.SelectDataBase(strSql);

        }
        /// <summary>
        /// 获得指定类别的所有代码
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public DataTable GetSort(string strName)
        {
            // Same rows and order as GetCodeName.
            return helper.SelectDataBase("select Code,CodeName from codetable where codesort='" + EscapeSql(strName) + "' order by Code");
        }
        /// <summary>
        /// 得到职务
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public DataTable GetDuty(string x)
        {
            string strSql = "";
            // A three-character code is cut to its first two characters, e.g. 123 becomes 12, and
            // the pattern 12_ then matches 120 to 129, including a row whose code is x itself.
            if (x.Length == 3)
            {
                x = x.Substring(0, 2);
            }
            strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Post + "' and Description='1' and Code like '" + EscapeSql(x) + "_' order by Code";

            return helper.SelectDataBase(strSql);
        }
        /// <summary>
        /// 获得专家教师类型层次
        /// </summary>
        /// <returns></returns>
        public DataTable GetteacherDegree()
        {
            // Returns the Teacher rows in whatever order the database gives, since no ORDER BY is
            // set.
            return helper.SelectDataBase("select Code,CodeName from codetable where CodeSort='" + CodeSort.Teacher + "'");
        }
        /// <summary>
        /// 获得学科专业学位名字
        /// </summary>
        /// <returns></returns>
         public DataTable GetMasterDegreeSort()
        {
            // Merges two categories into one list: top-level two-character SubjectSort codes and
            // SpecDegree rows whose name contains 硕士, all sorted by code together.
            string strSql = "select Code,CodeName from codetable where (CodeSort='" + CodeSort.SubjectSort + "' and length(code)=2) or (CodeSort='" + CodeSort.SpecDegree + "' and  CodeName like '%硕士%') order by Code";
            return helper.SelectDataBase(strSql);
        }

    
        /// <summary>
        /// 获得学位层次
        /// </summary>
        /// <returns></returns>
        public DataTable GetDegreeSort(int n)
        {
            string strSql = "";
            // n picks the degree level by name pattern: 0 takes names ending in 博士, 1 names ending
            // in 硕士, 2 names containing 学士 anywhere; each case leaves out the row whose name is
            // only the bare word. Any other n leaves strSql empty.
            switch(n)
            {
                case 0:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Degree  + "'and CodeName != '博士' and CodeName like '%博士' order by Code";
                    break;
                case 1:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Degree + "'and CodeName != '硕士' and CodeName like '%硕士' order by Code";
                    break;
                case 2:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Degree + "'and CodeName != '学士' and CodeName like '%学士%' order by Code";
                    break;
            }
            return helper.SelectDataBase(strSql);

        }

        /// <summary>
        /// 学士硕士博士 专业学位 博士专业学位 硕士专业学位
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public DataTable GetDegreeZhuanye(int n)
        {
            string strSql = "";
            // 0 selects names ending in 博士专业学位 and 1 names ending in 硕士专业学位; other values leave
            // strSql empty.
            if (n == 0)
            {
                strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Degree + "' and CodeName like '%博士专业学位' order by Code";
            }
            if (n == 1)
            {
                strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Degree + "' and CodeName like '%硕士专业学位' order by Code";
            }
            return helper.SelectDataBase(strSql);

        }

        /// <summary>
        /// 研究生专业学位
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public DataTable GetDegreeSpec(int n)
        {
            string strSql = "";
            // Filters SpecDegree names by substring: 0 for those containing 博士 and 1 for those
            // containing 硕士; other values leave strSql empty.
            if (n == 0)
            {
                strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.SpecDegree + "' and CodeName like '%博士%' order by Code";
            }
            if (n == 1)
            {
                strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.SpecDegree + "' and CodeName like '%硕士%' order by Code";
            }
            return helper.SelectDataBase(strSql);

        }

        /// <summary>
        /// 获得学习形式层次
        /// </summary>
        /// <returns></returns>
        public DataTable GetStudentSort(int n)
        {

            string strSql = "";
            // Each case returns a fixed set of Student codes; case 3 returns only 02 and case 4
            // only 12.
            switch (n)
            {
                //本科
                case 0:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='01' or code='05')";
                    break;
                //专科
                case 1 :
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='11' or code='15')";
                    break;
                case 2:
                    // Case 2 returns the parent codes 20, 30, 40, 60 and 80 that GetStudentSecond
                    // breaks down further.
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='20' or code='30' or code='30' or code='40' or code='60' or code='80')";
                    break;
                case 3:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and code='02'";
                    break;
                case 4:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='12')";
                    break;
            }
            return helper.SelectDataBase(strSql);
        }

        /// <summary>
        /// 获得招生二级层次 
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public DataTable GetStudentSecond(int n)
        {

            string strSql = "";
            // The cases map to the parents listed by GetStudentSort(2) by first digit: 0 gives the
            // 2x codes, 1 the 3x codes, 2 the 4x codes, 3 the 6x codes and 4 the 8x code.
            switch (n)
            {
                //本科
                case 0:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='21' or code='22')";
                    break;
                //专科
                case 1:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='31' or code='33' or code='35')";
                    break;
                case 2:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='41' or code='43')";
                    break;
                case 3:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='61' or code='63' or code='65')";
                    break;
                case 4:
                    strSql = "select Code,CodeName from codetable where CodeSort='" + CodeSort.Student + "' and (code='81')";
                    break;
            }
            return helper.SelectDataBase(strSql);

        }

        /// <summary>
        /// 培养方式主代码    
        /// </summary>
        /// <returns>培养方式主代码</returns>
        public DataTable GetMatriculateSort()
        {
            // '_0' takes two-character codes ending in 0, the main training-mode codes, in no set
            // order.
            string strSql = "select Code,codename from codetable where codesort='" + CodeSort.Peiyang + "' and code like '_0'";
            return helper.SelectDataBase(strSql);
        }

        /// <summary>
        /// 培养方式次代码
        /// </summary>
        /// <param name="n"></param>
        /// <returns> 培养方式次代码</returns>
        public DataTable GetSecondMatriculate(int n)
        {
            // n is joined in as a digit: for n = 3 the query drops 30 and keeps the matches of 3_,
            // so 31 to 39 are returned as the children of main code 30.
            string strSql = "select Code,codename from codetable where codesort='" + CodeSort.Peiyang + "' and code !='" + n + "0' and code like '" + n + "_'";
            return helper.SelectDataBase(strSql);
        }
        /// <summary>
        /// 民族
        /// </summary>
        /// <param name="IsChina"></param>
        /// <returns></returns>
        public DataTable getMinz(bool IsChina)
        {
            string strSql = "";
            // True leaves out codes 97 and 98; false returns only those two codes.
            if (IsChina)
            {
                strSql = "select code,codename from codetable where codesort='" + CodeSort.Nation + "' and (code!='97' and code!='98')";
            }
            else
            {
                strSql = "select code,codename from codetable where codesort='" + CodeSort.Nation + "' and (code='97' or code='98')";
            }
            return helper.SelectDataBase(strSql);
        }

        /// <summary>
        /// 根据不同的 subject  n  去不同的表中获得一个以所有subject组成的数组
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="n"></param>
        public string[] GetSingelSubject(string subject, int n,bool flag)
        {
            // b collects the column values from the chosen tables; temp stays empty unless flag is
            // set.
            string b = "";
            string temp = "";
            // The column name is wrapped as an identifier, since it is placed in the select list
            // rather than in a quoted value.
            subject = QuoteIdentifier(subject);
            if (flag)
            {
                // With flag set, storage is put in front of each table name from
                // Currency.tableName, so the same column is read from the storage tables instead.
                temp = "storage";
            }

            // n picks the table group: 0 reads tableName[0] and [2], 1 reads [1], [3] and [6], and
            // 2 reads [7]; any other n leaves b empty.
            if (n == 0)
            {
                b = helper.ListStrData("select distinct(" + subject + ") from " + temp + "" + Currency.tableName[0]) + "|";
                b += helper.ListStrData("select distinct(" + subject + ") from " + temp + "" + Currency.tableName[2]);
            }
           
            else if (n == 1)
            {
                b = helper.ListStrData("select distinct(" + subject + ") from " + temp + "" + Currency.tableName[1]) + "|";
                b += helper.ListStrData("select distinct(" + subject + ") from " + temp + "" + Currency.tableName[3]) + "|";
                b += helper.ListStrData("select distinct(" + subject + ") from " + temp + "" + Currency.tableName[6]);
            }

            else if (n == 2)
            {
                b = helper.ListStrData("select distinct(" + subject + ") from " + temp + "" + Currency.tableName[7]);
            }

            // The per-table results were joined with | and are now split on that same character.
            string[] c = b.Split('|');
            string result = "";
            // Each entry is compared with every later one; when a later duplicate exists the
            // earlier copy is blanked, so the last copy survives. For a, b, a the first a is
            // blanked and the result is b,a. Blank entries are then skipped.
            for (int i = 0; i < c.Length; i++)
            {

                for (int m = i; m < c.Length - 1; m++)
                {

                    if (c[i] == c[m + 1])
                    {
                        c[i] = "";
                        continue;
                    }

                }
                if (c[i].Trim() != "")
                {
                    result += c[i] + ",";
                }

            }
            // Removes the trailing comma; when nothing was kept, result stays empty and Split
            // returns an array with one empty string.
            if (result .Trim ()!="")
            {
                 result = result.Substring(0, result.Length - 1);
            }

            return result.Split(',');
        }

        /// <summary>
        /// sort code name flag
        /// </summary>
        /// <param name="sort"></param>
        /// <param name="code"></param>
        /// <param name="codeName"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public DataTable GetAllCodeInfo(string sort, string code, string codeName, bool flag)
        {
            // All three filters are escaped up front, because every branch below places them
            // inside quoted literals.
            sort = EscapeSql(sort);
            code = EscapeSql(code);
            codeName = EscapeSql(codeName);
            string strSql = "";
            // With flag set, Code and CodeName are matched as substrings with LIKE '%…%';
            // otherwise they must be equal. CodeSort is matched exactly either way.
            if (flag)
            {

                //Sort
                if (sort != "" && code == "" && codeName == "")
                {
                    strSql = "select * from codetable where CodeSort='" + sort + "'";
                }
                if (sort != "" && code != "" && codeName == "")
                {
                    strSql = "select * from codetable where CodeSort='" + sort + "'and Code like '%" + code + "%'";
                }
                if (sort != "" && codeName != "" && code == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate  from codetable where CodeSort='" + sort + "' and CodeName like '%" + codeName + "%'";
                }
                if (code != "" && sort == "" && codeName == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate  from codetable where Code like '%" + code + "%'";
                }
                if (codeName != "" && code == "" && sort == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate from codetable where CodeName like '%" + codeName + "%'";
                }
                if (code != "" && codeName != "" && sort == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate from codetable where Code like '%" + code + "%' and CodeName like '%" + codeName + "%'";
                }
                if (sort != "" && codeName != "" && code != "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate from codetable where CodeSort='" + sort + "'and CodeName like '%" + codeName + "%' and Code like '%" + code + "%'";
                }
            }
            else
            {
              
                //Sort
                if (sort != "" && code == "" && codeName == "")
                {
                    strSql = "select * from codetable where CodeSort='" + sort + "'";
                }
                if (sort != "" && code != "" && codeName == "")
                {
                    strSql = "select * from codetable where CodeSort='" + sort + "'and Code='" + code + "'";
                }
                if (sort != "" && codeName != "" && code == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate  from codetable where CodeSort='" + sort + "' and CodeName='" + codeName + "'";
                }
                if (code != "" && sort == "" && codeName == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate  from codetable where Code='" + code + "'";
                }
                if (codeName != "" && code == "" && sort == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate from codetable where CodeName='" + codeName + "'";
                }
                if (code != "" && codeName != "" && sort == "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate from codetable where Code='" + code + "' and CodeName='" + codeName + "'";
                }
                if (sort != "" && codeName != "" && code != "")
                {
                    strSql = "select ID ,Code ,CodeName , Description , CodeSort ,WriteDate from codetable where CodeSort='" + sort + "'and CodeName = '" + codeName + "' and Code = '" + code + "'";
                }
            }

            return helper.SelectDataBase(strSql);
        }

        public DataTable GetCodeSort()
        {
            // Lists each CodeSort value once.
            return helper.SelectDataBase("select distinct (codesort) from codetable order by codename");
        }
        /// <summary>
        /// 根据一级层次获得二级 层次
        /// </summary>
        /// <param name="n"></param>
        /// <param name="FirstSubjectCode"></param>
        /// <returns></returns>
        public string FirstToSubjectSortCode(int n,string FirstSubjectCode)
        {
            // Works only on the string: codes shorter than two characters give an empty string.
            if (FirstSubjectCode .Length <2)
            {
                return "";
            }
            string ob = "";
            // For n = 7 the two-character prefix is padded to a top-level six-character code, e.g.
            // 0812 becomes 080000; for any other n it stays 08.
            if (n == 7)
            {
                ob = FirstSubjectCode.Substring(0, 2).Trim() + "0000";
            }
            else
            {
                ob = FirstSubjectCode.Substring(0, 2).Trim();
            }
            return ob;
        }

    }
}
