/*
 * Builds a per-category table of doctoral degrees awarded between Currency.StartDate and
 * Currency.EndDate, then appends a 合计 total row. For each dtXueKe row it appends a row to
 * dtDocStatResult and fills its columns with count and average queries, run through ysql.GetSingle
 * against doctorinfo and coequalitydoctorinfo, that match FeildName to the row's CountNum value.
 * While filling, it adds columns 1 to 24 into iTotalNum, weighting two of them by column 1 so the
 * total row can show count-weighted averages. Rows are addressed by loop index, so dtDocStatResult
 * should be empty on entry and have at least 25 columns.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
namespace Degree_Logic
{
	public partial class DataStat
	{
		/// <summary>
		/// 表1  2  3    授予科（人数）
		/// </summary>
		private DataTable InItDocStatTable(DataTable dtXueKe,DataTable dtDocStatResult,string FeildName)
		{
			string str="";
			string strTypeName="";
			// Both dates are turned into text and escaped, then used as quoted literals in every
			// query below.
			string strStartDate=MySqlHelper.EscapeString(Convert.ToString(Currency.StartDate));
			string strEndDate=MySqlHelper.EscapeString(Convert.ToString(Currency.EndDate));
			// The field name is spliced in as an identifier, not a value, so it is wrapped in
			// backticks and any backtick inside it is doubled to keep it one quoted identifier.
			string strField="`"+FeildName.Replace("`","``")+"`";
			// iTotalNum[i] accumulates column i+1 over all category rows, because column 0 holds
			// the text label.
			int [] iTotalNum=new int[24];
			// After the loop TotalX equals the number of category rows, which is the index the
			// total row receives; it stays 0 when dtXueKe is empty.
			int TotalX = 0;
			for (int y = 0; y < dtXueKe.Rows.Count; y++) 
			{
				TotalX = y+1;
				// The new row is then addressed as Rows[y], which matches only if the table had no
				// rows before this call.
				dtDocStatResult.Rows.Add(dtDocStatResult.NewRow());
				// CountNum is the value compared with the chosen field, while TypeName is only the
				// displayed label.
				str=MySqlHelper.EscapeString(dtXueKe.Rows[y]["CountNum"].ToString());
				strTypeName = dtXueKe.Rows[y]["TypeName"].ToString();
				dtDocStatResult.Rows[y]["学科门类"]=strTypeName;
			
				// The awarded total is the sum of two separate counts, one per table; the next two
				// lines run the same two queries again to fill the breakdown columns.
				dtDocStatResult.Rows[y]["授予人数"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'"));
				dtDocStatResult.Rows[y]["其中学历博士"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'"));
				dtDocStatResult.Rows[y]["其中同等学历博士"]=Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'"));
				dtDocStatResult.Rows[y]["其中女"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and SexCode = '2'"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and SexCode = '2'"));
				int iAverageAge=0;
				int iCo = 0;
				// Mean age in years (day difference divided by 365) is computed per table and then
				// combined below, weighted by each table's count.
				object objAverageAge=ysql.GetSingle("select AVG(DATEDIFF(GetDegreeDate,Birthday)/365) From doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'");
				object objAverageAge2= ysql.GetSingle("select AVG(DATEDIFF(GetDegreeDate,Birthday)/365) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'");
				int iDocNum = Convert.ToInt32(dtDocStatResult.Rows[y]["其中学历博士"]);
				int iCoNum = Convert.ToInt32(dtDocStatResult.Rows[y]["其中同等学历博士"]);
				int num = iDocNum + iCoNum;
				// An average whose text is empty removes that table's count from the divisor, so a
				// missing average does not pull the mean toward zero. Example: 30 over 4 people
				// and 40 over 1 gives (120+40)/5 = 32, with integer division truncating.
				if (objAverageAge.ToString().Length!=0)
				{
					iAverageAge =Convert.ToInt32(objAverageAge);
				}
				else
				{
					num -= iDocNum;
				}
				if (objAverageAge2.ToString().Length!=0)
				{
					iCo = Convert.ToInt32(objAverageAge2);
				}
				else
				{
					num -= iCoNum;
				}
				// num is zero when neither table gives a usable average, and the column is then
				// set to 0 rather than divided.
				if(num!=0)
				{
					dtDocStatResult.Rows[y]["平均年龄"]=(iAverageAge*iDocNum+iCo*iCoNum)/num;
				}
				else
				{
					dtDocStatResult.Rows[y]["平均年龄"]=0;
				}
				// The minority count leaves out NationCode '01', empty, '97' and '98', and it
				// checks both tables.
				dtDocStatResult.Rows[y]["少数民族"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and  NationCode <> '01' and NationCode <> '' and NationCode!='97' and NationCode!='98'"));
				dtDocStatResult.Rows[y]["其中中共党员"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and PolityCode = '01' and PolityCode <> ''"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and PolityCode = '01' and PolityCode <> ''"));
				// The unrounded average is fetched only to test whether it is empty; the rounded
				// query then supplies the value. Study length uses doctorinfo only, unlike age.
				if(ysql.GetSingle("select AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365) From doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'").ToString()!="")
				{
					dtDocStatResult.Rows[y]["平均学习年限"]=Convert.ToInt32(ysql.GetSingle("select round(AVG(DATEDIFF(GraduateDate,EnrollmentDate)/365)) From doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'"));
				}
				else
				{
					dtDocStatResult.Rows[y]["平均学习年限"]="0";
				}
				dtDocStatResult.Rows[y]["其中一级学科授予"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and ISConfet = True"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and ISConfet = True"));
				// A person counts once if any of the four paper counters is nonzero; the counters
				// are not summed.
				dtDocStatResult.Rows[y]["论文"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and (InternalCount <> 0 or OverseasCount<> 0 or InternalconferenceCount<>0 or OverseasconferenceCount<>0)"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and (InternalCount <> 0 or OverseasCount<> 0 or InternalconferenceCount<>0 or OverseasconferenceCount<>0)"));
				dtDocStatResult.Rows[y]["成果"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and (PublishCount <> 0 or SCICount<>0 or EICount<>0 or ISTPCount<>0 or SSCICount<>0 or AHCICount<>0 or CSSCICount<>0 or CSCDCount<>0 or GetNationalFristCount<>0 or GetNationalSecondCount<>0 or GetNationalThirdCount<>0 or GetNationalFourCount<>0 or GetProvinceFristCount<>0 or GetProvinceSecondCount<>0 or GetProvinceThirdCount<>0)"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and (PublishCount <> 0 or SCICount<>0 or EICount<>0 or ISTPCount<>0 or SSCICount<>0 or AHCICount<>0 or CSSCICount<>0 or CSCDCount<>0 or GetNationalFristCount<>0 or GetNationalSecondCount<>0 or GetNationalThirdCount<>0 or GetNationalFourCount<>0 or GetProvinceFristCount<>0 or GetProvinceSecondCount<>0 or GetProvinceThirdCount<>0)"));
				dtDocStatResult.Rows[y]["专利"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and Patent<>0"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and Patent<>0"));
				dtDocStatResult.Rows[y]["脱产"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and StudymodeCode = '1'"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and StudymodeCode = '1'"));
				dtDocStatResult.Rows[y]["半脱产"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and StudymodeCode = '2'"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and StudymodeCode = '2'"));
				dtDocStatResult.Rows[y]["业余"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and StudymodeCode = '3'"))+Convert.ToInt32(ysql.GetSingle("select count(*) from coequalitydoctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and StudymodeCode = '3'"));
				// From here through 其他 the counts come from doctorinfo only, so these columns need
				// not add up to 授予人数 when coequalitydoctorinfo has matching rows.
				dtDocStatResult.Rows[y]["定向"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and MatriculateSortCode = '12'"));
				dtDocStatResult.Rows[y]["非定向"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and MatriculateSortCode = '11'"));
				dtDocStatResult.Rows[y]["机关"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and UnitSoftCode = '10'"));
				dtDocStatResult.Rows[y]["科研、设计单位"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"'and UnitSoftCode = '20'"));
				dtDocStatResult.Rows[y]["金融单位"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and UnitSoftCode = '30'"));
				dtDocStatResult.Rows[y]["部队"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and UnitSoftCode = '40'"));
				dtDocStatResult.Rows[y]["待就业"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and UnitSoftCode = '70'"));
				dtDocStatResult.Rows[y]["录取研究"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and UnitSoftCode = '80'"));
				dtDocStatResult.Rows[y]["其他"]=Convert.ToInt32(ysql.GetSingle("select count(*) from doctorinfo where GetDegreeDate >='"+strStartDate+"' and  GetDegreeDate <='"+strEndDate+"' and "+strField+" = '"+str+"' and UnitSoftCode = '90'"));
				#region 表一
				// Each cell passes through ConverNullToZero before Convert.ToInt32 and is added
				// into the slot one below its column index.
				for( int iRow = 0;iRow<iTotalNum.Length;iRow++)
				{
					// Slots 4 and 7 store column 1 times column 5 or 8 instead of a plain sum, so
					// the total row can divide by iTotalNum[0] for a weighted mean. Example: rows
					// (10, 30) and (5, 36) give 300+180 = 480, and 480/15 = 32.
					if (iRow==4||iRow==7)
					{
						iTotalNum[iRow]+= Convert.ToInt32(ConverNullToZero(dtDocStatResult.Rows[y][1]))*Convert.ToInt32(ConverNullToZero(dtDocStatResult.Rows[y][iRow+1]));
					}
					else
					{
						iTotalNum[iRow] +=  Convert.ToInt32(ConverNullToZero(dtDocStatResult.Rows[y][iRow+1]));
					}
				}
				#endregion
			}
			/*汇总*/
			dtDocStatResult.Rows.Add(dtDocStatResult.NewRow());
			// TotalX is the index just past the last category row, which is where the row added
			// above sits.
			dtDocStatResult.Rows[TotalX][0]="合计";
			// Plain totals go into all 24 columns, including the two weighted-sum slots, which are
			// overwritten next when the count total is nonzero.
			for (int i = 0; i <iTotalNum.Length; i++)
			{
				dtDocStatResult.Rows[TotalX][i+1]=iTotalNum[i];
			}
			// When the count total is 0 the division is skipped and those columns keep the value
			// written by the loop above.
			if (iTotalNum[0]!=0)
			{
				// The weighted sums are written by column name here but were taken from columns 5
				// and 8 above, so 平均年龄 and 平均学习年限 must sit at those positions for the mean to
				// match; integer division truncates.
				dtDocStatResult.Rows[TotalX]["平均年龄"]=iTotalNum[4]/iTotalNum[0];
				dtDocStatResult.Rows[TotalX]["平均学习年限"]=iTotalNum[7]/iTotalNum[0];
			}
			return dtDocStatResult;

		}
	}
}
