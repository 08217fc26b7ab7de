/*
 * Updates one stored degree record. Up_SpecMaster copies a SpecialitymasterInfo into 75 typed
 * MySQL parameters, runs the stored procedure UP_specialitymasterinfo_Update through
 * helper.ExecProcedure and returns its result. Most descriptive fields travel as a pair: the text
 * held on the model, plus a code that cmr.GetCode or GetCodeSpecialty looks up from that text
 * under a CodeSort category. The awarding-unit code comes from Currency.ConferUnitCode instead of
 * a lookup. Three dates are left unset when they hold the 0001-01-01 default. The parameter array
 * and the index-based assignments below must stay in the same order.
 */
using System;
using Degree_Model;

namespace Degree_Logic
{
    /// <summary>
    /// 学位信息管理类
    /// </summary>
    public partial class DegreeInfoManager
    {

        /// <summary>
        /// 更新学位基本信息
        /// </summary>
        /// <param name="model">学位基本信息实体类</param>
        /// <returns>更新是否成功,True成功,False失败</returns>
        public bool Up_SpecMaster(Degree_Model.SpecialitymasterInfo model)
        {
            // Builds the parameters in a fixed order, indexes 0 to 74, which the assignments below
            // address only by position. Inserting, removing or reordering an entry here shifts
            // every later index, so the matching para[n] lines must move with it. Each name
            // carries the ?x prefix and a MySqlDbType: Int32 for ID and province, Date for dates,
            // LongBlob for the photo and VarChar for the rest, including number-like fields such
            // as WorkYear and ThesisWordCount.
            MySql.Data.MySqlClient.MySqlParameter[] para = new MySql.Data.MySqlClient.MySqlParameter[]{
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
                                    new MySql.Data.MySqlClient.MySqlParameter("?xPolityCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                    new MySql.Data.MySqlClient.MySqlParameter("?xPolity",MySql.Data.MySqlClient.MySqlDbType.VarChar),            
                    new MySql.Data.MySqlClient.MySqlParameter("?xBirthday",MySql.Data.MySqlClient.MySqlDbType.Date),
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
                                    new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                    new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademy",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                    new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialtyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                    new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialty",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                    new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                    new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                    new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                    new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                    new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarDate",MySql.Data.MySqlClient.MySqlDbType.Date),                               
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

            // Indexes from here on follow the array above one for one, from ID at 0 through by10
            // at 74.
            para[0].Value = model.ID;
            para[1].Value = model.Name;
            // Code and text pairs start here. The code slot gets cmr.GetCode for the name held on
            // the model, under the given CodeSort category, and the next slot gets the name
            // itself. For example, model.Sex is sent both as its code looked up under CodeSort.Sex
            // and as plain text.
            para[2].Value = cmr.GetCode(Degree_Logic.CodeSort.Sex, model.Sex);
            para[3].Value = model.Sex;
            // Nation uses the one-argument GetCode overload, with no CodeSort category.
            para[4].Value = cmr.GetCode(model.Nation);
            para[5].Value = model.Nation;
            // Country codes are looked up under CodeSort.Word.
            para[6].Value = cmr.GetCode(Degree_Logic.CodeSort.Word, model.Country);
            para[7].Value = model.Country;
            // PlaceCode is taken straight from the model rather than looked up, so whatever code
            // the caller set is sent next to Place unchanged.
            para[8].Value = model.PlaceCode;
            para[9].Value = model.Place;
            para[10].Value = cmr.GetCode(Degree_Logic.CodeSort.Polity, model.Polity);
            para[11].Value = model.Polity;
            // 0001-01-01 equals DateTime.MinValue, the default of an unset DateTime. When Birthday
            // holds it, ?xBirthday is given no value instead of carrying that date, while any
            // other date, e.g. 1990-05-12, is sent as is.
            if (model.Birthday != System.Convert.ToDateTime("0001-1-1"))
            {
                para[12].Value = model.Birthday;
            }
            para[13].Value = model.IdentityID;
            // The highest-degree code is looked up under CodeSort.Culture.
            para[14].Value = cmr.GetCode(Degree_Logic.CodeSort.Culture, model.TopDegree);
            para[15].Value = model.TopDegree;
            // Photo goes into the LongBlob parameter exactly as given on the model.
            para[16].Value = model.Photo;
            // The awarding unit's code is always Currency.ConferUnitCode, whatever name
            // model.ConferUnit holds; only the name at index 18 comes from the model.
            para[17].Value = Currency.ConferUnitCode;
            para[18].Value = model.ConferUnit;
            // When the cultivating unit has the same name as the awarding unit, its code is copied
            // from Currency.ConferUnitCode, so indexes 17 and 19 carry the same code. Otherwise
            // the code is looked up by name under CodeSort.School.
            if (model.CultivateUnit == model.ConferUnit)
            {
                para[19].Value = Currency.ConferUnitCode;
            }
            else
            {
                para[19].Value= cmr.GetCode(CodeSort.School, model.CultivateUnit);
            }
            para[20].Value = model.CultivateUnit;
            // The degree-category code uses CodeSort.SpecDegree, the same category used for by2 at
            // index 65.
            para[21].Value = cmr.GetCode(Degree_Logic.CodeSort.SpecDegree, model.GetDegreeSort);
            para[22].Value = model.GetDegreeSort;
            // Domain codes come from CodeSort.Realm.
            para[23].Value = cmr.GetCode(Degree_Logic.CodeSort.Realm, model.Domain);
            para[24].Value = model.Domain;
            para[25].Value = model.StudyID;
            // Enrollment and graduation dates get the same 0001-01-01 check as Birthday, each on
            // its own, so one may be sent while the other stays unassigned.
            if (model.EnrollmentDate != System.Convert.ToDateTime("0001-1-1"))
            {
                para[26].Value = model.EnrollmentDate;
            }
            if (model.GraduateDate != System.Convert.ToDateTime("0001-1-1"))
            {
                para[27].Value = model.GraduateDate;
            }
            // GetDegreeDate, and the scholar and thesis dates further down, are assigned without
            // that check, so whatever value the model holds is passed on.
            para[28].Value = model.GetDegreeDate;
            // Study mode and student category codes come from CodeSort.StudyMode and
            // CodeSort.Student.
            para[29].Value = cmr.GetCode(Degree_Logic.CodeSort.StudyMode, model.Studymode);
            para[30].Value = model.Studymode;
            para[31].Value = cmr.GetCode(Degree_Logic.CodeSort.Student, model.StudentSort);
            para[32].Value = model.StudentSort;
            para[33].Value = model.MentorName;
            // Mentor post, and title name at index 51, are both coded under CodeSort.Post.
            para[34].Value = cmr.GetCode(Degree_Logic.CodeSort.Post, model.MentorPost);
            para[35].Value = model.MentorPost;
            para[36].Value = model.DiplomaID;
            para[37].Value = model.CertificateID;
            // The undergraduate college and the scholar-awarding unit at index 42 are both coded
            // under CodeSort.School, the same category used for the cultivating unit.
            para[38].Value = cmr.GetCode(Degree_Logic.CodeSort.School, model.BenKeacademy);
            para[39].Value = model.BenKeacademy;
            // The undergraduate specialty code comes from GetCodeSpecialty with the fixed second
            // argument 2, not from GetCode.
            para[40].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);
            para[41].Value = model.Benkespecialty;
            para[42].Value = cmr.GetCode(Degree_Logic.CodeSort.School, model.ConferScholarUnit);
            para[43].Value = model.ConferScholarUnit;
            // The scholar degree category is coded under CodeSort.Specialty.
            para[44].Value = cmr.GetCode(Degree_Logic.CodeSort.Specialty, model.GetScholarSort);
            para[45].Value = model.GetScholarSort;
            para[46].Value = model.GetScholarDate;
            // Contact and job fields up to Duty are plain text with no code lookup.
            para[47].Value = model.WorkUnit;
            para[48].Value = model.MessageAddress;
            para[49].Value = model.MailID;
            para[50].Value = model.Duty;
            para[51].Value = cmr.GetCode(Degree_Logic.CodeSort.Post, model.TitleName);
            para[52].Value = model.TitleName;
            para[53].Value = model.WorkYear;
            para[54].Value = model.ThesisSubject;
            para[55].Value = model.ThesisMotif;
            // Thesis type and thesis origin codes use CodeSort.Item and CodeSort.Comeitem
            // respectively.
            para[56].Value = cmr.GetCode(Degree_Logic.CodeSort.Item, model.ThesisType);
            para[57].Value = model.ThesisType;
            para[58].Value = cmr.GetCode(Degree_Logic.CodeSort.Comeitem, model.ThesisOrigin);
            para[59].Value = model.ThesisOrigin;
            // Word count travels as VarChar, so no numeric conversion happens here.
            para[60].Value = model.ThesisWordCount;
            para[61].Value = model.ThesisStartDate;
            para[62].Value = model.ThesisanswerDate;
            para[63].Value = model.Remark;
            // province fills ?xprovince, the only Int32 parameter besides ?xID.
            para[64].Value = model.province;
            // Index 65 is ?xby1, but it receives the SpecDegree code looked up from model.by2,
            // while index 66 gets the text of by2. So by2 is sent as a code and name pair, like
            // the fields above.
            para[65].Value = cmr.GetCode(Degree_Logic.CodeSort.SpecDegree, model.by2);
            para[66].Value = model.by2;
            // by3 through by10 pass straight through as VarChar text.
            para[67].Value = model.by3;
            para[68].Value = model.by4;
            para[69].Value = model.by5;
            para[70].Value = model.by6;
            para[71].Value = model.by7;
            para[72].Value = model.by8;
            para[73].Value = model.by9;
            para[74].Value = model.by10;
           
            // The procedure receives all 75 parameters, including any dates left unassigned above.
            // The result of helper.ExecProcedure is returned unchanged as the method's success
            // flag.
            return helper.ExecProcedure("UP_specialitymasterinfo_Update", para);
        }
    }
}
