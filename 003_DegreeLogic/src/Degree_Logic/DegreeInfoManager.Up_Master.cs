/*
 * Updates one master's degree record by copying a MasterInfo into a fixed array of MySQL
 * parameters and passing it, with the procedure name UP_masterinfo_Update, to
 * helper.ExecProcedure. Most descriptive fields travel as a pair: a code slot filled from
 * cmr.GetCode or cmr.GetCodeSpecialty for the text, then the text itself. Each parameter is tied
 * to its model field only by array index, so the declaration order below and the assignment block
 * must change together. Birthday, enrollment and graduation dates are skipped when still at the
 * DateTime default. The method returns whatever ExecProcedure returns and catches no exceptions.
 */
using System;

using Degree_Model;

namespace Degree_Logic
{
    /// <summary>
    /// 学位记录管理类
    /// </summary>
    public partial class DegreeInfoManager
    {



        /// <summary>
        /// 更新硕士学位记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Up_Master(MasterInfo model)
        {

            // Declares 77 parameters, indexes 0 to 76, each with a name and MySQL type but no
            // value yet. Most are VarChar. The exceptions are Int32 for ?xID and ?xprovince, Date
            // for the date fields, LongBlob for the photo and Bit for ?xISConfet. Inserting or
            // removing an entry shifts every later index, so each param[n] assignment after it
            // would fill the wrong slot.
            MySql.Data.MySqlClient.MySqlParameter[] param = {
                    new MySql.Data.MySqlClient.MySqlParameter("?xID", MySql.Data.MySqlClient.MySqlDbType.Int32),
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
                    new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademy", MySql.Data.MySqlClient.MySqlDbType.VarChar),
                    new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialtyCode", MySql.Data.MySqlClient.MySqlDbType.VarChar),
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
            new MySql.Data.MySqlClient.MySqlParameter("?xby9", MySql.Data.MySqlClient.MySqlDbType.VarChar),
            new MySql.Data.MySqlClient.MySqlParameter("?xby10", MySql.Data.MySqlClient.MySqlDbType.VarChar)};


            // From here each index is filled in declaration order. For example, param[0] receives
            // model.ID, and param[76] receives model.by10.
            param[0].Value = model.ID;
            param[1].Value = model.Name;
            // Starts the code/text pattern: the code slot gets cmr.GetCode's result for the text
            // under a CodeSort category, and the next slot gets the raw text. Sex, for example,
            // fills index 2 with its code and index 3 with model.Sex.
            param[2].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
            param[3].Value = model.Sex;
            // Unlike its neighbours, this lookup uses the GetCode overload that takes the text
            // alone, with no CodeSort argument.
            param[4].Value = cmr.GetCode(model.Nation);
            param[5].Value = model.Nation;
            // The country code is requested under CodeSort.Word, not a category named for
            // countries.
            param[6].Value = cmr.GetCode(CodeSort.Word, model.Country);
            param[7].Value = model.Country;
            // PlaceCode is copied straight from the model; no lookup is made for the place.
            param[8].Value = model.PlaceCode;
            param[9].Value = model.Place;
            param[10].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
            param[11].Value = model.Polity;
            // Convert.ToDateTime("0001-1-1") equals DateTime.MinValue, the default for an unset
            // DateTime. When Birthday still holds that default, param[12].Value is never assigned
            // and keeps the value it had at construction.
            if (model.Birthday != Convert.ToDateTime("0001-1-1"))
            {
                param[12].Value = model.Birthday;
            }
            param[13].Value = model.IdentityID;
            param[14].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);
            param[15].Value = model.TopDegree;
            param[16].Value = model.Photo;
            // The conferring unit code comes from Currency.ConferUnitCode, not from a lookup on
            // model.ConferUnit. The code and the text at index 18 can therefore come from
            // different sources.
            param[17].Value = Currency.ConferUnitCode;
            param[18].Value = model.ConferUnit;
            // FirstSubject, SubjectSort and SecondSubject are all looked up under
            // CodeSort.SubjectSort. Only the third argument differs: 4 here, 2 for SubjectSort and
            // 6 for SecondSubject. Swapping these numbers changes which code each field receives.
            param[19].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);
            param[20].Value = model.FirstSubject;
            param[21].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);
            param[22].Value = model.SubjectSort;
            // This is a case-sensitive string comparison. If the cultivating unit text matches the
            // conferring unit text, for example both "A University", index 23 reuses
            // Currency.ConferUnitCode. Otherwise it gets a CodeSort.School lookup. If both texts
            // are null, they compare equal, so the first branch is taken.
            if (model.CultivateUnit == model.ConferUnit)
            {
                param[23].Value = Currency.ConferUnitCode;
            }
            else
            {
                param[23].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
            }
            param[24].Value = model.CultivateUnit;
            param[25].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
            param[26].Value = model.SecondSubject;
            param[27].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
            param[28].Value = model.GetDegreeSort;
            param[29].Value = model.StudyID;
            // Applies the same default-date guard as Birthday: an enrollment date left at
            // 0001-01-01 leaves param[30] unassigned.
            if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
            {
                param[30].Value = model.EnrollmentDate;
            }
            // Applies the same guard for the graduation date at param[31].
            if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
            {
                param[31].Value = model.GraduateDate;
            }
            // GetDegreeDate has no default-date guard, so an unset value is passed as 0001-01-01
            // rather than left empty. The same holds for GetScholarDate, ThesisStartDate and
            // ThesisanswerDate below.
            param[32].Value = model.GetDegreeDate;
            param[33].Value = model.DiplomaID;
            // StudentSort, MatriculateSort and Studymode each follow the code/text pattern.
            // MatriculateSort is looked up under CodeSort.Peiyang.
            param[34].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
            param[35].Value = model.StudentSort;
            param[36].Value = cmr.GetCode(CodeSort.Peiyang, model.MatriculateSort);
            param[37].Value = model.MatriculateSort;
            param[38].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);
            param[39].Value = model.Studymode;
            param[40].Value = model.MentorName;
            // The mentor post is looked up under CodeSort.Post. MentorName at index 40 has no code
            // slot.
            param[41].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
            param[42].Value = model.MentorPost;
            param[43].Value = model.CertificateID;
            // ISConfet is assigned to the Bit-typed parameter at index 44.
            param[44].Value = model.ISConfet;
            // BenKeacademy and ConferScholarUnit (index 49) use the same CodeSort.School category
            // as the cultivating unit's fallback lookup.
            param[45].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy);
            param[46].Value = model.BenKeacademy;
            // The undergraduate specialty uses the separate GetCodeSpecialty method with argument
            // 2, not GetCode with a CodeSort.
            param[47].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);
            param[48].Value = model.Benkespecialty;
            param[49].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
            param[50].Value = model.ConferScholarUnit;
            // GetScholarSort is looked up under CodeSort.Specialty, so it draws from a different
            // category than the subject fields above.
            param[51].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);
            param[52].Value = model.GetScholarSort;
            param[53].Value = model.GetScholarDate;
            param[54].Value = model.ThesisSubject;
            param[55].Value = model.ThesisMotif;
            // ThesisType is looked up under CodeSort.Item, and ThesisOrigin under
            // CodeSort.Comeitem at index 58.
            param[56].Value = cmr.GetCode(CodeSort.Item, model.ThesisType);
            param[57].Value = model.ThesisType;
            param[58].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin);
            param[59].Value = model.ThesisOrigin;
            // ThesisWordCount goes into a VarChar parameter, not a numeric one.
            param[60].Value = model.ThesisWordCount;
            param[61].Value = model.ThesisStartDate;
            param[62].Value = model.ThesisanswerDate;
            // UnitSort's code fills the parameter declared as ?xUnitSoftCode. Because binding is
            // by index here, the spelling difference from the field name has no effect.
            param[63].Value = cmr.GetCode(CodeSort.Unit, model.UnitSort);
            param[64].Value = model.UnitSort;
            param[65].Value = model.Remark;
            // province fills the Int32 parameter at index 66.
            param[66].Value = model.province;
            // by1 through by10 are copied unchanged into indexes 67 to 76, the last ten declared
            // parameters.
            param[67].Value = model.by1;
            param[68].Value = model.by2;
            param[69].Value = model.by3;
            param[70].Value = model.by4;
            param[71].Value = model.by5;
            param[72].Value = model.by6;
            param[73].Value = model.by7;
            param[74].Value = model.by8;
            param[75].Value = model.by9;
            param[76].Value = model.by10;
            // The boolean result is taken directly from helper.ExecProcedure. Exceptions from the
            // lookups above or from execution reach the caller unhandled.
            return helper.ExecProcedure("UP_masterinfo_Update", param);
        }


    }
}
