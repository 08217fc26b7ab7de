/*
 * Builds DataTables of degree-award statistics and subject/specialty code lists by composing SQL
 * text and running it through the Obtatix_SQLHelper instance ysql. Every count query keeps only
 * rows whose GetDegreeDate lies in the inclusive range Currency.StartDate to Currency.EndDate, so
 * those values must be set before a statistics method is called. The code-list methods return
 * CodeName/Code rows from codetable, filtered by CodeSort, code length and code prefix.
 * StatByXueKe and StatByYiJi take such a list and overwrite its second column with per-name
 * counts. GetDocStatResult either hands a type table to InItDocStatTable with a chosen count
 * column, or builds a per-domain table with a totals row itself.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Degree_Model;
using log4net;


namespace Degree_Logic
{
    public partial class DataStat
    {
        /// <summary>
        /// Every method that queries the database goes through this one instance, which is created
        /// with each DataStat.
        /// </summary>
        Obtatix_SQLHelper ysql = new Obtatix_SQLHelper();
        /// <summary>
        /// Split on '|' once, when the instance is constructed, so a later change to
        /// DataCheck.WorkYears is not seen by an existing DataStat.
        /// </summary>
        string[] workyears = DataCheck.WorkYears.Split('|');

        public DataStat()
        {
        }

        /// <summary>
        /// Reads the whole XML file into a fresh DataSet and returns only the table with the given
        /// name; the indexer returns null when no such table exists.
        /// </summary>
        public DataTable GetDataTableFromXML(string XMLPath, string tabName)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(XMLPath);
            return ds.Tables[tabName];
        }

        /// <summary>
        /// Returns a fixed eight-row table of TypeName/CountNum pairs, one per degree table, each
        /// counted over the current date range; the yearstring argument plays no part in the
        /// queries.
        /// </summary>
        public DataTable GetDegreeTypeStat( string yearstring)
        {
            DataTable dttype = new DataTable();
            dttype.Columns.Add(new DataColumn("TypeName"));
            dttype.Columns.Add(new DataColumn("CountNum"));
            // All eight rows are added empty first, because the assignments below write to them by
            // index 0 to 7 and would fail on missing rows.
            int k = 0;
            DataRow dr;
            for (; k < 8; k++)
            {
                //主动去添加
                dr = dttype.NewRow();
                dttype.Rows.Add(dr);
            }
             dttype.Rows[0][0]="学历博士";
             // The range is inclusive at both ends, and the dates are inserted as quoted text, so
             // their string format must be one the database compares correctly against
             // GetDegreeDate.
             dttype.Rows[0][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >= '" + Currency.StartDate+ "' AND GetDegreeDate <= '"+Currency.EndDate+"'"));

            dttype.Rows[1][0] = "同等学力博士";
            dttype.Rows[1][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));


            dttype.Rows[2][0] = "专业学位博士";
            dttype.Rows[2][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >= '" + Currency.StartDate+ "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));

            dttype.Rows[3][0] = "学历硕士";
            dttype.Rows[3][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));

            dttype.Rows[4][0] = "同等学力硕士";
            dttype.Rows[4][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));

            dttype.Rows[5][0] = "专业学位硕士";
            dttype.Rows[5][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));

            dttype.Rows[6][0] = "学士";
            dttype.Rows[6][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));

            dttype.Rows[7][0] = "高等学校教师、中等职业学校教师在职攻读硕士";
            dttype.Rows[7][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));

            return dttype;
        }

        /// <summary>
        /// Returns subject-sort codes at one level: "2" gives the two-character codes, "4" gives
        /// four-character codes under a two-character prefix, and "6" gives six-character codes
        /// under a four-character prefix. Any other codelen returns an empty table with no columns.
        /// </summary>
        public DataTable GetCodeType(string codelen, string frontcode)
        {

            DataTable dt = new DataTable();
            //codetable
            if (codelen == "2")
            {
                dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=2");
            }
            if (codelen == "4")
            {

                // frontcode goes into the SQL without quotes, so for codelen "4" and frontcode
                // "07" the filter reads left(code,2) = 07.
                dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=4 and left(code,2) = " + frontcode);
            }
            if (codelen == "6")
            {
                // The parentheses keep code='x' inside the prefix test, so the row with code 'x'
                // is returned for every frontcode together with the matching six-character codes.
                dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=6 and (left(code,4) = " + frontcode+" or code='x')");
            }
            return dt;
        }
        /// <summary>
        /// Same levels as the two-argument overload but with no prefix filter, plus codelen "0" for
        /// specialty codes; an unmatched codelen again yields an empty table.
        /// </summary>
        public DataTable GetCodeType(string codelen)
        {
            DataTable dt = new DataTable();
            if (codelen == "0")
            {
                // The LIKE pattern '__0000' matches any two characters followed by 0000, so only
                // six-character specialty codes ending in 0000 are listed, sorted by Code.
                dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.Specialty + "'and Code like '__0000' order by Code");
            }
            if (codelen == "2")
            {
                dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=2");
            }

            if (codelen == "4")
            {
                dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=4");
            }
            if (codelen == "6")
            {
                // AND binds tighter than OR, so this yields six-character codes not ending in
                // 0000, plus the 'x' code whatever its length.
                dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and (length(code)=6 And right(code,4)<>'0000' or code='x')");
            }
            return dt;
        }
        /// <summary>
        /// Lists every specialty code that does not end in 0000, the complement of the codelen "0"
        /// query above.
        /// </summary>
        public DataTable GetZhuanYe()
        {
            DataTable dt = new DataTable();
            dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.Specialty + "' And right(code,4)<>'0000'");
            return dt;
        }
        /// <summary>
        /// Returns all Realm codes, without length or prefix filtering.
        /// </summary>
        public DataTable GetLingYu()
        {
            DataTable dt = new DataTable();
            dt = ysql.SelectDataBase("select CodeName,Code from codetable where CodeSort='" + CodeSort.Realm + "'");
            return dt;
        }

        
        /// <summary>
        /// Starts from the two-character subject-sort codes with Code aliased as CountNum, then
        /// replaces each row's second column with a count. After the loop, CountNum holds counts
        /// and no longer holds codes.
        /// </summary>
        public DataTable StatByXueKe(string tablename)
        {

            DataTable dt = new DataTable();
            //XueKeLeiBie
            dt = ysql.SelectDataBase("select CodeName,Code As CountNum from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=2");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // tablename is inserted as raw text into the FROM clause. Rows are matched on the
                // display name in column 0 (CodeName) against SubjectSort, not on the code.
                dt.Rows[i][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from " + tablename + " where SubjectSort = '" + dt.Rows[i][0].ToString()+"' and  GetDegreeDate >= '" + Currency.StartDate +"' AND GetDegreeDate <= '" +Currency.EndDate+ "'"));
            }
            return dt;
        }

        /// <summary>
        /// Same pattern as StatByXueKe, but the rows come from GetCodeType(codelen, frontcode) and
        /// are matched against FirstSubject.
        /// </summary>
        public DataTable StatByYiJi(string tablename,string codelen,string frontcode)
        {
            DataTable dt = new DataTable();
            // When codelen is not "2", "4" or "6", this table is empty, so the loop below does
            // nothing and an empty table is returned.
            dt =GetCodeType(codelen,frontcode);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i][1] = Convert.ToInt32(ysql.GetSingle("select count(*) from " + tablename + " where FirstSubject = '" + dt.Rows[i][0].ToString() + "' and GetDegreeDate >= '" + Currency.StartDate + "' AND GetDegreeDate <= '" + Currency.EndDate + "'"));
            }
            return dt;
        }


        /// <summary>
        /// Takes a '|'-separated list of two-character prefixes and returns every specialty code
        /// starting with any of them. For example, "01|02" leads to (left(code,2) = 01 or
        /// left(code,2) = 02).
        /// </summary>
        public DataTable GetZhuanYeCodeByMenLei(string menleicodestring)
        {
            string[] menleicode = menleicodestring.Split('|');

            string tempstr = "";
            string sqlString = "select CodeName,Code from codetable where CodeSort='" + CodeSort.Specialty + "' and ";
            // Each prefix is prepended with " or ", so the string always starts with one extra
            // four-character " or ".
            for (int i = 0; i < menleicode.Length; i++)
            {
                tempstr = tempstr + " or left(code,2) = " + menleicode[i].ToString();
            }
            // Split always returns at least one element, so tempstr holds at least one " or "
            // clause here, and Substring(4) removes exactly the leading " or " without throwing.
            tempstr = tempstr.Substring(4);
            tempstr = "(" + tempstr + ")";
            sqlString = sqlString + tempstr;

            return ysql.SelectDataBase(sqlString);
        }

        /// <summary>
        /// Same '|'-separated prefix scheme as GetZhuanYeCodeByMenLei, restricted to four-character
        /// subject-sort codes.
        /// </summary>
        public DataTable GetYiJi(string menleicodestring)
        {
            string[] menleicode = menleicodestring.Split('|');

            string tempstr = "";
            string sqlString = "select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=4 and ";
            for (int i = 0; i < menleicode.Length; i++)
            {
                tempstr = tempstr + " or left(code,2) = " + menleicode[i].ToString();
            }
            tempstr = tempstr.Substring(4);
            tempstr = "(" + tempstr + ")";
            sqlString = sqlString + tempstr;

            return ysql.SelectDataBase(sqlString);
        }
        /// <summary>
        /// Like GetYiJi but for six-character codes, and each list entry is compared with the first
        /// four characters of the code.
        /// </summary>
        public DataTable GetErJi(string menleicodestring)
        {
            string[] menleicode = menleicodestring.Split('|');

            string tempstr = "";
            string sqlString = "select CodeName,Code from codetable where CodeSort='" + CodeSort.SubjectSort + "' and length(code)=6 and ";
            for (int i = 0; i < menleicode.Length; i++)
            {
                tempstr = tempstr + " or left(code,4) = " + menleicode[i].ToString();
            }
            tempstr = tempstr.Substring(4);
            tempstr = "(" + tempstr + ")";
            sqlString = sqlString + tempstr;

            return ysql.SelectDataBase(sqlString);
        }

        /// <summary>
        /// dtTypeTable must have TypeName and CountNum columns. In the "博士专业" branch, CountNum is
        /// read as the DomainCode to filter on, not as a count.
        /// </summary>
        public DataTable GetDocStatResult(string stattype, DataTable dtTypeTable)
        {
            DataTable statresult;
            // This stays empty if stattype matches none of the three names below, and the empty
            // string is then what InItDocStatTable receives.
            string countcode = "";
            //deal
            if (stattype != "博士专业")
            {
                
                
                DataTable dtModel = new DataTable();
                dtModel.Columns.Add(new DataColumn("学科门类"));
                dtModel.Columns.Add(new DataColumn("授予人数"));
                dtModel.Columns.Add(new DataColumn("其中学历博士"));
                dtModel.Columns.Add(new DataColumn("其中同等学历博士"));
                dtModel.Columns.Add(new DataColumn("其中女"));
                dtModel.Columns.Add(new DataColumn("平均年龄"));
                dtModel.Columns.Add(new DataColumn("少数民族"));
                dtModel.Columns.Add(new DataColumn("其中中共党员"));
                dtModel.Columns.Add(new DataColumn("平均学习年限"));
                dtModel.Columns.Add(new DataColumn("其中一级学科授予"));
                dtModel.Columns.Add(new DataColumn("论文"));
                dtModel.Columns.Add(new DataColumn("成果"));
                dtModel.Columns.Add(new DataColumn("专利"));
                dtModel.Columns.Add(new DataColumn("脱产"));
                dtModel.Columns.Add(new DataColumn("半脱产"));
                dtModel.Columns.Add(new DataColumn("业余"));
                dtModel.Columns.Add(new DataColumn("定向"));
                dtModel.Columns.Add(new DataColumn("非定向"));
                dtModel.Columns.Add(new DataColumn("机关"));
                dtModel.Columns.Add(new DataColumn("科研、设计单位"));
                dtModel.Columns.Add(new DataColumn("金融单位"));
                dtModel.Columns.Add(new DataColumn("部队"));
                dtModel.Columns.Add(new DataColumn("待就业"));
                dtModel.Columns.Add(new DataColumn("录取研究"));
                dtModel.Columns.Add(new DataColumn("其他"));




                // The three checks are independent ifs on one value, so at most one of them sets
                // countcode.
                if (stattype == "学科门类")
                {
                    countcode = "SubjectSortCode";
                }
                if (stattype == "一级学科")
                {
                    countcode = "FirstSubjectCode";
                }
                if (stattype == "二级学科")
                {
                    countcode = "SecondSubjectCode";
                }

                // The 25-column template and the chosen code column are passed on together with
                // the caller's type table; the returned table becomes the result.
                statresult = InItDocStatTable(dtTypeTable, dtModel, countcode);
            }
            else
            {
                // This table has 16 columns: the label at index 0, then 15 statistic columns at
                // indexes 1 to 15, which line up with TongJi[0] to TongJi[14].
                DataTable dtzhuanye = new DataTable();
                dtzhuanye.Columns.Add(new DataColumn("专业学科"));
                dtzhuanye.Columns.Add(new DataColumn("授予人数"));
                dtzhuanye.Columns.Add(new DataColumn("其中女"));
                dtzhuanye.Columns.Add(new DataColumn("平均年龄"));
                dtzhuanye.Columns.Add(new DataColumn("少数民族"));
                dtzhuanye.Columns.Add(new DataColumn("平均学习年限"));
                dtzhuanye.Columns.Add(new DataColumn("其中中共党员"));
                dtzhuanye.Columns.Add(new DataColumn("其中一级学科授予"));
                dtzhuanye.Columns.Add(new DataColumn("论文"));
                dtzhuanye.Columns.Add(new DataColumn("成果"));
                dtzhuanye.Columns.Add(new DataColumn("专利"));
                dtzhuanye.Columns.Add(new DataColumn("脱产"));
                dtzhuanye.Columns.Add(new DataColumn("半脱产"));
                dtzhuanye.Columns.Add(new DataColumn("业余"));
                dtzhuanye.Columns.Add(new DataColumn("定向"));
                dtzhuanye.Columns.Add(new DataColumn("非定向"));

                
                // This is the caller's table itself, and it is only read here.
                DataTable dttype = dtTypeTable;
                string TypeCodeValue = "";
                string TypeNameValue = "";
                // TongJi[j] accumulates column j+1 across all data rows for the totals row. The
                // two average columns store weighted sums in it instead of plain sums.
                int[] TongJi =new int[15];//共计用

                //填充数据库的值。
                int zongji=0;
                // After the loop, zongji equals the number of data rows, which is the index the
                // totals row will get. For an empty type table it stays 0.
                for (int i = 0; i < dttype.Rows.Count; i++)
                {
                    // Each row runs one query per column against specialitydoctor, all filtered on
                    // the same date range and DomainCode.
                    zongji = i + 1;
                    dtzhuanye.Rows.Add(dtzhuanye.NewRow());
                    TypeCodeValue = dttype.Rows[i]["CountNum"].ToString();
                    TypeNameValue = dttype.Rows[i]["TypeName"].ToString();
                    dtzhuanye.Rows[i]["专业学科"] = TypeNameValue;
                    
                    dtzhuanye.Rows[i]["授予人数"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"'  and DomainCode = '" + TypeCodeValue + "'"));
                    dtzhuanye.Rows[i]["其中女"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"' and DomainCode = '" + TypeCodeValue + "' and  SexCode = '2'"));
                    // DATEDIFF in days divided by 365 and rounded gives an average age in whole
                    // years. ConverNullToZero is applied to the query result before it is stored
                    // as text.
                    dtzhuanye.Rows[i]["平均年龄"] = Convert.ToString(ConverNullToZero(ysql.GetSingle("select round(AVG(DATEDIFF(GetDegreeDate,Birthday)/365)) From specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"' and DomainCode = '" + TypeCodeValue + "'")));
                    // Counts rows whose NationCode is none of '01', the empty string, '97' or
                    // '98'.
                    dtzhuanye.Rows[i]["少数民族"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"' and DomainCode = '" + TypeCodeValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'"));
                    dtzhuanye.Rows[i]["平均学习年限"] = Convert.ToString(ConverNullToZero(ysql.GetSingle("select round(AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365)) From specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and DomainCode = '" + TypeCodeValue+"'")));
                    dtzhuanye.Rows[i]["其中中共党员"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and DomainCode = '" + TypeCodeValue + "' and PolityCode = '01' and PolityCode <> ''"));
                    // These three columns are fixed at "0" for every row, so they also add 0 to
                    // TongJi.
                    dtzhuanye.Rows[i]["其中一级学科授予"] = "0";
                    dtzhuanye.Rows[i]["论文"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and DomainCode = '" + TypeCodeValue + "' and (InternalCount<>0 or OverseasCount<>0 or InternalconferenceCount<>0 or OverseasconferenceCount<>0)"));
                    dtzhuanye.Rows[i]["成果"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"' and DomainCode = '" + TypeCodeValue + "' and (PublishCount<>0 or SCICount<>0 or EICount<>0 or ISTPCount<>0 or SSCICount<>0 or AHCICount<>0 or CSSCICount<>0 or CSCDCount<>0 or GetNationalFristCount<>0 or GetNationalSecondCount<>0 or GetNationalThirdCount<>0 or GetNationalFourCount<>0 or GetProvinceFristCount<>0 or GetProvinceSecondCount<>0 or GetProvinceThirdCount<>0)"));
                    dtzhuanye.Rows[i]["专利"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and DomainCode = '" + TypeCodeValue + "' and Patent<>0"));
                    dtzhuanye.Rows[i]["脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"' and DomainCode = '" + TypeCodeValue + "' and StudymodeCode = '1'"));
                    dtzhuanye.Rows[i]["半脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"' and DomainCode = '" + TypeCodeValue + "' and StudymodeCode = '2'"));
                    dtzhuanye.Rows[i]["业余"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitydoctor where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='"+Currency.EndDate+"' and DomainCode = '" + TypeCodeValue + "' and StudymodeCode = '3'"));
                    dtzhuanye.Rows[i]["定向"] = "0";
                    dtzhuanye.Rows[i]["非定向"] = "0";
                    // For example, a row with 授予人数 10 and 平均年龄 30 adds 10 to TongJi[0] and
                    // 10×30=300 to TongJi[2].
                    for (int j = 0; j < TongJi.Length; j++)
                    {
                        // j 2 and 4 address columns 3 (平均年龄) and 5 (平均学习年限). They are weighted by
                        // the row's count in column 1 so that a combined average can be formed
                        // later.
                        if (j == 2 || j == 4)
                        {
                            TongJi[j] = TongJi[j] + (Convert.ToInt32(ConverNullToZero(dtzhuanye.Rows[i][1])) * Convert.ToInt32(ConverNullToZero(dtzhuanye.Rows[i][j + 1])));
                        }
                        else
                        {
                            TongJi[j] = TongJi[j] + Convert.ToInt32(ConverNullToZero(dtzhuanye.Rows[i][j + 1]));
                        }
                        
                    }
                }
                //添加共计栏
                dtzhuanye.Rows.Add(dtzhuanye.NewRow());
                // The totals row is added after all data rows, so its index is zongji.
                dtzhuanye.Rows[zongji][0]="合计";
                for (int i = 0; i < TongJi.Length; i++)
                {
                    dtzhuanye.Rows[zongji][i + 1] = TongJi[i];
                }
                // When no one was counted, the averages stay at the summed value 0, and the guard
                // prevents a division by zero.
                if (TongJi[0] != 0)
                {
                    // Integer division truncates. For example, rows of 10 people averaging 30 and
                    // 20 people averaging 33 give 960/30 = 32.
                    dtzhuanye.Rows[zongji]["平均年龄"] = TongJi[2] / TongJi[0];
                    dtzhuanye.Rows[zongji]["平均学习年限"] = TongJi[4] / TongJi[0];
                }
                statresult = dtzhuanye;
            }
            //end deal
           return statresult;
        }
    }
}
