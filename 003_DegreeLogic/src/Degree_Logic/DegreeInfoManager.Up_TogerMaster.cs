/*
 * Sends one CoequalitymasterInfo record to the MySQL stored procedure
 * UP_coequalitymasterinfo_Update and returns the bool that helper.ExecProcedure gives back. The
 * model's fields are copied into a fixed array of 96 named, typed parameters. Many classification
 * fields travel as a pair: the model's text, plus a code that cmr.GetCode (or GetCodeSpecialty)
 * works out from that text under a CodeSort category. The conferring-unit code is the one
 * exception: it comes from Currency.ConferUnitCode rather than from a lookup. The method reads
 * only the model, cmr, Currency and helper, so callers need nothing but a filled model.
 */
using System;
using Degree_Model;

namespace Degree_Logic {
	public partial class DegreeInfoManager {

		#region 同等学力
		/// <summary>
		/// Only one statement touches the database: the final procedure call. Every earlier step
		/// just fills the parameter array, so the procedure sees the whole record in a single call.
		/// </summary>
		public bool Up_TogerMaster(CoequalitymasterInfo model) {
			// Values are assigned by array index further down, not by name, so this declaration
			// order is binding. Each parameter's position must match the index used below, and its
			// name and type must match the procedure's own. Inserting or removing an entry here
			// shifts every later index; for example, a new parameter at position 2 would push the
			// sex text into ?xNationCode.
			MySql.Data.MySqlClient.MySqlParameter[] parameters ={
				new MySql.Data.MySqlClient.MySqlParameter("?xID",MySql.Data.MySqlClient.MySqlDbType.Int32),
				new MySql.Data.MySqlClient.MySqlParameter("?xName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				//性别 
				new MySql.Data.MySqlClient.MySqlParameter("?xSexCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xSex",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				// 民族
				new MySql.Data.MySqlClient.MySqlParameter("?xNationCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xNation",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				// 国家
				new MySql.Data.MySqlClient.MySqlParameter("?xCountryCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xCountry",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				//地域名字
				new MySql.Data.MySqlClient.MySqlParameter("?xPlaceCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xPlace",MySql.Data.MySqlClient.MySqlDbType.VarChar),

				new MySql.Data.MySqlClient.MySqlParameter("?xBirthday",MySql.Data.MySqlClient.MySqlDbType.Date),
				new MySql.Data.MySqlClient.MySqlParameter("?xPolityCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xPolity",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xIdentityID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTopDegreeCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTopDegree",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xPhoto",MySql.Data.MySqlClient.MySqlDbType.LongBlob),

				new MySql.Data.MySqlClient.MySqlParameter("?xConferUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xConferUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xFirstSubjectCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xFirstSubject",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xSubjectSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xSubjectSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xSecondSubjectCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xSecondSubject",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xStudyID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xStudymodeCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xStudymode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xStudentSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xStudentSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeDate",MySql.Data.MySqlClient.MySqlDbType.Date),
				new MySql.Data.MySqlClient.MySqlParameter("?xMentorName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				//导师职务
				new MySql.Data.MySqlClient.MySqlParameter("?xMentorPostCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xMentorPost",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				//证书编号
				new MySql.Data.MySqlClient.MySqlParameter("?xCertificateID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xISConfet",MySql.Data.MySqlClient.MySqlDbType.Bit),
				new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademy",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialtyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialty",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarDate",MySql.Data.MySqlClient.MySqlDbType.Date),

				//学位政治理论课程考试
				new MySql.Data.MySqlClient.MySqlParameter("?xCollExamName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xCollGrade",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xCollExamDate",MySql.Data.MySqlClient.MySqlDbType.Date),
				new MySql.Data.MySqlClient.MySqlParameter("?xCollExamID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				//学位外国语水平考试
				new MySql.Data.MySqlClient.MySqlParameter("?xTogLangSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTogLangSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTogLangGrade",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTogLangDate",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTogLangID",MySql.Data.MySqlClient.MySqlDbType.VarChar),

				//所在单位
				new MySql.Data.MySqlClient.MySqlParameter("?xWorkUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xMessageAddress",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xMailID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xDuty",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTitleNameCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xTitleName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xWorkYear",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				//推荐人
				new MySql.Data.MySqlClient.MySqlParameter("?xNominateName1",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xUnit1",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xNominateDutyCode1",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xNominateDuty1",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xNominateName2",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xUnit2",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xNominateDutyCode2",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xNominateDuty2",MySql.Data.MySqlClient.MySqlDbType.VarChar),

				//论文名称
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisSubject",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisMotif",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisTypeCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisType",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				//课题来源
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisOriginCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisOrigin",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisWordCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisStartDate",MySql.Data.MySqlClient.MySqlDbType.Date),
				new MySql.Data.MySqlClient.MySqlParameter("?xThesisanswerDate",MySql.Data.MySqlClient.MySqlDbType.Date),

				new MySql.Data.MySqlClient.MySqlParameter("?xApplyDegreeDate",MySql.Data.MySqlClient.MySqlDbType.Date),
				new MySql.Data.MySqlClient.MySqlParameter("?xApplyDegreeID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xRemark",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xprovince",MySql.Data.MySqlClient.MySqlDbType.Int32),
				new MySql.Data.MySqlClient.MySqlParameter("?xby1",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby2",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby3",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby4",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby5",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby6",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby7",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby8",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby9",MySql.Data.MySqlClient.MySqlDbType.VarChar),
				new MySql.Data.MySqlClient.MySqlParameter("?xby10",MySql.Data.MySqlClient.MySqlDbType.VarChar)
			};
			// ?xID is declared Int32.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.Name;

			// This is the first of the code/text pairs. The even slot gets the code cmr returns
			// for the text under CodeSort.Sex, and the next slot gets the text itself, so both
			// always come from the same model value.
			parameters[2].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
			parameters[3].Value = model.Sex;

			// This is the only GetCode call here made without a CodeSort category. It is the
			// one-argument overload, given just the nation text.
			parameters[4].Value = cmr.GetCode(model.Nation);
			parameters[5].Value = model.Nation;
			parameters[6].Value = cmr.GetCode(CodeSort.Word, model.Country);
			parameters[7].Value = model.Country;
			// Unlike most codes in this method, the place code is taken from the model as it is
			// and is not worked out from the place text.
			parameters[8].Value = model.PlaceCode;
			parameters[9].Value = model.Place;

			// Convert.ToDateTime("0001-1-1") equals default(DateTime), the value of a Birthday
			// that was never set. In that case the parameter's Value is left unassigned, so no
			// birthday value is given to the procedure; any other date is passed through.
			if (model.Birthday != Convert.ToDateTime("0001-1-1"))
				parameters[10].Value = model.Birthday;
			// The political-status code is worked out from its text under CodeSort.Polity.
			parameters[11].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
			parameters[12].Value = model.Polity;
			parameters[13].Value = model.IdentityID;

			// The code for TopDegree is looked up under CodeSort.Culture, not under
			// CodeSort.Degree, which is used further down for GetDegreeSort.
			parameters[14].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);
			parameters[15].Value = model.TopDegree;
			// The photo goes out as a LongBlob, taken straight from the model's Photo value.
			parameters[16].Value = model.Photo;

			// The conferring-unit code ignores model.ConferUnit and always uses
			// Currency.ConferUnitCode, so changing the unit text alone does not change the stored
			// code.
			parameters[17].Value = Currency.ConferUnitCode;
			parameters[18].Value = model.ConferUnit;

			// All three subject fields use CodeSort.SubjectSort but pass a different third
			// argument: 4 for FirstSubject, 2 for SubjectSort and 6 for SecondSubject. Keep each
			// number paired with its own field.
			parameters[19].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);
			parameters[20].Value = model.FirstSubject;
			parameters[21].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);
			parameters[22].Value = model.SubjectSort;
			// The cultivating unit is compared with the conferring unit by text. For example, if
			// both read the same unit name, the code is Currency.ConferUnitCode, matching slot 17.
			// If they differ, the code is looked up under CodeSort.School. Either way, one unit
			// name never ends up with two different codes in the same record.
			if (model.CultivateUnit == model.ConferUnit) {
				parameters[23].Value = Currency.ConferUnitCode;
			} else {
				parameters[23].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
			}
			parameters[24].Value = model.CultivateUnit;
			parameters[25].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
			parameters[26].Value = model.SecondSubject;
			// The degree category code is looked up under CodeSort.Degree.
			parameters[27].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
			parameters[28].Value = model.GetDegreeSort;
			// StudyID is passed as text with no derived code.
			parameters[29].Value = model.StudyID;
			// The study-mode and student-category codes each use their own CodeSort value,
			// StudyMode and Student.
			parameters[30].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);
			parameters[31].Value = model.Studymode;
			parameters[32].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
			parameters[33].Value = model.StudentSort;
			// Unlike Birthday, GetDegreeDate and the other Date parameters below are assigned
			// without a default-date check, so whatever the model holds is sent.
			parameters[34].Value = model.GetDegreeDate;
			parameters[35].Value = model.MentorName;
			// The mentor's post is coded under CodeSort.Post, the same category later used for the
			// title and both recommenders' duties.
			parameters[36].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
			parameters[37].Value = model.MentorPost;
			parameters[38].Value = model.CertificateID;
			// ISConfet is sent as a MySQL Bit.
			parameters[39].Value = model.ISConfet;
			// The undergraduate institution is coded under CodeSort.School, the same category as
			// the cultivating unit and the scholar-conferring unit.
			parameters[40].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy);
			parameters[41].Value = model.BenKeacademy;
			// The undergraduate specialty uses the separate GetCodeSpecialty method with a third
			// argument of 2, rather than GetCode with a CodeSort.
			parameters[42].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);
			parameters[43].Value = model.Benkespecialty;
			parameters[44].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
			parameters[45].Value = model.ConferScholarUnit;
			// The code for GetScholarSort is looked up under CodeSort.Specialty.
			parameters[46].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);
			parameters[47].Value = model.GetScholarSort;
			parameters[48].Value = model.GetScholarDate;
			//政治课程
			parameters[49].Value = model.CollExamName;
			// The four political-theory exam values (name, grade, date, ID) are all copied
			// straight from the model, and none of them gets a code.
			parameters[50].Value = model.CollGrade;
			parameters[51].Value = model.CollExamDate;
			parameters[52].Value = model.CollExamID;
			//外国语课程
			parameters[53].Value = cmr.GetCode(CodeSort.Language, model.TogLangSort);
			// In the foreign-language exam group, only the language sort gets a code, under
			// CodeSort.Language. The grade, date and ID that follow are passed as they are, and
			// ?xTogLangDate was declared VarChar rather than Date.
			parameters[54].Value = model.TogLangSort;
			parameters[55].Value = model.TogLangGrade;
			parameters[56].Value = model.TogLangDate;
			parameters[57].Value = model.TogLangID;

			//所在单位
			parameters[58].Value = model.WorkUnit;
			// The address, mail ID and duty are plain text with no code. Only the title name below
			// has a code slot.
			parameters[59].Value = model.MessageAddress;
			parameters[60].Value = model.MailID;
			parameters[61].Value = model.Duty;
			// The title is coded under CodeSort.Post.
			parameters[62].Value = cmr.GetCode(CodeSort.Post, model.TitleName);
			parameters[63].Value = model.TitleName;
			// WorkYear goes into a VarChar parameter.
			parameters[64].Value = model.WorkYear;

			//推荐人
			parameters[65].Value = model.NominateName1;
			// Each recommender takes four slots: name, unit, duty code and duty text. Recommender
			// 1 fills 65–68 and recommender 2 fills 69–72, and both duty codes use CodeSort.Post.
			parameters[66].Value = model.Unit1;
			parameters[67].Value = cmr.GetCode(CodeSort.Post, model.NominateDuty1);
			parameters[68].Value = model.NominateDuty1;
			parameters[69].Value = model.NominateName2;
			parameters[70].Value = model.Unit2;
			parameters[71].Value = cmr.GetCode(CodeSort.Post, model.NominateDuty2);
			parameters[72].Value = model.NominateDuty2;

			//其余信息
			parameters[73].Value = model.ThesisSubject;
			parameters[74].Value = model.ThesisMotif;
			// The thesis type is coded under CodeSort.Item, and the topic source below under
			// CodeSort.Comeitem.
			parameters[75].Value = cmr.GetCode(CodeSort.Item, model.ThesisType);
			parameters[76].Value = model.ThesisType;

			parameters[77].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin);
			parameters[78].Value = model.ThesisOrigin;
			// ThesisWordCount is bound to a VarChar parameter.
			parameters[79].Value = model.ThesisWordCount;
			parameters[80].Value = model.ThesisStartDate;

			parameters[81].Value = model.ThesisanswerDate;
			// The application date and ID close the fixed fields; the dates here are passed
			// without the Birthday-style check.
			parameters[82].Value = model.ApplyDegreeDate;
			parameters[83].Value = model.ApplyDegreeID;
			parameters[84].Value = model.Remark;
			// Province is the second Int32 parameter, after ID.
			parameters[85].Value = model.Province;

			//备用信息
			parameters[86].Value = model.By1;
			// By1 to By10 fill the last ten VarChar slots, 86–95, in order. Index 95 is the final
			// element of the 96-entry array.
			parameters[87].Value = model.By2;
			parameters[88].Value = model.By3;
			parameters[89].Value = model.By4;
			parameters[90].Value = model.By5;
			parameters[91].Value = model.By6;
			parameters[92].Value = model.By7;
			parameters[93].Value = model.By8;
			parameters[94].Value = model.By9;
			parameters[95].Value = model.By10;
			// The procedure name must match the database object exactly. The method returns
			// whatever bool ExecProcedure gives back, with no further handling here.
			return helper.ExecProcedure("UP_coequalitymasterinfo_Update", parameters);
		}
		#endregion
	}
}
