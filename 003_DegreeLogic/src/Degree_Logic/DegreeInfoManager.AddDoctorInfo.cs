/*
 * Inserts one doctoral-degree record by filling a positional array of 105 MySQL parameters from a
 * Doctor model and running the stored procedure UP_doctorinfo_ADD through helper. The flag
 * argument picks how the code columns are filled. With 0, most codes are looked up from their
 * display names through cmr. Any other value copies most codes already held on the model, though a
 * few are still looked up from names. Both paths write the same 105 slots by index, so slot order
 * must match the declared parameter names. The procedure's boolean result is returned unchanged.
 */
using System;
using Degree_Model;
using MySql.Data.MySqlClient;

namespace Degree_Logic
{
    /// <summary>
    /// 学位点信息管理类
    /// </summary>
    public partial class DegreeInfoManager
    {
        /// <summary>
        /// 添加博士信息
        /// </summary>
        /// <param name="model">博士信息</param>
        /// <param name="flag">0：按名称查找代码，其他：使用信息中的代码</param>
        /// <returns></returns>
        public bool AddDoctorInfo(Doctor model, int flag)
        {
            // Holds the master's specialty code while it is resolved. Only the flag 0 branch
            // assigns and reads it, falling back to a second lookup when the first one comes back
            // blank.
            string masterSpecialtyCode;
            // Holds the master's degree category code during the same two-step lookup as
            // masterSpecialtyCode. Like it, it is used only when flag is 0.
            string masterSortCode;
            // Every value is set later by index, so each entry's position is its contract: p[0]
            // must stay ?xName, p[104] must stay ?xby10, and so on. Inserting or removing a
            // parameter here shifts all later indices and needs the same shift in both branches
            // below. The MySqlDbType fixes how each value is sent: counts go as VarChar, ?xPhoto
            // as LongBlob, ?xISConfet as Bit, ?xprovince as Int32, and the date parameters as
            // Date.
            MySqlParameter[] p =  { 
				new MySqlParameter("?xName",MySqlDbType.VarChar),
				new MySqlParameter("?xSexCode",MySqlDbType.VarChar),
				new MySqlParameter("?xSex",MySqlDbType.VarChar),
				new MySqlParameter("?xNationCode",MySqlDbType.VarChar),
				new MySqlParameter("?xNation",MySqlDbType.VarChar),
				new MySqlParameter("?xCountryCode",MySqlDbType.VarChar),
				new MySqlParameter("?xCountry",MySqlDbType.VarChar),
				new MySqlParameter("?xPlaceCode",MySqlDbType.VarChar),
				new MySqlParameter("?xPlace",MySqlDbType.VarChar),
				new MySqlParameter("?xBirthday",MySqlDbType.Date ),
				new MySqlParameter("?xPolityCode",MySqlDbType.VarChar),
				new MySqlParameter("?xPolity",MySqlDbType.VarChar),
				new MySqlParameter("?xIdentityID",MySqlDbType.VarChar),
				new MySqlParameter("?xTopDegreeCode",MySqlDbType.VarChar),
				new MySqlParameter("?xTopDegree",MySqlDbType.VarChar),
				new MySqlParameter("?xPhoto",MySqlDbType.LongBlob),
				new MySqlParameter("?xConferUnitCode",MySqlDbType.VarChar),
				new MySqlParameter("?xConferUnit",MySqlDbType.VarChar),
				new MySqlParameter("?xFirstSubjectCode",MySqlDbType.VarChar),
				new MySqlParameter("?xFirstSubject",MySqlDbType.VarChar),
				new MySqlParameter("?xSubjectSortCode",MySqlDbType.VarChar),
				new MySqlParameter("?xSubjectSort",MySqlDbType.VarChar),
				new MySqlParameter("?xCultivateUnitCode",MySqlDbType.VarChar),
				new MySqlParameter("?xCultivateUnit",MySqlDbType.VarChar),
				new MySqlParameter("?xSecondSubjectCode",MySqlDbType.VarChar),
				new MySqlParameter("?xSecondSubject",MySqlDbType.VarChar),
				new MySqlParameter("?xGetDegreeSortCode",MySqlDbType.VarChar),
				new MySqlParameter("?xGetDegreeSort",MySqlDbType.VarChar),
				new MySqlParameter("?xStudyID",MySqlDbType.VarChar),
				new MySqlParameter("?xEnrollmentDate",MySqlDbType.Date ),
				new MySqlParameter("?xGraduateDate",MySqlDbType.Date ),
				new MySqlParameter("?xGetDegreeDate",MySqlDbType.Date ),
				new MySqlParameter("?xDiplomaID",MySqlDbType.VarChar),
				new MySqlParameter("?xStudentSortCode",MySqlDbType.VarChar),
				new MySqlParameter("?xStudentSort",MySqlDbType.VarChar),
				new MySqlParameter("?xMatriculateSortCode",MySqlDbType.VarChar),
				new MySqlParameter("?xMatriculateSort",MySqlDbType.VarChar),
				new MySqlParameter("?xStudymodeCode",MySqlDbType.VarChar),
				new MySqlParameter("?xStudymode",MySqlDbType.VarChar),
				new MySqlParameter("?xMentorName",MySqlDbType.VarChar),
				new MySqlParameter("?xMentorPostCode",MySqlDbType.VarChar),
				new MySqlParameter("?xMentorPost",MySqlDbType.VarChar),
				new MySqlParameter("?xCertificateID",MySqlDbType.VarChar),
				new MySqlParameter("?xISConfet",MySqlDbType.Bit),
				new MySqlParameter("?xMasteracademyCode",MySqlDbType.VarChar),
				new MySqlParameter("?xMasteracademy",MySqlDbType.VarChar),
				new MySqlParameter("?xMasterspecialtyCode",MySqlDbType.VarChar),
				new MySqlParameter("?xMasterspecialty",MySqlDbType.VarChar),
				new MySqlParameter("?xConferMasterUnitCode",MySqlDbType.VarChar),
				new MySqlParameter("?xConferMasterUnit",MySqlDbType.VarChar),
				new MySqlParameter("?xGetMasterSortCode",MySqlDbType.VarChar),
				new MySqlParameter("?xGetMasterSort",MySqlDbType.VarChar),
				new MySqlParameter("?xGetMasterDate",MySqlDbType.Date ),
				new MySqlParameter("?xBenKeacademyCode",MySqlDbType.VarChar),
				new MySqlParameter("?xBenKeacademy",MySqlDbType.VarChar),
				new MySqlParameter("?xbenkespecialtyCode",MySqlDbType.VarChar),
				new MySqlParameter("?xbenkespecialty",MySqlDbType.VarChar),
				new MySqlParameter("?xConferScholarUnitCode",MySqlDbType.VarChar),
				new MySqlParameter("?xConferScholarUnit",MySqlDbType.VarChar),
				new MySqlParameter("?xGetScholarSortCode",MySqlDbType.VarChar),
				new MySqlParameter("?xGetScholarSort",MySqlDbType.VarChar),
				new MySqlParameter("?xGetScholarDate",MySqlDbType.Date ),
				new MySqlParameter("?xThesisSubject",MySqlDbType.VarChar),
				new MySqlParameter("?xThesisMotif",MySqlDbType.VarChar),
				new MySqlParameter("?xThesisTypeCode",MySqlDbType.VarChar),
				new MySqlParameter("?xThesisType",MySqlDbType.VarChar),
				new MySqlParameter("?xThesisOriginCode",MySqlDbType.VarChar),
				new MySqlParameter("?xThesisOrigin",MySqlDbType.VarChar),
				new MySqlParameter("?xThesisWordCount",MySqlDbType.VarChar),
				new MySqlParameter("?xThesisStartDate",MySqlDbType.Date ),
				new MySqlParameter("?xThesisanswerDate",MySqlDbType.Date ),
				new MySqlParameter("?xInternalCount",MySqlDbType.VarChar),
				new MySqlParameter("?xOverseasCount",MySqlDbType.VarChar),
				new MySqlParameter("?xInternalconferenceCount",MySqlDbType.VarChar),
				new MySqlParameter("?xOverseasconferenceCount",MySqlDbType.VarChar),
				new MySqlParameter("?xPublishCount",MySqlDbType.VarChar),
				new MySqlParameter("?xSCICount",MySqlDbType.VarChar),
				new MySqlParameter("?xEICount",MySqlDbType.VarChar),
				new MySqlParameter("?xISTPCount",MySqlDbType.VarChar),
				new MySqlParameter("?xSSCICount",MySqlDbType.VarChar),
				new MySqlParameter("?xAHCICount",MySqlDbType.VarChar),
				new MySqlParameter("?xCSSCICount",MySqlDbType.VarChar),
				new MySqlParameter("?xCSCDCount",MySqlDbType.VarChar),
				new MySqlParameter("?xGetNationalFristCount",MySqlDbType.VarChar),
				new MySqlParameter("?xGetNationalSecondCount",MySqlDbType.VarChar),
				new MySqlParameter("?xGetNationalThirdCount",MySqlDbType.VarChar),
				new MySqlParameter("?xGetNationalFourCount",MySqlDbType.VarChar),
				new MySqlParameter("?xGetProvinceFristCount",MySqlDbType.VarChar),
				new MySqlParameter("?xGetProvinceSecondCount",MySqlDbType.VarChar),
				new MySqlParameter("?xGetProvinceThirdCount",MySqlDbType.VarChar),
				new MySqlParameter("?xPatent",MySqlDbType.VarChar),
				new MySqlParameter("?xUnitSoftCode",MySqlDbType.VarChar),
				new MySqlParameter("?xUnitSoft",MySqlDbType.VarChar),
				new MySqlParameter("?xRemark",MySqlDbType.VarChar),
				new MySqlParameter("?xprovince",MySqlDbType.Int32 ),
				new MySqlParameter("?xby1",MySqlDbType.VarChar),
				new MySqlParameter("?xby2",MySqlDbType.VarChar),
				new MySqlParameter("?xby3",MySqlDbType.VarChar),
				new MySqlParameter("?xby4",MySqlDbType.VarChar),
				new MySqlParameter("?xby5",MySqlDbType.VarChar),
				new MySqlParameter("?xby6",MySqlDbType.VarChar),
				new MySqlParameter("?xby7",MySqlDbType.VarChar),
				new MySqlParameter("?xby8",MySqlDbType.VarChar),
				new MySqlParameter("?xby9",MySqlDbType.VarChar),
				new MySqlParameter("?xby10",MySqlDbType.VarChar)};

            // Only flag 0 derives the code columns from the model's name fields. Any other value,
            // such as 1 or -1, takes the else branch and uses the code properties on the model.
            if (flag == 0)
            {
                p[0].Value = model.Name;
                // From here most fields come as a code slot followed by its name slot. The code is
                // resolved by cmr.GetCode with the CodeSort category passed alongside it, and the
                // name is stored as given.
                p[1].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
                p[2].Value = model.Sex;
                // Nation uses the GetCode overload without a CodeSort argument. The else branch
                // calls it the same way, so the nation code is looked up on both paths.
                p[3].Value = cmr.GetCode(model.Nation);
                p[4].Value = model.Nation;
                p[5].Value = cmr.GetCode(CodeSort.Word, model.Country);
                p[6].Value = model.Country;
                // The place code is never looked up; it is copied from the model on both paths.
                p[7].Value = model.PlaceCode;
                p[8].Value = model.Place;
                // An unset DateTime holds January 1 of year 1. In that case p[9].Value is left
                // unassigned, so the parameter carries no value instead of the year-1 date. The
                // same guard covers EnrollmentDate and GraduateDate, but none of the other date
                // fields further down.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    p[9].Value = model.Birthday;
                }
                p[10].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
                p[11].Value = model.Polity;
                p[12].Value = model.IdentityID;
                p[13].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);
                p[14].Value = model.TopDegree;
                p[15].Value = model.Photo;
                // The awarding unit's code comes from Currency.ConferUnitCode rather than from the
                // model or a lookup, so on this path model.ConferUnitCode is ignored.
                p[16].Value = Currency.ConferUnitCode;
                p[17].Value = model.ConferUnit;
                // The three subject lookups share the SubjectSort category and differ only by the
                // third argument: 4 for FirstSubject, 2 for SubjectSort and 6 for SecondSubject.
                // The else branch repeats these calls with the same arguments, so these three
                // codes are derived from names whatever flag is.
                p[18].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);
                p[19].Value = model.FirstSubject;
                p[20].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);
                p[21].Value = model.SubjectSort;
                // When the training unit's name equals the awarding unit's name, the
                // Currency.ConferUnitCode value is reused, so p[22] ends up equal to p[16].
                // Otherwise the name is looked up in the School category. The test is an exact
                // string comparison, so any difference in spacing or letter case sends it to the
                // lookup.
                if (model.CultivateUnit == model.ConferUnit)
                {
                    p[22].Value = Currency.ConferUnitCode;
                }
                else
                {
                    p[22].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
                }
                p[23].Value = model.CultivateUnit;
                p[24].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
                p[25].Value = model.SecondSubject;
                p[26].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
                p[27].Value = model.GetDegreeSort;
                p[28].Value = model.StudyID;
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    p[29].Value = model.EnrollmentDate;
                }
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    p[30].Value = model.GraduateDate;
                }
                // GetDegreeDate has no year-1 guard, so an unset value is sent as that date.
                p[31].Value = model.GetDegreeDate;
                p[32].Value = model.DiplomaID;
                p[33].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
                p[34].Value = model.StudentSort;
                p[35].Value = cmr.GetCode(CodeSort.Peiyang, model.MatriculateSort);
                p[36].Value = model.MatriculateSort;
                p[37].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);
                p[38].Value = model.Studymode;
                p[39].Value = model.MentorName;
                p[40].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
                p[41].Value = model.MentorPost;
                p[42].Value = model.CertificateID;
                // ISConfet goes into the Bit-typed parameter as is, on both paths.
                p[43].Value = model.ISConfet;
                p[44].Value = cmr.GetCode(CodeSort.School, model.Masteracademy);
                p[45].Value = model.Masteracademy;

                // The master's specialty is resolved in order: first a SubjectSort lookup with 6,
                // trimmed; if that is blank, a Realm lookup on the same name replaces it. For
                // example, a name with no SubjectSort code but a Realm code ends up with the Realm
                // code. A name found in neither keeps whatever the Realm lookup returned.
                masterSpecialtyCode = cmr.GetCode(CodeSort.SubjectSort, model.Masterspecialty, 6).Trim();
                // The value was already trimmed, so this second Trim changes nothing. Only a
                // non-blank SubjectSort result is kept.
                if (masterSpecialtyCode.Trim() == "")
                {
                    masterSpecialtyCode = cmr.GetCode(CodeSort.Realm, model.Masterspecialty);
                }
                p[46].Value = masterSpecialtyCode;
                p[47].Value = model.Masterspecialty;
                p[48].Value = cmr.GetCode(CodeSort.School, model.ConferMasterUnit);
                p[49].Value = model.ConferMasterUnit;
                // This uses the same fallback as the specialty, with 2, but the stored result is
                // not trimmed. The Trim in the test below only decides whether to fall back, so a
                // non-blank code with surrounding spaces is stored with them.
                masterSortCode = cmr.GetCode(CodeSort.SubjectSort, model.GetMasterSort, 2);
                if (masterSortCode.Trim() == "")
                {
                    masterSortCode = cmr.GetCode(CodeSort.Realm, model.GetMasterSort);
                }
                p[50].Value = masterSortCode;
                p[51].Value = model.GetMasterSort;
                // The master's degree date, like the bachelor's degree date and both thesis dates
                // below, is sent without a year-1 check.
                p[52].Value = model.GetMasterDate;
                p[53].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy);
                p[54].Value = model.BenKeacademy;
                // The bachelor's specialty code uses GetCodeSpecialty with 2 instead of GetCode.
                // The bachelor's degree category two slots later is looked up in the Specialty
                // category.
                p[55].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);
                p[56].Value = model.Benkespecialty;
                p[57].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
                p[58].Value = model.ConferScholarUnit;
                p[59].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);
                p[60].Value = model.GetScholarSort;
                p[61].Value = model.GetScholarDate;
                p[62].Value = model.ThesisSubject;
                p[63].Value = model.ThesisMotif;
                p[64].Value = cmr.GetCode(CodeSort.Item, model.ThesisType);
                p[65].Value = model.ThesisType;
                p[66].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin);
                p[67].Value = model.ThesisOrigin;
                // The thesis word count and all the publication, conference and award counts go
                // out as VarChar and are copied without any conversion.
                p[68].Value = model.ThesisWordCount;
                p[69].Value = model.ThesisStartDate;
                p[70].Value = model.ThesisanswerDate;
                p[71].Value = model.InternalCount;
                p[72].Value = model.OverseasCount;
                p[73].Value = model.InternalconferenceCount;
                p[74].Value = model.OverseasconferenceCount;
                p[75].Value = model.PublishCount;
                p[76].Value = model.SCICount;
                p[77].Value = model.EICount;
                p[78].Value = model.ISTPCount;
                p[79].Value = model.SSCICount;
                p[80].Value = model.AHCICount;
                p[81].Value = model.CSSCICount;
                p[82].Value = model.CSCDCount;
                p[83].Value = model.GetNationalFristCount;
                p[84].Value = model.GetNationalSecondCount;
                p[85].Value = model.GetNationalThirdCount;
                p[86].Value = model.GetNationalFourCount;
                p[87].Value = model.GetProvinceFristCount;
                p[88].Value = model.GetProvinceSecondCount;
                p[89].Value = model.GetProvinceThirdCount;
                p[90].Value = model.Patent;
                // The unit category code is looked up in the Unit category. Remark and province
                // are copied, with province going into the Int32 parameter.
                p[91].Value = cmr.GetCode(CodeSort.Unit, model.UnitSort);
                p[92].Value = model.UnitSort;
                p[93].Value = model.Remark;
                p[94].Value = model.province;

                // The ten by fields are copied unchanged into ?xby1 through ?xby10 on both paths.
                p[95].Value = model.by1;
                p[96].Value = model.by2;
                p[97].Value = model.by3;
                p[98].Value = model.by4;
                p[99].Value = model.by5;
                p[100].Value = model.by6;
                p[101].Value = model.by7;
                p[102].Value = model.by8;
                p[103].Value = model.by9;
                p[104].Value = model.by10;
            }
            else
            {

                // On this path codes come straight from the model's Code properties, so the caller
                // must have filled them. The name slots are still written beside them, and nothing
                // checks that a code matches its name.
                p[0].Value = model.Name;
                p[1].Value = model.SexCode;
                p[2].Value = model.Sex;
                // Some codes are still looked up from names here, as in the flag 0 branch: the
                // nation code, the three subject codes and the training unit code.
                p[3].Value = cmr.GetCode(model.Nation);
                p[4].Value = model.Nation;
                p[5].Value = model.CountryCode;
                p[6].Value = model.Country;
                p[7].Value = model.PlaceCode;
                p[8].Value = model.Place;
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    p[9].Value = model.Birthday;
                }
                p[10].Value = model.PolityCode;
                p[11].Value = model.Polity;
                p[12].Value = model.IdentityID;
                p[13].Value = model.TopDegreeCode;
                p[14].Value = model.TopDegree;
                p[15].Value = model.Photo;
                // Unlike flag 0, the awarding unit code comes from the model rather than
                // Currency.ConferUnitCode.
                p[16].Value = model.ConferUnitCode;
                p[17].Value = model.ConferUnit;
                p[18].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);
                p[19].Value = model.FirstSubject;
                p[20].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);
                p[21].Value = model.SubjectSort;
                // This branch has no same-as-awarding-unit shortcut; the training unit code is
                // always looked up in the School category.
                p[22].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
                p[23].Value = model.CultivateUnit;
                p[24].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
                p[25].Value = model.SecondSubject;
                // The degree category code is copied from the model here, whereas flag 0 looks it
                // up in the Degree category.
                p[26].Value = model.GetDegreeSortCode;
                p[27].Value = model.GetDegreeSort;
                p[28].Value = model.StudyID;
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    p[29].Value = model.EnrollmentDate;
                }
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    p[30].Value = model.GraduateDate;
                }
                p[31].Value = model.GetDegreeDate;
                p[32].Value = model.DiplomaID;
                p[33].Value = model.StudentSortCode;
                p[34].Value = model.StudentSort;
                p[35].Value = model.MatriculateSortCode;
                p[36].Value = model.MatriculateSort;
                p[37].Value = model.StudymodeCode;
                p[38].Value = model.Studymode;
                p[39].Value = model.MentorName;
                p[40].Value = model.MentorPostCode;
                p[41].Value = model.MentorPost;
                p[42].Value = model.CertificateID;
                p[43].Value = model.ISConfet;
                p[44].Value = model.MasteracademyCode;
                p[45].Value = model.Masteracademy;
                // The master's specialty and master's category codes are copied directly, with no
                // SubjectSort-then-Realm fallback.
                p[46].Value = model.MasterspecialtyCode;
                p[47].Value = model.Masterspecialty;
                p[48].Value = model.ConferMasterUnitCode;
                p[49].Value = model.ConferMasterUnit;
                p[50].Value = model.GetMasterSortCode;
                p[51].Value = model.GetMasterSort;
                p[52].Value = model.GetMasterDate;
                p[53].Value = model.BenKeacademyCode;
                p[54].Value = model.BenKeacademy;
                p[55].Value = model.BenkespecialtyCode;
                p[56].Value = model.Benkespecialty;
                p[57].Value = model.ConferScholarUnitCode;
                p[58].Value = model.ConferScholarUnit;
                p[59].Value = model.GetScholarSortCode;
                p[60].Value = model.GetScholarSort;
                p[61].Value = model.GetScholarDate;
                p[62].Value = model.ThesisSubject;
                p[63].Value = model.ThesisMotif;
                p[64].Value = model.ThesisTypeCode;
                p[65].Value = model.ThesisType;
                p[66].Value = model.ThesisOriginCode;
                p[67].Value = model.ThesisOrigin;
                p[68].Value = model.ThesisWordCount;
                p[69].Value = model.ThesisStartDate;
                p[70].Value = model.ThesisanswerDate;
                p[71].Value = model.InternalCount;
                p[72].Value = model.OverseasCount;
                p[73].Value = model.InternalconferenceCount;
                p[74].Value = model.OverseasconferenceCount;
                p[75].Value = model.PublishCount;
                p[76].Value = model.SCICount;
                p[77].Value = model.EICount;
                p[78].Value = model.ISTPCount;
                p[79].Value = model.SSCICount;
                p[80].Value = model.AHCICount;
                p[81].Value = model.CSSCICount;
                p[82].Value = model.CSCDCount;
                p[83].Value = model.GetNationalFristCount;
                p[84].Value = model.GetNationalSecondCount;
                p[85].Value = model.GetNationalThirdCount;
                p[86].Value = model.GetNationalFourCount;
                p[87].Value = model.GetProvinceFristCount;
                p[88].Value = model.GetProvinceSecondCount;
                p[89].Value = model.GetProvinceThirdCount;
                p[90].Value = model.Patent;
                p[91].Value = model.UnitSortCode;
                p[92].Value = model.UnitSort;
                p[93].Value = model.Remark;
                p[94].Value = model.province;
                p[95].Value = model.by1;
                p[96].Value = model.by2;
                p[97].Value = model.by3;
                p[98].Value = model.by4;
                p[99].Value = model.by5;
                p[100].Value = model.by6;
                p[101].Value = model.by7;
                p[102].Value = model.by8;
                p[103].Value = model.by9;
                p[104].Value = model.by10;

            }

            // The filled array goes to UP_doctorinfo_ADD, and the boolean from
            // helper.ExecProcedure is this method's result. Nothing in this method catches
            // exceptions, so an exception thrown by any lookup above reaches the caller before the
            // procedure runs.
            return helper.ExecProcedure("UP_doctorinfo_ADD", p);
        }

    }
}
