/*
 * Builds a master's degree statistics table with one result row per discipline and a final 合计
 * total row. For each row of dtXueKeList it runs count queries, plus two averages through
 * GetUnionAvg, against masterinfo, coequalitymasterinfo and teachermasterinfo. Every query keeps
 * only records whose GetDegreeDate lies in the inclusive range Currency.StartDate to
 * Currency.EndDate and whose FeildName column equals that row's CountNum. While each row is
 * filled, its values are added position by position into Sum, and the total row is then written
 * from Sum.
 */
using System;
using System.Linq;
using System.Data;
namespace Degree_Logic
{
    public partial class DataStat
    {
        #region  硕士点结果页面处理
        /// <summary>
        /// dtResult must arrive with no rows and with its columns in the order filled below,
        /// because rows are addressed as Rows[j] right after adding them and totals are read by
        /// column index. FeildName is placed into the SQL verbatim as a column name, so it must
        /// name a column present in all three tables.
        /// </summary>
        private System.Data.DataTable InItMasterStatResult(DataTable dtXueKeList, DataTable dtResult, string FeildName)
        {
            string FeildValue = "";

            string TypeName = "";
            // Sum[i] holds the running total of result column i+1, so its 25 slots cover columns 1
            // to 25, and the table needs at least 26 columns. For example, Sum[0] totals column 1.
            int[] Sum = new int[25];
            // Ends as the number of discipline rows, which is the index of the total row. With an
            // empty list it stays 0, so the total row becomes row 0 and holds only zeros.
            int curRow = 0;
            int j = 0;
            for (; j < dtXueKeList.Rows.Count; j++)
            {
                curRow = j + 1;
                // EscapeString escapes quote characters so the value fits inside the single-quoted
                // SQL literals below. TypeName is only displayed and never appears in a query.
                FeildValue = MySql.Data.MySqlClient.MySqlHelper.EscapeString(dtXueKeList.Rows[j]["CountNum"].ToString());
                TypeName = dtXueKeList.Rows[j]["TypeName"].ToString();

                // Adding a row and then indexing Rows[j] only finds the new row when dtResult held
                // no rows before the loop.
                dtResult.Rows.Add(dtResult.NewRow());
                dtResult.Rows[j]["学科门类"] = TypeName;

                dtResult.Rows[j]["授予人数"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                dtResult.Rows[j]["其中学历硕士"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                dtResult.Rows[j]["其中同等学历硕士"] = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                dtResult.Rows[j]["其中高等学校教师、中等职业学校教师在职攻读硕士学位"] = Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                // Female is SexCode '2'. The extra SexCode <> '' test on the first two tables
                // cannot change a count that already requires '2'.
                dtResult.Rows[j]["其中女"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and SexCode = '2' and SexCode <> ''")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and SexCode = '2' and SexCode <> ''")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and SexCode = '2'"));
                // Uses the same date and FeildName filter as the inline queries, but as a
                // where-clause string that GetUnionAvg can apply to each table it is given.
                string statWhere = " where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'";
                // Age in whole years is approximated as days between Birthday and GetDegreeDate
                // divided by 365, averaged across all three tables.
                object avgAge = GetUnionAvg("DATEDIFF(GetDegreeDate,Birthday)/365", "GetDegreeDate,Birthday", statWhere, "masterinfo", "coequalitymasterinfo", "teachermasterinfo");
                // An empty result, such as when no records match, is stored as the string "0".
                // Otherwise the value is converted to an int, so the row shows a whole number.
                dtResult.Rows[j]["平均年龄"] = avgAge.ToString().Length != 0 ? (object)Convert.ToInt32(avgAge) : "0";


                // Counts records whose NationCode is none of '01', '97' or '98'. In SQL, a NULL
                // NationCode fails these comparisons and is not counted. Only the
                // teachermasterinfo query also excludes empty codes.
                dtResult.Rows[j]["少数民族"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and  NationCode <> '01' and NationCode!='97' and NationCode!='98'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and  NationCode <> '01' and NationCode!='97' and NationCode!='98'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'"));
                // PolityCode '01' is counted in all three tables and the results are summed.
                dtResult.Rows[j]["其中中共党员"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and PolityCode = '01'")) +
                                            Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and PolityCode ='01'")) +
                                            Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and PolityCode ='01'"));

                // Unlike the age average, this one is taken over masterinfo and teachermasterinfo
                // only. The value is the years between EnrollmentDate and GraduateDate, computed
                // as days divided by 365.
                object avgStudy = GetUnionAvg("DATEDIFF(GraduateDate,EnrollmentDate)/365", "GraduateDate,EnrollmentDate", statWhere, "masterinfo", "teachermasterinfo");
                dtResult.Rows[j]["平均学习年限"] = avgStudy.ToString().Length != 0 ? (object)Convert.ToInt32(avgStudy) : "0";

                // ISConfet is compared with the SQL literal True, so only rows where that flag is
                // set are counted.
                dtResult.Rows[j]["其中一级学科授予"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and ISConfet = True")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and ISConfet = True")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and ISConfet = True"));
                // These three columns are always the string "0". They still flow into Sum, so
                // their totals are 0 as well.
                dtResult.Rows[j]["论文"] = "0";
                dtResult.Rows[j]["成果"] = "0";
                dtResult.Rows[j]["专利"] = "0";

                // 脱产, 半脱产 and 业余 come from StudymodeCode values '1', '2' and '3', each summed over
                // all three tables.
                dtResult.Rows[j]["脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='1'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='1'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='1'"));
                dtResult.Rows[j]["半脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='2'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='2'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='2'"));
                dtResult.Rows[j]["业余"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='3'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='3'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='3'"));
                // From here on, each column counts only masterinfo and teachermasterinfo;
                // coequalitymasterinfo is not queried. 定向 uses MatriculateSortCode '12' and 非定向
                // uses '11'.
                dtResult.Rows[j]["定向"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='12'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='12'"));
                dtResult.Rows[j]["非定向"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='11'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='11'"));
                // Each destination column matches one UnitSoftCode value ('10', '20', '30', '40',
                // '70', '80', '90'). Records with any other code, or none, fall into none of these
                // columns, so the seven can add up to less than 授予人数. Each discipline row costs 45
                // count queries plus two GetUnionAvg calls.
                dtResult.Rows[j]["机关"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='10'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='10'"));
                dtResult.Rows[j]["科研、设计单位"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='20'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='20'"));
                dtResult.Rows[j]["金融单位"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='30'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='30'"));
                dtResult.Rows[j]["部队"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='40'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='40'"));
                dtResult.Rows[j]["待就业"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='70'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='70'"));
                dtResult.Rows[j]["录取研究生"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='80'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='80'"));
                dtResult.Rows[j]["其他"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='90'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and UnitSoftCode='90'"));
                // Sum is filled while the loop runs, reading the values just written by position.
                // This depends on the table's column order matching the order of the assignments
                // above, with column 1 as 授予人数, column 6 as 平均年龄 and column 9 as 平均学习年限.
                for (int i = 0; i < Sum.Length; i++)
                {
                    //求平均年龄
                    if (i == 5 || i == 8)
                    {
                        // For the two average columns (Sum[5] is column 6, Sum[8] is column 9),
                        // the row's average is multiplied by its degree count in column 1. This
                        // makes Sum a weighted total. For example, 10 degrees averaging 30 plus 20
                        // averaging 27 gives 300 + 540 = 840.
                        Sum[i] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[j][1])) * Convert.ToInt32(ConverNullToZero(dtResult.Rows[j][i + 1]));
                    }
                    else
                    {
                        // Plain columns are simply added up. The "0" strings written for empty
                        // averages and for the constant columns convert to 0 here.
                        Sum[i] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[j][i + 1]));
                    }


                }

            }
            // The total row is appended after all discipline rows. Column 0 gets the label, and
            // columns 1 to 25 get Sum in the same positional order.
            dtResult.Rows.Add(dtResult.NewRow());
            dtResult.Rows[curRow][0] = ("合计");
            for (j = 0; j < Sum.Length; j++)
            {
                // At this point the two average columns briefly hold the weighted sums, not
                // averages.
                dtResult.Rows[curRow][j + 1] = Sum[j];

            }
            // When at least one degree was counted, the weighted sums are divided by the total
            // degree count using integer division, which truncates. Continuing the example, 840 /
            // 30 = 28. When Sum[0] is 0, every weighted product was 0, so those columns already
            // read 0.
            if (Sum[0] != 0)
            {
                //平均年龄
                dtResult.Rows[curRow]["平均年龄"] = Sum[5] / Sum[0];
                //平均学习年限
                dtResult.Rows[curRow]["平均学习年限"] = Sum[8] / Sum[0];
            }


            // The same dtResult instance passed in is returned, now holding the discipline rows
            // and the total row.
            return dtResult;
        }
        #endregion

    }
}
