/*
 * Updates one doctor record by packing every field of a CoequalitydoctorInfo into 116 typed
 * MySqlParameters and running the stored procedure UP_coequalitydoctorinfo_Update through helper.
 * Most fields travel as a code/name pair. The name comes straight from the model. The code is
 * looked up from that name through cmr, by a CodeSort category and, for some subject fields, an
 * extra number. The conferring unit's code comes from Currency instead of the model. Values are
 * assigned by array index, so the declaration order and the index assignments must stay in step.
 */
using Degree_Model;
using MySql.Data.MySqlClient;
using System;

namespace Degree_Logic
{
    /// <summary>
    /// 授予学位学术委员管理
    /// </summary>
    public partial class DegreeInfoManager
    {


        /// <summary>
        /// 更新同等学力博士信息
        /// </summary>
        public bool Up_TogerDoctor(CoequalitydoctorInfo model)
        {
            // Declaration order is the contract here. Parameter[k] below is filled by position, so
            // inserting a field means renumbering every later assignment. The counts, such as
            // SCICount, are declared VarChar, Province is Int32, ISConfet is Bit and Photo is
            // LongBlob, so model values go out with those types.
            MySqlParameter[] Parameter = 
            {
                new MySqlParameter("?xID",MySqlDbType.Int32),
                new MySqlParameter("?xName",MySqlDbType.VarChar),
                new MySqlParameter("?xSexCode",MySqlDbType.VarChar),
                new MySqlParameter("?xSex",MySqlDbType.VarChar),
                new MySqlParameter("?xNationCode",MySqlDbType.VarChar),
                new MySqlParameter("?xNation",MySqlDbType.VarChar),
                new MySqlParameter("?xCountryCode",MySqlDbType.VarChar),
                new MySqlParameter("?xCountry",MySqlDbType.VarChar),
                new MySqlParameter("?xPlaceCode",MySqlDbType.VarChar),
                new MySqlParameter("?xPlace",MySqlDbType.VarChar),
                new MySqlParameter("?xBirthday",MySqlDbType.Date),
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
                new MySqlParameter("?xGetDegreeDate",MySqlDbType.Date),
                new MySqlParameter("?xStudentSortCode",MySqlDbType.VarChar),
                new MySqlParameter("?xStudentSort",MySqlDbType.VarChar),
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
                new MySqlParameter("?xGetMasterDate",MySqlDbType.Date),
                new MySqlParameter("?xBenKeacademyCode",MySqlDbType.VarChar),
                new MySqlParameter("?xBenKeacademy",MySqlDbType.VarChar),
                new MySqlParameter("?xbenkespecialtyCode",MySqlDbType.VarChar),
                new MySqlParameter("?xbenkespecialty",MySqlDbType.VarChar),
                new MySqlParameter("?xConferScholarUnitCode",MySqlDbType.VarChar),
                new MySqlParameter("?xConferScholarUnit",MySqlDbType.VarChar),
                new MySqlParameter("?xGetScholarSortCode",MySqlDbType.VarChar),
                new MySqlParameter("?xGetScholarSort",MySqlDbType.VarChar),
                new MySqlParameter("?xGetScholarDate",MySqlDbType.Date),
                new MySqlParameter("?xWorkUnit",MySqlDbType.VarChar),
                new MySqlParameter("?xMessageAddress",MySqlDbType.VarChar),
                new MySqlParameter("?xMailID",MySqlDbType.VarChar),
                new MySqlParameter("?xDuty",MySqlDbType.VarChar),
                new MySqlParameter("?xTitleNameCode",MySqlDbType.VarChar),
                new MySqlParameter("?xTitleName",MySqlDbType.VarChar),
                new MySqlParameter("?xWorkYear",MySqlDbType.VarChar),
                new MySqlParameter("?xNominateName1",MySqlDbType.VarChar),
                new MySqlParameter("?xUnit1",MySqlDbType.VarChar),
                new MySqlParameter("?xNominateDutyCode1",MySqlDbType.VarChar),
                new MySqlParameter("?xNominateDuty1",MySqlDbType.VarChar),
                new MySqlParameter("?xNominateName2",MySqlDbType.VarChar),
                new MySqlParameter("?xUnit2",MySqlDbType.VarChar),
                new MySqlParameter("?xNominateDutyCode2",MySqlDbType.VarChar),
                new MySqlParameter("?xNominateDuty2",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisSubject",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisMotif",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisTypeCode",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisType",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisOriginCode",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisOrigin",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisWordCount",MySqlDbType.VarChar),
                new MySqlParameter("?xThesisStartDate",MySqlDbType.Date),
                new MySqlParameter("?xThesisanswerDate",MySqlDbType.Date),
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
                new MySqlParameter("?xApplyDegreeDate",MySqlDbType.VarChar),
                new MySqlParameter("?xApplyDegreeID",MySqlDbType.VarChar),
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
            // Sex, nation and country are each sent twice, as the code from cmr and as the text
            // from the model. Nation uses the GetCode overload that takes no CodeSort category.
            Parameter[0].Value = model.ID;Parameter[1].Value = model.Name;Parameter[2].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
            Parameter[3].Value = model.Sex;Parameter[4].Value = cmr.GetCode(model.Nation);Parameter[5].Value = model.Nation;Parameter[6].Value = cmr.GetCode(CodeSort.Word, model.Country);Parameter[7].Value = model.Country;
            // Birthday is assigned only when it differs from 0001-01-01, the default of an unset
            // DateTime. Otherwise parameter 10 keeps the Value it was created with. Place code is
            // copied from the model rather than looked up.
            Parameter[8].Value = model.PlaceCode;Parameter[9].Value = model.Place;if (model.Birthday != Convert.ToDateTime("0001-1-1")) { Parameter[10].Value = model.Birthday; }Parameter[11].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
            Parameter[12].Value = model.Polity;Parameter[13].Value = model.IdentityID;Parameter[14].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);
            // The conferring unit code is Currency.ConferUnitCode, not a lookup on
            // model.ConferUnit, so the code and the name sent beside it are not derived from each
            // other.
            Parameter[15].Value = model.TopDegree;Parameter[16].Value = model.Photo;Parameter[17].Value = Currency.ConferUnitCode;Parameter[18].Value = model.ConferUnit;
            // The subject lookups pass a third argument that varies by field. It is 4 for the
            // first subject, 2 for the subject sort and 6 for the second subject further down.
            Parameter[19].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);Parameter[20].Value = model.FirstSubject;Parameter[21].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);Parameter[22].Value = model.SubjectSort;
            // When the cultivating unit's name equals the conferring unit's name, the configured
            // conferring unit code is reused instead of a School lookup. For example, both set to
            // the same university name gives Parameter[23] = Currency.ConferUnitCode. The test is
            // exact string equality, so any difference in spacing or wording falls through to the
            // lookup.
            if (model.CultivateUnit == model.ConferUnit)
            {
                Parameter[23].Value = Currency.ConferUnitCode;
            }
            else
            {
                Parameter[23].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
            }
            Parameter[24].Value = model.CultivateUnit;

