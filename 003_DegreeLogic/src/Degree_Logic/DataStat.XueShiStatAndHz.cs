/*
 * Builds report tables of degree-award counts from the MySQL database through ysql.GetSingle, one
 * scalar query per cell. GetXueShiStatResult lays out a 13-column table and passes it to
 * InItXueShiStat. InItXueShiStat fills one row per category of a supplied type table within the
 * Currency.StartDate to Currency.EndDate range, then appends a "合计" total row. GetOrString turns
 * the checked items of a CheckedListBox into an " and (...)" clause that callers pass as orstring
 * to GetDocHz, GetMasterHz and GetSholarHz. Those three build one row per year from startyear to
 * endyaer, counting degrees granted from September 1 of the previous year to August 31 of that
 * year, and finish with a total row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Degree_Logic
{
    public partial class DataStat
    {
        #region 学历学位统计-学士
        /// <summary>
        /// 获取学士统计结果
        /// </summary>
        /// <returns></returns>
        public DataTable GetXueShiStatResult(string stattype, DataTable dtTypeTable)
        {
            // This empty table is replaced by the one InItXueShiStat returns, which is dtXueShi
            // after it has been filled.
            DataTable dtResult = new DataTable();
            //学历学位分类
            string FeilName = "";
            //学士 统计结果表
            DataTable dtXueShi = new DataTable();

            // Column order matters because InItXueShiStat reads columns by position: 0 is the
            // label column that later receives "合计", and 1 to 12 are the numeric columns it
            // totals. The columns are created without a type, so they store strings, and the
            // totals are parsed back with Convert.ToInt32.
            dtXueShi.Columns.Add(new DataColumn("学科门类"));
            dtXueShi.Columns.Add(new DataColumn("授予人数"));
            dtXueShi.Columns.Add(new DataColumn("其中女"));
            dtXueShi.Columns.Add(new DataColumn("平均年龄"));
            dtXueShi.Columns.Add(new DataColumn("其中中共党员"));
            dtXueShi.Columns.Add(new DataColumn("少数民族"));
            dtXueShi.Columns.Add(new DataColumn("机关"));
            dtXueShi.Columns.Add(new DataColumn("科研、设计单位"));
            dtXueShi.Columns.Add(new DataColumn("金融单位"));
            dtXueShi.Columns.Add(new DataColumn("部队"));
            dtXueShi.Columns.Add(new DataColumn("待就业"));
            dtXueShi.Columns.Add(new DataColumn("录取研究生"));
            dtXueShi.Columns.Add(new DataColumn("其他"));

            // Any stattype other than exactly "学科门类", including null, filters on specialtyCode.
            // FeilName is pasted into every WHERE clause as a column name, so it must name a
            // column of xuesinfo.
            if (stattype == "学科门类")
            {
                FeilName = "SubjectSortCode";
            }
            else
            {
                FeilName = "specialtyCode";
            }
            //初始化统计结果表
            dtResult = InItXueShiStat(dtTypeTable, dtXueShi, FeilName);
            return dtResult;

        }

        /// <summary>
        /// 学士学位统计
        /// </summary>
        /// <param name="dtXueKe">学科门类：需要先从数据库中获取</param>
        /// <param name="dtResult">学士学位统计初始化表</param>
        /// <returns></returns>
        private DataTable InItXueShiStat(DataTable dtXueKe, DataTable dtResult, string FeilName)
        {
            string NumCode = "";//类型编码
            string Numname = "";//类型名称
            // Holds one running total per numeric column 1 to 12. count[2] holds a
            // head-count-weighted age sum rather than a plain sum of the averages.
            int[] count = new int[12];//统计总和
            // After the loop this equals the number of rows in dtXueKe, which is the index the
            // total row takes. If dtXueKe is empty it stays 0, and the total row becomes the only
            // row.
            int Sumnum = 0;//合计行下标
            for (int i = 0; i < dtXueKe.Rows.Count; i++)
            {
                Sumnum = i + 1;//合计行下标

                // dtXueKe must have CountNum and TypeName columns. CountNum supplies the code
                // compared against FeilName, and it passes through MySqlHelper.EscapeString
                // because it sits inside a quoted literal.
                NumCode = MySqlHelper.EscapeString(dtXueKe.Rows[i]["CountNum"].ToString());//类型编码
                Numname = dtXueKe.Rows[i]["TypeName"].ToString();//类型名称

                // The new row is added before it is indexed by i, so result row i always lines up
                // with dtXueKe row i.
                dtResult.Rows.Add(dtResult.NewRow());
                dtResult.Rows[i]["学科门类"] = Numname;

                //授予人数
                dtResult.Rows[i]["授予人数"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "'"));

                //授予人数 女
                dtResult.Rows[i]["其中女"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and SexCode = '2'"));

                //平均年龄
                dtResult.Rows[i]["平均年龄"] = Convert.ToInt32(ConverNullToZero(ysql.GetSingle("select round(AVG(DATEDIFF(GraduateDate,Birthday)/365)) From xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "'")));

                //其中中共党员
                dtResult.Rows[i]["其中中共党员"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and PolityCode='01'"));

                //少数民族
                dtResult.Rows[i]["少数民族"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and  NationCode <> '01' and NationCode!='97' and NationCode!='98'"));

                //机关
                dtResult.Rows[i]["机关"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and UnitSoftCode='10'"));

                //科研、设计单位
                dtResult.Rows[i]["科研、设计单位"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and UnitSoftCode='20'"));

                //金融单位
                dtResult.Rows[i]["金融单位"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and UnitSoftCode='30'"));

                //部队
                dtResult.Rows[i]["部队"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and UnitSoftCode='40'"));

                //待就业
                dtResult.Rows[i]["待就业"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and UnitSoftCode='70'"));

                //录取研究生
                dtResult.Rows[i]["录取研究生"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and UnitSoftCode='80'"));

                //其他
                dtResult.Rows[i]["其他"] = Convert.ToInt32(ysql.GetSingle("select count(*) from xuesinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeilName + " = '" + NumCode + "' and UnitSoftCode='90'"));

                // Folds row i into the totals, with k mapping to column k+1: count[0] is 授予人数 and
                // count[2] is 平均年龄. Each category costs twelve database queries, one per numeric
                // column.
                for (int k = 0; k < count.Length; k++)
                {
                    if (k == 2)
                    {
                        // The average age is weighted by the head count, so that the total row can
                        // compute a true overall average. For example, 10 people with an average
                        // of 22 and 30 people with an average of 23 add 220 + 690 = 910.
                        count[k] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[i][1])) * Convert.ToInt32(ConverNullToZero(dtResult.Rows[i][k + 1]));

                    }
                    else
                    {
                        // ConverNullToZero is applied before parsing because a cell may hold
                        // DBNull. The average-age query can return NULL when no rows match.
                        count[k] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[i][k + 1]));

                    }
                }

            }
            // This row lands at index Sumnum because exactly Sumnum category rows were added
            // before it.
            dtResult.Rows.Add(dtResult.NewRow());
            dtResult.Rows[Sumnum][0] = "合计";
            // The first pass writes count[2], the weighted sum, into 平均年龄. The branch below then
            // overwrites it when there are any awards.
            for (int j = 0; j < count.Length; j++)
            {
                dtResult.Rows[Sumnum][j + 1] = count[j];
            }
            // Integer division truncates the result, so the example sums 910 / 40 give 22. When
            // count[0] is 0, every head count was 0, so count[2] is also 0 and the cell keeps 0.
            if (count[0] != 0)
            {
                dtResult.Rows[Sumnum]["平均年龄"] = count[2] / count[0];
            }
            return dtResult;
        }
        #endregion




        #region 学历学位导出-博士
        /// <summary>
        /// 获取 or 拼接的条件字符串
        /// </summary>
        /// <param name="ckbList"></param>
        /// <param name="FeilName"></param>
        /// <returns></returns>
        public string GetOrString(CheckedListBox ckbList, string FeilName)
        {
            // Builds a clause of the form " and (F='a' or F='b')" from the second column of each
            // checked row.
            string orString = "";
            //如果选择的项不为空，根据选中的项在数据库中查找
            if (ckbList.CheckedItems.Count != 0)
            {
                // Every checked item must be a DataRowView, which means the list must be bound to
                // a DataTable. Any other item type makes this cast throw InvalidCastException.
                foreach (DataRowView drv in ckbList.CheckedItems)
                {
                    // Each value is prefixed with " or ", and the Substring(3) below strips the
                    // first prefix. With values A and B, " or F='A' or F='B'" becomes "F='A' or
                    // F='B'", which is then wrapped as " and (F='A' or F='B')".
                    orString = orString + " or " + FeilName + "='" + MySqlHelper.EscapeString(drv.Row.ItemArray[1].ToString()) + "'";
                }
                //截取or
                orString = orString.Substring(3).Trim();
                //拼接
                orString = " and (" + orString + ")";
                return orString;
            }
            // With nothing checked, the result is empty, and callers' queries gain no extra
            // condition.
            return "";

        }
        //获取博士统计数据
        public DataTable GetDocHz(int startyear, int endyaer, string orstring)
        {
            DataTable dtResult = new DataTable();

            // Column positions 1 to 4 correspond to count[0] to count[3] in the totals loop below.
            dtResult.Columns.Add(new DataColumn("年度"));
            dtResult.Columns.Add(new DataColumn("合计"));
            dtResult.Columns.Add(new DataColumn("学历博士"));
            dtResult.Columns.Add(new DataColumn("同等学历博士"));
            dtResult.Columns.Add(new DataColumn("博士专业学位"));


            int[] count = new int[4];//统计总和
            int Sumnum = 0;//合计行下标
            //遍历 获取数据
            for (int i = 0; i <= (endyaer - startyear); i++)
            {
                // When the loop finishes, this index points at the total row added after it.
                Sumnum = i + 1;//合计行下标

                dtResult.Rows.Add(dtResult.NewRow());
                //获取 学历博士 同等学历博士 博士专业学位
                int xuelibishi = Convert.ToInt32(ysql.GetSingle("select count(*) from storagedoctorinfo where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString(Convert.ToInt32(startyear + i) + "-8-31'")) + orstring));
                // For step i the window runs from "(startyear+i-1)-9-1" to "(startyear+i)-8-31",
                // inclusive at both ends. Consecutive years therefore meet without overlapping.
                // orstring is appended as-is, so it must be empty or begin with " and".
                int tongdengxueliboshi = Convert.ToInt32(ysql.GetSingle("select count(*) from storagecoequalitydoctorinfo where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString(Convert.ToInt32(startyear + i) + "-8-31'")) + orstring));
                int boshizhuanyexueli = Convert.ToInt32(ysql.GetSingle("select count(*) from storagespecialitydoctor where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString(Convert.ToInt32(startyear + i) + "-8-31'"))));
                //分别保存
                dtResult.Rows[i]["年度"] = startyear + i;
                // 合计 is the sum of the three counts for the year. Because count[0] accumulates
                // these per-year sums, the total row's 合计 equals the sum of its three type totals.
                dtResult.Rows[i]["合计"] = Convert.ToString((xuelibishi + tongdengxueliboshi + boshizhuanyexueli));
                dtResult.Rows[i]["学历博士"] = Convert.ToString((xuelibishi));
                dtResult.Rows[i]["同等学历博士"] = Convert.ToString((tongdengxueliboshi));
                dtResult.Rows[i]["博士专业学位"] = Convert.ToString((boshizhuanyexueli));

                //统计总和
                for (int k = 0; k < count.Length; k++)
                {
                    // Reads back the strings just written and parses them to add into the totals.
                    count[k] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[i][k + 1]));
                }

            }
            //增加合计行
            dtResult.Rows.Add(dtResult.NewRow());
            // If endyaer is less than startyear, the loop never runs and Sumnum stays 0. The
            // result is then a single total row of zeros.
            dtResult.Rows[Sumnum][0] = "合计";
            for (int j = 0; j < count.Length; j++)
            {
                dtResult.Rows[Sumnum][j + 1] = count[j];

            }

            // The returned table has endyaer - startyear + 2 rows. For example, startyear equal to
            // endyaer gives one year row plus the total row.
            return dtResult;
        }
        #endregion
        #region 学历学位导出-硕士

        /// <summary>
        /// Follows the same year-window and total-row scheme as GetDocHz, but counts four
        /// master-level tables instead of three doctoral ones.
        /// </summary>
        public DataTable GetMasterHz(int startyear, int endyaer, string orstring)
        {
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add(new DataColumn("年度"));
            dtResult.Columns.Add(new DataColumn("合计"));
            dtResult.Columns.Add(new DataColumn("学历硕士"));
            dtResult.Columns.Add(new DataColumn("同等学力硕士"));
            dtResult.Columns.Add(new DataColumn("硕士专业学位"));
            dtResult.Columns.Add(new DataColumn("高等学校教师、中等职业学校教师在职攻读硕士学位"));

            // Holds five totals, one for each column 1 to 5, starting with 合计.
            int[] count = new int[5];//统计总和
            int Sumnum = 0;//合计行下标

            for (int i = 0; i <= (endyaer - startyear); i++)
            {
                Sumnum = i + 1;//合计行下标

                dtResult.Rows.Add(dtResult.NewRow());
                //获取 学历硕士 同等学力硕士 硕士专业学位 高等学校教师
                int xueliboshi = Convert.ToInt32(ysql.GetSingle("select count(*) from storagemasterinfo where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString((Convert.ToInt32(startyear + i)) + "-8-31' ")) + orstring));
                int tongdengxueliboshi = Convert.ToInt32(ysql.GetSingle("select count(*) from storagecoequalitymasterinfo where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString(Convert.ToInt32(startyear + i) + "-8-31'")) + orstring));
                int boshizhuanyexueli = Convert.ToInt32(ysql.GetSingle("select count(*) from storagespecialitymasterinfo where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString(Convert.ToInt32(startyear + i) + "-8-31'"))));
                // Uses the same September-to-August window as the other three counts in this step,
                // with orstring appended.
                int gaodengxiaoxiao = Convert.ToInt32(ysql.GetSingle("select count(*) from storageteachermasterinfo where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString(Convert.ToInt32(startyear + i) + "-8-31'")) + orstring));
                //分别保存
                dtResult.Rows[i]["年度"] = startyear + i;
                // The year's 合计 sums all four counts, so the total row's 合计 equals the sum of the
                // four type totals.
                dtResult.Rows[i]["合计"] = Convert.ToString((xueliboshi + tongdengxueliboshi + boshizhuanyexueli + gaodengxiaoxiao));
                dtResult.Rows[i]["学历硕士"] = Convert.ToString((xueliboshi));
                dtResult.Rows[i]["同等学力硕士"] = Convert.ToString((tongdengxueliboshi));
                dtResult.Rows[i]["硕士专业学位"] = Convert.ToString((boshizhuanyexueli));
                dtResult.Rows[i]["高等学校教师、中等职业学校教师在职攻读硕士学位"] = Convert.ToString((gaodengxiaoxiao));

                //统计总和
                for (int k = 0; k < count.Length; k++)
                {
                    // Column k+1 is parsed back from the stored string for each of the five
                    // totals.
                    count[k] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[i][k + 1]));
                }

            }
            //增加合计行
            dtResult.Rows.Add(dtResult.NewRow());
            // As in GetDocHz, an empty year range leaves only this row, at index 0.
            dtResult.Rows[Sumnum][0] = "合计";
            for (int j = 0; j < count.Length; j++)
            {
                dtResult.Rows[Sumnum][j + 1] = count[j];

            }
            return dtResult;
        }
        #endregion

        #region 学历学位导出-学士
        /// <summary>
        /// Produces only a year column and a single count per year, taken from storagexuesinfo with
        /// the same window and orstring filter.
        /// </summary>
        public DataTable GetSholarHz(int startyear, int endyaer, string orstring)
        {
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add(new DataColumn("年度"));
            dtResult.Columns.Add(new DataColumn("合计"));
            // Holds a single total, which matches the one numeric column 合计.
            int[] count = new int[1];//统计总和
            int Sumnum = 0;//合计行下标
            for (int i = 0; i <= (endyaer - startyear); i++)
            {
                Sumnum = i + 1;//合计行下标

                dtResult.Rows.Add(dtResult.NewRow());
                dtResult.Rows[i]["年度"] = startyear + i;
                //查询
                dtResult.Rows[i]["合计"] = Convert.ToInt32(ysql.GetSingle("select count(*) from storagexuesinfo Where GetDegreeDate>= '" + (Convert.ToInt32(startyear + i - 1)) + "-9-1' And GetDegreeDate <= '" + (Convert.ToString(Convert.ToInt32(startyear + i) + "-8-31'")) + orstring));

                //统计总和
                for (int k = 0; k < count.Length; k++)
                {
                    // The count is stored as an int in a string column, and here it is parsed back
                    // to add into the total.
                    count[k] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[i][k + 1]));
                }
            }
            //增加合计行
            dtResult.Rows.Add(dtResult.NewRow());
            // The total row's 合计 is the sum of the yearly counts, and Sumnum places it after the
            // last year row.
            dtResult.Rows[Sumnum][0] = "合计";
            for (int j = 0; j < count.Length; j++)
            {
                dtResult.Rows[Sumnum][j + 1] = count[j];

            }

            return dtResult;
        }
        #endregion
    }
}
