/*
 * Saves one coequality master record by filling a 95-slot MySqlParameter array and passing it to
 * the stored procedure "UP_coequalitymasterinfo_ADD" through helper.ExecProcedure. The flag
 * chooses where most code values come from. When flag is 0, each code is looked up from its
 * display text through cmr.GetCode or cmr.GetCodeSpecialty. Any other flag copies the code
 * properties already set on the model. Both branches fill slots by fixed index, so the array
 * order, the index assignments and the procedure's parameter list must stay in step. The three
 * subject codes are looked up from text in both branches.
 */
using System;
using System.Data.SqlClient;
using Degree_Model;
using MySql.Data.MySqlClient;
using Degree_Logic;
namespace Degree_Logic
{
    public partial class DegreeInfoManager
    {

        /// <summary>
        /// Returns whatever helper.ExecProcedure returns for the filled array; nothing here catches
        /// exceptions, so a failing call propagates to the caller. A null model throws
        /// NullReferenceException at the first model.Name read, before any database work. Callers
        /// pass 0 for interactive entry and any other int, negative included, for imported rows.
        /// </summary>
        public bool AddTogerMaster(CoequalitymasterInfo model, int flag)
        {
            // Each slot's index is the contract the two branches below rely on: code and display
            // text sit in adjacent pairs (1/2 sex, 3/4 nation, 5/6 country, and so on). Inserting
            // or removing an entry shifts every later index, so all assignments in both branches
            // would need renumbering. Most slots are VarChar; Photo is LongBlob, ISConfet is Bit,
            // Province is Int32, and most dates are Date, though TogLangDate is declared VarChar.
            // A slot that is never assigned keeps no Value.
            MySqlParameter[] parameters ={
  				   new MySqlParameter("?xName", MySqlDbType.VarChar),
		   new MySqlParameter("?xSexCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xSex", MySqlDbType.VarChar),
		   new MySqlParameter("?xNationCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xNation", MySqlDbType.VarChar),
		   new MySqlParameter("?xCountryCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xCountry", MySqlDbType.VarChar),
		   new MySqlParameter("?xPlaceCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xPlace", MySqlDbType.VarChar),
		   new MySqlParameter("?xBirthday", MySqlDbType.Date),
		   new MySqlParameter("?xPolityCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xPolity", MySqlDbType.VarChar),
		   new MySqlParameter("?xIdentityID", MySqlDbType.VarChar),
		   new MySqlParameter("?xTopDegreeCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xTopDegree", MySqlDbType.VarChar),
		   new MySqlParameter("?xPhoto", MySqlDbType.LongBlob),
		   new MySqlParameter("?xConferUnitCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xConferUnit", MySqlDbType.VarChar),
		   new MySqlParameter("?xFirstSubjectCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xFirstSubject", MySqlDbType.VarChar),
		   new MySqlParameter("?xSubjectSortCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xSubjectSort", MySqlDbType.VarChar),
		   new MySqlParameter("?xCultivateUnitCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xCultivateUnit", MySqlDbType.VarChar),
		   new MySqlParameter("?xSecondSubjectCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xSecondSubject", MySqlDbType.VarChar),
		   new MySqlParameter("?xGetDegreeSortCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xGetDegreeSort", MySqlDbType.VarChar),
		   new MySqlParameter("?xStudyID", MySqlDbType.VarChar),
		   new MySqlParameter("?xStudymodeCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xStudymode", MySqlDbType.VarChar),
		   new MySqlParameter("?xStudentSortCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xStudentSort", MySqlDbType.VarChar),
		   new MySqlParameter("?xGetDegreeDate", MySqlDbType.Date),
		   new MySqlParameter("?xMentorName", MySqlDbType.VarChar),
		   new MySqlParameter("?xMentorPostCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xMentorPost", MySqlDbType.VarChar),
		   new MySqlParameter("?xCertificateID", MySqlDbType.VarChar),
		   new MySqlParameter("?xISConfet", MySqlDbType.Bit),
		   new MySqlParameter("?xBenKeacademyCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xBenKeacademy", MySqlDbType.VarChar),
		   new MySqlParameter("?xbenkespecialtyCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xbenkespecialty", MySqlDbType.VarChar),
		   new MySqlParameter("?xConferScholarUnitCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xConferScholarUnit", MySqlDbType.VarChar),
		   new MySqlParameter("?xGetScholarSortCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xGetScholarSort", MySqlDbType.VarChar),
		   new MySqlParameter("?xGetScholarDate", MySqlDbType.Date),
		   new MySqlParameter("?xCollExamName", MySqlDbType.VarChar),
		   new MySqlParameter("?xCollGrade", MySqlDbType.VarChar),
		   new MySqlParameter("?xCollExamDate", MySqlDbType.Date),
		   new MySqlParameter("?xCollExamID", MySqlDbType.VarChar),
		   new MySqlParameter("?xTogLangSortCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xTogLangSort", MySqlDbType.VarChar),
		   new MySqlParameter("?xTogLangGrade", MySqlDbType.VarChar),
		   new MySqlParameter("?xTogLangDate", MySqlDbType.VarChar),
		   new MySqlParameter("?xTogLangID", MySqlDbType.VarChar),
		   new MySqlParameter("?xWorkUnit", MySqlDbType.VarChar),
		   new MySqlParameter("?xMessageAddress", MySqlDbType.VarChar),
		   new MySqlParameter("?xMailID", MySqlDbType.VarChar),
		   new MySqlParameter("?xDuty", MySqlDbType.VarChar),
		   new MySqlParameter("?xTitleNameCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xTitleName", MySqlDbType.VarChar),
		   new MySqlParameter("?xWorkYear", MySqlDbType.VarChar),
		   new MySqlParameter("?xNominateName1", MySqlDbType.VarChar),
		   new MySqlParameter("?xUnit1", MySqlDbType.VarChar),
		   new MySqlParameter("?xNominateDutyCode1", MySqlDbType.VarChar),
		   new MySqlParameter("?xNominateDuty1", MySqlDbType.VarChar),
		   new MySqlParameter("?xNominateName2", MySqlDbType.VarChar),
		   new MySqlParameter("?xUnit2", MySqlDbType.VarChar),
		   new MySqlParameter("?xNominateDutyCode2", MySqlDbType.VarChar),
		   new MySqlParameter("?xNominateDuty2", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisSubject", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisMotif", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisTypeCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisType", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisOriginCode", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisOrigin", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisWordCount", MySqlDbType.VarChar),
		   new MySqlParameter("?xThesisStartDate", MySqlDbType.Date),
		   new MySqlParameter("?xThesisanswerDate", MySqlDbType.Date),
		   new MySqlParameter("?xApplyDegreeDate", MySqlDbType.Date),
		   new MySqlParameter("?xApplyDegreeID", MySqlDbType.VarChar),
		   new MySqlParameter("?xRemark", MySqlDbType.VarChar),
		   new MySqlParameter("?xprovince", MySqlDbType.Int32),
           new MySqlParameter("?xby1", MySqlDbType.VarChar),
           new MySqlParameter("?xby2", MySqlDbType.VarChar),
           new MySqlParameter("?xby3", MySqlDbType.VarChar),
           new MySqlParameter("?xby4", MySqlDbType.VarChar),
           new MySqlParameter("?xby5", MySqlDbType.VarChar),
           new MySqlParameter("?xby6", MySqlDbType.VarChar),
           new MySqlParameter("?xby7", MySqlDbType.VarChar),
           new MySqlParameter("?xby8", MySqlDbType.VarChar),
           new MySqlParameter("?xby9", MySqlDbType.VarChar),
          new MySqlParameter("?xby10", MySqlDbType.VarChar)               
                                    
            };
            // Only an exact 0 takes this branch; every other value falls to the import branch.
            if (flag == 0)//为正常的人机交互
            {
                parameters[0].Value = model.Name;
                // Converts the sex text into its code under CodeSort.Sex; the text itself goes
                // into the next slot, so both code and text are stored.
                parameters[1].Value =cmr.GetCode(CodeSort.Sex, model.Sex);
                parameters[2].Value = model.Sex;
                // Nation uses the GetCode overload that takes only the text, with no CodeSort
                // argument, unlike the other lookups here.
                parameters[3].Value = cmr.GetCode(model.Nation);
                parameters[4].Value = model.Nation;
                parameters[5].Value = cmr.GetCode(CodeSort.Word, model.Country);
                parameters[6].Value = model.Country;
                // PlaceCode is copied from the model even in this branch; no lookup is done for
                // the native place.
                parameters[7].Value = model.PlaceCode;
                parameters[8].Value = model.Place;
                // 0001-01-01 is the value of an unset DateTime, so a model whose Birthday was
                // never filled skips this assignment and slot 9 keeps no value. No other date slot
                // (33, 47, 50, 79–81) has this check, so their unset dates go through as
                // 0001-01-01.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[9].Value = model.Birthday;
                }
                parameters[10].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
                parameters[11].Value = model.Polity;
                parameters[12].Value = model.IdentityID;
                parameters[13].Value=cmr.GetCode(CodeSort.Culture,model.TopDegree);
                parameters[14].Value = model.TopDegree;
                parameters[15].Value = model.Photo;
                // The confer unit code comes from Currency.ConferUnitCode, not from the model or a
                // lookup; the import branch reads model.ConferUnitCode instead.
                parameters[16].Value = Currency.ConferUnitCode; //学校代码
                parameters[17].Value = model.ConferUnit;
                //专业代码
                parameters[18].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject,4);
                // The three subject codes (slots 18, 20, 24) all use CodeSort.SubjectSort and
                // differ only in the third argument, 4, 2 and 6. These three calls are the same in
                // both branches.
                parameters[19].Value = model.FirstSubject;
                //学科代码
                parameters[20].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort,2);
                parameters[21].Value = model.SubjectSort;
                //培养单位
                if (model.CultivateUnit ==model.ConferUnit)
                {
                    // Reached when the cultivate unit text equals the confer unit text by ordinal
                    // string comparison; two nulls also compare equal and land here. For example,
                    // if both are the same school name, slot 22 gets the same
                    // Currency.ConferUnitCode as slot 16 without a lookup.
                    parameters[22].Value = Currency.ConferUnitCode;
                }
                else
                {
                    // A different cultivating unit is resolved by name under CodeSort.School, the
                    // same category used for the undergraduate school and the unit conferring the
                    // bachelor's degree.
                    parameters[22].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
                }
                parameters[23].Value = model.CultivateUnit;
                //学科
                parameters[24].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
                parameters[25].Value = model.SecondSubject;
                //学位种类
                parameters[26].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
                parameters[27].Value = model.GetDegreeSort;
                parameters[28].Value = model.StudyID;
                parameters[29].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);
                parameters[30].Value = model.Studymode;
                parameters[31].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
                parameters[32].Value = model.StudentSort;
                // GetDegreeDate is passed as-is, with no unset-date check.
                parameters[33].Value = model.GetDegreeDate;
                parameters[34].Value = model.MentorName;
                parameters[35].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
                parameters[36].Value = model.MentorPost;
                parameters[37].Value = model.CertificateID;
                // ISConfet is stored in the Bit slot declared as parameter 38.
                parameters[38].Value = model.ISConfet;
                //本科专业
                parameters[39].Value = cmr.GetCode(CodeSort.School,model.BenKeacademy);
                parameters[40].Value = model.BenKeacademy;
                // The undergraduate specialty uses GetCodeSpecialty with 2 rather than GetCode, so
                // its code comes from a separate lookup method.
                parameters[41].Value =cmr.GetCodeSpecialty(model.Benkespecialty,2);
                parameters[42].Value = model.Benkespecialty;
                parameters[43].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
                parameters[44].Value =  model.ConferScholarUnit;
                // The bachelor's degree sort is looked up under CodeSort.Specialty, not
                // CodeSort.Degree as the main degree sort in slot 26 is.
                parameters[45].Value = cmr.GetCode(CodeSort.Specialty,model.GetScholarSort);
                parameters[46].Value = model.GetScholarSort;
                parameters[47].Value = model.GetScholarDate;
                parameters[48].Value = model.CollExamName;
                parameters[49].Value = model.CollGrade;
                parameters[50].Value = model.CollExamDate;
                parameters[51].Value = model.CollExamID;
                // Only the language sort is coded; the grade, date and certificate number that
                // follow are stored as given.
                parameters[52].Value = cmr.GetCode(CodeSort.Language, model.TogLangSort);
                parameters[53].Value = model.TogLangSort;
                parameters[54].Value = model.TogLangGrade;
                parameters[55].Value = model.TogLangDate;
                parameters[56].Value = model.TogLangID;
                parameters[57].Value = model.WorkUnit;
                parameters[58].Value = model.MessageAddress;
                parameters[59].Value = model.MailID;
                parameters[60].Value = model.Duty;
                // The title, the mentor post (slot 35) and both nominators' duties (slots 66 and
                // 70) all resolve under CodeSort.Post.
                parameters[61].Value =cmr.GetCode(CodeSort.Post,model.TitleName);
                parameters[62].Value =  model.TitleName;
                parameters[63].Value = model.WorkYear;
                parameters[64].Value = model.NominateName1;
                parameters[65].Value = model.Unit1;
                parameters[66].Value =cmr.GetCode(CodeSort.Post,model.NominateDuty1);
                parameters[67].Value = model.NominateDuty1;
                parameters[68].Value = model.NominateName2;
                parameters[69].Value = model.Unit2;
                parameters[70].Value = cmr.GetCode(CodeSort.Post,model.NominateDuty2);
                parameters[71].Value = model.NominateDuty2;
                parameters[72].Value = model.ThesisSubject;
                parameters[73].Value = model.ThesisMotif;
                // The thesis type resolves under CodeSort.Item and the thesis origin under
                // CodeSort.Comeitem, each followed by its text.
                parameters[74].Value = cmr.GetCode(CodeSort.Item,model.ThesisType);
                parameters[75].Value = model.ThesisType;
                parameters[76].Value = cmr.GetCode(CodeSort.Comeitem,model.ThesisOrigin);
                parameters[77].Value = model.ThesisOrigin;
                parameters[78].Value = model.ThesisWordCount;
                parameters[79].Value = model.ThesisStartDate;
                parameters[80].Value = model.ThesisanswerDate;
                parameters[81].Value = model.ApplyDegreeDate;
                parameters[82].Value = model.ApplyDegreeID;
                parameters[83].Value = model.Remark;
                // Province goes into the Int32 slot; its value is passed without conversion.
                parameters[84].Value = model.Province;
                // By1 to By10 fill slots 85 to 94 unchanged in both branches.
                parameters[85].Value = model.By1;
                parameters[86].Value = model.By2;
                parameters[87].Value = model.By3;
                parameters[88].Value = model.By4;
                parameters[89].Value = model.By5;
                parameters[90].Value = model.By6;
                parameters[91].Value = model.By7;
                parameters[92].Value = model.By8;
                parameters[93].Value = model.By9;
                parameters[94].Value = model.By10;
    
            }
            else//为从Excel Access数据库中导入
            {
                // Import branch: the model's own code properties are copied with no lookup, so the
                // importer must fill them already. A code left null on the model is passed as
                // null.
                parameters[0].Value = model.Name;
                parameters[1].Value = model.SexCode;
                parameters[2].Value = model.Sex;
                parameters[3].Value = model.NationCode;
                parameters[4].Value = model.Nation;
                parameters[5].Value = model.CountryCode;
                parameters[6].Value = model.Country;
                parameters[7].Value = model.PlaceCode;
                parameters[8].Value = model.Place;
                // Same unset-birthday check as the interactive branch, so an imported row with no
                // birthday leaves slot 9 without a value.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[9].Value = model.Birthday;
                }
                parameters[10].Value = model.PolityCode;
                parameters[11].Value = model.Polity;
                parameters[12].Value = model.IdentityID;
                parameters[13].Value = model.TopDegreeCode;
                parameters[14].Value = model.TopDegree;
                parameters[15].Value = model.Photo;
                // Uses the model's confer unit code, so an imported row can carry a school code
                // other than Currency.ConferUnitCode.
                parameters[16].Value = model.ConferUnitCode;
                parameters[17].Value = model.ConferUnit;
                //专业代码
                parameters[18].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);
                // Unlike the other codes in this branch, the first-subject, subject-sort and
                // second-subject codes are still derived from their text through cmr.GetCode. A
                // subject code present in the source data is not used.
                parameters[19].Value = model.FirstSubject;
                //学科代码
                parameters[20].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);
                parameters[21].Value = model.SubjectSort;
                //培养单位
                parameters[22].Value =model.CultivateUnitCode;
                // The cultivating unit code was copied from the model just above, with no
                // comparison against the confer unit as in the interactive branch.
                parameters[23].Value = model.CultivateUnit;
                //学科
                parameters[24].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
                parameters[25].Value = model.SecondSubject;
                //学位种类
                parameters[26].Value =model.GetDegreeSortCode;
                // The degree sort, study mode, student sort and mentor post codes that follow are
                // all copied from the model's code properties.
                parameters[27].Value = model.GetDegreeSort;
                parameters[28].Value = model.StudyID;
                parameters[29].Value =model.StudymodeCode;
                parameters[30].Value = model.Studymode;
                parameters[31].Value = model.StudentSortCode;
                parameters[32].Value = model.StudentSort;
                parameters[33].Value = model.GetDegreeDate;
                parameters[34].Value = model.MentorName;
                parameters[35].Value = model.MentorPostCode;
                parameters[36].Value = model.MentorPost;
                parameters[37].Value = model.CertificateID;
                parameters[38].Value = model.ISConfet;
                //本科专业
                parameters[39].Value = model.BenKeacademyCode;
                parameters[40].Value = model.BenKeacademy;
                // The undergraduate specialty code is taken from BenkespecialtyCode here, while
                // the interactive branch gets it from GetCodeSpecialty.
                parameters[41].Value = model.BenkespecialtyCode;
                parameters[42].Value = model.Benkespecialty;
                parameters[43].Value = model.ConferScholarUnitCode;
                parameters[44].Value = model.ConferScholarUnit;
                parameters[45].Value = model.GetScholarSortCode;
                parameters[46].Value = model.GetScholarSort;
                parameters[47].Value = model.GetScholarDate;
                parameters[48].Value = model.CollExamName;
                parameters[49].Value = model.CollGrade;
                parameters[50].Value = model.CollExamDate;
                parameters[51].Value = model.CollExamID;
                // The foreign-language sort code is copied from the model, where the interactive
                // branch looks it up under CodeSort.Language.
                parameters[52].Value =model.TogLangSortCode;
                parameters[53].Value = model.TogLangSort;
                parameters[54].Value = model.TogLangGrade;
                parameters[55].Value = model.TogLangDate;
                parameters[56].Value = model.TogLangID;
                parameters[57].Value = model.WorkUnit;
                parameters[58].Value = model.MessageAddress;
                parameters[59].Value = model.MailID;
                parameters[60].Value = model.Duty;
                // The title code and both nominator duty codes (slots 66 and 70) are read from the
                // model rather than resolved under CodeSort.Post.
                parameters[61].Value = model.TitleNameCode;
                parameters[62].Value = model.TitleName;
                parameters[63].Value = model.WorkYear;
                parameters[64].Value = model.NominateName1;
                parameters[65].Value = model.Unit1;
                parameters[66].Value = model.NominateDutyCode1;
                parameters[67].Value = model.NominateDuty1;
                parameters[68].Value = model.NominateName2;
                parameters[69].Value = model.Unit2;
                parameters[70].Value = model.NominateDutyCode2;
                parameters[71].Value = model.NominateDuty2;
                parameters[72].Value = model.ThesisSubject;
                parameters[73].Value = model.ThesisMotif;
                // Thesis type and origin codes are copied from the model; the interactive branch
                // looks them up under CodeSort.Item and CodeSort.Comeitem.
                parameters[74].Value = model.ThesisTypeCode;
                parameters[75].Value = model.ThesisType;
                parameters[76].Value =model.ThesisOriginCode;
                parameters[77].Value = model.ThesisOrigin;
                parameters[78].Value = model.ThesisWordCount;
                parameters[79].Value = model.ThesisStartDate;
                parameters[80].Value = model.ThesisanswerDate;
                parameters[81].Value = model.ApplyDegreeDate;
                parameters[82].Value = model.ApplyDegreeID;
                parameters[83].Value = model.Remark;
                // Province and the By fields are handled the same as in the interactive branch.
                parameters[84].Value = model.Province;
                parameters[85].Value = model.By1;
                parameters[86].Value = model.By2;
                parameters[87].Value = model.By3;
                parameters[88].Value = model.By4;
                parameters[89].Value = model.By5;
                parameters[90].Value = model.By6;
                parameters[91].Value = model.By7;
                parameters[92].Value = model.By8;
                parameters[93].Value = model.By9;
                parameters[94].Value = model.By10;
               
            }

            // The whole 95-slot array goes to the procedure in one call. Its bool result is
            // returned unchanged, so this method adds no success check of its own.
            return helper.ExecProcedure("UP_coequalitymasterinfo_ADD", parameters);
        }
    }
}
