/*
 * Saves one supervisor record by filling a fixed array of 76 positional MySQL parameters from a
 * TeachermasterInfo model, then running the stored procedure UP_teachermasterinfo_ADD through
 * helper. The flag argument decides how the code columns are filled. With flag 0, most codes are
 * looked up from their display text through cmr, while any other flag copies the code properties
 * the model already carries. Nation and the three subject levels are looked up in both cases. The
 * method relies on the shared members cmr, helper and Currency.ConferUnitCode, and it returns the
 * procedure's bool result unchanged.
 */
using System;
using System.Data.SqlClient;
using Degree_Model;

namespace Degree_Logic
{
	/// <summary>
	/// 进行学位学生管理的业务逻缉形
	/// </summary>
	public partial class DegreeInfoManager
	{

	/// <summary>
		/// 存储导师信息
		/// </summary>
		public bool AddTeacherMaster(Degree_Model.TeachermasterInfo model,int flag)
		{
			
			// Every value below is set by index, so this order is the contract for both branches:
			// parameters[i] must match the i-th name here. Inserting or removing an entry shifts
			// every later index in both branches. The array holds 76 entries, indices 0 to 75, and
			// ends with the ten ?xby slots. Most columns come in code-then-text pairs. Entries 44
			// to 47 differ: they put both codes before both names (academy code, specialty code,
			// academy, specialty).
			MySql.Data.MySqlClient.MySqlParameter[] parameters = { 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xName", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xSexCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xSex", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xNationCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xNation", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xCountryCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xCountry", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xPlaceCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xPlace", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xPolityCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xPolity", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xBirthday", MySql.Data.MySqlClient.MySqlDbType.Date), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xIdentityID", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xTopDegreeCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xTopDegree", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xPhoto", MySql.Data.MySqlClient.MySqlDbType.LongBlob), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xConferUnitCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xConferUnit", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xFirstSubjectCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xFirstSubject", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xSubjectSortCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xSubjectSort", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnitCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnit", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xSecondSubjectCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xSecondSubject", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSortCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSort", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xStudyID", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xEnrollmentDate", MySql.Data.MySqlClient.MySqlDbType.Date), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xGraduateDate", MySql.Data.MySqlClient.MySqlDbType.Date), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeDate", MySql.Data.MySqlClient.MySqlDbType.Date), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xDiplomaID", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xStudentSortCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xStudentSort", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xMatriculateSortCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xMatriculateSort", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xStudymodeCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xStudymode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xMentorName", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xMentorPostCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xMentorPost", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xCertificateID", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xISConfet", MySql.Data.MySqlClient.MySqlDbType.Bit), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademyCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialtyCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademy", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialty", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnitCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnit", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSortCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSort", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarDate", MySql.Data.MySqlClient.MySqlDbType.Date), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisSubject", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisMotif", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisTypeCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisType", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisOriginCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisOrigin", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisWordCount", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisStartDate", MySql.Data.MySqlClient.MySqlDbType.Date), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xThesisanswerDate", MySql.Data.MySqlClient.MySqlDbType.Date), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xUnitSoftCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xUnitSort", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xRemark", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xprovince", MySql.Data.MySqlClient.MySqlDbType.Int32), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby1", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby2", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby3", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby4", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby5", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby6", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby7", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby8", MySql.Data.MySqlClient.MySqlDbType.VarChar), 
																	   new MySql.Data.MySqlClient.MySqlParameter("?xby9", MySql.Data.MySqlClient.MySqlDbType.VarChar),new MySql.Data.MySqlClient.MySqlParameter("?xby10", MySql.Data.MySqlClient.MySqlDbType.VarChar)
																   };
							
			// Only the value 0 takes the lookup path. Any other value, including a negative one,
			// falls to the else branch, which uses the codes already stored on the model.
			if(flag==0)
			{
				parameters[0].Value = model.Name;
				// CodeSort selects which code table GetCode searches. The text stored at the next
				// index is the same value the code was derived from, so each code and its
				// neighbouring text come from one input.
				parameters[1].Value = cmr.GetCode(CodeSort.Sex,model.Sex);
				parameters[2].Value = model.Sex;
				// Nation uses the one-argument GetCode overload with no CodeSort, in both
				// branches. The nation code is therefore always derived from model.Nation.
				parameters[3].Value = cmr.GetCode(model.Nation);
				parameters[4].Value =model.Nation;
				parameters[5].Value = cmr.GetCode(CodeSort.Word,model.Country);
				parameters[6].Value = model.Country;
				// PlaceCode is copied directly in both branches and is never looked up, unlike
				// sex, country and polity.
				parameters[7].Value = model.PlaceCode;
				parameters[8].Value =model.Place;
				parameters[9].Value = cmr.GetCode(CodeSort.Polity,model.Polity);
				parameters[10].Value = model.Polity;
				// A DateTime left at its default is year 1, January 1, which is what
				// Convert.ToDateTime("0001-1-1") yields. In that case ?xBirthday is not assigned,
				// so it keeps the Value it had after construction instead of sending year 1 to the
				// Date column.
				if (model.Birthday != Convert.ToDateTime("0001-1-1"))
				    parameters[11].Value = model.Birthday;
				parameters[12].Value = model.IdentityID;
				parameters[13].Value =cmr.GetCode(CodeSort.Culture,model.TopDegree);
				parameters[14].Value = model.TopDegree;
				// Photo is handed to the LongBlob parameter as it is; there is no size check or
				// conversion at this point.
				parameters[15].Value = model.Photo;
				// On this path the confer unit code comes from the shared static
				// Currency.ConferUnitCode, not from the model. Every record saved with flag 0 gets
				// that same code, whatever model.ConferUnit holds.
				parameters[16].Value = Currency.ConferUnitCode;
				parameters[17].Value = model.ConferUnit;
				//学科门类
				//分编码
				parameters[18].Value = cmr.GetCode(CodeSort.SubjectSort,model.FirstSubject,4);
				parameters[19].Value = model.FirstSubject;
//二级学科	分编码
				parameters[20].Value = cmr.GetCode(CodeSort.SubjectSort,model.SubjectSort,2);
				parameters[21].Value = model.SubjectSort;
				// When the cultivate unit text equals the confer unit text, the shared
				// Currency.ConferUnitCode is reused and no School lookup happens. For example,
				// identical names in both fields give the shared code, while any difference in
				// spelling, case or spacing goes to GetCode(CodeSort.School, ...).
				if(model.ConferUnit==model.CultivateUnit)
				    parameters[22].Value = Currency.ConferUnitCode;
				else
				    parameters[22].Value = cmr.GetCode(CodeSort.School,model.CultivateUnit);
				parameters[23].Value =  model.CultivateUnit;
				//3级学科明细
				parameters[24].Value = cmr.GetCode(CodeSort.SubjectSort,model.SecondSubject,6);
				parameters[25].Value = model.SecondSubject;
				//获学位学科专业门类
				//获学位门类
				parameters[26].Value =cmr.GetCode(CodeSort.Degree,model.GetDegreeSort);
				parameters[27].Value = model.GetDegreeSort;
				parameters[28].Value = model.StudyID;
				// Enrollment and graduation dates follow the same default-date guard as the
				// birthday.
				if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
				    parameters[29].Value =model.EnrollmentDate;
				if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
				    parameters[30].Value =model.GraduateDate;
				// GetDegreeDate is assigned without the default-date check, as are the scholar and
				// thesis dates further down. A year-1 value is passed to its Date parameter
				// unchanged.
				parameters[31].Value = model.GetDegreeDate;
				parameters[32].Value =  model.DiplomaID;
				// Student sort, matriculation sort and study mode each take their code from a
				// different CodeSort table: Student, Peiyang and StudyMode.
				parameters[33].Value = cmr.GetCode(CodeSort.Student,model.StudentSort);
				parameters[34].Value = model.StudentSort;
				parameters[35].Value = cmr.GetCode(CodeSort.Peiyang,model.MatriculateSort);
				parameters[36].Value = model.MatriculateSort;
				parameters[37].Value = cmr.GetCode(CodeSort.StudyMode,model.Studymode);
				parameters[38].Value =  model.Studymode;
				parameters[39].Value =  model.MentorName;
				parameters[40].Value = cmr.GetCode(CodeSort.Post,model.MentorPost);
				parameters[41].Value =  model.MentorPost;
				parameters[42].Value =  model.CertificateID;
				parameters[43].Value =  model.ISConfet;
				// The two code parameters come first here, matching the code, code, text, text
				// order of entries 44 to 47. The academy code is a School lookup, and the
				// specialty code comes from GetCodeSpecialty with a second argument of 2.
				parameters[44].Value =  cmr.GetCode(CodeSort.School,model.BenKeacademy);
				parameters[45].Value = cmr.GetCodeSpecialty(model.Benkespecialty,2);
				parameters[46].Value = model.BenKeacademy;
				parameters[47].Value =  model.Benkespecialty;
				parameters[48].Value =  cmr.GetCode(CodeSort.School,model.ConferScholarUnit);
				parameters[49].Value =  model.ConferScholarUnit;
				// The scholar sort code is looked up in the Specialty table, not in the Degree
				// table used for GetDegreeSort above.
				parameters[50].Value =  cmr.GetCode(CodeSort.Specialty,model.GetScholarSort);
				parameters[51].Value =  model.GetScholarSort;
				parameters[52].Value =  model.GetScholarDate;
				parameters[53].Value =  model.ThesisSubject;
				parameters[54].Value =  model.ThesisMotif;
				parameters[55].Value =  cmr.GetCode(CodeSort.Item,model.ThesisType);
				parameters[56].Value =  model.ThesisType;
				parameters[57].Value =  cmr.GetCode(CodeSort.Comeitem,model.ThesisOrigin);
				parameters[58].Value =  model.ThesisOrigin;
				// ThesisWordCount is bound as VarChar, not as a numeric type.
				parameters[59].Value =  model.ThesisWordCount;
			    parameters[60].Value =  model.ThesisStartDate;
				parameters[61].Value =  model.ThesisanswerDate;
			    // Only the lookup path derives this code from UnitSort via CodeSort.Unit; the
			    // other branch copies model.UnitSoftCode.
			    parameters[62].Value =  cmr.GetCode(CodeSort.Unit,model.UnitSort);
				parameters[63].Value =  model.UnitSort;
				parameters[64].Value =  model.Remark;
				// province is the only Int32 parameter in the array.
				parameters[65].Value = model.province;
				// On this path the ?xby1 slot receives the Teacher-table code for model.by2, and
				// model.by2 itself goes to ?xby2. model.by1 is not read here, and by3 to by10 are
				// copied one to one.
				parameters[66].Value =  cmr.GetCode(CodeSort.Teacher,model.by2);
				parameters[67].Value =  model.by2;
				parameters[68].Value =  model.by3;

				parameters[69].Value =  model.by4;
				parameters[70].Value =  model.by5;
				parameters[71].Value =  model.by6;
				parameters[72].Value =  model.by7;
				parameters[73].Value =  model.by8;
				parameters[74].Value =  model.by9;
				parameters[75].Value =  model.by10;


			}
			
			else
			{
				// On the stored-code path the model is expected to carry its own code properties,
				// so codes are copied instead of looked up. Only nation and the three subject
				// levels still go through cmr.
				parameters[0].Value = model.Name;
				parameters[1].Value = model.SexCode;
				parameters[2].Value = model.Sex;
				parameters[3].Value = cmr.GetCode(model.Nation);
				parameters[4].Value =model.Nation;
				parameters[5].Value = model.CountryCode;
				parameters[6].Value = model.Country;
				parameters[7].Value = model.PlaceCode;
				parameters[8].Value =model.Place;
				parameters[9].Value = model.PolityCode;
				parameters[10].Value = model.Polity;
				if (model.Birthday != Convert.ToDateTime("0001-1-1"))
				    parameters[11].Value = model.Birthday;
				parameters[12].Value = model.IdentityID;
				parameters[13].Value =model.TopDegreeCode;
				parameters[14].Value = model.TopDegree;
				parameters[15].Value = model.Photo;
				// Unlike the lookup path, the confer unit code here comes from the model rather
				// than Currency.ConferUnitCode. The cultivate unit code below is copied without
				// comparing the two unit names.
				parameters[16].Value = model.ConferUnitCode;
				parameters[17].Value = model.ConferUnit;
				//学科门类
				//分编码
				parameters[18].Value = cmr.GetCode(CodeSort.SubjectSort,model.FirstSubject,4);
				parameters[19].Value = model.FirstSubject;
//二级学科	分编码
				parameters[20].Value = cmr.GetCode(CodeSort.SubjectSort,model.SubjectSort,2);
				parameters[21].Value = model.SubjectSort;
				parameters[22].Value = model.CultivateUnitCode;
				parameters[23].Value =  model.CultivateUnit;
				//3级学科明细
				parameters[24].Value = cmr.GetCode(CodeSort.SubjectSort,model.SecondSubject,6);
				parameters[25].Value = model.SecondSubject;
				//获学位学科专业门类
				//获学位门类
				parameters[26].Value =model.GetDegreeSortCode;
				parameters[27].Value = model.GetDegreeSort;
				parameters[28].Value = model.StudyID;
				if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
				    parameters[29].Value =model.EnrollmentDate;
				if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
				    parameters[30].Value =model.GraduateDate;
				parameters[31].Value = model.GetDegreeDate;
				parameters[32].Value =  model.DiplomaID;
				parameters[33].Value = model.StudentSortCode;
				parameters[34].Value = model.StudentSort;
				parameters[35].Value = model.MatriculateSortCode;
				parameters[36].Value = model.MatriculateSort;
				parameters[37].Value = model.StudymodeCode;
				parameters[38].Value =  model.Studymode;
				parameters[39].Value =  model.MentorName;
				parameters[40].Value = model.MentorPostCode;
				parameters[41].Value =  model.MentorPost;
				parameters[42].Value =  model.CertificateID;
				parameters[43].Value =  model.ISConfet;
				parameters[44].Value =  model.BenKeacademyCode;
				parameters[45].Value = model.BenkespecialtyCode;
				parameters[46].Value = model.BenKeacademy;
				parameters[47].Value =  model.Benkespecialty;
				parameters[48].Value =  model.ConferScholarUnitCode;
				parameters[49].Value =  model.ConferScholarUnit;
				parameters[50].Value =  model.GetScholarSortCode;
				parameters[51].Value =  model.GetScholarSort;
				parameters[52].Value =  model.GetScholarDate;
				parameters[53].Value =  model.ThesisSubject;
				parameters[54].Value =  model.ThesisMotif;
				parameters[55].Value =  model.ThesisTypeCode;
				parameters[56].Value =  model.ThesisType;
				parameters[57].Value =  model.ThesisOriginCode;
				parameters[58].Value =  model.ThesisOrigin;
				parameters[59].Value =  model.ThesisWordCount;
			    parameters[60].Value =  model.ThesisStartDate;
				parameters[61].Value =  model.ThesisanswerDate;
			    parameters[62].Value =  model.UnitSoftCode;
				parameters[63].Value =  model.UnitSort;
				parameters[64].Value =  model.Remark;
				parameters[65].Value =  model.province;
				// On this path ?xby1 and ?xby2 take model.by1 and model.by2 directly, unlike the
				// lookup path.
				parameters[66].Value =  model.by1;
				parameters[67].Value =  model.by2;

				parameters[68].Value =  model.by3;

				parameters[69].Value =  model.by4;
				parameters[70].Value =  model.by5;
				parameters[71].Value =  model.by6;
				parameters[72].Value =  model.by7;
				parameters[73].Value =  model.by8;
				parameters[74].Value =  model.by9;
				parameters[75].Value =  model.by10;
			}



			// The procedure name and the filled array go to helper.ExecProcedure, and its bool
			// result is returned unchanged. There is no try/catch in this method, so an exception
			// from any lookup above stops it before the procedure runs and reaches the caller.
			return helper.ExecProcedure("UP_teachermasterinfo_ADD", parameters);
		}
	}
}
