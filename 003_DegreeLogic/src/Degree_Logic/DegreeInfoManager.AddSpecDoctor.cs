/*
 * Builds the 103 parameters for the "UP_specialitydoctor_ADD" stored procedure from one
 * SpecialitydoctorInfo record, runs it through helper.ExecProcedure, and returns that call's bool.
 * Each parameter is addressed by its array index, so the declaration list and the two assignment
 * blocks must stay in the same order. The flag decides where each code column comes from. With 0,
 * codes are looked up from the display texts through cmr.GetCode in CodeSort categories, and the
 * conferring unit code comes from Currency.ConferUnitCode. Any other flag copies the model's own
 * Code properties unchanged. In both branches, a Birthday, EnrollmentDate or GraduateDate that
 * still holds 0001-01-01 is left unassigned.
 */
using System;
using MySql.Data.MySqlClient;
using Degree_Model;

namespace Degree_Logic
{
    /// <summary>
    /// 学位学历表操作类
    /// </summary>
    public partial class DegreeInfoManager
    {
        #region 学位学历信息表操作方法

        /// <summary>
        /// 添加{详细注释请直接察看存储过程之内容}
        /// </summary>
        public bool AddSpecDoctor(Degree_Model.SpecialitydoctorInfo model, int flag)
        {
            // The array holds 103 parameters, indices 0 to 102, and the blocks below fill them by
            // position only. A new column must get a parameter here and an assignment at the same
            // index in both branches. Inserting one in the middle shifts every later index. Most
            // parameters are VarString, the dates are Date, ?xPhoto is LongBlob and ?xprovince is
            // Int32. ?xGetScholarDate is typed VarString, unlike the other date parameters.
            MySqlParameter[] parameters = {
					new MySqlParameter("?xName", MySqlDbType.VarString),
					new MySqlParameter("?xSexCode", MySqlDbType.VarString),
					new MySqlParameter("?xSex", MySqlDbType.VarString),
					new MySqlParameter("?xNationCode", MySqlDbType.VarString),
					new MySqlParameter("?xNation", MySqlDbType.VarString),
					new MySqlParameter("?xCountryCode", MySqlDbType.VarString),
					new MySqlParameter("?xCountry", MySqlDbType.VarString),
					new MySqlParameter("?xPlaceCode", MySqlDbType.VarString),
					new MySqlParameter("?xPlace", MySqlDbType.VarString),
					new MySqlParameter("?xBirthday", MySqlDbType.Date),
					new MySqlParameter("?xPolityCode", MySqlDbType.VarString),
					new MySqlParameter("?xPolity", MySqlDbType.VarString),
					new MySqlParameter("?xIdentityID", MySqlDbType.VarString),
					new MySqlParameter("?xTopDegreeCode", MySqlDbType.VarString),
					new MySqlParameter("?xTopDegree", MySqlDbType.VarString),
					new MySqlParameter("?xPhoto", MySqlDbType.LongBlob),
					new MySqlParameter("?xConferUnitCode", MySqlDbType.VarString),
					new MySqlParameter("?xConferUnit", MySqlDbType.VarString),
					new MySqlParameter("?xCultivateUnitCode", MySqlDbType.VarString),
					new MySqlParameter("?xCultivateUnit", MySqlDbType.VarString),
					new MySqlParameter("?xGetDegreeSortCode", MySqlDbType.VarString),
					new MySqlParameter("?xGetDegreeSort", MySqlDbType.VarString),
					new MySqlParameter("?xDomainCode", MySqlDbType.VarString),
					new MySqlParameter("?xDomain", MySqlDbType.VarString),
					new MySqlParameter("?xStudyID", MySqlDbType.VarString),
					new MySqlParameter("?xEnrollmentDate", MySqlDbType.Date),
					new MySqlParameter("?xGraduateDate", MySqlDbType.Date),
					new MySqlParameter("?xGetDegreeDate", MySqlDbType.Date),
					new MySqlParameter("?xStudymodeCode", MySqlDbType.VarString),
					new MySqlParameter("?xStudymode", MySqlDbType.VarString),
					new MySqlParameter("?xStudentSortCode", MySqlDbType.VarString),
					new MySqlParameter("?xStudentSort", MySqlDbType.VarString),
					new MySqlParameter("?xMentorName", MySqlDbType.VarString),
					new MySqlParameter("?xMentorPostCode", MySqlDbType.VarString),
					new MySqlParameter("?xMentorPost", MySqlDbType.VarString),
					new MySqlParameter("?xDiplomaID", MySqlDbType.VarString),
					new MySqlParameter("?xCertificateID", MySqlDbType.VarString),
					new MySqlParameter("?xMasteracademyCode", MySqlDbType.VarString),
					new MySqlParameter("?xMasteracademy", MySqlDbType.VarString),
					new MySqlParameter("?xMasterspecialtyCode", MySqlDbType.VarString),
					new MySqlParameter("?xMasterspecialty", MySqlDbType.VarString),
					new MySqlParameter("?xConferMasterUnitCode", MySqlDbType.VarString),
					new MySqlParameter("?xConferMasterUnit", MySqlDbType.VarString),
					new MySqlParameter("?xGetMasterSortCode", MySqlDbType.VarString),
					new MySqlParameter("?xGetMasterSort", MySqlDbType.VarString),
					new MySqlParameter("?xGetMasterDate", MySqlDbType.Date),
					new MySqlParameter("?xBenKeacademyCode", MySqlDbType.VarString),
					new MySqlParameter("?xBenKeacademy", MySqlDbType.VarString),
					new MySqlParameter("?xbenkespecialtyCode", MySqlDbType.VarString),
					new MySqlParameter("?xbenkespecialty", MySqlDbType.VarString),
					new MySqlParameter("?xConferScholarUnitCode", MySqlDbType.VarString),
					new MySqlParameter("?xConferScholarUnit", MySqlDbType.VarString),
					new MySqlParameter("?xGetScholarSortCode", MySqlDbType.VarString),
					new MySqlParameter("?xGetScholarSort", MySqlDbType.VarString),
					new MySqlParameter("?xGetScholarDate", MySqlDbType.VarString),
					new MySqlParameter("?xWorkUnit", MySqlDbType.VarString),
					new MySqlParameter("?xMessageAddress", MySqlDbType.VarString),
					new MySqlParameter("?xMailID", MySqlDbType.VarString),
					new MySqlParameter("?xDuty", MySqlDbType.VarString),
					new MySqlParameter("?xTitleNameCode", MySqlDbType.VarString),
					new MySqlParameter("?xTitleName", MySqlDbType.VarString),
					new MySqlParameter("?xWorkYear", MySqlDbType.VarString),
					new MySqlParameter("?xThesisSubject", MySqlDbType.VarString),
					new MySqlParameter("?xThesisMotif", MySqlDbType.VarString),
					new MySqlParameter("?xThesisTypeCode", MySqlDbType.VarString),
					new MySqlParameter("?xThesisType", MySqlDbType.VarString),
					new MySqlParameter("?xThesisOriginCode", MySqlDbType.VarString),
					new MySqlParameter("?xThesisOrigin", MySqlDbType.VarString),
					new MySqlParameter("?xThesisWordCount", MySqlDbType.VarString),
					new MySqlParameter("?xThesisStartDate", MySqlDbType.Date),
					new MySqlParameter("?xThesisanswerDate", MySqlDbType.Date),
					new MySqlParameter("?xInternalCount", MySqlDbType.VarString),
					new MySqlParameter("?xOverseasCount", MySqlDbType.VarString),
					new MySqlParameter("?xInternalconferenceCount", MySqlDbType.VarString),
					new MySqlParameter("?xOverseasconferenceCount", MySqlDbType.VarString),
					new MySqlParameter("?xPublishCount", MySqlDbType.VarString),
					new MySqlParameter("?xSCICount", MySqlDbType.VarString),
					new MySqlParameter("?xEICount", MySqlDbType.VarString),
					new MySqlParameter("?xISTPCount", MySqlDbType.VarString),
					new MySqlParameter("?xSSCICount", MySqlDbType.VarString),
					new MySqlParameter("?xAHCICount", MySqlDbType.VarString),
					new MySqlParameter("?xCSSCICount", MySqlDbType.VarString),
					new MySqlParameter("?xCSCDCount", MySqlDbType.VarString),
					new MySqlParameter("?xGetNationalFristCount", MySqlDbType.VarString),
					new MySqlParameter("?xGetNationalSecondCount", MySqlDbType.VarString),
					new MySqlParameter("?xGetNationalThirdCount", MySqlDbType.VarString),
					new MySqlParameter("?xGetNationalFourCount", MySqlDbType.VarString),
					new MySqlParameter("?xGetProvinceFristCount", MySqlDbType.VarString),
					new MySqlParameter("?xGetProvinceSecondCount", MySqlDbType.VarString),
					new MySqlParameter("?xGetProvinceThirdCount", MySqlDbType.VarString),
					new MySqlParameter("?xPatent", MySqlDbType.VarString),
					new MySqlParameter("?xRemark", MySqlDbType.VarString),
					new MySqlParameter("?xprovince", MySqlDbType.Int32),
					new MySqlParameter("?xby1", MySqlDbType.VarString),
					new MySqlParameter("?xby2", MySqlDbType.VarString),
					new MySqlParameter("?xby3", MySqlDbType.VarString),
					new MySqlParameter("?xby4", MySqlDbType.VarString),
					new MySqlParameter("?xby5", MySqlDbType.VarString),
					new MySqlParameter("?xby6", MySqlDbType.VarString),
					new MySqlParameter("?xby7", MySqlDbType.VarString),
					new MySqlParameter("?xby8", MySqlDbType.VarString),
					new MySqlParameter("?xby9", MySqlDbType.VarString),
					new MySqlParameter("?xby10", MySqlDbType.VarString)};

            // Only a flag of exactly 0 derives codes here. Every other value, negatives included,
            // takes the else branch and trusts the model's Code properties.
            if (flag == 0)
            {
                parameters[0].Value = model.Name;
                // Most columns come as a pair: the code at index n and the display text at n + 1.
                // Here the Sex text is turned into its code under CodeSort.Sex, and the same text
                // is stored beside it at index 2.
                parameters[1].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
                parameters[2].Value = model.Sex;
                // Nation uses the GetCode overload that takes no CodeSort category, unlike the
                // other lookups in this branch.
                parameters[3].Value = cmr.GetCode(model.Nation);
                parameters[4].Value = model.Nation;
                parameters[5].Value = cmr.GetCode(CodeSort.Word, model.Country);
                parameters[6].Value = model.Country;
                // PlaceCode is copied from the model even in this branch; no lookup is made for
                // the place.
                parameters[7].Value = model.PlaceCode;
                parameters[8].Value = model.Place;

                
                // Convert.ToDateTime("0001-1-1") equals DateTime.MinValue, the default of an unset
                // DateTime. When Birthday still holds it, parameter 9 keeps no assigned Value
                // instead of receiving that date.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[9].Value = model.Birthday;
                }

                parameters[10].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
                parameters[11].Value = model.Polity;
                parameters[12].Value = model.IdentityID;

                // The top degree code is looked up in the Culture category, not SpecDegree.
                // SpecDegree is used for the degree sort at index 20.
                parameters[13].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);
                parameters[14].Value = model.TopDegree;

