/*
 * Stores and edits graduate degree records in a MySQL database and reads them back one page at a
 * time. Up_TeacherMaster copies a TeachermasterInfo model into 77 positional parameters, pairing
 * most display texts with a code looked up through cmr, and runs a stored procedure with them.
 * Batch builds a single UPDATE statement that sets one column across the table picked by index,
 * adds the matching code column when a code is known, and optionally filters by another column.
 * GetDegreeaData turns a Chinese column caption into a column name and has GetSelectSql build a
 * paged SELECT over an academic-year date window. On the first page it also counts the matches
 * into the shared SelectCount and pageCount fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Degree_Model;
using System.Windows.Forms;

namespace Degree_Logic
{
    public partial class DegreeInfoManager
    {
        //数据库底层对象
        //代码管理器
        //总页数
        //查询总数

        public bool Up_TeacherMaster(TeachermasterInfo model)
        {
            // The procedure receives its arguments in this declared order, and every value below
            // is set by array index. Adding, removing or moving an entry shifts the index of every
            // later parameter, so the assignments must be renumbered to match.
            MySql.Data.MySqlClient.MySqlParameter[] parameter=
            {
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
                new MySql.Data.MySqlClient.MySqlParameter("?xFirstSubjectCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xFirstSubject",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xSubjectSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xSubjectSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xCultivateUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xSecondSubjectCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xSecondSubject",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xStudyID",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xEnrollmentDate",MySql.Data.MySqlClient.MySqlDbType.Date),				
                new MySql.Data.MySqlClient.MySqlParameter("?xGraduateDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                new MySql.Data.MySqlClient.MySqlParameter("?xGetDegreeDate",MySql.Data.MySqlClient.MySqlDbType.Date),			
                new MySql.Data.MySqlClient.MySqlParameter("?xDiplomaID",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xStudentSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xStudentSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xMatriculateSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xMatriculateSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xStudymodeCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xStudymode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xMentorName",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xMentorPostCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xMentorPost",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xCertificateID",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xISConfet",MySql.Data.MySqlClient.MySqlDbType.Bit),
                new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialtyCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xBenKeacademy",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xbenkespecialty",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnitCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xConferScholarUnit",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSortCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xGetScholarDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisSubject",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisMotif",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisTypeCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisType",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisOriginCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisOrigin",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisWordCount",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisStartDate",MySql.Data.MySqlClient.MySqlDbType.Date),				
                new MySql.Data.MySqlClient.MySqlParameter("?xThesisanswerDate",MySql.Data.MySqlClient.MySqlDbType.Date),
                new MySql.Data.MySqlClient.MySqlParameter("?xUnitSoftCode",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xUnitSort",MySql.Data.MySqlClient.MySqlDbType.VarChar),				
                new MySql.Data.MySqlClient.MySqlParameter("?xRemark",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                 new MySql.Data.MySqlClient.MySqlParameter("?xprovince",MySql.Data.MySqlClient.MySqlDbType.Int32),//所属省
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
            // Most fields are written as a pair: a code at the even index and the display text at
            // the odd one. For example, [2] receives cmr.GetCode(CodeSort.Sex, model.Sex) and [3]
            // receives model.Sex itself, so the stored code and text always come from the same
            // model value.
            parameter[0].Value = model.ID;
            parameter[1].Value = model.Name;
            parameter[2].Value = cmr.GetCode(CodeSort.Sex, model.Sex);
            parameter[3].Value = model.Sex;
            // Nation is the only pair whose code is looked up with the single-argument
            // cmr.GetCode, without a CodeSort. Batch's SetCode falls back to the same overload for
            // column names it does not list.
            parameter[4].Value = cmr.GetCode(model.Nation);
            parameter[5].Value = model.Nation;
            parameter[6].Value = cmr.GetCode(CodeSort.Word, model.Country);
            parameter[7].Value = model.Country;
            // PlaceCode is taken straight from the model rather than looked up, unlike most other
            // code fields.
            parameter[8].Value = model.PlaceCode;
            parameter[9].Value = model.Place;
            parameter[10].Value = cmr.GetCode(CodeSort.Polity, model.Polity);
            parameter[11].Value = model.Polity;
            // A DateTime left at its default is 0001-01-01 (DateTime.MinValue). In that case the
            // parameter's Value is never assigned. Enrollment and graduate dates get the same
            // check below, while GetDegreeDate, GetScholarDate and the two thesis dates are passed
            // as they are.
            if (model.Birthday != Convert.ToDateTime("0001-1-1"))
            {
                parameter[12].Value = model.Birthday;
            }
            parameter[13].Value = model.IdentityID;
            parameter[14].Value = cmr.GetCode(CodeSort.Culture, model.TopDegree);
            parameter[15].Value = model.TopDegree;
            parameter[16].Value = model.Photo;
            // The conferring unit code comes from the static Currency.ConferUnitCode, not from a
            // lookup on model.ConferUnit.
            parameter[17].Value = Currency.ConferUnitCode;
            parameter[18].Value = model.ConferUnit;
            // All three subject lookups use CodeSort.SubjectSort and differ only in the trailing
            // number: 4 for FirstSubject, 2 for SubjectSort and 6 for SecondSubject. SetCode
            // passes the same numbers for the same column names, so a change here should be
            // mirrored there.
            parameter[19].Value = cmr.GetCode(CodeSort.SubjectSort, model.FirstSubject, 4);
            parameter[20].Value = model.FirstSubject;
            parameter[21].Value = cmr.GetCode(CodeSort.SubjectSort, model.SubjectSort, 2);
            parameter[22].Value = model.SubjectSort;
            // When the cultivating unit has the same text as the conferring unit, its code reuses
            // Currency.ConferUnitCode instead of a School lookup. This keeps both code columns
            // identical for the same unit.
            if (model.CultivateUnit == model.ConferUnit)
            {
                parameter[23].Value=Currency.ConferUnitCode;
            }
            else
            {
                parameter[23].Value = cmr.GetCode(CodeSort.School, model.CultivateUnit);
            }
            parameter[24].Value = model.CultivateUnit;
            parameter[25].Value = cmr.GetCode(CodeSort.SubjectSort, model.SecondSubject, 6);
            parameter[26].Value = model.SecondSubject;
            parameter[27].Value = cmr.GetCode(CodeSort.Degree, model.GetDegreeSort);
            parameter[28].Value = model.GetDegreeSort;
            parameter[29].Value = model.StudyID;
            if (model.EnrollmentDate != Convert.ToDateTime("0001-1-1"))
            {
                parameter[30].Value = model.EnrollmentDate;
            }
            if (model.GraduateDate != Convert.ToDateTime("0001-1-1"))
            {
                parameter[31].Value = model.GraduateDate;
            }
            // The degree date is passed without the MinValue check applied to the dates above.
            parameter[32].Value = model.GetDegreeDate;
            parameter[33].Value = model.DiplomaID;
            parameter[34].Value = cmr.GetCode(CodeSort.Student, model.StudentSort);
            parameter[35].Value = model.StudentSort;
            parameter[36].Value = cmr.GetCode(CodeSort.Peiyang, model.MatriculateSort);
            parameter[37].Value = model.MatriculateSort;
            parameter[38].Value = cmr.GetCode(CodeSort.StudyMode, model.Studymode);
            parameter[39].Value = model.Studymode;
            parameter[40].Value = model.MentorName;
            parameter[41].Value = cmr.GetCode(CodeSort.Post, model.MentorPost);
            parameter[42].Value = model.MentorPost;
            parameter[43].Value = model.CertificateID;
            parameter[44].Value = model.ISConfet;
            // Here the two codes (indexes 45 and 46) come before their two texts (47 and 48). This
            // follows the declaration order of those parameters rather than the code-then-text
            // pattern used elsewhere.
            parameter[45].Value = cmr.GetCode(CodeSort.School, model.BenKeacademy);
            parameter[46].Value = cmr.GetCodeSpecialty(model.Benkespecialty,2);
            parameter[47].Value = model.BenKeacademy;
            parameter[48].Value = model.Benkespecialty;
            parameter[49].Value = cmr.GetCode(CodeSort.School, model.ConferScholarUnit);
            parameter[50].Value = model.ConferScholarUnit;
            // The scholar-sort code is looked up as a Specialty, while the scholar unit just above
            // is looked up as a School.
            parameter[51].Value = cmr.GetCode(CodeSort.Specialty, model.GetScholarSort);
            parameter[52].Value = model.GetScholarSort;
            parameter[53].Value = model.GetScholarDate;
            parameter[54].Value = model.ThesisSubject;
            parameter[55].Value = model.ThesisMotif;
            parameter[56].Value = cmr.GetCode(CodeSort.Item, model.ThesisType);
            parameter[57].Value = model.ThesisType;
            parameter[58].Value = cmr.GetCode(CodeSort.Comeitem, model.ThesisOrigin);
            parameter[59].Value = model.ThesisOrigin;
            parameter[60].Value = model.ThesisWordCount;
            parameter[61].Value = model.ThesisStartDate;
            parameter[62].Value = model.ThesisanswerDate;
            parameter[63].Value = cmr.GetCode(CodeSort.Unit, model.UnitSort);
            parameter[64].Value = model.UnitSort;
            parameter[65].Value = model.Remark;
            // The province value goes into the Int32 parameter as is, with no code lookup.
            parameter[66].Value = model.province;
            // The ?xby1 parameter receives the Teacher code for by2's text, and by2 itself follows
            // at index 68. Batch uses the same pairing when it treats by1 as the code column of
            // by2.
            parameter[67].Value = cmr.GetCode(CodeSort.Teacher, model.by2);
            parameter[68].Value = model.by2;
            parameter[69].Value = model.by3;
            parameter[70].Value = model.by4;
            parameter[71].Value = model.by5;
            parameter[72].Value = model.by6;
            parameter[73].Value = model.by7;
            parameter[74].Value = model.by8;
            parameter[75].Value = model.by9;
            parameter[76].Value = model.by10;

            // The method's result is whatever helper.ExecProcedure returns for the update
            // procedure.
            return helper.ExecProcedure("UP_Teachermasterinfo_Update", parameter);
        }





        /// <summary>
        /// Removes a province-level name from a place text. It loads ShengInfo.xml on every call
        /// and scans the entries under the ShengInfo root in document order. The first entry whose
        /// first child's text appears anywhere in value is stripped out, and the remainder is
        /// returned. If no entry matches, value comes back unchanged.
        /// </summary>
        private string GetCity(string value)
        {
            try
            {
                // The file is resolved against the application's startup folder, so its location
                // depends on where the executable runs.
                string path = Application.StartupPath + "/xmlData/ShengInfo.xml";

                System.Xml.XmlDocument mydoc = new System.Xml.XmlDocument();
                mydoc.Load(path);

                System.Xml.XmlNode mynode = mydoc.SelectSingleNode("ShengInfo");
                for (int i = 0; i < mynode.ChildNodes.Count; i++)
                {
                    // Only the first child node of each entry is read. An entry with no child
                    // nodes throws and ends in the catch block.
                    string tempName = mynode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim();
                    if (value.IndexOf(tempName) >= 0)
                    {
                        // Replace removes every occurrence of the matched name, not only the
                        // first. For example, with an entry text "A", the value "AB" becomes "B".
                        // Later entries are not checked once one has matched.
                        value = value.Replace(tempName, "");
                        return value;
                    }
                }
                return value;
            }
            catch (Exception ex)
            {

                // Any failure shows a message box and hands back value unchanged. This covers a
                // missing file, a missing ShengInfo root or a null value. Callers therefore still
                // receive a string, but the user sees a prompt.
                MessageBox.Show(ex.Message, "提示");
                return value;
            }


        }


        /// <summary>
        /// Chooses a code lookup from the column name produced by Bath_GetColName. Only the listed
        /// names get a specific CodeSort or numeric argument. Any other name, null included, falls
        /// to the generic cmr.GetCode(values).
        /// </summary>
        private string SetCode(string colName, string values)
        {
            string codes = "";
            switch (colName)
            {
                case "benkespecialty": codes = cmr.GetCodeSpecialty(values, 2); break;
                case "specialty": codes = cmr.GetCodeSpecialty(values, 2); break;
                case "FirstSubject": codes = cmr.GetCode(CodeSort.SubjectSort, values, 4); break;
                case "SecondSubject": codes = cmr.GetCode(CodeSort.SubjectSort, values, 6); break;
                // Masterspecialty first tries the SubjectSort lookup with 6. Only when that
                // trimmed result is blank does it fall back to the Realm lookup, so a subject code
                // always takes priority.
                case "Masterspecialty": codes = cmr.GetCode(CodeSort.SubjectSort, values, 6).Trim(); if (codes.Trim() == "") { codes = cmr.GetCode(CodeSort.Realm, values); } break;
                default: codes = cmr.GetCode(values); break;

            }
            return codes;

        }


        /// <summary>
        /// Index selects both the target table (Currency.tableName[index]) and how the captions col
        /// and m_colwhere are resolved to column names. Falg adds a WHERE clause on m_colwhere,
        /// _IsMohu switches that filter to a %value% pattern match, and Isdengyu is the comparison
        /// operator. The return value is whatever helper.UpdateDataWork reports for the built
        /// statement.
        /// </summary>
        public int Batch(int index, string col, string values, string tempCode, bool falg, string m_colwhere, string wherevalue, bool _IsMohu, string Isdengyu)
        {
            Currency cur = new Currency();
            //将选择的条件
            Currency.SetCheckVal(index, 0);
            string SqlUpdate = "";
            // The target column name is resolved from the caption for this table index. All later
            // tests compare against this resolved name rather than the caption.
            string colName = cur.Bath_GetColName(index, col);
            // For the "籍贯" caption, the province part is stripped by GetCity before the code
            // lookup. The result overwrites any tempCode the caller passed in.
            if (col == "籍贯")
            {
                tempCode = cmr.GetCode(GetCity(values));
            }
            // TempCode must not be null here, because Trim is called on it. A blank code, whether
            // supplied by the caller or left by the step above, is derived through SetCode.
            if (tempCode.Trim() == "")
            {
                tempCode = SetCode(colName, values);
            }
            // For the "综合考试年份" caption, a year text Y is stored as the date text Y-01-01.
            if (col == "综合考试年份")
            {
                values = values + "-01-01";
            }
            // The filter column is resolved through the same per-table mapping as the target
            // column.
            string temp = cur.Bath_GetColName(index, m_colwhere);

            string tempcodeName = "";

            // The captions' "是" and "否" become "1" and "0" in both the new value and the filter
            // value. This happens before escaping, so the unquoted SET used below for ISConfet and
            // SecondXues receives a plain numeral.
            if (values == "是") { values = "1"; }
            if (values == "否") { values = "0"; }
            if (wherevalue == "是") { wherevalue = "1"; }
            if (wherevalue == "否") { wherevalue = "0"; }



            //拼接修改语句以及代码
            if (tempCode.Trim() != "")//替换
            {

                // The code column is normally the column name plus "Code", so Nation pairs with
                // NationCode. By2 instead pairs with by1, matching the ?xby1 parameter that holds
                // by2's code in Up_TeacherMaster.
                tempcodeName = colName.Trim() == "by2" ? "by1" : colName + "Code";
                // For tables 1, 6 and 7, UnitSort's code column is spelled UnitSoftCode, the same
                // name as the ?xUnitSoftCode parameter. For any other table index, UnitSort would
                // pair with UnitSortCode.
                if ((index == 7 || index == 1 || index == 6) && colName.Trim() == "UnitSort")
                {
                    tempcodeName = "UnitSoftCode";
                }

            }

            // For table 7 and column by1, the code is cleared, so only the column itself is set
            // and tempcodeName goes unused.
            if (index == 7 && colName == "by1")
            {
                tempCode = "";

            }

            //相等 不相等

            string coldenyu = "";

            // "=" turns into like and any other operator into not like, but only the pattern-match
            // branches use this. The exact-match branches insert Isdengyu directly. For example,
            // with "<>" and value w, the pattern form is "col not like '%w%'" and the exact form
            // is "col<>'w'".
            if (Isdengyu == "=")
            {
                coldenyu = "like";
            }
            else
            {
                coldenyu = "not like";

            }

            // Escaping runs only after every comparison and lookup above, so those steps see the
            // raw text. The column and table names are inserted without escaping.
            values = EscapeSql(values);
            wherevalue = EscapeSql(wherevalue);
            tempCode = EscapeSql(tempCode);


            // A known code sets both columns in one statement. For example: update T set
            // Nation='v',NationCode='c' where Name like '%w%'.
            if (tempCode.Trim() != "")
            {
                if (falg)
                {
                    if (_IsMohu)
                    {
                        SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "='" + values + "'," + tempcodeName + "='" + tempCode + "' where " + temp + " " + coldenyu + " '%" + wherevalue + "%'";
                    }
                    else
                    {
                        SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "='" + values + "'," + tempcodeName + "='" + tempCode + "' where " + temp + "" + Isdengyu + "'" + wherevalue + "'";
                    }
                }
                else
                {
                    // Without falg there is no WHERE clause, so every row of the selected table
                    // receives the value and code.
                    SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "='" + values + "'," + tempcodeName + "='" + tempCode + "'";
                }
            }
            else
            {

                if (falg)
                {
                    // ISConfet and SecondXues are written without quotes, so values must already
                    // be numeric text, such as the 1 or 0 mapped from 是 or 否.
                    if (colName == "ISConfet" || colName == "SecondXues")
                    {

                        if (_IsMohu)
                        {
                            SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "=" + values + " where " + temp + " " + coldenyu + " '%" + wherevalue + "%'";
                        }
                        else
                        {
                            SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "=" + values + " where " + temp + "" + Isdengyu + "'" + wherevalue + "'";
                        }

                    }
                    else
                    {
                        if (_IsMohu)
                        {
                            SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "='" + values + "' where " + temp + " " + coldenyu + " '%" + wherevalue + "%'";
                        }
                        else
                        {
                            SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "='" + values + "' where " + temp + "" + Isdengyu + "'" + wherevalue + "'";
                        }
                    }
                }
                else
                {

                    if (colName == "ISConfet" || colName == "SecondXues")
                    {
                        SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "=" + values + "";
                    }
                    else
                    {
                        SqlUpdate = "update " + Currency.tableName[index] + " set " + colName + "='" + values + "' ";
                    }
                }
            }
            // The finished statement is passed to helper.UpdateDataWork, and its integer result is
            // returned.
            return helper.UpdateDataWork(SqlUpdate);
        }

        /// <summary>
        /// Builds a paged query limited to one academic year. SelectData must be at least nine
        /// characters long: characters 0 to 3 hold start year A and characters 5 to 8 hold end year
        /// B, giving the window A-9-1 to B-8-31. A shorter string throws
        /// ArgumentOutOfRangeException from Substring.
        /// </summary>
        private string GetSelectSql(int index, string selectData, int degreeIndex, string colName, string value, bool flag, string Isdenyu)
        {
            string SqlSelect = "";
            string bedate = selectData.Substring(0, 4).Trim() + "-9-1";
            string enddate = selectData.Substring(5, 4).Trim() + "-8-31";
            string tableName = Currency.tableName[degreeIndex];
            // If the start year differs from the first four characters of Currency.StartDate, the
            // query reads the table named "storage" plus the usual table name instead of the
            // current one.
            if (selectData.Substring(0, 4).Trim() !=Currency.StartDate.Substring(0,4).Trim())
            {
                tableName = "storage"+Currency.tableName[degreeIndex];
            }
            // Only the search value is escaped. The column name, table name and operator are
            // inserted as given.
            value = EscapeSql(value);
            // With flag set, the match is a prefix pattern, value followed by %, unlike Batch's
            // %value% form. "=" again becomes like and anything else not like.
            if (flag)
            {
                if (Isdenyu == "=")
                {
                    Isdenyu = "like";
                }
                else
                {
                    Isdenyu = "not like";
                }

                // The limit clause takes index as a row offset, which the caller has already
                // multiplied from a page number, followed by Currency.PageRow rows.
                SqlSelect = "select * from " + tableName + " where GetDegreeDate between '" + bedate + "' AND '" + enddate + "' and " + colName + " " + Isdenyu + " '" + value + "%' limit " + index + "," + Currency.PageRow + "";
            }
            else
            {
                SqlSelect = "select * from " + tableName + " where GetDegreeDate between '" + bedate + "' AND '" + enddate + "' and " + colName + "" + Isdenyu + "'" + value + "' limit " + index + "," + Currency.PageRow + "";
            }
            return SqlSelect;
        }
        /// <summary>
        /// Index is a zero-based page number. Col is a Chinese caption that is mapped to a column
        /// name before the query is built. The returned table holds at most Currency.PageRow rows.
        /// </summary>
        public System.Data.DataTable GetDegreeaData(int index, string CurData, int DegreeIndex, string col, string values, bool flag, string Isdengyu)
        {
            // The page number becomes a row offset. For example, page 2 with PageRow 20 starts at
            // row 40.
            index = index * Currency.PageRow;
            string sss = "";
            // Several captions share one column: both name captions map to Name, and the three
            // degree-category captions all map to GetDegreeSort. A caption that is not listed
            // leaves sss empty.
            switch (col)
            {
                case "姓名": sss = "Name"; break;
                case "姓氏": sss = "Name"; break;
                case "性别": sss = "Sex"; break;
                case "民族": sss = "Nation"; break;
                case "政治面貌": sss = "Polity"; break;
                case "身份证件号码": sss = "IdentityID"; break;
                case "籍贯": sss = "Place"; break;
                case "获学位日期": sss = "GetDegreeDate"; break;
                case "获博士学位类别": sss = "GetDegreeSort"; break;
                case "获硕士学位类别": sss = "GetDegreeSort"; break;
                case "获学位类别": sss = "GetDegreeSort"; break;
                case "学号": sss = "StudyID"; break;
                case "毕业证书号": sss = "DiplomaID"; break;
                case "学位证书号": sss = "CertificateID"; break;
                case "学科门类": sss = "SubjectSort"; break;
                case "入学前(前置)最高学历": sss = "TopDegree"; break;
                case "论文类型": sss = "ThesisType"; break;
                case "论文选题来源": sss = "ThesisOrigin"; break;
                case "学生类别": sss = "StudentSort"; break;
                case "国家或地区": sss = "Country"; break;
                case "学习方式": sss = "Studymode"; break;

            }
            string SqlSelect = GetSelectSql(index, CurData, DegreeIndex, sss, values, flag, Isdengyu);
            // Counting happens only for the first page. Later pages keep the SelectCount and
            // pageCount values set by the last first-page query, so page 0 must be requested
            // before the others for the totals to match the current filter.
            if (index == 0)
            {
                // Replacing the asterisk turns the page query into a count over the same filter.
                // The limit 0,PageRow clause is kept, but a one-row count result is not cut by it.
                string SelSet = SqlSelect.Replace("*", " count(*)");
                SelectCount = Convert.ToInt32(helper.GetSingle(SelSet).ToString());
                // The page count is the ceiling of the quotient. For example, 45 rows with PageRow
                // 20 give 2, and the remainder of 5 adds one page, for 3 in total. Zero matches
                // give 0 pages.
                pageCount = SelectCount / Currency.PageRow;
                if (SelectCount % Currency.PageRow > 0)
                {
                    pageCount++;
                }
            }
            // The page itself is fetched with the original select-all query, whatever the count
            // step did.
            return helper.SelectDataBase(SqlSelect);
        }


    }
}
