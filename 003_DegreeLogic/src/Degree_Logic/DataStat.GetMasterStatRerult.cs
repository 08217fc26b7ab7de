/*
 * Builds master's degree statistics tables. GetMasterStatRerult either hands a 26-column
 * subject-level table and a code column name to InItMasterStatResult, or, for the 硕士专业 type, fills
 * a 15-column per-domain table itself and appends a 合计 row. In that branch each cell comes from
 * its own count or average query against specialitymasterinfo, bounded by Currency.StartDate and
 * Currency.EndDate. ConverNullToZero turns empty query results into "0" before they are converted
 * to numbers. EscapeSqlValue escapes the dates and domain codes spliced into the SQL text.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Degree_Model;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;


namespace Degree_Logic
{
    public partial class DataStat
    {
        #region 硕士专业统计查询

        /// <summary>
        /// stattype selects the branch; dtTypeTable supplies one row per category to report, and
        /// the speciality branch reads its CountNum column as the domain code and TypeName as the
        /// label.
        /// </summary>
        public DataTable GetMasterStatRerult(string stattype, DataTable dtTypeTable)
        {
            DataTable dtResult = new DataTable();
            string statFiled = "";
            // Any stattype other than 硕士专业 takes the subject path, including values that match
            // none of the three checks below.
            if (stattype != "硕士专业")
            {
                DataTable dtTypeMasterResult = new DataTable();
                dtTypeMasterResult.Columns.Add(new DataColumn("学科门类"));
                dtTypeMasterResult.Columns.Add(new DataColumn("授予人数"));
                dtTypeMasterResult.Columns.Add(new DataColumn("其中学历硕士"));
                dtTypeMasterResult.Columns.Add(new DataColumn("其中同等学历硕士"));
                dtTypeMasterResult.Columns.Add(new DataColumn("其中高等学校教师、中等职业学校教师在职攻读硕士学位"));
                dtTypeMasterResult.Columns.Add(new DataColumn("其中女"));
                dtTypeMasterResult.Columns.Add(new DataColumn("平均年龄"));
                dtTypeMasterResult.Columns.Add(new DataColumn("少数民族"));
                dtTypeMasterResult.Columns.Add(new DataColumn("其中中共党员"));
                dtTypeMasterResult.Columns.Add(new DataColumn("平均学习年限"));
                dtTypeMasterResult.Columns.Add(new DataColumn("其中一级学科授予"));
                dtTypeMasterResult.Columns.Add(new DataColumn("论文"));
                dtTypeMasterResult.Columns.Add(new DataColumn("成果"));
                dtTypeMasterResult.Columns.Add(new DataColumn("专利"));
                dtTypeMasterResult.Columns.Add(new DataColumn("脱产"));
                dtTypeMasterResult.Columns.Add(new DataColumn("半脱产"));
                dtTypeMasterResult.Columns.Add(new DataColumn("业余"));
                dtTypeMasterResult.Columns.Add(new DataColumn("定向"));
                dtTypeMasterResult.Columns.Add(new DataColumn("非定向"));
                dtTypeMasterResult.Columns.Add(new DataColumn("机关"));
                dtTypeMasterResult.Columns.Add(new DataColumn("科研、设计单位"));
                dtTypeMasterResult.Columns.Add(new DataColumn("金融单位"));
                dtTypeMasterResult.Columns.Add(new DataColumn("部队"));
                dtTypeMasterResult.Columns.Add(new DataColumn("待就业"));
                dtTypeMasterResult.Columns.Add(new DataColumn("录取研究生"));
                dtTypeMasterResult.Columns.Add(new DataColumn("其他"));

                
                // statFiled names the code column for InItMasterStatResult; if stattype matches
                // none of these three values it stays empty and is still passed on.
                if (stattype == "学科门类")
                {
                    statFiled = "SubjectSortCode";
                }
                else if (stattype == "一级学科")
                {
                    statFiled = "FirstSubjectCode";
                }
                else if (stattype == "二级学科")
                {
                    statFiled = "SecondSubjectCode";
                }
                dtResult = InItMasterStatResult(dtTypeTable, dtTypeMasterResult, statFiled);
            }
            else
            {
                DataTable dtSpecialityResult = new DataTable();
                dtSpecialityResult.Columns.Add(new DataColumn("领域"));
                dtSpecialityResult.Columns.Add(new DataColumn("授予人数"));
                dtSpecialityResult.Columns.Add(new DataColumn("其中女"));
                dtSpecialityResult.Columns.Add(new DataColumn("平均年龄"));
                dtSpecialityResult.Columns.Add(new DataColumn("少数民族"));
                dtSpecialityResult.Columns.Add(new DataColumn("其中中共党员"));
                dtSpecialityResult.Columns.Add(new DataColumn("平均学习年限"));
                dtSpecialityResult.Columns.Add(new DataColumn("论文"));
                dtSpecialityResult.Columns.Add(new DataColumn("成果"));
                dtSpecialityResult.Columns.Add(new DataColumn("专利"));
                dtSpecialityResult.Columns.Add(new DataColumn("脱产"));
                dtSpecialityResult.Columns.Add(new DataColumn("半脱产"));
                dtSpecialityResult.Columns.Add(new DataColumn("业余"));
                dtSpecialityResult.Columns.Add(new DataColumn("定向"));
                dtSpecialityResult.Columns.Add(new DataColumn("非定向"));

                DataTable dt = dtTypeTable;
                string domainCode = "";
                string domainName = "";
                // sumValue holds one running total per data column, 授予人数 through 非定向, so index j
                // belongs to column j+1 of the table.
                int[] sumValue = new int[14];
                // m ends as the index just after the last domain row, which is where the 合计 row
                // lands; with no input rows it stays 0 and the total row becomes row 0.
                int m = 0;
                // The dates are escaped once before the loop because every query below splices
                // them in.
                string startDate = EscapeSqlValue(Currency.StartDate);
                string endDate = EscapeSqlValue(Currency.EndDate);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    m = i + 1;
                    // Only the code goes into SQL and is escaped; the name is only displayed.
                    domainCode = EscapeSqlValue(dt.Rows[i]["CountNum"].ToString());
                    domainName = dt.Rows[i]["TypeName"].ToString();
                    // Rows are added in step with i, so Rows[i] below is always the row just
                    // created.
                    dtSpecialityResult.Rows.Add(dtSpecialityResult.NewRow());

                    //生成表格首列，领域
                    dtSpecialityResult.Rows[i]["领域"] = domainName;
                    //授予人数
                    dtSpecialityResult.Rows[i]["授予人数"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "'"));
                    //其中女
                    dtSpecialityResult.Rows[i]["其中女"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "' and SexCode ='2'"));
                    //平均年龄
                    dtSpecialityResult.Rows[i]["平均年龄"] = Convert.ToString(ConverNullToZero(ysql.GetSingle("select round(AVG(DATEDIFF(GraduateDate,Birthday)/365)) From specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "'")));
                    //少数民族
                    dtSpecialityResult.Rows[i]["少数民族"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "' and  NationCode <> '01' and NationCode!='97' and NationCode!='98'"));
                    //其中中共党员
                    dtSpecialityResult.Rows[i]["其中中共党员"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "' and PolityCode='01'"));
                    //平均学习年限
                    dtSpecialityResult.Rows[i]["平均学习年限"] = Convert.ToString(ConverNullToZero(ysql.GetSingle("select round(AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365)) From specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "'")));
                    //论文
                    dtSpecialityResult.Rows[i]["论文"] = "0";
                    //成果
                    dtSpecialityResult.Rows[i]["成果"] = "0";
                    //专利
                    dtSpecialityResult.Rows[i]["专利"] = "0";
                    //脱产
                    dtSpecialityResult.Rows[i]["脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "' and StudymodeCode='1'"));
                    //半脱产
                    dtSpecialityResult.Rows[i]["半脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "' and StudymodeCode='2'"));
                    //业余
                    dtSpecialityResult.Rows[i]["业余"] = Convert.ToInt32(ysql.GetSingle("select count(*) from specialitymasterinfo where GetDegreeDate >='" + startDate + "' and  GetDegreeDate <='" + endDate + "' and DomainCode = '" + domainCode + "' and StudymodeCode='3'"));
                    //定向
                    dtSpecialityResult.Rows[i]["定向"] = "0";
                    //非定向
                    dtSpecialityResult.Rows[i]["非定向"] = "0";
                    // Adds this domain's values into the running totals, reading each cell back as
                    // text through ConverNullToZero.
                    for (int j = 0; j < sumValue.Length; j++)
                    {
                        // Averages cannot be added directly, so for 平均年龄 (j=2) and 平均学习年限 (j=5)
                        // the domain average is multiplied by its 授予人数 in column 1 to give a
                        // person-weighted sum.
                        if (j == 2 || j == 5)
                        {
                            sumValue[j] += Convert.ToInt32(ConverNullToZero(dtSpecialityResult.Rows[i][1])) * Convert.ToInt32(ConverNullToZero(dtSpecialityResult.Rows[i][j + 1]));
                        }
                        else
                        {
                            sumValue[j] += Convert.ToInt32(ConverNullToZero(dtSpecialityResult.Rows[i][j + 1]));
                        }
                    }
                }
                dtSpecialityResult.Rows.Add(dtSpecialityResult.NewRow());
                // 合计 goes in the first column; the loop then writes each raw total, and the two
                // average columns are overwritten below.
                dtSpecialityResult.Rows[m][0] = "合计";
                for (int i = 0; i < sumValue.Length; i++)
                {
                    dtSpecialityResult.Rows[m][i + 1] = sumValue[i];
                }
                // The check avoids dividing by zero; if no degrees were granted, every total is 0
                // and the row keeps those zeros.
                if (sumValue[0] != 0)
                {
                    // Integer division truncates: 10 people averaging 25 and 30 averaging 29 give
                    // (250 + 870) / 40 = 28.
                    dtSpecialityResult.Rows[m]["平均年龄"] = sumValue[2] / sumValue[0];
                    dtSpecialityResult.Rows[m]["平均学习年限"] = sumValue[5] / sumValue[0];
                }
                dtResult = dtSpecialityResult;
                
            }
            return dtResult;
        }

        /// <summary>
        /// 为空的替代为0
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private string ConverNullToZero(object obj)
        {
            // Convert.ToString yields an empty string for both null and DBNull, so either maps to
            // "0"; any other value is returned as its text, which callers pass to Convert.ToInt32
            // or store as is.
            if (Convert.ToString(obj).Length == 0)
            {
                return "0";
            }
            else
            {
                return obj.ToString();
            }
        }

        /// <summary>
        /// 转义拼入SQL语句的字符串值
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Null passes through unchanged; otherwise MySqlHelper.EscapeString escapes characters
            // such as quotes so the value stays inside the quoted SQL literal it is spliced into.
            if (value == null)
            {
                return null;
            }
            return MySqlHelper.EscapeString(value);
        }
        #endregion
    }
}