                parameters[15].Value = model.Photo;

                // In this branch the conferring unit code is always Currency.ConferUnitCode,
                // whatever text model.ConferUnit holds. The text itself still goes to index 17.
                parameters[16].Value = Currency.ConferUnitCode;
                parameters[17].Value = model.ConferUnit;

                // String == compares values, so identical texts, or both null, count as the same
                // unit. For example, with ConferUnit and CultivateUnit both "A", index 18 gets
                // Currency.ConferUnitCode. With "A" and "B", index 18 gets the School lookup of
                // "B".
                if (model.ConferUnit == model.CultivateUnit)
                {
                    parameters[18].Value = Currency.ConferUnitCode;
                }
                else
                {
                    parameters[18].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
                }
                parameters[19].Value = model.CultivateUnit;



                parameters[20].Value = cmr.GetCode(CodeSort.SpecDegree, model.GetDegreeSort);
                parameters[21].Value = model.GetDegreeSort;
                // The Realm category used here for Domain is also the fallback for the master's
                // specialty and sort codes further down.
                parameters[22].Value = cmr.GetCode(CodeSort.Realm, model.Domain);
                parameters[23].Value = model.Domain;
                parameters[24].Value = model.StudyID;

                // EnrollmentDate and GraduateDate follow the same 0001-01-01 rule as Birthday,
                // leaving indices 25 and 26 unassigned when unset.
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[25].Value = model.EnrollmentDate;
                }

                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[26].Value = model.GraduateDate;
                }

                // Unlike indices 9, 25 and 26, this date and those at indices 45, 69 and 70 are
                // assigned whatever value the model holds, including DateTime.MinValue.
                parameters[27].Value = model.GetDegreeDate;
                parameters[28].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);
                parameters[29].Value = model.Studymode;
                parameters[30].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
                parameters[31].Value = model.StudentSort;
                parameters[32].Value = model.MentorName;
                parameters[33].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
                parameters[34].Value = model.MentorPost;
                parameters[35].Value = model.DiplomaID;
                parameters[36].Value = model.CertificateID;
                // The master's academy, conferring unit and other institutions are looked up in
                // the School category, the same category used for the cultivating unit.
                parameters[37].Value = cmr.GetCode(CodeSort.School, model.Masteracademy);
                parameters[38].Value = model.Masteracademy;

                // The lookup has two stages. The SubjectSort lookup, called with 6, is trimmed
                // first. If the trimmed result is empty, the Realm lookup of the same text
                // replaces it untrimmed. For example, a SubjectSort result of "  " trims to "", so
                // index 39 gets the Realm code.
                string mastersSpecialty = cmr.GetCode(CodeSort.SubjectSort, model.Masterspecialty, 6).Trim();
                if (mastersSpecialty.Trim() == "")
                {
                    mastersSpecialty = cmr.GetCode(CodeSort.Realm, model.Masterspecialty);
                }
                parameters[39].Value = mastersSpecialty;

                parameters[40].Value = model.Masterspecialty;

                parameters[41].Value = cmr.GetCode(CodeSort.School, model.ConferMasterUnit);
                parameters[42].Value = model.ConferMasterUnit;
                // This follows the same two-stage pattern as the specialty above, but calls
                // SubjectSort with 2. The result is trimmed only for the emptiness test. A
                // non-empty SubjectSort result is stored with any surrounding spaces it came with.
                string GetMasterSort = cmr.GetCode(CodeSort.SubjectSort, model.GetMasterSort, 2);
                if (GetMasterSort.Trim() == "")
                {
                    GetMasterSort = cmr.GetCode(CodeSort.Realm, model.GetMasterSort);
                }
                parameters[43].Value = GetMasterSort;
                parameters[44].Value = model.GetMasterSort;
                parameters[45].Value = model.GetMasterDate;
                parameters[46].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy);
                parameters[47].Value = model.BenKeacademy;
                // The undergraduate specialty code comes from GetCodeSpecialty with 2 rather than
                // from a GetCode category lookup.
                parameters[48].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);
                parameters[49].Value = model.Benkespecialty;
                parameters[50].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
                parameters[51].Value = model.ConferScholarUnit;
                // The scholar sort is looked up in CodeSort.Specialty, while the master sort above
                // goes through SubjectSort and then Realm.
                parameters[52].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);
                parameters[53].Value = model.GetScholarSort;
                parameters[54].Value = model.GetScholarDate;
                parameters[55].Value = model.WorkUnit;
                parameters[56].Value = model.MessageAddress;
                parameters[57].Value = model.MailID;
                parameters[58].Value = model.Duty;
                parameters[59].Value = cmr.GetCode(CodeSort.Post, model.TitleName);
                parameters[60].Value = model.TitleName;
                parameters[61].Value = model.WorkYear;
                parameters[62].Value = model.ThesisSubject;
                parameters[63].Value = model.ThesisMotif;
                // The thesis type and thesis origin codes use the Item and Comeitem categories
                // respectively. Both texts are stored next to their codes.
                parameters[64].Value = cmr.GetCode(CodeSort.Item, model.ThesisType);
                parameters[65].Value = model.ThesisType;
                parameters[66].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin);
                parameters[67].Value = model.ThesisOrigin;
                // From the thesis word count through Remark, the values are copied straight from
                // the model with no lookups. Counts are sent as VarString parameters.
                parameters[68].Value = model.ThesisWordCount;
                parameters[69].Value = model.ThesisStartDate;
                parameters[70].Value = model.ThesisanswerDate;
                parameters[71].Value = model.InternalCount;
                parameters[72].Value = model.OverseasCount;
                parameters[73].Value = model.InternalconferenceCount;
                parameters[74].Value = model.OverseasconferenceCount;
                parameters[75].Value = model.PublishCount;
                parameters[76].Value = model.SCICount;
                parameters[77].Value = model.EICount;
                parameters[78].Value = model.ISTPCount;
                parameters[79].Value = model.SSCICount;
                parameters[80].Value = model.AHCICount;
                parameters[81].Value = model.CSSCICount;
                parameters[82].Value = model.CSCDCount;
                parameters[83].Value = model.GetNationalFristCount;
                parameters[84].Value = model.GetNationalSecondCount;
                parameters[85].Value = model.GetNationalThirdCount;
                parameters[86].Value = model.GetNationalFourCount;
                parameters[87].Value = model.GetProvinceFristCount;
                parameters[88].Value = model.GetProvinceSecondCount;
                parameters[89].Value = model.GetProvinceThirdCount;
                parameters[90].Value = model.Patent;
                parameters[91].Value = model.Remark;
                // province is the only Int32 parameter, so the model value must be convertible to
                // an integer for the procedure call.
                parameters[92].Value = model.province;

                // In this branch slot 93, ?xby1, gets the SpecDegree code of by2, and slot 94 gets
                // by2's text. model.by1 is not read here. In the else branch, slot 93 takes
                // model.by1 directly.
                parameters[93].Value = cmr.GetCode(CodeSort.SpecDegree, model.by2);
                parameters[94].Value = model.by2;
                parameters[95].Value = model.by3;
                parameters[96].Value = model.by4;
                parameters[97].Value = model.by5;
                parameters[98].Value = model.by6;
                parameters[99].Value = model.by7;
                parameters[100].Value = model.by8;
                parameters[101].Value = model.by9;
                parameters[102].Value = model.by10;

            }
            else
            {
                // Every code here is copied from the model's Code property and nothing is looked
                // up. Currency.ConferUnitCode is not used either, so the stored codes are exactly
                // what the caller set, including null or empty.
                parameters[0].Value = model.Name;
                parameters[1].Value = model.SexCode;
                parameters[2].Value = model.Sex;
                parameters[3].Value = model.NationCode;
                parameters[4].Value = model.Nation;
                parameters[5].Value = model.CountryCode;
                parameters[6].Value = model.Country;
                parameters[7].Value = model.PlaceCode;
                parameters[8].Value = model.Place;

               
                // The same 0001-01-01 rule as in the first branch applies to Birthday,
                // EnrollmentDate and GraduateDate.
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
                // ConferUnitCode comes from the model here, not from Currency.ConferUnitCode. The
                // cultivating unit code is copied as given even when both unit texts match.
                parameters[16].Value = model.ConferUnitCode;
                parameters[17].Value = model.ConferUnit;
                parameters[18].Value = model.CultivateUnitCode;
                parameters[19].Value = model.CultivateUnit;
                parameters[20].Value = model.GetDegreeSortCode;
                parameters[21].Value = model.GetDegreeSort;
                parameters[22].Value = model.DomainCode;
                parameters[23].Value = model.Domain;
                parameters[24].Value = model.StudyID;

                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[25].Value = model.EnrollmentDate;
                }

                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    parameters[26].Value = model.GraduateDate;
                }

                parameters[27].Value = model.GetDegreeDate;
                parameters[28].Value = model.StudymodeCode;
                parameters[29].Value = model.Studymode;
                parameters[30].Value = model.StudentSortCode;
                parameters[31].Value = model.StudentSort;
                parameters[32].Value = model.MentorName;
                parameters[33].Value = model.MentorPostCode;
                parameters[34].Value = model.MentorPost;
                parameters[35].Value = model.DiplomaID;
                parameters[36].Value = model.CertificateID;
                parameters[37].Value = model.MasteracademyCode;
                parameters[38].Value = model.Masteracademy;
                // The master's specialty and master sort codes are taken as given. The SubjectSort
                // and Realm fallback used when flag is 0 does not apply in this branch.
                parameters[39].Value = model.MasterspecialtyCode;
                parameters[40].Value = model.Masterspecialty;
                parameters[41].Value = model.ConferMasterUnitCode;
                parameters[42].Value = model.ConferMasterUnit;
                parameters[43].Value = model.GetMasterSortCode;
                parameters[44].Value = model.GetMasterSort;
                parameters[45].Value = model.GetMasterDate;
                parameters[46].Value = model.BenKeacademyCode;
                parameters[47].Value = model.BenKeacademy;
                parameters[48].Value = model.BenkespecialtyCode;
                parameters[49].Value = model.Benkespecialty;
                parameters[50].Value = model.ConferScholarUnitCode;
                parameters[51].Value = model.ConferScholarUnit;
                parameters[52].Value = model.GetScholarSortCode;
                parameters[53].Value = model.GetScholarSort;
                parameters[54].Value = model.GetScholarDate;
                parameters[55].Value = model.WorkUnit;
                parameters[56].Value = model.MessageAddress;
                parameters[57].Value = model.MailID;
                parameters[58].Value = model.Duty;
                parameters[59].Value = model.TitleNameCode;
                parameters[60].Value = model.TitleName;
                parameters[61].Value = model.WorkYear;
                parameters[62].Value = model.ThesisSubject;
                parameters[63].Value = model.ThesisMotif;
                parameters[64].Value = model.ThesisTypeCode;
                parameters[65].Value = model.ThesisType;
                parameters[66].Value = model.ThesisOriginCode;
                parameters[67].Value = model.ThesisOrigin;
                parameters[68].Value = model.ThesisWordCount;
                parameters[69].Value = model.ThesisStartDate;
                parameters[70].Value = model.ThesisanswerDate;
                parameters[71].Value = model.InternalCount;
                parameters[72].Value = model.OverseasCount;
                parameters[73].Value = model.InternalconferenceCount;
                parameters[74].Value = model.OverseasconferenceCount;
                parameters[75].Value = model.PublishCount;
                parameters[76].Value = model.SCICount;
                parameters[77].Value = model.EICount;
                parameters[78].Value = model.ISTPCount;
                parameters[79].Value = model.SSCICount;
                parameters[80].Value = model.AHCICount;
                parameters[81].Value = model.CSSCICount;
                parameters[82].Value = model.CSCDCount;
                parameters[83].Value = model.GetNationalFristCount;
                parameters[84].Value = model.GetNationalSecondCount;
                parameters[85].Value = model.GetNationalThirdCount;
                parameters[86].Value = model.GetNationalFourCount;
                parameters[87].Value = model.GetProvinceFristCount;
                parameters[88].Value = model.GetProvinceSecondCount;
                parameters[89].Value = model.GetProvinceThirdCount;
                parameters[90].Value = model.Patent;
                parameters[91].Value = model.Remark;
                parameters[92].Value = model.province;
                // ?xby1 is filled from model.by1 here, so the same slot holds a looked-up code of
                // by2 with flag 0 and the raw by1 value otherwise.
                parameters[93].Value = model.by1;
                parameters[94].Value = model.by2;
                parameters[95].Value = model.by3;
                parameters[96].Value = model.by4;
                parameters[97].Value = model.by5;
                parameters[98].Value = model.by6;
                parameters[99].Value = model.by7;
                parameters[100].Value = model.by8;
                parameters[101].Value = model.by9;
                parameters[102].Value = model.by10;
            }

            // The procedure name and the filled array go to helper.ExecProcedure, and its bool is
            // returned unchanged. Nothing here catches exceptions, so a failure in a cmr lookup or
            // in the execution reaches the caller.
            return helper.ExecProcedure("UP_specialitydoctor_ADD", parameters);
        }
        #endregion


    }
}
