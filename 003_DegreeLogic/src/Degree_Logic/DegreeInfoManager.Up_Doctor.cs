/*
 * Saves edits to one doctoral graduate record through the stored procedure UP_doctorinfo_Update.
 * It builds 106 typed MySQL parameters, fills each one from the Doctor model and passes the array
 * to helper.ExecProcedure, whose bool result it returns. Most coded fields are sent in pairs: the
 * display text from the model, and a code that cmr.GetCode looks up from that text in the category
 * named by its CodeSort argument. Three dates are left unassigned when they hold the default date.
 * Some codes fall back to a second lookup table when the first lookup returns a blank result.
 */
using System;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using Degree_Model;

namespace Degree_Logic
{
    public partial class DegreeInfoManager   ///学位办实现对数据库操作的类
    {

   

        //修改博士信息
        public bool Up_Doctor(Doctor model)
        {


            // The only link between each parameter and the value it receives is its position in
            // this array. Inserting, removing or reordering an entry shifts every later index in
            // the assignments below, and the wrong data would then be sent under the wrong names.
            MySqlParameter[] xxx;
            // There are 106 entries, indexed 0 to 105. Most follow a pattern of a "Code" parameter
            // placed just before its matching text parameter. Photo goes as LongBlob, the ID and
            // province go as Int32, and ISConfet goes as Bit. The publication, conference and
            // award counts are all declared VarChar.
            xxx = new MySqlParameter[]{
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
                                new MySqlParameter("?xEnrollmentDate",MySqlDbType.Date),
                                new MySqlParameter("?xGraduateDate",MySqlDbType.Date),
                                new MySqlParameter("?xGetDegreeDate",MySqlDbType.Date),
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
                                new MySqlParameter("?xUnitSoftCode",MySqlDbType.VarChar),
                                new MySqlParameter("?xUnitSoft",MySqlDbType.VarChar),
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

            // The ID is an Int32 parameter and is not checked here. Which row gets updated depends
            // on it.
            xxx[0].Value = model.ID;
            xxx[1].Value = model.Name;
            // The code is looked up from the display text rather than taken from the model, so a
            // text value that the Sex category cannot resolve yields whatever GetCode returns for
            // no match. The text itself is still sent in xxx[3].
            xxx[2].Value = cmr.GetCode(CodeSort.Sex,model.Sex);
            xxx[3].Value = model.Sex;
            // Nation uses the GetCode overload that takes only the value, without a CodeSort
            // argument.
            xxx[4].Value = cmr.GetCode(model.Nation); 
            xxx[5].Value = model.Nation;
            xxx[6].Value = cmr.GetCode(CodeSort.Word,model.Country);
            xxx[7].Value = model.Country;
            // The place code is taken directly from the model, unlike most other code fields,
            // which are looked up.
            xxx[8].Value = model.PlaceCode;
            xxx[9].Value = model.Place;
            // Convert.ToDateTime("0001-1-1") equals DateTime.MinValue, the default for an unset
            // DateTime. When the birthday still holds that default, xxx[10].Value is never
            // assigned rather than being set to year 1.
            if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                xxx[10].Value = model.Birthday;
            xxx[11].Value = cmr.GetCode(CodeSort.Polity,model.Polity);
            xxx[12].Value = model.Polity;
            xxx[13].Value = model.IdentityID;
            // The top degree code comes from the Culture category, not the Degree category that is
            // used for GetDegreeSort below.
            xxx[14].Value = cmr.GetCode(CodeSort.Culture,model.TopDegree);
            xxx[15].Value = model.TopDegree;
            // The photo bytes go as a LongBlob exactly as the model holds them.
            xxx[16].Value = model.Photo;
            // The confer-unit code always comes from Currency.ConferUnitCode, whatever text
            // model.ConferUnit contains.
            xxx[17].Value = Currency.ConferUnitCode;
            xxx[18].Value = model.ConferUnit;
            // FirstSubject, SubjectSort and SecondSubject all resolve against the SubjectSort
            // category. They differ only in the third argument passed to GetCode: 4, 2 and 6.
            xxx[19].Value = cmr.GetCode(CodeSort.SubjectSort,model.FirstSubject,4);
            xxx[20].Value = model.FirstSubject;
            xxx[21].Value = cmr.GetCode(CodeSort.SubjectSort,model.SubjectSort,2);
            xxx[22].Value = model.SubjectSort;
            // When the cultivating unit's name equals the conferring unit's name exactly, the same
            // Currency.ConferUnitCode is reused. Otherwise the code is looked up in the School
            // category. For example, if both names are identical, xxx[23] and xxx[17] receive the
            // same code.
            if(model.CultivateUnit == model.ConferUnit)
                xxx[23].Value = Currency.ConferUnitCode;
            else
                xxx[23].Value = cmr.GetCode(CodeSort.School,model.CultivateUnit);
            xxx[24].Value = model.CultivateUnit;
            xxx[25].Value = cmr.GetCode(CodeSort.SubjectSort,model.SecondSubject,6);
            xxx[26].Value = model.SecondSubject;
            xxx[27].Value = cmr.GetCode(CodeSort.Degree,model.GetDegreeSort);
            xxx[28].Value = model.GetDegreeSort;
            xxx[29].Value = model.StudyID;
            // The same default-date check as for the birthday applies here. An enrollment date of
            // DateTime.MinValue leaves xxx[30] unassigned.
            if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                xxx[30].Value = model.EnrollmentDate;
            // The graduation date gets the same guard.
            if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                xxx[31].Value = model.GraduateDate;
            // GetDegreeDate has no default-date check. Whatever the model holds, including
            // DateTime.MinValue, is assigned directly. The same holds for GetMasterDate,
            // GetScholarDate and the two thesis dates further down.
            xxx[32].Value = model.GetDegreeDate;
            xxx[33].Value = model.DiplomaID;
            xxx[34].Value = cmr.GetCode(CodeSort.Student,model.StudentSort);
            xxx[35].Value = model.StudentSort;
            // MatriculateSort resolves its code from the Peiyang category.
            xxx[36].Value = cmr.GetCode(CodeSort.Peiyang,model.MatriculateSort);
            xxx[37].Value = model.MatriculateSort;
            xxx[38].Value = cmr.GetCode(CodeSort.StudyMode,model.Studymode);
            xxx[39].Value = model.Studymode;
            xxx[40].Value = model.MentorName;
            xxx[41].Value = cmr.GetCode(CodeSort.Post,model.MentorPost);
            xxx[42].Value = model.MentorPost;
            xxx[43].Value = model.CertificateID;
            // ISConfet is bound to a Bit parameter.
            xxx[44].Value = model.ISConfet;
            // The academy and conferring-unit fields for the master and undergraduate stages all
            // resolve through the School category, the same one used for a cultivating unit that
            // differs from the conferring unit.
            xxx[45].Value = cmr.GetCode(CodeSort.School,model.Masteracademy);
            xxx[46].Value = model.Masteracademy;

            string sSubject;
            // The master specialty code is first looked up in the SubjectSort category with third
            // argument 6, the same call used for SecondSubject, and the result is trimmed.
            sSubject = cmr.GetCode(CodeSort.SubjectSort, model.Masterspecialty, 6).Trim();
            // A blank result counts as "not found". In that case the Realm category is tried
            // instead, and its result is stored without trimming. For example, if the SubjectSort
            // lookup returns "", the Realm code for the same text goes into xxx[47].
            if (sSubject.Trim() == "")
                sSubject = cmr.GetCode(CodeSort.Realm, model.Masterspecialty);
            xxx[47].Value = sSubject;
            xxx[48].Value = model.Masterspecialty;
            xxx[49].Value = cmr.GetCode(CodeSort.School,model.ConferMasterUnit);
            xxx[50].Value = model.ConferMasterUnit;

            string sSort;
            // The same two-step lookup is used for the master degree sort, but with third argument
            // 2 and without trimming the first result. The Trim in the test still treats a
            // whitespace-only result as blank. A non-blank first result is stored with any
            // surrounding spaces it has.
            sSort = cmr.GetCode(CodeSort.SubjectSort, model.GetMasterSort, 2);
            if (sSort.Trim() == "")
                sSort = cmr.GetCode(CodeSort.Realm, model.GetMasterSort);
            xxx[51].Value = sSort;
            xxx[52].Value = model.GetMasterSort;

            xxx[53].Value = model.GetMasterDate;
            xxx[54].Value = cmr.GetCode(CodeSort.School,model.BenKeacademy);
            xxx[55].Value = model.BenKeacademy;
            // The undergraduate specialty code uses GetCodeSpecialty with argument 2 rather than
            // GetCode.
            xxx[56].Value = cmr.GetCodeSpecialty(model.Benkespecialty,2);
            xxx[57].Value = model.Benkespecialty;
            xxx[58].Value = cmr.GetCode(CodeSort.School,model.ConferScholarUnit);
            xxx[59].Value = model.ConferScholarUnit;
            // The scholar degree sort resolves against the Specialty category. It does not use
            // SubjectSort or Realm as the master fields do.
            xxx[60].Value = cmr.GetCode(CodeSort.Specialty,model.GetScholarSort);
            xxx[61].Value = model.GetScholarSort;
            xxx[62].Value = model.GetScholarDate;
            xxx[63].Value = model.ThesisSubject;
            xxx[64].Value = model.ThesisMotif;
            // The thesis type code comes from the Item category and the thesis origin code from
            // the Comeitem category.
            xxx[65].Value = cmr.GetCode(CodeSort.Item,model.ThesisType);
            xxx[66].Value = model.ThesisType;
            xxx[67].Value = cmr.GetCode(CodeSort.Comeitem,model.ThesisOrigin);
            xxx[68].Value = model.ThesisOrigin;
            // The word count and all the count fields that follow are sent as the model holds
            // them, with no conversion or check, into the VarChar parameters declared for them.
            xxx[69].Value = model.ThesisWordCount;
            xxx[70].Value = model.ThesisStartDate;
            xxx[71].Value = model.ThesisanswerDate;
            xxx[72].Value = model.InternalCount;
            xxx[73].Value = model.OverseasCount;
            xxx[74].Value = model.InternalconferenceCount;
            xxx[75].Value = model.OverseasconferenceCount;
            xxx[76].Value = model.PublishCount;
            xxx[77].Value = model.SCICount;
            xxx[78].Value = model.EICount;
            xxx[79].Value = model.ISTPCount;
            xxx[80].Value = model.SSCICount;
            xxx[81].Value = model.AHCICount;
            xxx[82].Value = model.CSSCICount;
            xxx[83].Value = model.CSCDCount;
            xxx[84].Value = model.GetNationalFristCount;
            xxx[85].Value = model.GetNationalSecondCount;
            xxx[86].Value = model.GetNationalThirdCount;
            xxx[87].Value = model.GetNationalFourCount;
            xxx[88].Value = model.GetProvinceFristCount;
            xxx[89].Value = model.GetProvinceSecondCount;
            xxx[90].Value = model.GetProvinceThirdCount;
            xxx[91].Value = model.Patent;
            // The model's UnitSort is written to the parameters named ?xUnitSoftCode and
            // ?xUnitSoft. The code is looked up in the Unit category.
            xxx[92].Value = cmr.GetCode(CodeSort.Unit,model.UnitSort);
            xxx[93].Value = model.UnitSort;
            xxx[94].Value = model.Remark;
            // province is bound to an Int32 parameter. The by1 to by10 values after it fill the
            // last ten VarChar parameters, in order, at indexes 96 to 105.
            xxx[95].Value = model.province;
            xxx[96].Value = model.by1;
            xxx[97].Value = model.by2;
            xxx[98].Value = model.by3;
            xxx[99].Value = model.by4;
            xxx[100].Value = model.by5;
            xxx[101].Value = model.by6;
            xxx[102].Value = model.by7;
            xxx[103].Value = model.by8;
            xxx[104].Value = model.by9;
            xxx[105].Value = model.by10;
            // Every earlier assignment only prepares values. The database changes only here, and
            // the method's true or false result is whatever ExecProcedure returns for this
            // procedure and array.
            return helper.ExecProcedure("UP_doctorinfo_Update", xxx);
        }

    }

}
