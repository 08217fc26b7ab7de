/*
 * Counts or averages graduate records for one statistics cell, using MySQL queries built as text
 * and sent through ysql.GetSingle. RunSql reads an inclusive GetDegreeDate range from
 * DataCheck.WorkYears and filters every query by that range plus one column/value pair given by
 * the caller. degreetype chooses the group of tables and statitem chooses the extra filter or
 * aggregate, giving one integer. The caller's column name and value are passed through
 * QuoteIdentifier and EscapeValue before any query text is built. Averages spread over several
 * tables go through GetUnionAvg, which pools the rows before averaging.
 */
using System;
namespace Degree_Logic
{
    /// <summary>
    /// 用于所有的数据统计功能
    /// </summary>
    public partial class DataStat
    {  
        /// <summary>
        /// dataField代表一级查询项，dataValue代表二级填充项
        /// </summary>
        public int RunSql(string degreetype, string statitem, string dataField, string dataValue)
        {
            // The year window comes from shared state rather than from a parameter, so two calls
            // with the same arguments can give different totals if WorkYears changes between them.
            string yearstr = DataCheck.WorkYears;
            // WorkYears must hold at least one '|' separator, because index 1 is read next and a
            // string without one makes yearcell too short. Any pieces after the second are
            // ignored.
            string[] yearcell = yearstr.Split('|');

            // The two bounds are compared with >= and <= against GetDegreeDate, so records on
            // either boundary value are counted. The bounds are escaped because they are pasted
            // inside single quotes in every query below.
            string firstyear = EscapeValue(yearcell[0]);
            string secondyear = EscapeValue(yearcell[1]);
            // dataValue is escaped once here and then reused unchanged in all of the query
            // strings, so it must not be escaped a second time further down.
            dataValue = EscapeValue(dataValue);
            // The subject-sort check has to run before quoting. After QuoteIdentifier the field
            // becomes `SubjectSortCode` with backticks, and the comparison with the bare name
            // would no longer match, which would switch off the "0000" suffix used for xuesinfo
            // under degreetype "3".
            bool isSubjectSort = dataField == "SubjectSortCode";
            // From here on dataField holds a backtick-quoted identifier. It is pasted into the SQL
            // as a column name, not as a value, so it is never put inside single quotes.
            dataField = QuoteIdentifier(dataField);
            // Starts with a space because GetUnionAvg appends it straight after a table name with
            // no separator. Only the GetUnionAvg calls use it; the other queries rebuild the same
            // condition inline.
            string statWhere = " where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
            // Stays 0 when degreetype is not "0" to "3", when statitem has no matching case, and
            // in the explicit zero cases. The caller cannot tell these apart from a real count of
            // zero.
            int total = 0;
            // Assigned on each path before use. It is reused several times inside one branch, so
            // each query has to run before sql is overwritten with the next one.
            string sql;

             // The four degreetype blocks are separate ifs and not else-ifs, but they test the
             // same string for different values, so at most one block runs.
             if (degreetype == "0")
             {
                 // Doctoral statistics read doctorinfo and coequalitydoctorinfo. Some items add
                 // the two counts and some read only one table; the choice per item is fixed in
                 // each case below.
                 switch (statitem)
                 {
                     case "0":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         string sql1 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         // Two separate round trips to the database whose results are added in C#.
                         // A row that appears in both tables is counted twice.
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql1));
                         break;
                     // Items "1" and "2" split the combined count of item "0", so item "0" equals
                     // item "1" plus item "2" for the same inputs.
                     case "1":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "2":
                         {
                             sql = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                             total = Convert.ToInt32(ysql.GetSingle(sql));
                         }
                         break;
                     // Adds the count of rows with SexCode '2' from both doctor tables.
                     case "3":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and SexCode = '2' and SexCode <> ''";
                         string sql3 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and SexCode = '2'";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql3));
                         break;
                     case "4":
                         {
                             // Age at degree is averaged over the pooled rows of both doctor
                             // tables. DATEDIFF returns whole days in MySQL, and dividing by 365
                             // gives a fractional year count, for example 11680 days giving about
                             // 32.0.
                             object avg = GetUnionAvg("DATEDIFF(GetDegreeDate,Birthday)/365", "GetDegreeDate,Birthday", statWhere, "doctorinfo", "coequalitydoctorinfo");
                             // An empty text form means no matching rows and gives 0. Otherwise
                             // Convert.ToInt32 rounds to the nearest integer and sends exact
                             // halves to the even neighbour, so 32.5 becomes 32 and 33.5 becomes
                             // 34.
                             total = avg.ToString().Length > 0 ? Convert.ToInt32(avg) : 0;
                         }
                         break;
                     // Counts rows whose NationCode is not empty and not any of the three listed
                     // codes, adding both doctor tables. The same exclusion list is repeated for
                     // the master and xues blocks.
                     case "5":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'";
                         string sql5 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql5));
                         break;
                     // Counts rows with PolityCode '01' in both doctor tables and adds them.
                     case "6":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and PolityCode = '01' and PolityCode <> ''";
                         string sql6 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and PolityCode = '01' and PolityCode <> ''";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql6));
                         break;
                     case "7":
                         {
                             // This first query only checks whether there is an average at all.
                             // AVG over no rows yields NULL, whose text form is taken here as
                             // empty.
                             sql = "select AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365) From doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                             // Only doctorinfo is read for this item, unlike item "4", which pools
                             // both doctor tables.
                             if (ysql.GetSingle(sql).ToString() != "")
                             {
                                 // The same average is fetched again, this time rounded inside
                                 // MySQL, where ROUND on a decimal sends halves away from zero
                                 // (3.5 becomes 4). The value is therefore already whole before
                                 // Convert.ToInt32 sees it.
                                 sql = "select round(AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365)) From doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                                 total = Convert.ToInt32(ysql.GetSingle(sql));
                             }
                             else
                             {
                                 total = 0;
                             }
                         }
                         break;
                     // Items "8", "9" and "10" differ only in the StudymodeCode they match ('1',
                     // '2', '3'). Each adds both doctor tables.
                     case "8":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode = '1'";
                         string sql8 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode = '1'";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql8));
                         break;
                     case "9":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode = '2'";
                         string sql9 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode = '2'";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql9));
                         break;
                     case "10":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode = '3'";
                         string sql10 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode = '3'";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql10));
                         break;
                     // Items "11" and "12" filter on MatriculateSortCode ('12' and '11'
                     // respectively, note the reversed order) and read only doctorinfo.
                     case "11":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and MatriculateSortCode = '12'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "12":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and MatriculateSortCode = '11'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "13":
                         // ISConfet is compared with the boolean True, which MySQL treats as 1, so
                         // the column is expected to hold a numeric or boolean flag.
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and ISConfet = True";
                         string sql13 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and ISConfet = True";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql13));
                         break;
                     // Items "14" to "20" each match one UnitSoftCode value (10, 20, 30, 40, 70,
                     // 80, 90) and read only doctorinfo. Changing a code here does not change the
                     // master or xues blocks, which repeat the same list under other item numbers.
                     case "14":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode = '10'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "15":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode = '20'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "16":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode = '30'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "17":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode = '40'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "18":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode = '70'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "19":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode = '80'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "20":
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode = '90'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "21":
                         {
                             // A row is counted once if any of the four counters is non-zero. A
                             // row with several non-zero counters still adds only 1, so this
                             // counts people, not events.
                             string sql211 = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and (InternalCount <> 0 or OverseasCount<> 0 or InternalconferenceCount<>0 or OverseasconferenceCount<>0)";
                             string sql212 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and (InternalCount <> 0 or OverseasCount<> 0 or InternalconferenceCount<>0 or OverseasconferenceCount<>0)";
                             total = Convert.ToInt32(ysql.GetSingle(sql211)) + Convert.ToInt32(ysql.GetSingle(sql212));
                             // The break sits inside the braces of the case block, which C#
                             // accepts as the end of the case section.
                             break;
                         }
                     case "22":
                         {
                             // Counts rows where at least one of the fifteen counters is non-zero,
                             // from each doctor table. Adding a counter means editing both strings
                             // so the two tables stay in step.
                             string sql221 = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and (PublishCount <> 0 or SCICount<>0 or EICount<>0 or ISTPCount<>0 or SSCICount<>0 or AHCICount<>0 or CSSCICount<>0 or CSCDCount<>0 or GetNationalFristCount<>0 or GetNationalSecondCount<>0 or GetNationalThirdCount<>0 or GetNationalFourCount<>0 or GetProvinceFristCount<>0 or GetProvinceSecondCount<>0 or GetProvinceThirdCount<>0)";
                             string sql222 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and (PublishCount <> 0 or SCICount<>0 or EICount<>0 or ISTPCount<>0 or SSCICount<>0 or AHCICount<>0 or CSSCICount<>0 or CSCDCount<>0 or GetNationalFristCount<>0 or GetNationalSecondCount<>0 or GetNationalThirdCount<>0 or GetNationalFourCount<>0 or GetProvinceFristCount<>0 or GetProvinceSecondCount<>0 or GetProvinceThirdCount<>0)";
                             total = Convert.ToInt32(ysql.GetSingle(sql221)) + Convert.ToInt32(ysql.GetSingle(sql222));
                             break;
                         }
                     case "23":
                         // Counts rows whose Patent value is non-zero, adding both doctor tables.
                         sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Patent<>0";
                         string sql23 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Patent<>0";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql23));
                         break;
                     // Unknown item numbers leave total at 0.
                     default: break;
                 }
             }
             // Master statistics span three tables: masterinfo, coequalitymasterinfo and
             // teachermasterinfo. The item numbers are shifted by one compared with the doctor
             // block, because item "3" here is the teachermasterinfo count alone.
             if (degreetype == "1")
             {
                 switch (statitem)
                 {
                     case "0":
                         sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         string sql01 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         string sql0 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         // Three separate counts added in C#. Items "1", "2" and "3" below are the
                         // three parts of this sum for the same filter.
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql01)) + Convert.ToInt32(ysql.GetSingle(sql0));
                         break;
                     case "1":
                         sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "2":
                         sql = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "3":
                         sql = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     // Adds the three SexCode '2' counts.
                     case "4":
                         sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and SexCode = '2' and SexCode <> ''";
                         string sql4 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and SexCode = '2' and SexCode <> ''";
                         string sq4 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and SexCode = '2' and SexCode <> ''";
                         total = Convert.ToInt32(ysql.GetSingle(sql)) + Convert.ToInt32(ysql.GetSingle(sql4)) + Convert.ToInt32(ysql.GetSingle(sq4));
                         break;
                     case "5":
                         {
                             // Pools all three master tables before averaging age at degree, so a
                             // large table weighs more than a small one. It is then rounded half
                             // to even as in the doctor item "4".
                             object avg = GetUnionAvg("DATEDIFF(GetDegreeDate,Birthday)/365", "GetDegreeDate,Birthday", statWhere, "masterinfo", "coequalitymasterinfo", "teachermasterinfo");
                             total = avg.ToString().Length > 0 ? Convert.ToInt32(avg) : 0;
                         }
                         break;
                     case "6":
                         {
                             // The three partial counts are kept in separate locals only for
                             // summing. They start at 0 but are always overwritten by the queries
                             // before use.
                             int basenation = 0;
                             int coequalnation = 0;
                             int teachernation = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'";
                             string sql16 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'";
                             string sql26 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'";
                             basenation = Convert.ToInt32(ysql.GetSingle(sql));
                             coequalnation = Convert.ToInt32(ysql.GetSingle(sql16));
                             teachernation = Convert.ToInt32(ysql.GetSingle(sql26));
                             total = basenation + coequalnation + teachernation;
                         }
                         break;
                     case "7":
                         {
                             int basepolity = 0;
                             int coequalpolity = 0;
                             int teacherpolity = 0;

                             // The masterinfo query also requires PolityCode to be non-empty,
                             // while the other two match '01' alone. Since '01' is never empty,
                             // the extra condition does not change which rows match.
                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and PolityCode = '01' and PolityCode <> ''";
                             string sql17 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and PolityCode ='01'";
                             string sql27 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and PolityCode ='01'";
                             basepolity = Convert.ToInt32(ysql.GetSingle(sql));
                             coequalpolity = Convert.ToInt32(ysql.GetSingle(sql17));
                             teacherpolity = Convert.ToInt32(ysql.GetSingle(sql27));
                             total = basepolity + coequalpolity + teacherpolity;
                         }
                         break;
                     case "8":
                         {
                             // Study length is pooled from masterinfo and teachermasterinfo only.
                             // coequalitymasterinfo does not take part in this average.
                             object avg = GetUnionAvg("DATEDIFF(GraduateDate,EnrollmentDate)/365", "GraduateDate,EnrollmentDate", statWhere, "masterinfo", "teachermasterinfo");
                             // Rounds half away from zero before converting, so an average of 2.5
                             // years gives 3. Plain Convert.ToInt32 would give 2 for the same
                             // value, because it rounds halves to even.
                             total = avg.ToString().Length > 0 ? Convert.ToInt32(Math.Round(Convert.ToDecimal(avg), MidpointRounding.AwayFromZero)) : 0;
                         }
                         break;
                     // Items "9", "10" and "11" match StudymodeCode '1', '2' and '3' in all three
                     // master tables. The reused local names in items "9" and "10" are legal
                     // because each case has its own braces.
                     case "9":
                         {
                             int basedx = 0;
                             int coequaldx = 0;
                             int basedxx = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='1'";
                             string sql19 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='1'";
                             string sql29 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='1'";
                             basedx = Convert.ToInt32(ysql.GetSingle(sql));
                             coequaldx = Convert.ToInt32(ysql.GetSingle(sql19));
                             basedxx = Convert.ToInt32(ysql.GetSingle(sql29));
                             total = basedx + coequaldx + basedxx;
                         }
                         break;
                     case "10":
                         {
                             int basedx = 0;
                             int coequaldx = 0;
                             int basedxx = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='2'";
                             string sql19 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='2'";
                             string sql29 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='2'";
                             basedx = Convert.ToInt32(ysql.GetSingle(sql));
                             coequaldx = Convert.ToInt32(ysql.GetSingle(sql19));
                             basedxx = Convert.ToInt32(ysql.GetSingle(sql29));
                             total = basedx + coequaldx + basedxx;
                         }
                         break;
                     case "11":
                         {
                             int base11 = 0;
                             int coequal11 = 0;
                             int teacher11 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='3'";
                             string sql111 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='3'";
                             string sql1111 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and StudymodeCode='3'";
                             base11 = Convert.ToInt32(ysql.GetSingle(sql));
                             coequal11 = Convert.ToInt32(ysql.GetSingle(sql111));
                             teacher11 = Convert.ToInt32(ysql.GetSingle(sql1111));
                             total = base11 + coequal11 + teacher11;
                         }
                         break;
                     case "12":
                         {
                             int base12 = 0;
                             int teacher12 = 0;

                             // Items "12" and "13" filter MatriculateSortCode '12' and '11' in
                             // masterinfo and teachermasterinfo only.
                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and MatriculateSortCode='12'";
                             string sql121 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and MatriculateSortCode='12'";
                             base12 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher12 = Convert.ToInt32(ysql.GetSingle(sql121));

                             total = base12 + teacher12;
                         }
                         break;
                     case "13":
                         {
                             int base13 = 0;
                             int teacher13 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and MatriculateSortCode='11'";
                             string sql1131 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and MatriculateSortCode='11'";
                             base13 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher13 = Convert.ToInt32(ysql.GetSingle(sql1131));
                             total = base13 + teacher13;
                         }
                         break;
                     case "14":
                         {
                             int base14 = 0;
                             int coequal14 = 0;
                             int teacher14 = 0;

                             // Counts ISConfet rows across all three master tables.
                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and ISConfet = True";
                             string sql141 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and ISConfet = True";
                             string sql1411 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and ISConfet = True";
                             base14 = Convert.ToInt32(ysql.GetSingle(sql));
                             coequal14 = Convert.ToInt32(ysql.GetSingle(sql141));
                             teacher14 = Convert.ToInt32(ysql.GetSingle(sql1411));
                             total = base14 + coequal14 + teacher14;
                         }
                         break;
                     case "15":
                         {
                             int base15 = 0;
                             int teacher15 = 0;

                             // Items "15" to "21" match UnitSoftCode 10, 20, 30, 40, 70, 80 and 90
                             // in masterinfo and teachermasterinfo. coequalitymasterinfo is not
                             // counted for any unit code.
                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='10'";
                             string sql151 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='10'";

                             base15 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher15 = Convert.ToInt32(ysql.GetSingle(sql151));
                             total = base15 + teacher15;
                         }
                         break;
                     case "16":
                         {
                             int base16 = 0;
                             int teacher16 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='20'";
                             string sql161 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='20'";
                             base16 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher16 = Convert.ToInt32(ysql.GetSingle(sql161));
                             total = base16 + teacher16;
                         }
                         break;
                     case "17":
                         {
                             int base17 = 0;
                             int teacher17 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='30'";
                             string sql171 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='30'";
                             base17 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher17 = Convert.ToInt32(ysql.GetSingle(sql171));
                             total = base17 + teacher17;
                         }
                         break;
                     case "18":
                         {
                             int base18 = 0;
                             int teacher18 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='40'";
                             string sql181 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='40'";
                             base18 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher18 = Convert.ToInt32(ysql.GetSingle(sql181));
                             total = base18 + teacher18;
                         }
                         break;
                     case "19":
                         {
                             int base19 = 0;
                             int teacher19 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='70'";
                             string sql191 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='70'";
                             base19 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher19 = Convert.ToInt32(ysql.GetSingle(sql191));
                             total = base19 + teacher19;
                         }
                         break;
                     case "20":
                         {
                             int base20 = 0;
                             int teacher20 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='80'";
                             string sql201 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='80'";
                             base20 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher20 = Convert.ToInt32(ysql.GetSingle(sql201));
                             total = base20 + teacher20;
                         }
                         break;
                     case "21":
                         {
                             int base21 = 0;
                             int teacher21 = 0;

                             sql = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='90'";
                             string sql211 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='90'";
                             base21 = Convert.ToInt32(ysql.GetSingle(sql));
                             teacher21 = Convert.ToInt32(ysql.GetSingle(sql211));
                             total = base21 + teacher21;
                         }
                         break;
                     // Items "22" to "24" run no query and always return 0 for master statistics.
                     case "22":
                         total = 0;
                         break;
                     case "23":
                         total = 0;
                         break;
                     case "24":
                         total = 0;

                         break;
                     default: break;

                 }
             }
             // The xues statistics read only xuesinfo, so each item is a single query with no
             // summing across tables.
             if (degreetype == "2")
             {
                 switch (statitem)
                 {
                     case "0":
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "1":
                         // Counts xuesinfo rows with SexCode '2'.
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and SexCode = '2' and SexCode <> ''";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "2":
                         {
                             // Age here is measured to GraduateDate rather than to GetDegreeDate,
                             // unlike the doctor and master age items. ROUND runs inside MySQL, so
                             // halves go away from zero.
                             sql = "select round(AVG(DATEDIFF(GraduateDate,Birthday)/365)) From xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                             object obj = ysql.GetSingle(sql);
                             // No matching rows gives an empty result text and a total of 0.
                             // Otherwise the value is already a whole number from ROUND.
                             if (obj.ToString().Length > 0)
                             {
                                 total = Convert.ToInt32(obj);
                             }
                             else
                             {
                                 total = 0;
                             }
                         }
                         break;
                     case "3":
                         // Uses the same NationCode exclusion list as the doctor and master
                         // blocks.
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "4":
                         // Counts xuesinfo rows with PolityCode '01'.
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and PolityCode='01'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "5":
                         // Items "5" to "11" map in order to UnitSoftCode 10, 20, 30, 40, 70, 80
                         // and 90.
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='10'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "6":
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='20'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "7":
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='30'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "8":
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='40'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "9":
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='70'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "10":
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='80'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     case "11":
                         sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and UnitSoftCode='90'";
                         total = Convert.ToInt32(ysql.GetSingle(sql));
                         break;
                     default: break;
                 }
             }
             //专业类型,学科门类统计
             if (degreetype == "3")
             {
                 // All eleven counters start at 0 and are all filled by the queries below before
                 // the switch reads them. This is twelve queries per call, even when the chosen
                 // item needs only one of the numbers.
                 int base1 = 0;
                 int bases1 = 0;
                 int base2 = 0;
                 int bases2 = 0;
                 int xues2 = 0;
                 int base3 = 0;
                 int unitbase1 = 0;
                 int unitbases1 = 0;
                 int unitbase2 = 0;
                 int unitbases2 = 0;
                 int unitbase3 = 0;
                 int sub = 0;


                 //博士
                 sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                 // The first set counts every matching row in the five doctor and master tables,
                 // with no extra condition beyond the date range and the caller's field.
                 string sql98 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                 string sql989 = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";


                 string sqls98 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                 string sqls989 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                 // The order of assignment matters only for reading: base1 and bases1 are the two
                 // doctor tables, and base2, bases2 and base3 are the three master tables, in the
                 // same order as the master block's items "1" to "3".
                 base1 = Convert.ToInt32(ysql.GetSingle(sql));
                 bases1 = Convert.ToInt32(ysql.GetSingle(sql98));
                 //硕士
                 base2 = Convert.ToInt32(ysql.GetSingle(sql989));
                 bases2 = Convert.ToInt32(ysql.GetSingle(sqls98));
                 base3 = Convert.ToInt32(ysql.GetSingle(sqls989));


                 // For the subject-sort field, xuesinfo is matched against the value with "0000"
                 // appended. For example, a dataValue of "08" is compared with "080000". The five
                 // doctor and master tables use the value as given.
                 if (isSubjectSort)
                 {
                     sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "0000'";
                     sub = Convert.ToInt32(ysql.GetSingle(sql));
                 }
                 else
                 {
                     sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "'";
                     sub = Convert.ToInt32(ysql.GetSingle(sql));
                 }


                 // The second set repeats the five counts but keeps only rows whose ConferUnitCode
                 // does not start with the character 8. The first character is compared with the
                 // number 8, so MySQL converts it to a number for the comparison.
                 sql = "select count(*) from doctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Left(ConferUnitCode,1) <> 8";
                 string sql112 = "select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Left(ConferUnitCode,1) <> 8";
                 string sql91 = "select count(*) from masterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Left(ConferUnitCode,1) <> 8";


                 string sqls112 = "select count(*) from coequalitymasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Left(ConferUnitCode,1) <> 8";
                 string sqls91 = "select count(*) from teachermasterinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Left(ConferUnitCode,1) <> 8";

                 // These five unit-filtered counts line up one to one with base1, bases1, base2,
                 // bases2 and base3 above.
                 unitbase1 = Convert.ToInt32(ysql.GetSingle(sql));
                 unitbases1 = Convert.ToInt32(ysql.GetSingle(sql112));
                 //硕士
                 unitbase2 = Convert.ToInt32(ysql.GetSingle(sql91));
                 unitbases2 = Convert.ToInt32(ysql.GetSingle(sqls112));
                 unitbase3 = Convert.ToInt32(ysql.GetSingle(sqls91));


                 if (isSubjectSort)
                 {
                     // Same "0000" suffix rule as the unfiltered xuesinfo count, now with the
                     // ConferUnitCode filter added.
                     sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "0000' and Left(ConferUnitCode,1) <> 8";
                     xues2 = Convert.ToInt32(ysql.GetSingle(sql));
                 }
                 else
                 {
                     sql = "select count(*) from xuesinfo where GetDegreeDate >='" + firstyear + "' and  GetDegreeDate <='" + secondyear + "' and " + dataField + " = '" + dataValue + "' and Left(ConferUnitCode,1) <> 8";
                     xues2 = Convert.ToInt32(ysql.GetSingle(sql));
                 }
                 // The switch only picks and adds numbers already fetched. Items "0" to "8" use
                 // the unfiltered set and items "9" to "17" mirror them with the ConferUnitCode
                 // filter. For example, item "4" is base2 + bases2 + base3 and item "13" is the
                 // same sum over the filtered counts.
                 switch (statitem)
                 {
                     case "0":
                         //总学位授予统计量
                         total = base1 + bases1 + base2 + bases2 + base3 + sub;
                         break;
                     case "1":
                         //博士学位总授予统计量
                         total = base1 + bases1;
                         break;
                     case "2":
                         //博士学位学术授予统计量
                         total = base1;
                         break;
                     case "3":
                         //博士学位专博授予统计量
                         total = bases1;
                         break;
                     case "4":
                         //硕士学位总授予统计量
                         total = base2 + bases2 + base3;
                         break;
                     case "5":
                         //硕士学位学术授予统计量
                         total = base2;
                         break;
                     case "6":
                         //硕士学位专硕授予统计量
                         total = bases2;
                         break;
                     case "7":
                         //硕士学位教学授予统计量
                         total = base3;
                         break;
                     case "8":
                         //学士学位总授予统计量
                         total = sub;
                         break;
                     case "9":
                         //当年授予学位总人数
                         total = unitbase1 + unitbases1 + unitbase2 + unitbases2 + unitbase3 + xues2;
                         break;
                     case "10":
                         //博士学位总授予统计量
                         total = unitbase1 + unitbases1;
                         break;
                     case "11":
                         // Filtered doctorinfo count alone, mirroring item "2".
                         total = unitbase1;
                         break;
                     case "12":
                         // Filtered coequalitydoctorinfo count alone, mirroring item "3".
                         total = unitbases1;
                         break;
                     case "13":
                         //硕士学位总授予人数
                         total = unitbase2 + unitbases2 + unitbase3;

                         break;
                     case "14":
                         // Items "14", "15" and "16" are the filtered masterinfo,
                         // coequalitymasterinfo and teachermasterinfo counts, mirroring items "5"
                         // to "7".
                         total = unitbase2;
                         break;
                     case "15":
                         total = unitbases2;
                         break;
                     case "16":
                         total = unitbase3;
                         break;
                     case "17":
                         // Filtered xuesinfo count, mirroring item "8".
                         total = xues2;
                         break;

                     default: break;
                 }
             }
             // A single integer comes back for every path. Averages are already rounded to whole
             // years by this point, so no fraction reaches the caller.
             return total;
        }

        /// <summary>
        /// 各表中符合条件的记录合在一起求 expression 的平均值（按各表人数加权）；没有记录时为空串
        /// </summary>
        private object GetUnionAvg(string expression, string columns, string where, params string[] tables)
        {
            // One select per table, joined below. The number of tables is decided by each caller:
            // two for doctors and up to three for masters.
            string[] selects = new string[tables.Length];
            for (int i = 0; i < tables.Length; i++)
            {
                // Only the listed columns are selected, so every column named in the expression
                // must also appear in columns, or the outer AVG cannot see it. The where text must
                // start with a space, because it follows the table name directly.
                selects[i] = "select " + columns + " from " + tables[i] + where;
            }
            // UNION ALL keeps duplicate rows, so the average is taken over every pooled row and
            // not over the per-table averages. For example, rows 30 and 32 in one table and 40 in
            // another give (30+32+40)/3 = 34, not (31+40)/2 = 35.5. MySQL requires the alias t for
            // a subquery in FROM.
            return ysql.GetSingle("select AVG(" + expression + ") From (" + string.Join(" union all ", selects) + ") t");
        }

        /// <summary>
        /// Prepares a value for pasting between single quotes in MySQL text. Each backslash and
        /// each single quote is doubled, so the server reads each pair back as one literal
        /// character.
        /// </summary>
        private static string EscapeValue(string value)
        {
            // A null value is returned as null. The concatenations above then insert nothing in
            // its place.
            if (value == null)
            {
                return value;
            }
            // For example, O'Neil becomes O''Neil and a\b becomes a\\b.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Wraps a column name in MySQL backticks so it is read as an identifier, with any backtick
        /// inside the name doubled.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            if (name == null)
            {
                return name;
            }
            // For example, SubjectSortCode becomes `SubjectSortCode`, and a name containing x`y
            // becomes `x``y`.
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
