/*
 * Inserts one record by loading the fields of a XuesInfo model into a fixed, ordered array of
 * MySQL parameters and passing it to the stored procedure UP_xuesinfo_ADD through
 * helper.ExecProcedure, whose bool result is returned unchanged. The flag argument decides where
 * each code column comes from. With flag 0, most codes are looked up through cmr from the model's
 * display text. With any other value, they are read from the code properties already set on the
 * model. The two branches write the same 56 slots, and dates left at their default are not given a
 * value in either branch.
 */
using System;
using System.Data.SqlClient;
using Degree_Model;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Degree_Logic
{
    /// <summary>
    /// 数据业务层
    /// </summary>
    public partial class DegreeInfoManager
    {

        /// <summary>
        /// 新增学制
        /// </summary>
        /// <param name="model">XuesInfo实体</param>
        /// <param name="flag">0,用的是系统内代码，1.用的是实际代码</param>
        public bool AddScholar(XuesInfo model, int flag)
        {
            // The array is filled by position below, so each index (0 to 55) must stay in step
            // with this declaration order. Inserting or removing a parameter here shifts every
            // later index in both branches. The ?-prefixed names and types must match what
            // UP_xuesinfo_ADD expects.
            MySqlParameter[] parameters ={
		   new MySqlParameter("?xName",MySqlDbType.VarChar),
		   new MySqlParameter("?xSexCode",MySqlDbType.VarChar),
		   new MySqlParameter("?xSex",MySqlDbType.VarChar),
           new MySqlParameter("?xNationCode",MySqlDbType.VarChar),
           new MySqlParameter("?xNation",MySqlDbType.VarChar),
           new MySqlParameter("?xCountryCode",MySqlDbType.VarChar),
           new MySqlParameter("?xCountry",MySqlDbType.VarChar),
           new MySqlParameter("?xPlaceCode",MySqlDbType.VarChar),
           new MySqlParameter("?xPlace",MySqlDbType.VarChar),
           new MySqlParameter("?xPolityCode",MySqlDbType.VarChar),
           new MySqlParameter("?xPolity",MySqlDbType.VarChar),
           new MySqlParameter("?xBirthday",MySqlDbType.Date),
           new MySqlParameter("?xIdentityID",MySqlDbType.VarChar),
           new MySqlParameter("?xPhoto",MySqlDbType.LongBlob),
           new MySqlParameter("?xSubjectSortCode",MySqlDbType.VarChar),
           new MySqlParameter("?xSubjectSort",MySqlDbType.VarChar),
           new MySqlParameter("?xspecialtyCode",MySqlDbType.VarChar),
           new MySqlParameter("?xspecialty",MySqlDbType.VarChar),
           new MySqlParameter("?xGetDegreeSortCode",MySqlDbType.VarChar),
           new MySqlParameter("?xGetDegreeSort",MySqlDbType.VarChar),
           new MySqlParameter("?xConferUnitCode",MySqlDbType.VarChar),
           new MySqlParameter("?xConferUnit",MySqlDbType.VarChar),
           new MySqlParameter("?xFinishSchoolCode",MySqlDbType.VarChar),
           new MySqlParameter("?xFinishSchool",MySqlDbType.VarChar),
           new MySqlParameter("?xStudyID",MySqlDbType.VarChar),
           new MySqlParameter("?xEnrollmentDate",MySqlDbType.Date),
           new MySqlParameter("?xGraduateDate",MySqlDbType.Date),
           new MySqlParameter("?xGetDegreeDate",MySqlDbType.Date),
           new MySqlParameter("?xMatriculateSortCode",MySqlDbType.VarChar),
           new MySqlParameter("?xMatriculateSort",MySqlDbType.VarChar),
           new MySqlParameter("?xStudymodeCode",MySqlDbType.VarChar),
           new MySqlParameter("?xStudymode",MySqlDbType.VarChar),
           new MySqlParameter("?xScholling",MySqlDbType.VarChar),
           new MySqlParameter("?xStudentSortCode",MySqlDbType.VarChar),
           new MySqlParameter("?xStudentSort",MySqlDbType.VarChar),
           new MySqlParameter("?xMajorLangSortCode",MySqlDbType.VarChar),
           new MySqlParameter("?xMajorLangSort",MySqlDbType.VarChar),
           new MySqlParameter("?xlanguageLevelCode",MySqlDbType.VarChar),
           new MySqlParameter("?xlanguageLevel",MySqlDbType.VarChar),
           new MySqlParameter("?xSecondXues",MySqlDbType.Bit),
           new MySqlParameter("?xUnitSoftCode",MySqlDbType.VarChar),
           new MySqlParameter("?xUnitSort",MySqlDbType.VarChar),
           new MySqlParameter("?xDiplomaID",MySqlDbType.VarChar),
           new MySqlParameter("?xCertificateID",MySqlDbType.VarChar),
           new MySqlParameter("?xRemark",MySqlDbType.VarChar),
           new MySqlParameter("?xprovince",MySqlDbType.Int32),
           new MySqlParameter("?xby1",MySqlDbType.VarChar),
           new MySqlParameter("?xby2",MySqlDbType.VarChar),
           new MySqlParameter("?xby3",MySqlDbType.VarChar),
           new MySqlParameter("?xby4",MySqlDbType.VarChar),
           new MySqlParameter("?xby5",MySqlDbType.VarChar),
           new MySqlParameter("?xby6",MySqlDbType.VarChar),
           new MySqlParameter("?xby7",MySqlDbType.VarChar),
           new MySqlParameter("?xby8",MySqlDbType.VarChar),
           new MySqlParameter("?xby9",MySqlDbType.VarChar),
           new MySqlParameter("?xby10",MySqlDbType.VarChar)        
		      };
            // Only the exact value 0 selects lookup mode. Any other flag, including negatives,
            // falls to the else branch and trusts the model's own code fields.
            if (flag == 0)
            {
                parameters[0].Value = model.Name;
                // Each code column in this branch is derived by looking up the paired display text
                // (for example model.Sex) in a CodeSort category. Whatever model.SexCode holds is
                // ignored here.
                parameters[1].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
                parameters[2].Value = model.Sex;
                // Nation uses the GetCode overload that takes no CodeSort category, unlike the
                // other lookups in this branch.
                parameters[3].Value = cmr.GetCode(model.Nation);
                parameters[4].Value = model.Nation;
                parameters[5].Value = cmr.GetCode(CodeSort.Word, model.Country);
                parameters[6].Value = model.Country;
                // PlaceCode is copied from the model in both branches and is never looked up.
                parameters[7].Value = model.PlaceCode;
                parameters[8].Value = model.Place;
                parameters[9].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
                parameters[10].Value = model.Polity;
                // Convert.ToDateTime("0001-1-1") equals DateTime.MinValue, the default of an unset
                // DateTime. A birthday still at that default leaves slot 11 without an assigned
                // Value instead of sending year 1.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[11].Value = model.Birthday;
                }
                parameters[12].Value = model.IdentityID;
                // The photo bytes go into the LongBlob slot as they are, with no size or null
                // check here.
                parameters[13].Value = model.Photo;

                // Subject sort and specialty codes are always obtained through GetCodeSpecialty,
                // with levels 0 and 2, even in the else branch. These two slots therefore never
                // come from code fields on the model.
                parameters[14].Value = cmr.GetCodeSpecialty(model.SubjectSort, 0);
                parameters[15].Value = model.SubjectSort;
                parameters[16].Value = cmr.GetCodeSpecialty(model.Specialty, 2);
                parameters[17].Value = model.Specialty;
                parameters[18].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
                parameters[19].Value = model.GetDegreeSort;
                // In lookup mode the conferring unit code always comes from the shared
                // Currency.ConferUnitCode value, not from model.ConferUnitCode or a lookup of
                // model.ConferUnit.
                parameters[20].Value = Currency.ConferUnitCode;
                parameters[21].Value = model.ConferUnit;
                // When the graduating school text equals the conferring unit text, the school
                // reuses Currency.ConferUnitCode. For example, if both are the same name, slots 20
                // and 22 get the same code. Otherwise the school name is looked up in the School
                // category.
                if (model.FinishSchool == model.ConferUnit)
                {
                    parameters[22].Value = Currency.ConferUnitCode;
                }
                else
                {
                    parameters[22].Value = cmr.GetCode(CodeSort.School, model.FinishSchool);
                }
                parameters[23].Value = model.FinishSchool;
                parameters[24].Value = model.StudyID;
                // Enrollment and graduation dates follow the same default-date rule as the
                // birthday. A date still at 0001-01-01 leaves its slot unset.
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[25].Value = model.EnrollmentDate;
                }
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[26].Value = model.GraduateDate;
                }
                // Unlike the other three dates, the degree date has no default-date check. A model
                // with it unset sends 0001-01-01 as is.
                parameters[27].Value = model.GetDegreeDate;
                parameters[28].Value = cmr.GetCode(CodeSort.Peiyang, model.MatriculateSort);
                parameters[29].Value = model.MatriculateSort;
                parameters[30].Value = cmr.GetCode(CodeSort.Studyxings, model.Studymode);
                parameters[31].Value = model.Studymode;
                parameters[32].Value = model.Scholling;
                parameters[33].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
                parameters[34].Value = model.StudentSort;
                parameters[35].Value = cmr.GetCode(CodeSort.Language, model.MajorLangSort);
                parameters[36].Value = model.MajorLangSort;
                parameters[37].Value = cmr.GetCode(CodeSort.Level, model.LanguageLevel);
                parameters[38].Value = model.LanguageLevel;
                // SecondXues goes into a Bit parameter and is passed straight from the model in
                // both branches.
                parameters[39].Value = model.SecondXues;
                parameters[40].Value = cmr.GetCode(CodeSort.Unit, model.UnitSort);
                parameters[41].Value = model.UnitSort;
                parameters[42].Value = model.DiplomaID;
                parameters[43].Value = model.CertificateID;
                parameters[44].Value = model.Remark;
                // province is the only Int32 parameter, and the model value is assigned without
                // conversion.
                parameters[45].Value = model.province;
                // Slots 46 to 55 copy by1 through by10 in order, with no lookup, identically in
                // both branches.
                parameters[46].Value = model.by1;
                parameters[47].Value = model.by2;
                parameters[48].Value = model.by3;
                parameters[49].Value = model.by4;
                parameters[50].Value = model.by5;
                parameters[51].Value = model.by6;
                parameters[52].Value = model.by7;
                parameters[53].Value = model.by8;
                parameters[54].Value = model.by9;
                parameters[55].Value = model.by10;
            }
            else
            {
                // Taken for any flag other than 0. The code columns are copied from the model's
                // *Code properties, so the caller must have filled them consistently with the
                // display text beside each one.
                parameters[0].Value = model.Name;
                parameters[1].Value = model.SexCode;
                parameters[2].Value = model.Sex;
                parameters[3].Value = model.NationCode;
                parameters[4].Value = model.Nation;
                parameters[5].Value = model.CountryCode;
                parameters[6].Value = model.Country;
                parameters[7].Value = model.PlaceCode;
                parameters[8].Value = model.Place;
                parameters[9].Value = model.PolityCode;
                parameters[10].Value = model.Polity;
                // The default-date check is repeated in this branch; changing it in one branch
                // alone would make the two modes store different values for the same unset
                // birthday.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[11].Value = model.Birthday;
                }
                parameters[12].Value = model.IdentityID;
                parameters[13].Value = model.Photo;
                parameters[14].Value = cmr.GetCodeSpecialty(model.SubjectSort, 0);//专业大类
                parameters[15].Value = model.SubjectSort;
                parameters[16].Value = cmr.GetCodeSpecialty(model.Specialty, 2);
                parameters[17].Value = model.Specialty;
                // From here on, degree, conferring unit, school, matriculation, study mode,
                // student, language, level and unit codes are taken from the model. Note that
                // UnitSoftCode, not a lookup of UnitSort, fills slot 40.
                parameters[18].Value = model.GetDegreeSortCode;
                parameters[19].Value = model.GetDegreeSort;
                parameters[20].Value = model.ConferUnitCode;
                parameters[21].Value = model.ConferUnit;
                parameters[22].Value = model.FinishSchoolCode;
                parameters[23].Value = model.FinishSchool;
                parameters[24].Value = model.StudyID;
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[25].Value = model.EnrollmentDate;
                }
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[26].Value = model.GraduateDate;
                }
                // As in the other branch, the degree date is sent without the default-date check.
                parameters[27].Value = model.GetDegreeDate;
                parameters[28].Value = model.MatriculateSortCode;
                parameters[29].Value = model.MatriculateSort;
                parameters[30].Value = model.StudymodeCode;
                parameters[31].Value = model.Studymode;
                parameters[32].Value = model.Scholling;
                parameters[33].Value = model.StudentSortCode;
                parameters[34].Value = model.StudentSort;
                parameters[35].Value = model.MajorLangSortCode;
                parameters[36].Value = model.MajorLangSort;
                parameters[37].Value = model.languageLevelCode;
                parameters[38].Value = model.LanguageLevel;
                parameters[39].Value = model.SecondXues;
                parameters[40].Value = model.UnitSoftCode;
                parameters[41].Value = model.UnitSort;
                parameters[42].Value = model.DiplomaID;
                parameters[43].Value = model.CertificateID;
                parameters[44].Value = model.Remark;
                parameters[45].Value = model.province;
                parameters[46].Value = model.by1;
                parameters[47].Value = model.by2;
                parameters[48].Value = model.by3;
                parameters[49].Value = model.by4;
                parameters[50].Value = model.by5;
                parameters[51].Value = model.by6;
                parameters[52].Value = model.by7;
                parameters[53].Value = model.by8;
                parameters[54].Value = model.by9;
                parameters[55].Value = model.by10;
            }
            // The outcome depends only on helper.ExecProcedure with this procedure name and the
            // filled array. Any parameter left unset above is still sent, without a value, as part
            // of the call.
            return helper.ExecProcedure("UP_xuesinfo_ADD", parameters);
        }
    }
}
