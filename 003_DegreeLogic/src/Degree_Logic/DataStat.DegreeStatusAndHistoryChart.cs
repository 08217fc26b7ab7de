/*
 * Counts degree awards in the database and returns them for statistics. GetDegreeStatusResult
 * reads one row per subject category from dtTypeTable, with the name in column 0 and the code in
 * column 1. For each category it runs twelve count queries over the date window held in Currency,
 * writes one result row, and then appends a grand-total row. GetHistoryStatChart returns a single
 * count for one academic year from the storage tables, chosen by statType and statkey. Both
 * methods get every number from a separate scalar query through ysql.GetSingle.
 */
using System;
using System.Data;

namespace Degree_Logic
{
    public partial class DataStat
    {
        /// <summary>
        /// 获取授学位情况统计结果
        /// </summary>
        public DataTable GetDegreeStatusResult(DataTable dtTypeTable)
        {
            #region
            // The result has 19 columns: column 0 is the category name and columns 1–18 are
            // counts, in the order the total loop below walks them. Adding or moving a column
            // changes which cells get summed, and countSum's length must stay equal to the number
            // of count columns.
            DataTable dtresult = new DataTable();

            // A DataColumn created with only a name is a string column, so the integers assigned
            // later are stored as text.
            dtresult.Columns.Add(new DataColumn("学科门类"));
            dtresult.Columns.Add(new DataColumn("合计"));

            dtresult.Columns.Add(new DataColumn("小计 - 博士 - 授学位人数"));
            dtresult.Columns.Add(new DataColumn("学历博士 - 授学位人数"));
            dtresult.Columns.Add(new DataColumn("同等学力博士 - 授学位人数"));

            dtresult.Columns.Add(new DataColumn("小计 - 硕士 - 授学位人数"));
            dtresult.Columns.Add(new DataColumn("学历硕士 - 授学位人数"));
            dtresult.Columns.Add(new DataColumn("同等学力硕士 - 授学位人数"));
            dtresult.Columns.Add(new DataColumn("教师硕士学位 - 授学位人数"));

            dtresult.Columns.Add(new DataColumn("学士学位 - 授学位人数"));

            dtresult.Columns.Add(new DataColumn("合计 - 高校学位授予人数"));

            dtresult.Columns.Add(new DataColumn("小计 - 博士 - 高校学位授予人数"));
            dtresult.Columns.Add(new DataColumn("学历博士 - 高校学位授予人数"));
            dtresult.Columns.Add(new DataColumn("同等学力博士 - 高校学位授予人数"));

            dtresult.Columns.Add(new DataColumn("小计 - 硕士 - 高校学位授予人数"));
            dtresult.Columns.Add(new DataColumn("学历硕士 - 高校学位授予人数"));
            dtresult.Columns.Add(new DataColumn("同等学力硕士 - 高校学位授予人数"));
            dtresult.Columns.Add(new DataColumn("高等学校教师、中等职业学校教师在职攻读硕士学位 - 高校学位授予人数"));

            dtresult.Columns.Add(new DataColumn("学士学位 - 高校学位授予人数"));
            #endregion

            string strMenData = string.Empty;
            string strMenId = string.Empty;

            // One running total per count column: index 0 maps to column 1 and index 17 to column
            // 18.
            int[] countSum = new int[18];

            //行数
            int dtrow = 0;

            for (int i = 0; i < dtTypeTable.Rows.Count; i++)
            {
                // After the loop dtrow equals the number of category rows, which is the index the
                // total row receives. If dtTypeTable is empty, dtrow stays 0 and the total row
                // becomes row 0 with all zeros.
                dtrow = i + 1;

                strMenData = dtTypeTable.Rows[i][0].ToString();//门类名称
                strMenId = dtTypeTable.Rows[i][1].ToString(); ;//门类代码

                string orstr = "SubjectSortCode";
                // Doubling single quotes keeps the category code inside the quoted SQL literal it
                // is concatenated into. For example, a'b becomes a''b.
                string orstrOr = strMenId.Replace("'", "''");

                // The window is read from Currency on every iteration. Both bounds are inclusive
                // in the queries (>= and <=).
                string StatStartTime = Currency.StartDate;
                string StatEndTime = Currency.EndDate;

                // Each count is a count(*) over one table, filtered by GetDegreeDate in the window
                // and SubjectSortCode equal to the category code. The bachelor table compares
                // against the code followed by "0000", so "01" becomes "010000". Convert.ToInt32
                // turns a null scalar result into 0.
                int doctorPeople = 0; //博士人数

                int coequalitydoctorPeople = 0;//同等学力博士人数

                int masterPeople = 0; //硕士人数

                int coequalitymasterPeople = 0;//同等学力硕士人数

                int teachermasterPeople = 0;//教师硕士学位人数

                int xuesPeople = 0; //学士人数

                // The college counters repeat the same six queries and also exclude rows whose
                // ConferUnitCode begins with 8. Each category therefore costs twelve round trips.
                int collegeDoctorPeople = 0; //高校博士人数

                int collegeCoequalitydoctorPeople = 0;//高校同等学力博士人数

                int collegeMasterPeople = 0; //高校硕士人数

                int collegeCoequalitymasterPeople = 0;//高校同等学力硕士人数

                int collegeTeachermasterPeople = 0;//高校教师硕士学位人数

                int collegeXuesPeople = 0; //高校学士人数

                #region 授学位数
                //授博士人数
                doctorPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "'"));

