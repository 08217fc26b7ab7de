/*
 * Inserts one degree record for a student by filling a fixed set of named parameters and running
 * the stored procedure UP_specialitymasterinfo_ADD through helper.ExecProcedure, which returns the
 * method's bool result. The flag argument picks where the code columns come from. With 0, each
 * code is looked up from its display text through cmr.GetCode or cmr.GetCodeSpecialty, and the
 * awarding-unit code comes from Currency. With any other value, the codes already stored on the
 * model are copied as they are. In both cases, three dates are left unassigned when they hold the
 * DateTime default, while the other dates are always passed through.
 */
using System;
using Degree_Model;
using MySql.Data.MySqlClient;

namespace Degree_Logic
{
    public partial class DegreeInfoManager
    {

        #region 导入学位信息
        /// <summary>
        /// 导入学位信息
        /// </summary>
        /// <param name="model">学位数据实体</param>
        /// <param name="flag">标识 0导入全部映射数据   1导入原始数据</param>
       
  
          public bool AddSpecMaster(SpecialitymasterInfo model, int flag)
        {
            // Seventy-four parameters, indices 0 to 73, are bound by position. Most fields come as
            // a code/name pair: the code sits at the even index before its name, for example 1 and
            // 2 for sex or 13 and 14 for top degree. Both branches below write by index, so
            // adding, removing or reordering an entry here shifts every later index. Each branch
            // must then be changed in step, or values land in the wrong procedure arguments. Only
            // ?xprovince is Int32, and ?xPhoto is a LongBlob; word count and work year go as
            // VarChar.
            MySqlParameter[] parm1 ={  new MySqlParameter("?xName", MySqlDbType.VarChar),    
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
                                       new MySqlParameter("?xTopDegreeCode", MySqlDbType.VarChar),
                                       new MySqlParameter("?xTopDegree", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xPhoto", MySqlDbType.LongBlob),  
                                       new MySqlParameter("?xConferUnitCode", MySqlDbType.VarChar),
                                       new MySqlParameter("?xConferUnit", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xCultivateUnitCode", MySqlDbType.VarChar),
                                       new MySqlParameter("?xCultivateUnit", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xGetDegreeSortCode", MySqlDbType.VarChar),
                                       new MySqlParameter("?xGetDegreeSort", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xDomainCode", MySqlDbType.VarChar),
                                       new MySqlParameter("?xDomain", MySqlDbType.VarChar),   
                                       new MySqlParameter("?xStudyID", MySqlDbType.VarChar),    
                                       new MySqlParameter("?xEnrollmentDate", MySqlDbType.Date),
                                       new MySqlParameter("?xGraduateDate", MySqlDbType.Date), 
                                       new MySqlParameter("?xGetDegreeDate", MySqlDbType.Date), 
                                       new MySqlParameter("?xStudymodeCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xStudymode", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xStudentSortCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xStudentSort", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xMentorName", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xMentorPostCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xMentorPost", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xDiplomaID", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xCertificateID", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xBenKeacademyCode", MySqlDbType.VarChar),
                                       new MySqlParameter("?xBenKeacademy", MySqlDbType.VarChar),   
                                       new MySqlParameter("?xbenkespecialtyCode", MySqlDbType.VarChar),
                                       new MySqlParameter("?xbenkespecialty", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xConferScholarUnitCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xConferScholarUnit", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xGetScholarSortCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xGetScholarSort", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xGetScholarDate", MySqlDbType.Date),  
                                       new MySqlParameter("?xWorkUnit", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xMessageAddress", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xMailID", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xDuty", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xTitleNameCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xTitleName", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xWorkYear", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xThesisSubject", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xThesisMotif", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xThesisTypeCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xThesisType", MySqlDbType.VarChar),  
                                       new MySqlParameter("?xThesisOriginCode", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xThesisOrigin", MySqlDbType.VarChar),     
                                       new MySqlParameter("?xThesisWordCount", MySqlDbType.VarChar), 
                                       new MySqlParameter("?xThesisStartDate", MySqlDbType.Date),
                                       new MySqlParameter("?xThesisanswerDate", MySqlDbType.Date),  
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
                                       new MySqlParameter("?xby10", MySqlDbType.VarChar)}; 
            // This branch rebuilds codes from the names shown to the user, so the imported codes
            // match the current code tables rather than whatever codes the source data carried.
            if (flag==0)//导入全部，所见即所得
            {
                parm1[0].Value = model.Name;
                // Each lookup passes a CodeSort category plus the display text. For example, the
                // sex name goes in with CodeSort.Sex and the matching code fills ?xSexCode, while
                // the name itself fills ?xSex at the next index.
                parm1[1].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
                parm1[2].Value = model.Sex;
                // Nation is the only field resolved through the single-argument GetCode overload,
                // with no CodeSort category. The birthplace code, by contrast, is copied straight
                // from the model without any lookup.
                parm1[3].Value = cmr.GetCode(model.Nation);
                parm1[4].Value = model.Nation;
                parm1[5].Value = cmr.GetCode(CodeSort.Word, model.Country);
                parm1[6].Value = model.Country;
                parm1[7].Value = model.PlaceCode;
                parm1[8].Value = model.Place;
                parm1[9].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
                parm1[10].Value = model.Polity;
                // Convert.ToDateTime("0001-1-1") equals DateTime.MinValue, the default for an
                // unset DateTime. When Birthday still holds it, ?xBirthday keeps whatever Value
                // the MySqlParameter constructor gave it, instead of receiving year 1.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    parm1[11].Value = model.Birthday;
                }
                parm1[12].Value = model.IdentityID;
                parm1[13].Value = cmr.GetCode(CodeSort.Culture ,model.TopDegree);
                parm1[14].Value = model.TopDegree;
                parm1[15].Value = model.Photo;
                // The awarding-unit code never comes from the model or a lookup in this branch. It
                // always comes from Currency.ConferUnitCode, while the unit name still comes from
                // the model.
                parm1[16].Value = Currency.ConferUnitCode;
                parm1[17].Value = model.ConferUnit;
                // The comparison is an exact string match on the two unit names. If the training
                // unit name equals the awarding unit name, it reuses the Currency code. Any
                // difference, even in spacing, sends the name to the School lookup instead.
                if (model.ConferUnit == model.CultivateUnit)//如果培养单位和授予单位一致则代码也一样
                {
                    parm1[18].Value = Currency.ConferUnitCode;
                }
                else//如果代码不一样，获取代码
                {
                    parm1[18].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
                }
                parm1[19].Value = model.CultivateUnit;
                // Degree category and the by2 field further down are both resolved against
                // CodeSort.SpecDegree. Field of study uses CodeSort.Realm.
                parm1[20].Value = cmr.GetCode(CodeSort.SpecDegree,model.GetDegreeSort);
                parm1[21].Value = model.GetDegreeSort;
                parm1[22].Value =  cmr.GetCode(CodeSort.Realm,model.Domain);
                parm1[23].Value = model.Domain;
                parm1[24].Value = model.StudyID;
                // Enrollment and graduation dates follow the same rule as Birthday: a DateTime
                // default leaves the parameter unassigned.
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    parm1[25].Value = model.EnrollmentDate;
                }
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    parm1[26].Value = model.GraduateDate;
                }
                // The degree date, and later the scholar and thesis dates, have no default-value
                // check. Whatever the model holds, including DateTime.MinValue, is passed to the
                // procedure.
                parm1[27].Value = model.GetDegreeDate;
                parm1[28].Value = cmr.GetCode(CodeSort.StudyMode,model.Studymode);
                parm1[29].Value = model.Studymode;
                parm1[30].Value = cmr.GetCode(CodeSort.Student ,model.StudentSort);
                parm1[31].Value = model.StudentSort;
                parm1[32].Value = model.MentorName;
                // The mentor's post and the title name further down both use CodeSort.Post, so the
                // two fields are coded from the same table.
                parm1[33].Value = cmr.GetCode(CodeSort.Post,model.MentorPost);
                parm1[34].Value = model.MentorPost;
                parm1[35].Value = model.DiplomaID;
                parm1[36].Value = model.CertificateID;
                // The undergraduate institution and the bachelor-awarding unit are both coded with
                // CodeSort.School, the same category used for a training unit that differs from
                // the awarding unit.
                parm1[37].Value = cmr.GetCode(CodeSort.School,model.BenKeacademy);
                parm1[38].Value = model.BenKeacademy;
                // The undergraduate specialty uses a separate lookup, GetCodeSpecialty, with the
                // fixed second argument 2. Every other code in this branch goes through GetCode.
                parm1[39].Value = cmr.GetCodeSpecialty(model.Benkespecialty,2);
                parm1[40].Value = model.Benkespecialty;
                parm1[41].Value = cmr.GetCode(CodeSort.School,model.ConferScholarUnit);
                parm1[42].Value = model.ConferScholarUnit;
                // The bachelor degree category is resolved with CodeSort.Specialty, not
                // SpecDegree.
                parm1[43].Value = cmr.GetCode(CodeSort.Specialty,model.GetScholarSort);
                parm1[44].Value = model.GetScholarSort;
                parm1[45].Value = model.GetScholarDate;
                parm1[46].Value = model.WorkUnit;
                parm1[47].Value = model.MessageAddress;
                parm1[48].Value = model.MailID;
                parm1[49].Value = model.Duty;
                parm1[50].Value = cmr.GetCode(CodeSort.Post,model.TitleName);
                parm1[51].Value = model.TitleName;
                parm1[52].Value = model.WorkYear;
                parm1[53].Value = model.ThesisSubject;
                parm1[54].Value = model.ThesisMotif;
                // Thesis type is coded with CodeSort.Item and thesis origin with
                // CodeSort.Comeitem. Each code is again followed at the next index by its name.
                parm1[55].Value = cmr.GetCode(CodeSort.Item,model.ThesisType);
                parm1[56].Value = model.ThesisType;
                parm1[57].Value = cmr.GetCode(CodeSort.Comeitem,model.ThesisOrigin);
                parm1[58].Value = model.ThesisOrigin;
                parm1[59].Value = model.ThesisWordCount;
                parm1[60].Value = model.ThesisStartDate;
                parm1[61].Value = model.ThesisanswerDate;
                parm1[62].Value = model.Remark;
                // province is bound to the only Int32 parameter, so it goes to the procedure as a
                // number. The spare fields by1 to by10 that follow are VarChar.
                parm1[63].Value = model.province;
                // In this branch ?xby1 receives the SpecDegree code looked up from by2, and ?xby2
                // receives by2 itself. This repeats the code/name pairing used above, and
                // model.by1 is never read here.
                parm1[64].Value  = cmr.GetCode(CodeSort.SpecDegree,model.by2);
                parm1[65].Value = model.by2;
                parm1[66].Value = model.by3;
                parm1[67].Value = model.by4;
                parm1[68].Value = model.by5;
                parm1[69].Value = model.by6;
                parm1[70].Value = model.by7;
                parm1[71].Value = model.by8;
                parm1[72].Value = model.by9;
                parm1[73].Value = model.by10;
            }
            else///导入原始数据
            {
                // For any flag other than 0, every code comes directly from the matching *Code
                // property on the model, with no lookups and no use of Currency. The model must
                // therefore already carry codes that agree with its names.
                parm1[0].Value = model.Name;
                parm1[1].Value = model.SexCode;
                parm1[2].Value = model.Sex;
                parm1[3].Value = model.NationCode;
                parm1[4].Value = model.Nation;
                parm1[5].Value = model.CountryCode;
                parm1[6].Value = model.Country;
                parm1[7].Value = model.PlaceCode;
                parm1[8].Value = model.Place;
                parm1[9].Value = model.PolityCode;
                parm1[10].Value = model.Polity;
                // The same DateTime default check applies in this branch, so a missing birthday,
                // enrollment date or graduation date is treated identically in both modes.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                {
                    parm1[11].Value = model.Birthday;
                }
                parm1[12].Value = model.IdentityID;
                parm1[13].Value = model.TopDegreeCode;
                parm1[14].Value = model.TopDegree;
                parm1[15].Value = model.Photo;
                // The awarding-unit code here is the model's own value rather than
                // Currency.ConferUnitCode, and the training unit code is copied without any
                // comparison of unit names.
                parm1[16].Value = model.ConferUnitCode;
                parm1[17].Value = model.ConferUnit;
                parm1[18].Value = model.CultivateUnitCode;  
                parm1[19].Value = model.CultivateUnit;
                parm1[20].Value = model.GetDegreeSortCode;
                parm1[21].Value = model.GetDegreeSort;
                parm1[22].Value = model.DomainCode;
                parm1[23].Value = model.Domain;
                parm1[24].Value = model.StudyID;
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                {
                    parm1[25].Value = model.EnrollmentDate;
                }
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                {
                    parm1[26].Value = model.GraduateDate;
                }
                // The degree date is passed through unchecked here as well, matching the first
                // branch.
                parm1[27].Value = model.GetDegreeDate;
                parm1[28].Value = model.StudymodeCode;
                parm1[29].Value = model.Studymode;
                parm1[30].Value = model.StudentSortCode;
                parm1[31].Value = model.StudentSort;
                parm1[32].Value = model.MentorName;
                parm1[33].Value = model.MentorPostCode;
                parm1[34].Value = model.MentorPost;
                parm1[35].Value = model.DiplomaID;
                parm1[36].Value = model.CertificateID;
                parm1[37].Value = model.BenKeacademyCode;  
                parm1[38].Value = model.BenKeacademy;
                // In this branch the undergraduate specialty code is the model's stored value
                // rather than a GetCodeSpecialty result.
                parm1[39].Value = model.BenkespecialtyCode;
                parm1[40].Value = model.Benkespecialty;
                parm1[41].Value = model.ConferScholarUnitCode;
                parm1[42].Value = model.ConferScholarUnit;
                parm1[43].Value = model.GetScholarSortCode;  
                parm1[44].Value = model.GetScholarSort;
                parm1[45].Value = model.GetScholarDate;
                parm1[46].Value = model.WorkUnit;
                parm1[47].Value = model.MessageAddress;
                parm1[48].Value = model.MailID;
                parm1[49].Value = model.Duty;
                parm1[50].Value = model.TitleNameCode;
                parm1[51].Value = model.TitleName;
                parm1[52].Value = model.WorkYear;
                parm1[53].Value = model.ThesisSubject;
                parm1[54].Value = model.ThesisMotif;
                parm1[55].Value = model.ThesisTypeCode;
                parm1[56].Value = model.ThesisType;
                parm1[57].Value = model.ThesisOriginCode;
                parm1[58].Value = model.ThesisOrigin;
                parm1[59].Value = model.ThesisWordCount;
                parm1[60].Value = model.ThesisStartDate;
                parm1[61].Value = model.ThesisanswerDate;
                parm1[62].Value = model.Remark;
                // From province onward the two branches differ only at index 64, which here takes
                // model.by1 directly.
                parm1[63].Value = model.province;
                parm1[64].Value = model.by1;
                parm1[65].Value = model.by2;
                parm1[66].Value = model.by3;
                parm1[67].Value = model.by4;
                parm1[68].Value = model.by5;
                parm1[69].Value = model.by6;
                parm1[70].Value = model.by7;
                parm1[71].Value = model.by8;
                parm1[72].Value = model.by9;
                parm1[73].Value = model.by10;
            }
            // The stored procedure receives all 74 parameters in array order, and the method
            // returns the bool that helper.ExecProcedure gives back.
            return helper.ExecProcedure("UP_specialitymasterinfo_ADD", parm1);
        }
        #endregion 
    }
}
