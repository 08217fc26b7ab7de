/*
 * Updates one student degree record by filling 57 typed MySQL parameters from a XuesInfo model and
 * running the stored procedure UP_Xuesinfo_Update through helper.ExecProcedure. Most coded fields
 * are sent as a pair: the display text from the model, and a code looked up from that text through
 * cmr. The caller therefore only has to fill in the texts. The conferring unit code comes from
 * Currency.ConferUnitCode rather than the model, and the finishing school reuses that code when
 * the two names match. Three dates are left unassigned when they still hold 0001-01-01, and the
 * method returns the procedure call's boolean result.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Degree_Model;

namespace Degree_Logic
{
         //报认数据业务处理
         public partial class DegreeInfoManager
         {

                  //修改学生
                  public bool Up_Scholar(Degree_Model.XuesInfo model)
                  {
                            // The assignments below address parameters by array position, so the
                            // order declared here must stay in step with them. Adding or removing
                            // an entry shifts every later index. For example, inserting one entry
                            // before ?xprovince would make parameters[46] point at the new entry
                            // and put model.province in the wrong slot. Each entry is created with
                            // a name and a MySQL type only; no value is set here.
                            MySqlParameter[] parameters = {                                              
                                                              new MySqlParameter("?xID", MySqlDbType.Int32),
                                                              new MySqlParameter("?xName", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xSexCode", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xSex", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xNationCode", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xNation", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xCountryCode", MySqlDbType.VarChar),                                                           
                                                              new MySqlParameter("?xCountry", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xPlaceCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xPlace", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xPolityCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xPolity", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xBirthday", MySqlDbType.Date), 
                                                              new MySqlParameter("?xIdentityID", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xPhoto", MySqlDbType.MediumBlob), 
                                                              new MySqlParameter("?xSubjectSortCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xSubjectSort", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xspecialtyCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xspecialty", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xGetDegreeSortCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xGetDegreeSort", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xConferUnitCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xConferUnit", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xFinishSchoolCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xFinishSchool", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xStudyID", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xEnrollmentDate", MySqlDbType.Date), 
                                                              new MySqlParameter("?xGraduateDate", MySqlDbType.Date), 
                                                              new MySqlParameter("?xGetDegreeDate", MySqlDbType.Date),                                                                                                                                                                                                                            
                                                              new MySqlParameter("?xMatriculateSortCode", MySqlDbType.VarChar), 
                                                              new MySqlParameter("?xMatriculateSort", MySqlDbType.VarChar),                                                              
                                                              new MySqlParameter("?xStudymodeCode", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xStudymode", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xScholling", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xStudentSortCode", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xStudentSort", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xMajorLangSortCode", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xMajorLangSort", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xlanguageLevelCode", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xlanguageLevel", MySqlDbType.VarChar),
                                                              new MySqlParameter("?xSecondXues",MySqlDbType.Int16),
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
                            // Values are filled strictly by index. For coded fields, the code slot
                            // comes just before the slot holding the text it was derived from, so
                            // slots 2 and 3 form the sex pair and slots 10 and 11 the polity pair.
                            parameters[0].Value = model.ID;
                            parameters[1].Value = model.Name;
                            // The sex code is not read from the model. It is derived from the sex
                            // text through cmr.GetCode with CodeSort.Sex, so the text alone
                            // decides the stored code.
                            parameters[2].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
                            parameters[3].Value = model.Sex;
                            // Nation uses the GetCode overload that takes no CodeSort, unlike the
                            // other coded fields here.
                            parameters[4].Value = cmr.GetCode(model.Nation);
                            parameters[5].Value = model.Nation;
                            // Country is looked up under CodeSort.Word.
                            parameters[6].Value = cmr.GetCode(CodeSort.Word, model.Country);
                            parameters[7].Value = model.Country;
                            // Place is the exception among the pairs: its code is taken directly
                            // from model.PlaceCode instead of being looked up from the text.
                            parameters[8].Value = model.PlaceCode;
                            parameters[9].Value = model.Place;
                            parameters[10].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
                            parameters[11].Value = model.Polity;
                            // Convert.ToDateTime("0001-1-1") equals DateTime.MinValue, the default
                            // of an unset DateTime. When Birthday still holds that value,
                            // parameters[12].Value is never assigned and keeps what the
                            // constructor gave it, so no 0001-01-01 date is placed in the
                            // parameter.
                            if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                            {
                                     parameters[12].Value = model.Birthday;
                            }
                            parameters[13].Value = model.IdentityID;
                            // The photo goes into a MediumBlob parameter as the model holds it,
                            // with no conversion here.
                            parameters[14].Value = model.Photo;
                            // Subject sort and specialty codes come from GetCodeSpecialty rather
                            // than GetCode. The second argument is 0 for the subject sort and 2
                            // for the specialty.
                            parameters[15].Value = cmr.GetCodeSpecialty(model.SubjectSort, 0);
                            parameters[16].Value = model.SubjectSort;
                            parameters[17].Value = cmr.GetCodeSpecialty(model.Specialty, 2);
                            parameters[18].Value = model.Specialty;
                            // The degree sort code is looked up under CodeSort.Degree.
                            parameters[19].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
                            parameters[20].Value = model.GetDegreeSort;
                            // The conferring unit code is always Currency.ConferUnitCode, whatever
                            // model.ConferUnit contains; only the unit's text comes from the
                            // model.
                            parameters[21].Value = Currency.ConferUnitCode;
                            parameters[22].Value = model.ConferUnit;
                            // When the finishing school has the same name as the conferring unit,
                            // its code is copied from Currency.ConferUnitCode instead of being
                            // looked up. For example, if FinishSchool and ConferUnit hold the same
                            // name, parameters[21] and [23] get the same code. Any other name goes
                            // through a CodeSort.School lookup.
                            if (model.FinishSchool == model.ConferUnit)
                            {
                                     parameters[23].Value = Currency.ConferUnitCode;
                            }
                            else
                            {
                                     parameters[23].Value = cmr.GetCode(CodeSort.School, model.FinishSchool);
                            }
                            parameters[24].Value = model.FinishSchool;
                            // StudyID is passed as text with no lookup.
                            parameters[25].Value = model.StudyID;
                            // Enrollment and graduation dates follow the same rule as Birthday:
                            // each is left unassigned when it equals 0001-01-01.
                            if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                            {
                                     parameters[26].Value = model.EnrollmentDate;
                            }
                            if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                            {
                                     parameters[27].Value = model.GraduateDate;
                            }
                            // GetDegreeDate has no such check, so it is passed exactly as the
                            // model holds it, including 0001-01-01.
                            parameters[28].Value = model.GetDegreeDate;
                            // The matriculate sort is looked up under CodeSort.Peiyang, and the
                            // study mode on the following lines under CodeSort.Studyxings.
                            parameters[29].Value = cmr.GetCode(CodeSort.Peiyang, model.MatriculateSort);
                            parameters[30].Value = model.MatriculateSort;
                            parameters[31].Value = cmr.GetCode(CodeSort.Studyxings, model.Studymode);
                            parameters[32].Value = model.Studymode;
                            // Scholling has no code slot and is sent as text unchanged.
                            parameters[33].Value = model.Scholling;
                            // Student sort, major language and language level each use their own
                            // CodeSort: Student, Language and Level.
                            parameters[34].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
                            parameters[35].Value = model.StudentSort;
                            parameters[36].Value = cmr.GetCode(CodeSort.Language, model.MajorLangSort);
                            parameters[37].Value = model.MajorLangSort;
                            parameters[38].Value = cmr.GetCode(CodeSort.Level, model.LanguageLevel);
                            parameters[39].Value = model.LanguageLevel;
                            // SecondXues goes into an Int16 parameter without a lookup.
                            parameters[40].Value = model.SecondXues;
                            // The code looked up under CodeSort.Unit is stored in the parameter
                            // named ?xUnitSoftCode, and the text goes into ?xUnitSort.
                            parameters[41].Value = cmr.GetCode(CodeSort.Unit, model.UnitSort);
                            parameters[42].Value = model.UnitSort;
                            // Diploma ID, certificate ID and remark are plain text fields passed
                            // straight through.
                            parameters[43].Value = model.DiplomaID;
                            parameters[44].Value = model.CertificateID;
                            parameters[45].Value = model.Remark;
                            // province goes into an Int32 parameter, so the model value must fit
                            // that type when the command runs.
                            parameters[46].Value = model.province;


                            // by1 through by10 are copied unchanged into ?xby1 through ?xby10, in
                            // the same order as their declarations at the end of the array.
                            parameters[47].Value = model.by1;
                            parameters[48].Value = model.by2;
                            parameters[49].Value = model.by3;
                            parameters[50].Value = model.by4;
                            parameters[51].Value = model.by5;
                            parameters[52].Value = model.by6;
                            parameters[53].Value = model.by7;
                            parameters[54].Value = model.by8;
                            parameters[55].Value = model.by9;
                            parameters[56].Value = model.by10;

                            // The method's result comes only from helper.ExecProcedure for
                            // UP_Xuesinfo_Update, and the if/else returns that value unchanged.
                            // Nothing in this method catches an exception thrown by the lookups or
                            // by the procedure call, so such an exception reaches the caller
                            // instead of producing false.
                            if (helper.ExecProcedure("UP_Xuesinfo_Update", parameters))
                            {
                                     return true;
                            }
                            else
                            {
                                     return false;
                            }
                  }
         }
}