                //授同等学力博士人数
                coequalitydoctorPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "'"));

                //授硕士人数
                masterPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "'"));

                //授同等学力硕士人数
                coequalitymasterPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "'"));

                //授教师硕士人数
                teachermasterPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "'"));

                //授学士人数
                xuesPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "0000'"));

                #endregion

                #region 高校授学位数
                //高校博士授位数
                collegeDoctorPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "' and Left(ConferUnitCode,1) <> 8"));

                //高校同等学力博士授位数
                collegeCoequalitydoctorPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "' and Left(ConferUnitCode,1) <> 8"));

                //高校硕士授位数
                collegeMasterPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "' and Left(ConferUnitCode,1) <> 8"));

                //高校同等学力硕士授位数
                collegeCoequalitymasterPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "' and Left(ConferUnitCode,1) <> 8"));

                //高校教师硕士授位数
                collegeTeachermasterPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "' and Left(ConferUnitCode,1) <> 8"));

                //高校学士授位数
                collegeXuesPeople = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + StatStartTime + "' and  GetDegreeDate <='" + StatEndTime + "' and " + orstr + " = '" + orstrOr + "0000' and Left(ConferUnitCode,1) <> 8"));
                #endregion

                // Exactly one row is added per iteration, so the new row's index is i. Rows[i]
                // therefore addresses the row just created.
                dtresult.Rows.Add(dtresult.NewRow());
                dtresult.Rows[i]["学科门类"] = strMenData;
                // The overall total adds the six award counts. For example, 3 doctor, 1 equivalent
                // doctor, 10 master, 2 equivalent master, 4 teacher master and 50 bachelor give
                // 70.
                dtresult.Rows[i]["合计"] = Convert.ToInt32(doctorPeople + coequalitydoctorPeople + masterPeople + coequalitymasterPeople + teachermasterPeople + xuesPeople);

                dtresult.Rows[i]["小计 - 博士 - 授学位人数"] = Convert.ToInt32(doctorPeople + coequalitydoctorPeople);
                dtresult.Rows[i]["学历博士 - 授学位人数"] = Convert.ToInt32(doctorPeople);
                dtresult.Rows[i]["同等学力博士 - 授学位人数"] = Convert.ToInt32(coequalitydoctorPeople);

                // The master subtotal includes the teacher master count, unlike the doctor
                // subtotal, which has only two parts.
                dtresult.Rows[i]["小计 - 硕士 - 授学位人数"] = Convert.ToInt32(masterPeople + coequalitymasterPeople + teachermasterPeople);
                dtresult.Rows[i]["学历硕士 - 授学位人数"] = Convert.ToInt32(masterPeople);
                dtresult.Rows[i]["同等学力硕士 - 授学位人数"] = Convert.ToInt32(coequalitymasterPeople);
                dtresult.Rows[i]["教师硕士学位 - 授学位人数"] = Convert.ToInt32(teachermasterPeople);

                dtresult.Rows[i]["学士学位 - 授学位人数"] = Convert.ToInt32(xuesPeople);

                // The college total mirrors column 1 but uses the filtered counters, so it can be
                // no larger than the unfiltered total for the same category.
                dtresult.Rows[i]["合计 - 高校学位授予人数"] = Convert.ToInt32(collegeDoctorPeople + collegeCoequalitydoctorPeople + collegeMasterPeople + collegeCoequalitymasterPeople + collegeTeachermasterPeople + collegeXuesPeople);

                dtresult.Rows[i]["小计 - 博士 - 高校学位授予人数"] = Convert.ToInt32(collegeDoctorPeople + collegeCoequalitydoctorPeople);
                dtresult.Rows[i]["学历博士 - 高校学位授予人数"] = Convert.ToInt32(collegeDoctorPeople);
                dtresult.Rows[i]["同等学力博士 - 高校学位授予人数"] = Convert.ToInt32(collegeCoequalitydoctorPeople);

                dtresult.Rows[i]["小计 - 硕士 - 高校学位授予人数"] = Convert.ToInt32(collegeMasterPeople + collegeCoequalitymasterPeople + collegeTeachermasterPeople);
                dtresult.Rows[i]["学历硕士 - 高校学位授予人数"] = Convert.ToInt32(collegeMasterPeople);
                dtresult.Rows[i]["同等学力硕士 - 高校学位授予人数"] = Convert.ToInt32(collegeCoequalitymasterPeople);
                dtresult.Rows[i]["高等学校教师、中等职业学校教师在职攻读硕士学位 - 高校学位授予人数"] = Convert.ToInt32(collegeTeachermasterPeople);

                dtresult.Rows[i]["学士学位 - 高校学位授予人数"] = Convert.ToInt32(collegeXuesPeople);

                // The cells are read back by position 1–18 as text. Each passes through
                // ConverNullToZero before being converted to int and added to the matching running
                // total.
                for (int j = 0; j < countSum.Length; j++)
                {
                    countSum[j] += Convert.ToInt32(ConverNullToZero(dtresult.Rows[i][j + 1]));
                }
            }
            // The total row is appended after all category rows, at index dtrow, with the label in
            // column 0.
            dtresult.Rows.Add(dtresult.NewRow());
            dtresult.Rows[dtrow][0] = "合计";
            for (int j = 0; j < countSum.Length; j++)
            {
                // Total j goes back to column j + 1, matching the offset used when accumulating.
                dtresult.Rows[dtrow][j + 1] = countSum[j];
            }

            return dtresult;
        }

        /// <summary>
        /// 返回历年统计的结果
        /// </summary>
        /// <param name="statType">统计类型（0 博士类，1 硕士类，2 学士类）</param>
        /// <param name="statkey">博士：0 学历，1 同等学力，2 特例，3 合计；硕士：0 学历，1 同等学力，2 特例，3 教师，4 合计；学士：0</param>
        /// <param name="orstr">附加查询条件</param>
        /// <param name="workyear">统计年份</param>
        /// <returns></returns>
        public int GetHistoryStatChart(int statType, int statkey, string orstr, int workyear)
        {
            // The result stays 0 when statType is not 0, 1 or 2, or when statkey has no case in
            // the chosen branch.
            int ReturnNum = 0;//返回结果数

            // Year N is shifted so the window runs from September 1 of N-1 to August 31 of N. For
            // workyear 2020 the bounds are "2019-9-1" and "2020-8-31", with month and day not
            // zero-padded.
            workyear -= 1;

            string StatStartTime = (workyear).ToString() + "-9-1";//统计开始时间
            // orstr is pasted directly after the date filter in most queries, so a non-empty value
            // must begin with a SQL connector such as "and".
            string StatEndTime = Convert.ToInt32(workyear + 1).ToString() + "-8-31";//结束的时间

            //博士统计
            if (statType == 0)
            {
                //学历博士人数
                int staDoctorNum;
                //同等学力博士人数
                int staCoequalityDoctorNum;

                //特例博士
                int staSpecialitydoctornum;

                //博士统计表
                staDoctorNum = Convert.ToInt32(ysql.GetSingle("select count(*) from storagedoctorinfo where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "' " + orstr));
                staCoequalityDoctorNum = Convert.ToInt32(ysql.GetSingle("select count(*) from storagecoequalitydoctorinfo where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "'" + orstr));

                //特例博士
                staSpecialitydoctornum = Convert.ToInt32(ysql.GetSingle("select count(*) from storagespecialitydoctor where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "'"));

                // All three doctor counts are queried before the switch. Key 3 returns their sum,
                // so 5 + 2 + 1 gives 8.
                switch (statkey)
                {
                    case 0: ReturnNum = staDoctorNum; break;
                    case 1: ReturnNum = staCoequalityDoctorNum; break;
                    case 2: ReturnNum = staSpecialitydoctornum; break;
                    case 3: ReturnNum = staDoctorNum + staCoequalityDoctorNum + staSpecialitydoctornum; break;
                }
            }
            //硕士统计
            if (statType == 1)
            {
                // The master branch runs four queries. Key 3 returns the teacher count and key 4
                // returns the sum of all four, which differs from the doctor branch, where key 3
                // is the total.
                int staMasterNum, staCoequalityMasterNum, staSpecialityMasterNum, staTeacherMasterNum;
                staMasterNum = Convert.ToInt32(ysql.GetSingle("select count(*) from storagemasterinfo where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "' " + orstr));
                staCoequalityMasterNum = Convert.ToInt32(ysql.GetSingle("select count(*) from storagecoequalitymasterinfo where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "' " + orstr));
                staSpecialityMasterNum = Convert.ToInt32(ysql.GetSingle("select count(*) from storagespecialitymasterinfo where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "' "));
                staTeacherMasterNum = Convert.ToInt32(ysql.GetSingle("select count(*) from storageteachermasterinfo where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "' " + orstr));

                switch (statkey)
                {
                    case 0: ReturnNum = staMasterNum; break;
                    case 1: ReturnNum = staCoequalityMasterNum; break;
                    case 2: ReturnNum = staSpecialityMasterNum; break;
                    case 3: ReturnNum = staTeacherMasterNum; break;
                    // With counts of 40, 6, 1 and 3, key 4 returns 50.
                    case 4: ReturnNum = staMasterNum + staCoequalityMasterNum + staSpecialityMasterNum + staTeacherMasterNum; break;
                }
            }
            //学士统计
            if (statType == 2)
            {
                // The bachelor branch has a single table and answers only key 0. Every other key
                // returns 0.
                int staxuesNum;
                staxuesNum = Convert.ToInt32(ysql.GetSingle("select count(*) from storagexuesinfo where GetDegreeDate>= '" + StatStartTime + "' And GetDegreeDate <= '" + StatEndTime + "' " + orstr));
                switch (statkey)
                {
                    case 0: ReturnNum = staxuesNum; break;
                }
            }

            // The method makes no checks before querying, so one call runs up to four count
            // queries whatever statkey asks for.
            return ReturnNum;
        }
    }
}
