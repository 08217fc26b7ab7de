/*
 * Writes an edited doctoral student record back to MySQL. It fills a fixed array of 104 named
 * parameters from a SpecialitydoctorInfo model and runs the stored procedure
 * UP_specialitydoctor_Update through helper. Most fields travel as a pair of slots, a code and a
 * text. The text comes straight from the model, and the code is looked up from that text with
 * cmr.GetCode under a CodeSort category. A few codes follow special rules: the conferring unit
 * code comes from Currency, the master's fields fall back between lookup categories, and some date
 * slots are left empty when the model date was never set. The method returns the bool that
 * ExecProcedure gives back.
 */
using System;
using Degree_Model;
namespace Degree_Logic
{
    public partial class DegreeInfoManager
    {

        /// <summary>
        /// <para/>更新博士生信息
        /// </summary>
        public bool Up_SpecDoctor(SpecialitydoctorInfo model)
        {
            // Each parameter is later filled by its numeric index, so every parms[n] assignment
            // below depends on the position declared here. Inserting, removing or reordering a
            // declaration shifts every later index and puts values into the wrong named slot. Most
            // slots are VarChar, including all the counts. ID and province are Int32, and Photo is
            // LongBlob. Seven dates are typed Date: birth, enrollment, graduation, degree,
            // master's degree, thesis start and thesis answer.
            MySql.Data.MySqlClient.MySqlParameter[] parms = { 
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xID",MySql.Data.MySqlClient.MySqlDbType.Int32),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xSexCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xSex",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xNationCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xNation",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xCountryCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xCountry",MySql.Data.MySqlClient.MySqlDbType.VarChar),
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
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xDomainCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xDomain",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xStudyID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xEnrollmentDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGraduateDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xStudymodeCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xStudymode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xStudentSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xStudentSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMentorName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMentorPostCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMentorPost",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xDiplomaID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xCertificateID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMasteracademyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMasteracademy",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMasterspecialtyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMasterspecialty",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xConferMasterUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xConferMasterUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetMasterSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetMasterSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetMasterDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademy",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialtyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialty",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarDate",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xWorkUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMessageAddress",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xMailID",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xDuty",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xTitleNameCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xTitleName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xWorkYear",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisSubject",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisMotif",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisTypeCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisType",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisOriginCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisOrigin",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisWordCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisStartDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xThesisanswerDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xInternalCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xOverseasCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xInternalconferenceCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xOverseasconferenceCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xPublishCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xSCICount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xEICount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xISTPCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xSSCICount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xAHCICount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xCSSCICount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xCSCDCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetNationalFristCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetNationalSecondCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetNationalThirdCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetNationalFourCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetProvinceFristCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetProvinceSecondCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetProvinceThirdCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xPatent",MySql.Data.MySqlClient.MySqlDbType.VarChar),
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
                                                    new MySql.Data.MySqlClient.MySqlParameter("?xby10",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                                                                     };

            // The record ID fills slot 0, which is the only Int32 slot apart from province in slot
            // 93.
            parms[0].Value = model.ID;
            parms[1].Value = model.Name;
            // Each code slot is looked up from the same model field whose text fills the next
            // slot, so the stored code and name always agree. For example, the text in model.Sex
            // goes to slot 3, and its code under CodeSort.Sex goes to slot 2.
            parms[2].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
            parms[3].Value = model.Sex;
            // The nation code is the one lookup that uses the GetCode overload without a CodeSort
            // category.
            parms[4].Value = cmr.GetCode(model.Nation);
            parms[5].Value = model.Nation;
            // The country code is looked up under CodeSort.Word.
            parms[6].Value = cmr.GetCode(CodeSort.Word, model.Country);
            parms[7].Value = model.Country;
            // The place code is not looked up; it is copied directly from model.PlaceCode, next to
            // the place text.
            parms[8].Value = model.PlaceCode;
            parms[9].Value = model.Place;
            // The parsed date 0001-01-01 equals the default DateTime value, so this comparison
            // treats an unset birthday as missing. In that case slot 10 is left unassigned rather
            // than sending year one to the Date column.
            if (model.Birthday != System.Convert.ToDateTime("0001-1-1"))
            {
                parms[10].Value = model.Birthday;
            }
            parms[11].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
            parms[12].Value = model.Polity;
            parms[13].Value = model.IdentityID;
            // The highest degree code is looked up in the CodeSort.Culture category.
            parms[14].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);
            parms[15].Value = model.TopDegree;
            // The photo goes into the LongBlob slot exactly as the model holds it; no conversion
            // or size check is done here.
            parms[16].Value = model.Photo;
            // The conferring-unit code is not derived from model.ConferUnit. It is always
            // Currency.ConferUnitCode, whatever unit name slot 18 carries.
            parms[17].Value = Currency.ConferUnitCode;
            parms[18].Value = model.ConferUnit;
            // If the cultivating unit has the same name as the conferring unit, its code reuses
            // Currency.ConferUnitCode. Otherwise the cultivating unit name is looked up as a
            // school. For example, when both fields hold the same name, slots 17 and 19 receive
            // the same code.
            if (model.CultivateUnit == model.ConferUnit)
            {
                parms[19].Value = Currency.ConferUnitCode;
            }
            else
            {
                parms[19].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
            }

