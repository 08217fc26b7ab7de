/*
 * Builds the 76 parameters that the stored procedure UP_masterinfo_ADD expects for a master's
 * degree record, fills them from a MasterInfo model, then runs the procedure through
 * helper.ExecProcedure and returns its bool result. The flag argument chooses where the code
 * columns come from. When it is 0, each code is looked up from its display text with cmr.GetCode,
 * cmr.GetCodeSpecialty or Currency.ConferUnitCode. Any other value takes the codes already stored
 * on the model. The subject codes are looked up in both cases. Values are matched to parameters by
 * array index only, so the declaration order and every sqlParams[n] assignment must stay in step.
 */
using System;
using System.Windows.Forms;
using Degree_Model;
using MySql.Data.MySqlClient;

namespace Degree_Logic
{
    public partial class DegreeInfoManager
    {
        //添加信息
        public bool AddMaster(Degree_Model.MasterInfo model, int flag)
        {
            // Holds 76 entries, indexes 0 to 75, in the order the procedure's parameters are
            // bound. The numbers in the trailing comments are not array indexes:
            // ?xGetDegreeSortCode is marked 29 but sits at index 26, and ?xStudyID is marked 34 at
            // index 28. Inserting or removing an entry shifts every later index, so all the
            // assignments in both branches below would have to move with it.
            MySqlParameter[] sqlParams=new MySqlParameter[] { 
                        new MySqlParameter("?xName", MySqlDbType.VarChar),//名称
                        new MySqlParameter("?xSexCode", MySqlDbType.VarChar),//1性别代码
                        new MySqlParameter("?xSex", MySqlDbType.VarChar),//2性别
                        new MySqlParameter("?xNationCode", MySqlDbType.VarChar),//3民族代码
                        new MySqlParameter("?xNation", MySqlDbType.VarChar),//4民族
                        new MySqlParameter("?xCountryCode", MySqlDbType.VarChar),//5国家代码
                        new MySqlParameter("?xCountry", MySqlDbType.VarChar),//6国家
                        new MySqlParameter("?xPlaceCode", MySqlDbType.VarChar),//7籍贯代码
                        new MySqlParameter("?xPlace", MySqlDbType.VarChar),//8籍贯
                        new MySqlParameter("?xPolityCode", MySqlDbType.VarChar),//9政治面貌代码
                        new MySqlParameter("?xPolity", MySqlDbType.VarChar),//10政治面貌
                        new MySqlParameter("?xBirthday", MySqlDbType.Date),//11出生日期
                        new MySqlParameter("?xIdentityID", MySqlDbType.VarChar),//12身份证号
                        new MySqlParameter("?xTopDegreeCode", MySqlDbType.VarChar),//13文化程度代码
                        new MySqlParameter("?xTopDegree", MySqlDbType.VarChar),//14文化程度
                        new MySqlParameter("?xPhoto", MySqlDbType.LongBlob),//15相片
                        new MySqlParameter("?xConferUnitCode", MySqlDbType.VarChar),//16授权单位代码
                        new MySqlParameter("?xConferUnit", MySqlDbType.VarChar),//17授权单位
                        new MySqlParameter("?xFirstSubjectCode", MySqlDbType.VarChar),//18一级学科代码
                        new MySqlParameter("?xFirstSubject", MySqlDbType.VarChar),//19一级学科
                        new MySqlParameter("?xSubjectSortCode", MySqlDbType.VarChar),//20学科门类代码
                        new MySqlParameter("?xSubjectSort", MySqlDbType.VarChar),//21学科门类
                        new MySqlParameter("?xCultivateUnitCode", MySqlDbType.VarChar),//22培养单位代码
                        new MySqlParameter("?xCultivateUnit", MySqlDbType.VarChar),//23培养单位
                        new MySqlParameter("?xSecondSubjectCode", MySqlDbType.VarChar),//24二级学科（专业）代码
                        new MySqlParameter("?xSecondSubject", MySqlDbType.VarChar),//25二级学科（专业）
                        new MySqlParameter("?xGetDegreeSortCode", MySqlDbType.VarChar),//29授予学位种类代码
                        new MySqlParameter("?xGetDegreeSort", MySqlDbType.VarChar),//30授予学位种类
                        new MySqlParameter("?xStudyID", MySqlDbType.VarChar),//34学号
                        new MySqlParameter("?xEnrollmentDate", MySqlDbType.Date),//32入学时间
                        new MySqlParameter("?xGraduateDate", MySqlDbType.Date),//33毕业时间
                        new MySqlParameter("?xGetDegreeDate", MySqlDbType.Date),//34获学位时间
                        new MySqlParameter("?xDiplomaID", MySqlDbType.VarChar),//35毕业证书编号
                        new MySqlParameter("?xStudentSortCode", MySqlDbType.VarChar),//36学生类别代码
                        new MySqlParameter("?xStudentSort", MySqlDbType.VarChar),//43学生类别
                        new MySqlParameter("?xMatriculateSortCode", MySqlDbType.VarChar),//37学习形势代码
                        new MySqlParameter("?xMatriculateSort", MySqlDbType.VarChar),//38学习形势
                        new MySqlParameter("?xStudymodeCode", MySqlDbType.VarChar),//39学习方式代码
                        new MySqlParameter("?xStudymode", MySqlDbType.VarChar),//40学习方式
                        new MySqlParameter("?xMentorName", MySqlDbType.VarChar),//41导师姓名
                        new MySqlParameter("?xMentorPostCode", MySqlDbType.VarChar),//42导师技术职务代码
                        new MySqlParameter("?xMentorPost", MySqlDbType.VarChar),//43导师技术职务
                        new MySqlParameter("?xCertificateID", MySqlDbType.VarChar),
                        new MySqlParameter("?xISConfet", MySqlDbType.Bit),//48是否颁发证书
                        new MySqlParameter("?xBenKeacademyCode", MySqlDbType.VarChar),//49本科院校代码
                        new MySqlParameter("?xBenKeacademy", MySqlDbType.VarChar),//50本科院校
                        new MySqlParameter("?xbenkespecialtyCode", MySqlDbType.VarChar),//51本科专业代码
                        new MySqlParameter("?xbenkespecialty", MySqlDbType.VarChar),//52本科专业
                        new MySqlParameter("?xConferScholarUnitCode", MySqlDbType.VarChar),//53授予学士学位院校代码
                        new MySqlParameter("?xConferScholarUnit", MySqlDbType.VarChar),//54授予学士学位院校
                        new MySqlParameter("?xGetScholarSortCode", MySqlDbType.VarChar),//55获得学士学位的学科专业代码
                        new MySqlParameter("?xGetScholarSort", MySqlDbType.VarChar),//56获得学士学位的学科专业
                        new MySqlParameter("?xGetScholarDate", MySqlDbType.Date),
                        new MySqlParameter("?xThesisSubject", MySqlDbType.VarChar),//论文题目
                        new MySqlParameter("?xThesisMotif", MySqlDbType.VarChar),//论文摘要
                        new MySqlParameter("?xThesisTypeCode", MySqlDbType.VarChar),//选题来源代码
                        new MySqlParameter("?xThesisType", MySqlDbType.VarChar),//论文类型
                        new MySqlParameter("?xThesisOriginCode", MySqlDbType.VarChar),//论文来源代码
                        new MySqlParameter("?xThesisOrigin", MySqlDbType.VarChar),//论文来源
                        new MySqlParameter("?xThesisWordCount", MySqlDbType.VarChar),//毕业论文字数
                        new MySqlParameter("?xThesisStartDate", MySqlDbType.Date),//论文起始时间
                        new MySqlParameter("?xThesisanswerDate", MySqlDbType.Date),//论文答辩时间
                        new MySqlParameter("?xUnitSoftCode", MySqlDbType.VarChar),//工作单位性质代码
                        new MySqlParameter("?xUnitSort", MySqlDbType.VarChar),//工作单位类别
                        new MySqlParameter("?xRemark", MySqlDbType.VarChar),//备注
                        new MySqlParameter("?xprovince", MySqlDbType.Int32),
                        new MySqlParameter("?xby1", MySqlDbType.VarChar),//备用字段1
                        new MySqlParameter("?xby2", MySqlDbType.VarChar),//备用字段2
                        new MySqlParameter("?xby3", MySqlDbType.VarChar),//备用字段3
                        new MySqlParameter("?xby4", MySqlDbType.VarChar),//备用字段4
                        new MySqlParameter("?xby5", MySqlDbType.VarChar),//备用字段5
                        new MySqlParameter("?xby6", MySqlDbType.VarChar),//备用字段6
                        new MySqlParameter("?xby7", MySqlDbType.VarChar),//备用字段7
                        new MySqlParameter("?xby8", MySqlDbType.VarChar),//备用字段8
                        new MySqlParameter("?xby9", MySqlDbType.VarChar),//备用字段9
                        new MySqlParameter("?xby10", MySqlDbType.VarChar)//备用字段10
                };
            // Both branches assign the same 76 slots and end in the same procedure call. They
            // differ mainly in whether a code column is computed from its name text (flag 0) or
            // copied from the model's matching Code property (any other flag, including
            // negatives).
            if (flag == 0)
            {
                sqlParams[0].Value = model.Name;//名称
                // Each code is derived from the text the model holds, with a CodeSort value naming
                // the category to search. If the text changes, the stored code follows it on this
                // path.
                sqlParams[1].Value = cmr.GetCode(CodeSort.Sex, model.Sex); //1性别代码
                sqlParams[2].Value = model.Sex;//2性别
                // The nation code uses the GetCode overload that takes only the text, with no
                // CodeSort category, unlike the other lookups in this branch.
                sqlParams[3].Value = cmr.GetCode(model.Nation);//3民族代码
                sqlParams[4].Value = model.Nation;//4民族
                sqlParams[5].Value = cmr.GetCode(CodeSort.Word, model.Country); //5国家代码
                sqlParams[6].Value = model.Country;//6国家
                // The place code is taken straight from the model even on this path, because no
                // lookup is made for the native place.
                sqlParams[7].Value = model.PlaceCode;//7籍贯代码
                sqlParams[8].Value = model.Place; //8籍贯
                sqlParams[9].Value = cmr.GetCode(CodeSort.Polity, model.Polity); //9政治面貌代码
                sqlParams[10].Value = model.Polity;//10政治面貌
                // The birthday slot is set only when the model's date differs from 0001-01-01, the
                // default DateTime value. For a model whose Birthday was never set, the parameter
                // keeps the value it was created with instead of receiving year 1.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                    sqlParams[11].Value = model.Birthday;//11出生日期
                sqlParams[12].Value = model.IdentityID;//12身份证号
                sqlParams[13].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);//13文化程度代码
                sqlParams[14].Value = model.TopDegree;//14文化程度
                sqlParams[15].Value = model.Photo;//15相片
                // The awarding-unit code comes from Currency.ConferUnitCode rather than from the
                // model or a lookup, so every record added on this path gets that same code
                // whatever ConferUnit text the model carries.
                sqlParams[16].Value = Currency.ConferUnitCode;//16授权单位代码
                sqlParams[17].Value = model.ConferUnit;//17授权单位
                // The first-level subject, subject category and second-level subject codes all
                // query CodeSort.SubjectSort. They pass 4, 2 and 6 respectively as the third
                // argument, so the three calls differ only in that number.
                sqlParams[18].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);//18一级学科代码
                sqlParams[19].Value = model.FirstSubject;//19一级学科
                sqlParams[20].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);//20学科门类代码
                sqlParams[21].Value = model.SubjectSort;//21学科门类
                // The names are compared as exact strings. If the cultivating unit has the same
                // name as the awarding unit, for example both hold the same university title, its
                // code is set to Currency.ConferUnitCode. Otherwise the name is looked up among
                // schools, so a small difference in spelling sends it to the lookup.
                if (model.CultivateUnit == model.ConferUnit)
                    sqlParams[22].Value = Currency.ConferUnitCode; //22培养单位代码
                else
                    sqlParams[22].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit); 
                sqlParams[23].Value = model.CultivateUnit;//23培养单位
                sqlParams[24].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);//24二级学科（专业）代码
                sqlParams[25].Value = model.SecondSubject;//25二级学科（专业）
                sqlParams[26].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort); //29授予学位种类代码
                sqlParams[27].Value = model.GetDegreeSort;//30授予学位种类
                sqlParams[28].Value = model.StudyID;//34学号
                // The enrollment and graduation dates get the same 0001-01-01 check as the
                // birthday.
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                    sqlParams[29].Value = model.EnrollmentDate;//32入学时间
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                    sqlParams[30].Value = model.GraduateDate;//33毕业时间
                // The degree date has no such check and is passed as it stands, as are the
                // bachelor's degree date and the two thesis dates further down.
                sqlParams[31].Value = model.GetDegreeDate;//34获学位时间
                sqlParams[32].Value = model.DiplomaID; //35毕业证书编号
                sqlParams[33].Value = cmr.GetCode(CodeSort.Student, model.StudentSort); //36学生类别代码
                sqlParams[34].Value = model.StudentSort;//43学生类别
                // The study-form code is looked up under CodeSort.Peiyang, and the study-mode code
                // under CodeSort.StudyMode.
                sqlParams[35].Value = cmr.GetCode(CodeSort.Peiyang, model.MatriculateSort);//37学习形势代码
                sqlParams[36].Value = model.MatriculateSort;//38学习形势
                sqlParams[37].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);//39学习方式代码
                sqlParams[38].Value = model.Studymode;//40学习方式
                sqlParams[39].Value = model.MentorName;//41导师姓名
                sqlParams[40].Value = cmr.GetCode(CodeSort.Post, model.MentorPost); //42导师技术职务代码
                sqlParams[41].Value = model.MentorPost;//43导师技术职务
                sqlParams[42].Value = model.CertificateID;
                // ISConfet binds to a parameter declared as MySqlDbType.Bit.
                sqlParams[43].Value = model.ISConfet; //48 是否颁发证书
                // The undergraduate school and the school that granted the bachelor's degree are
                // both looked up under CodeSort.School, the same category used for the cultivating
                // unit.
                sqlParams[44].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy); //49本科院校代码
                sqlParams[45].Value = model.BenKeacademy;//50本科院校
                // The undergraduate major code comes from GetCodeSpecialty with 2 as its second
                // argument. The bachelor's subject code at index 50 uses GetCode with
                // CodeSort.Specialty instead.
                sqlParams[46].Value = cmr.GetCodeSpecialty(model.Benkespecialty, 2);//51本科专业代码
                sqlParams[47].Value = model.Benkespecialty;//52本科专业
                sqlParams[48].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);//53授予学士学位院校代码
                sqlParams[49].Value = model.ConferScholarUnit;//54授予学士学位院校
                sqlParams[50].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);//55获得学士学位的学科专业代码
                sqlParams[51].Value = model.GetScholarSort;//56获得学士学位的学科专业
                sqlParams[52].Value = model.GetScholarDate;//57获得学士学位时间
                sqlParams[53].Value = model.ThesisSubject;//58论文题目
                sqlParams[54].Value = model.ThesisMotif;//59论文摘要
                // The thesis topic-source code uses CodeSort.Item and the thesis-origin code uses
                // CodeSort.Comeitem, so these two looked-up codes come from two different
                // categories.
                sqlParams[55].Value = cmr.GetCode(CodeSort.Item, model.ThesisType); //60选题来源代码
                sqlParams[56].Value = model.ThesisType;//61论文类型
                sqlParams[57].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin); //62论文来源代码
                sqlParams[58].Value = model.ThesisOrigin;//63论文来源
                // The word count binds to a VarChar parameter, not a numeric one.
                sqlParams[59].Value = model.ThesisWordCount; //64毕业论文字数
                sqlParams[60].Value = model.ThesisStartDate; //65论文起始时间
                sqlParams[61].Value = model.ThesisanswerDate;//66论文答辩时间
                // The code at index 62 is looked up from the UnitSort text under CodeSort.Unit and
                // bound to ?xUnitSoftCode.
                sqlParams[62].Value = cmr.GetCode(CodeSort.Unit, model.UnitSort);//67工作单位性质代码
                sqlParams[63].Value = model.UnitSort;//68工作单位类别
                sqlParams[64].Value = model.Remark;//69备注
                // The province value binds to the only Int32 parameter in the array.
                sqlParams[65].Value = model.province;//70发证单位
                // The ten by fields at indexes 66 to 75 are copied unchanged, in the same order,
                // in both branches.
                sqlParams[66].Value = model.by1;
                sqlParams[67].Value = model.by2;
                sqlParams[68].Value = model.by3;
                sqlParams[69].Value = model.by4;
                sqlParams[70].Value = model.by5;
                sqlParams[71].Value = model.by6;
                sqlParams[72].Value = model.by7;
                sqlParams[73].Value = model.by8;
                sqlParams[74].Value = model.by9;
                sqlParams[75].Value = model.by10;
            }
            else//编辑
            {
                // This path does no lookup for most codes. The model's Code properties are trusted
                // as they are, so they must already hold values that agree with the matching name
                // fields, or the saved code and name will disagree.
                sqlParams[0].Value = model.Name;//名称
                sqlParams[1].Value = model.SexCode; //1性别代码
                sqlParams[2].Value = model.Sex;//2性别
                sqlParams[3].Value = model.NationCode;//3民族代码
                sqlParams[4].Value = model.Nation;//4民族
                sqlParams[5].Value = model.CountryCode; //5国家代码
                sqlParams[6].Value = model.Country;//6国家
                sqlParams[7].Value = model.PlaceCode;//7籍贯代码
                sqlParams[8].Value = model.Place; //8籍贯
                sqlParams[9].Value = model.PolityCode; //9政治面貌代码
                sqlParams[10].Value = model.Polity;//10政治面貌
                // The three guarded dates use the same 0001-01-01 rule as in the flag 0 branch.
                if (model.Birthday != Convert.ToDateTime("0001-1-1"))
                    sqlParams[11].Value = model.Birthday;//11出生日期
                sqlParams[12].Value = model.IdentityID;//12身份证号
                sqlParams[13].Value = model.TopDegreeCode;//13文化程度代码
                sqlParams[14].Value = model.TopDegree;//14文化程度
                sqlParams[15].Value = model.Photo;//15相片
                // Unlike the flag 0 branch, the awarding-unit code is read from the model, so an
                // existing record keeps whatever code it already carries.
                sqlParams[16].Value = model.ConferUnitCode;//16授权单位代码
                sqlParams[17].Value = model.ConferUnit;//17授权单位
                // These three subject codes are still computed from the names, exactly as in the
                // flag 0 branch, so on this path they follow the current subject text rather than
                // any code stored on the model.
                sqlParams[18].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);//18一级学科代码
                sqlParams[19].Value = model.FirstSubject;//19一级学科
                sqlParams[20].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);//20学科门类代码
                sqlParams[21].Value = model.SubjectSort;//21学科门类
                // The cultivating-unit code is copied from the model with no comparison against
                // ConferUnit, so the name-match rule of the flag 0 branch does not apply here.
                sqlParams[22].Value = model.CultivateUnitCode; //22培养单位代码
                sqlParams[23].Value = model.CultivateUnit;//23培养单位
                sqlParams[24].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);//24二级学科（专业）代码
                sqlParams[25].Value = model.SecondSubject;//25二级学科（专业）
                sqlParams[26].Value = model.GetDegreeSortCode; //29授予学位种类代码
                sqlParams[27].Value = model.GetDegreeSort;//30授予学位种类
                sqlParams[28].Value = model.StudyID;//34学号
                if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
                    sqlParams[29].Value = model.EnrollmentDate;//32入学时间
                if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
                    sqlParams[30].Value = model.GraduateDate;//33毕业时间
                sqlParams[31].Value = model.GetDegreeDate;//34获学位时间
                sqlParams[32].Value = model.DiplomaID; //35毕业证书编号
                sqlParams[33].Value = model.StudentSortCode; //36学生类别代码
                sqlParams[34].Value = model.StudentSort;//43学生类别
                sqlParams[35].Value = model.MatriculateSortCode;//37学习形势代码
                sqlParams[36].Value = model.MatriculateSort;//38学习形势
                sqlParams[37].Value = model.StudymodeCode;//39学习方式代码
                sqlParams[38].Value = model.Studymode;//40学习方式
                sqlParams[39].Value = model.MentorName;//41导师姓名
                sqlParams[40].Value = model.MentorPostCode; //42导师技术职务代码
                sqlParams[41].Value = model.MentorPost;//43导师技术职务
                sqlParams[42].Value = model.CertificateID;
                sqlParams[43].Value = model.ISConfet; //48 是否颁发证书
                sqlParams[44].Value = model.BenKeacademyCode; //49本科院校代码
                sqlParams[45].Value = model.BenKeacademy;//50本科院校
                // The undergraduate major code, the bachelor-granting school code and the
                // bachelor's subject code are all read from the model here. In the flag 0 branch
                // each of them is computed.
                sqlParams[46].Value = model.BenkespecialtyCode;//51本科专业代码
                sqlParams[47].Value = model.Benkespecialty;//52本科专业
                sqlParams[48].Value = model.ConferScholarUnitCode;//53授予学士学位院校代码
                sqlParams[49].Value = model.ConferScholarUnit;//54授予学士学位院校
                sqlParams[50].Value = model.GetScholarSortCode;//55获得学士学位的学科专业代码
                sqlParams[51].Value = model.GetScholarSort;//56获得学士学位的学科专业
                sqlParams[52].Value = model.GetScholarDate;//57获得学士学位时间
                sqlParams[53].Value = model.ThesisSubject;//58论文题目
                sqlParams[54].Value = model.ThesisMotif;//59论文摘要
                sqlParams[55].Value = model.ThesisTypeCode; //60选题来源代码
                sqlParams[56].Value = model.ThesisType;//61论文类型
                sqlParams[57].Value = model.ThesisOriginCode; //62论文来源代码
                sqlParams[58].Value = model.ThesisOrigin;//63论文来源
                sqlParams[59].Value = model.ThesisWordCount; //64毕业论文字数
                sqlParams[60].Value = model.ThesisStartDate; //65论文起始时间
                sqlParams[61].Value = model.ThesisanswerDate;//66论文答辩时间
                // The work-unit code is read from the model property UnitSoftCode and bound to
                // ?xUnitSoftCode, while the text beside it comes from UnitSort.
                sqlParams[62].Value = model.UnitSoftCode;//67工作单位性质代码
                sqlParams[63].Value = model.UnitSort;//68工作单位类别
                sqlParams[64].Value = model.Remark;//69备注
                sqlParams[65].Value = model.province;//70发证单位
                sqlParams[66].Value = model.by1;
                sqlParams[67].Value = model.by2;
                sqlParams[68].Value = model.by3;
                sqlParams[69].Value = model.by4;
                sqlParams[70].Value = model.by5;
                sqlParams[71].Value = model.by6;
                sqlParams[72].Value = model.by7;
                sqlParams[73].Value = model.by8;
                sqlParams[74].Value = model.by9;
                sqlParams[75].Value = model.by10;
            }
            // The same procedure name is called whatever flag was given, and only the parameter
            // values differ. The bool that helper.ExecProcedure returns is passed back to the
            // caller unchanged.
            return helper.ExecProcedure("UP_masterinfo_ADD", sqlParams);
        }
    }
}
