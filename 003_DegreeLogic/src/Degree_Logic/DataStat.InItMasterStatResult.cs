using System;
using System.Linq;
using System.Data;
namespace Degree_Logic
{
    public partial class DataStat
    {
        #region  硕士点结果页面处理
        private System.Data.DataTable InItMasterStatResult(DataTable dtXueKeList, DataTable dtResult, string FeildName)
        {
            string FeildValue = "";

            string TypeName = "";
            int[] Sum = new int[25];
            int curRow = 0;
            int j = 0;
            for (; j < dtXueKeList.Rows.Count; j++)
            {
                curRow = j + 1;
                FeildValue = MySql.Data.MySqlClient.MySqlHelper.EscapeString(dtXueKeList.Rows[j]["CountNum"].ToString());
                TypeName = dtXueKeList.Rows[j]["TypeName"].ToString();

                dtResult.Rows.Add(dtResult.NewRow());
                dtResult.Rows[j]["学科门类"] = TypeName;

                dtResult.Rows[j]["授予人数"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                dtResult.Rows[j]["其中学历硕士"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                dtResult.Rows[j]["其中同等学历硕士"] = Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                dtResult.Rows[j]["其中高等学校教师、中等职业学校教师在职攻读硕士学位"] = Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'"));
                dtResult.Rows[j]["其中女"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and SexCode = '2' and SexCode <> ''")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and SexCode = '2' and SexCode <> ''")) +
                                          Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and SexCode = '2'"));
                int avgAge1 = 0;
                int avgAge2 = 0;
                int avgAge3 = 0;

                object objAvgAge1;
                object objAvgAge2;
                object objAvgAge3;
                objAvgAge1 = ysql.GetSingle("select AVG(DATEDIFF(GetDegreeDate,Birthday)/365) From masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'");
                objAvgAge2 = ysql.GetSingle("select AVG(DATEDIFF(GetDegreeDate,Birthday)/365) From coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'");
                objAvgAge3 = ysql.GetSingle("select AVG(DATEDIFF(GetDegreeDate,Birthday)/365) From teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'");
                int avgcount = 3;
                if (objAvgAge1.ToString().Length != 0)
                {
                    avgAge1 = Convert.ToInt32(objAvgAge1);
                }
                else
                {
                    avgcount--;
                }

                if (objAvgAge2.ToString().Length != 0)
                {
                    avgAge2 = Convert.ToInt32(objAvgAge2);
                }
                else
                {
                    avgcount--;
                }

                if (objAvgAge3.ToString().Length != 0)
                {
                    avgAge3 = Convert.ToInt32(objAvgAge3);
                }
                else
                {
                    avgcount--;
                }
                string statWhere = " where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'";
                if (avgcount != 0)
                {
                    dtResult.Rows[j]["平均年龄"] = Convert.ToInt32(ysql.GetSingle("select AVG(DATEDIFF(GetDegreeDate,Birthday)/365) From (select GetDegreeDate,Birthday from masterinfo" + statWhere +
                                              " union all select GetDegreeDate,Birthday from coequalitymasterinfo" + statWhere +
                                              " union all select GetDegreeDate,Birthday from teachermasterinfo" + statWhere + ") t"));
                }
                else
                {
                    dtResult.Rows[j]["平均年龄"] = "0";
                }


                dtResult.Rows[j]["少数民族"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and  NationCode <> '01' and NationCode!='97' and NationCode!='98'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and  NationCode <> '01' and NationCode!='97' and NationCode!='98'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'"));
                dtResult.Rows[j]["其中中共党员"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and PolityCode = '01'")) +
                                            Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and PolityCode ='01'")) +
                                            Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and PolityCode ='01'"));

                int avgStudyMoneth1 = 0;
                int avgStudyMoneth2 = 0;
                object objAvgStudyMoneth1;
                object objAvgStudyMoneth2;

                objAvgStudyMoneth1 = ysql.GetSingle("select AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365) From masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'");
                objAvgStudyMoneth2 = ysql.GetSingle("select AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365) From teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "'");
                int avgcount2 = 2;
                if (objAvgStudyMoneth1.ToString().Length != 0)
                {
                    avgStudyMoneth1 = Convert.ToInt32(objAvgStudyMoneth1);
                }
                else
                {
                    avgcount2--;
                }

                if (objAvgStudyMoneth2.ToString().Length != 0)
                {
                    avgStudyMoneth2 = Convert.ToInt32(objAvgStudyMoneth2);
                }
                else
                {
                    avgcount2--;
                }

                if (avgcount2 != 0)
                {
                    dtResult.Rows[j]["平均学习年限"] = Convert.ToInt32(ysql.GetSingle("select AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365) From (select GraduateDate,EnrollmentDate from masterinfo" + statWhere +
                                              " union all select GraduateDate,EnrollmentDate from teachermasterinfo" + statWhere + ") t"));
                }
                else
                {
                    dtResult.Rows[j]["平均学习年限"] = "0";
                }

                dtResult.Rows[j]["其中一级学科授予"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and ISConfet = True")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and ISConfet = True")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and ISConfet = True"));
                dtResult.Rows[j]["论文"] = "0";
                dtResult.Rows[j]["成果"] = "0";
                dtResult.Rows[j]["专利"] = "0";

                dtResult.Rows[j]["脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='1'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='1'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='1'"));
                dtResult.Rows[j]["半脱产"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='2'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='2'")) +
                                         Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='2'"));
                dtResult.Rows[j]["业余"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='3'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitymasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='3'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and StudymodeCode='3'"));
                dtResult.Rows[j]["定向"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='12'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='12'"));
                dtResult.Rows[j]["非定向"] = Convert.ToInt32(ysql.GetSingle("select count(*) from masterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='11'")) +
                                           Convert.ToInt32(ysql.GetSingle("select count(*) from teachermasterinfo where GetDegreeDate >='" + Currency.StartDate + "' and  GetDegreeDate <='" + Currency.EndDate + "' and " + FeildName + " = '" + FeildValue + "' and MatriculateSortCode='11'"));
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
                for (int i = 0; i < Sum.Length; i++)
                {
                    //求平均年龄
                    if (i == 5 || i == 8)
                    {
                        Sum[i] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[j][1])) * Convert.ToInt32(ConverNullToZero(dtResult.Rows[j][i + 1]));
                    }
                    else
                    {
                        Sum[i] += Convert.ToInt32(ConverNullToZero(dtResult.Rows[j][i + 1]));
                    }


                }

            }
            dtResult.Rows.Add(dtResult.NewRow());
            dtResult.Rows[curRow][0] = ("合计");
            for (j = 0; j < Sum.Length; j++)
            {
                dtResult.Rows[curRow][j + 1] = Sum[j];

            }
            if (Sum[0] != 0)
            {
                //平均年龄
                dtResult.Rows[curRow]["平均年龄"] = Sum[5] / Sum[0];
                //平均学习年限
                dtResult.Rows[curRow]["平均学习年限"] = Sum[8] / Sum[0];
            }


            return dtResult;
        }
        #endregion

    }
}