            parms[20].Value = model.CultivateUnit;
            // The degree type code uses CodeSort.SpecDegree, the same category used for the by2
            // code in slot 94.
            parms[21].Value = cmr.GetCode(CodeSort.SpecDegree, model.GetDegreeSort);
            parms[22].Value = model.GetDegreeSort;
            // The domain code comes from CodeSort.Realm, which is also the fallback category for
            // the two master's lookups further down.
            parms[23].Value = cmr.GetCode(CodeSort.Realm, model.Domain);
            parms[24].Value = model.Domain;
            parms[25].Value = model.StudyID;
            // Enrollment and graduation dates follow the birthday rule: a default DateTime leaves
            // slot 26 or 27 unassigned.
            if (model.EnrollmentDate != System.Convert.ToDateTime("0001-1-1"))
            {
                parms[26].Value = model.EnrollmentDate;
            }
            if (model.GraduateDate != System.Convert.ToDateTime("0001-1-1"))
            {
                parms[27].Value = model.GraduateDate;
            }
            // The degree date is sent without the default-date check, so a model value of
            // 0001-01-01 reaches slot 28 as it is. The master's date in slot 46 and the thesis
            // start and answer dates in slots 70 and 71 are passed the same way.
            parms[28].Value = model.GetDegreeDate;
            // The study mode code is looked up under CodeSort.StudyMode.
            parms[29].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);

            parms[30].Value = model.Studymode;
            // The student type code is looked up under CodeSort.Student.
            parms[31].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
            parms[32].Value = model.StudentSort;
            parms[33].Value = model.MentorName;
            // The mentor post code comes from CodeSort.Post, the same category later used for the
            // title code in slot 60.
            parms[34].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
            parms[35].Value = model.MentorPost;
            parms[36].Value = model.DiplomaID;
            parms[37].Value = model.CertificateID;
            // The master's and bachelor's academies are looked up by name in the CodeSort.School
            // category.
            parms[38].Value = cmr.GetCode(CodeSort.School, model.Masteracademy);
            parms[39].Value = model.Masteracademy;

            // 取代码
            string ccode = cmr.GetCode(CodeSort.SubjectSort, model.Masterspecialty, 6).Trim();
            // The master's specialty is first looked up under CodeSort.SubjectSort with the extra
            // argument 6, and the result is trimmed. Only if that gives an empty string is the
            // name looked up again under CodeSort.Realm, and that second result is stored without
            // trimming. For example, a specialty with no SubjectSort entry ends up with its Realm
            // code in slot 40.
            if (ccode.Trim() == "")
            {
                ccode = cmr.GetCode(CodeSort.Realm, model.Masterspecialty);
            } 
            parms[40].Value = ccode;
            parms[41].Value = model.Masterspecialty;

            // The master's conferring unit is looked up by name as a school, unlike slot 17, which
            // takes its code from Currency.
            parms[42].Value = cmr.GetCode(CodeSort.School, model.ConferMasterUnit);
            parms[43].Value = model.ConferMasterUnit;

            // 取学科门类代码
            string gmcode = cmr.GetCode(CodeSort.SubjectSort, model.GetMasterSort, 2);
            // This uses the same fallback as the specialty, but the SubjectSort lookup takes 2 as
            // its extra argument. The trim here affects only the emptiness test, so a non-empty
            // code is stored in slot 44 with any surrounding spaces it has.
            if (gmcode.Trim() == "")
            {
                gmcode = cmr.GetCode(CodeSort.Realm, model.GetMasterSort);
            }
            parms[44].Value = gmcode;
            parms[45].Value = model.GetMasterSort;

            parms[46].Value = model.GetMasterDate;
            parms[47].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy);
            parms[48].Value = model.BenKeacademy;
            // The bachelor's specialty code comes from the separate GetCodeSpecialty method with
            // the argument 2, not from GetCode.
            parms[49].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);
            parms[50].Value = model.Benkespecialty;
            // The scholar conferring unit is a school lookup, and the scholar degree type in slot
            // 53 uses CodeSort.Specialty.
            parms[51].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
            parms[52].Value = model.ConferScholarUnit;
            parms[53].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);
            parms[54].Value = model.GetScholarSort;
            // Slot 55 is declared VarChar rather than Date, so the scholar date is sent as
            // whatever the model holds, with no default-date check.
            parms[55].Value = model.GetScholarDate;
            parms[56].Value = model.WorkUnit;
            parms[57].Value = model.MessageAddress;
            parms[58].Value = model.MailID;
            parms[59].Value = model.Duty;
            // The title code uses CodeSort.Post, the same category as the mentor post in slot 34.
            parms[60].Value = cmr.GetCode(CodeSort.Post, model.TitleName);
            parms[61].Value = model.TitleName;
            parms[62].Value = model.WorkYear;
            parms[63].Value = model.ThesisSubject;
            parms[64].Value = model.ThesisMotif;
            // The thesis type code is looked up under CodeSort.Item, and the thesis origin code in
            // slot 67 under CodeSort.Comeitem.
            parms[65].Value = cmr.GetCode(CodeSort.Item, model.ThesisType);
            parms[66].Value = model.ThesisType;
            parms[67].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin);
            parms[68].Value = model.ThesisOrigin;
            // The word count and all the publication, conference, index and award counts that
            // follow go into VarChar slots as the model holds them. No lookup, conversion or range
            // check is made on them here.
            parms[69].Value = model.ThesisWordCount;
            parms[70].Value = model.ThesisStartDate;
            parms[71].Value = model.ThesisanswerDate;
            parms[72].Value = model.InternalCount;
            parms[73].Value = model.OverseasCount;
            parms[74].Value = model.InternalconferenceCount;
            parms[75].Value = model.OverseasconferenceCount;
            parms[76].Value = model.PublishCount;
            parms[77].Value = model.SCICount;
            parms[78].Value = model.EICount;
            parms[79].Value = model.ISTPCount;
            parms[80].Value = model.SSCICount;
            parms[81].Value = model.AHCICount;
            parms[82].Value = model.CSSCICount;
            parms[83].Value = model.CSCDCount;
            parms[84].Value = model.GetNationalFristCount;
            parms[85].Value = model.GetNationalSecondCount;
            parms[86].Value = model.GetNationalThirdCount;
            parms[87].Value = model.GetNationalFourCount;
            parms[88].Value = model.GetProvinceFristCount;
            parms[89].Value = model.GetProvinceSecondCount;
            parms[90].Value = model.GetProvinceThirdCount;
            parms[91].Value = model.Patent;
            parms[92].Value = model.Remark;
            // The province value fills Int32 slot 93 directly, without a lookup.
            parms[93].Value = model.province;
            // Slot 94, named ?xby1, does not receive model.by1; it gets the SpecDegree code of
            // model.by2. Slot 95 then gets the by2 text, so by2 is handled as a code and name pair
            // like the degree type in slots 21 and 22. model.by1 is not read anywhere in this
            // method.
            parms[94].Value = cmr.GetCode(CodeSort.SpecDegree, model.by2);
            parms[95].Value = model.by2;
            // The fields by3 to by10 are copied one to one into slots 96 to 103, so the last index
            // used must match the final declaration in the array.
            parms[96].Value = model.by3;
            parms[97].Value = model.by4;
            parms[98].Value = model.by5;
            parms[99].Value = model.by6;
            parms[100].Value = model.by7;
            parms[101].Value = model.by8;
            parms[102].Value = model.by9;
            parms[103].Value = model.by10;

            // The filled array is passed with the procedure name to helper.ExecProcedure, and its
            // bool result is returned unchanged. Apart from the date checks above, this method
            // does no validation of the model before the call.
            return helper.ExecProcedure("UP_specialitydoctor_Update", parms);

        }//End Function

    }//End Class
}