            Parameter[25].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
            Parameter[26].Value = model.SecondSubject;

            // The awarded degree sort is coded under CodeSort.Degree.
            Parameter[27].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
            Parameter[28].Value = model.GetDegreeSort;

            // Study ID and the degree date pass through unchanged. GetDegreeDate gets no
            // default-date check the way Birthday does.
            Parameter[29].Value = model.StudyID;
            Parameter[30].Value = model.GetDegreeDate;
            // Student sort, study mode and mentor post each get a coded companion from their own
            // CodeSort category.
            Parameter[31].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
            Parameter[32].Value = model.StudentSort;
            Parameter[33].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);
            Parameter[34].Value = model.Studymode;
            Parameter[35].Value = model.MentorName;
            Parameter[36].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
            Parameter[37].Value = model.MentorPost;
            Parameter[38].Value = model.CertificateID;
            Parameter[39].Value = model.ISConfet;
            // The master's academy is looked up as a School, the same category used for every unit
            // field in this method.
            Parameter[40].Value = cmr.GetCode(CodeSort.School, model.Masteracademy);
            Parameter[41].Value = model.Masteracademy;
            // The master's specialty code is first tried as a subject code with argument 6. If
            // that comes back blank, it is tried as a Realm code. The first result is trimmed
            // before the blank test, so a padded code is stored trimmed. Calling Trim presumes
            // GetCode returns a string rather than null. If both lookups are empty, the empty
            // Realm result is what gets stored.
            var s1 = cmr.GetCode(CodeSort.SubjectSort, model.Masterspecialty, 6).Trim();
            if (s1.Trim() == "")
            {
                s1 = cmr.GetCode(CodeSort.Realm, model.Masterspecialty);
            }
            Parameter[42].Value = s1;
            Parameter[43].Value = model.Masterspecialty;
            Parameter[44].Value = cmr.GetCode(CodeSort.School, model.ConferMasterUnit);
            Parameter[45].Value = model.ConferMasterUnit;
            // The master's degree sort uses the same fallback with argument 2. Here s2 is trimmed
            // only for the blank test, so a non-blank code is stored with any padding GetCode
            // returned.
            var s2 = cmr.GetCode(CodeSort.SubjectSort, model.GetMasterSort, 2);

            if (s2.Trim() == "")
            {
                s2 = cmr.GetCode(CodeSort.Realm, model.GetMasterSort);
            }
            Parameter[46].Value = s2;
            Parameter[47].Value = model.GetMasterSort;
            Parameter[48].Value = model.GetMasterDate;
            // The bachelor academy uses the School lookup. The bachelor specialty instead goes
            // through the separate GetCodeSpecialty method with argument 2.
            Parameter[49].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy);
            Parameter[50].Value = model.BenKeacademy;
            Parameter[51].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);
            Parameter[52].Value = model.Benkespecialty;
            Parameter[53].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
            Parameter[54].Value = model.ConferScholarUnit;
            // The bachelor degree sort is coded under CodeSort.Specialty, a different category
            // from the SubjectSort/Realm pair used for the master's sort.
            Parameter[55].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);
            Parameter[56].Value = model.GetScholarSort;
            Parameter[57].Value = model.GetScholarDate;
            // Work unit, address, mail and duty are plain text with no code pair.
            Parameter[58].Value = model.WorkUnit;
            Parameter[59].Value = model.MessageAddress;
            Parameter[60].Value = model.MailID;
            Parameter[61].Value = model.Duty;
            // The title and both nominators' duties share the Post category with the mentor post,
            // so all four codes come from the same lookup.
            Parameter[62].Value = cmr.GetCode(CodeSort.Post, model.TitleName);
            Parameter[63].Value = model.TitleName;
            Parameter[64].Value = model.WorkYear;
            // Nominators 1 and 2 use the same layout of name, unit, duty code and duty text. Slots
            // 65 to 68 and 69 to 72 must stay aligned if either changes.
            Parameter[65].Value = model.NominateName1;
            Parameter[66].Value = model.Unit1;
            Parameter[67].Value = cmr.GetCode(CodeSort.Post, model.NominateDuty1);
            Parameter[68].Value = model.NominateDuty1;
            Parameter[69].Value = model.NominateName2;
            Parameter[70].Value = model.Unit2;
            Parameter[71].Value = cmr.GetCode(CodeSort.Post, model.NominateDuty2);
            Parameter[72].Value = model.NominateDuty2;
            Parameter[73].Value = model.ThesisSubject;
            Parameter[74].Value = model.ThesisMotif;
            // Thesis type is coded under CodeSort.Item, and thesis origin under CodeSort.Comeitem.
            Parameter[75].Value = cmr.GetCode(CodeSort.Item, model.ThesisType);
            Parameter[76].Value = model.ThesisType;
            Parameter[77].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin);
            Parameter[78].Value = model.ThesisOrigin;
            // The word count and the publication and award counts that follow are copied as they
            // are into VarChar parameters. No conversion or range check happens here.
            Parameter[79].Value = model.ThesisWordCount;
            // The thesis start and defence dates have no default-date check, unlike Birthday.
            Parameter[80].Value = model.ThesisStartDate;
            Parameter[81].Value = model.ThesisanswerDate;
            Parameter[82].Value = model.InternalCount;
            Parameter[83].Value = model.OverseasCount;
            Parameter[84].Value = model.InternalconferenceCount;
            Parameter[85].Value = model.OverseasconferenceCount;
            Parameter[86].Value = model.PublishCount;
            Parameter[87].Value = model.SCICount;
            Parameter[88].Value = model.EICount;
            Parameter[89].Value = model.ISTPCount;
            Parameter[90].Value = model.SSCICount;
            Parameter[91].Value = model.AHCICount;
            Parameter[92].Value = model.CSSCICount;
            Parameter[93].Value = model.CSCDCount;
            Parameter[94].Value = model.GetNationalFristCount;
            Parameter[95].Value = model.GetNationalSecondCount;
            Parameter[96].Value = model.GetNationalThirdCount;
            Parameter[97].Value = model.GetNationalFourCount;
            Parameter[98].Value = model.GetProvinceFristCount;
            Parameter[99].Value = model.GetProvinceSecondCount;
            Parameter[100].Value = model.GetProvinceThirdCount;
            // ApplyDegreeDate is declared VarChar, unlike the Date-typed fields, so the model's
            // value is sent under that type.
            Parameter[101].Value = model.Patent;
            Parameter[102].Value = model.ApplyDegreeDate;
            Parameter[103].Value = model.ApplyDegreeID;
            Parameter[104].Value = model.Remark;
            // Province fills the second of the two Int32 slots, after ID. By1 through By10 then
            // fill the last ten slots, 106 to 115.
            Parameter[105].Value = model.Province;
            Parameter[106].Value = model.By1;
            Parameter[107].Value = model.By2;
            Parameter[108].Value = model.By3;
            Parameter[109].Value = model.By4;
            Parameter[110].Value = model.By5;
            Parameter[111].Value = model.By6;
            Parameter[112].Value = model.By7;
            Parameter[113].Value = model.By8;
            Parameter[114].Value = model.By9;
            Parameter[115].Value = model.By10;
            // The bool from helper.ExecProcedure is returned directly. Nothing here catches
            // exceptions, so an error thrown by a cmr lookup or by the database call reaches the
            // caller.
            return helper.ExecProcedure("UP_coequalitydoctorinfo_Update", Parameter);




        }
    }
}
