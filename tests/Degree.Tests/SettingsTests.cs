/*
 * Checks values loaded from the configuration files in the program directory. It covers the
 * statics filled by Currency.SystemInit, a write and read-back through Collocate, a field's
 * configured cell position, and DataCheck rules from the bachelor validation file. The expected
 * constants match the configuration the tests run against, so changing that configuration means
 * changing these assertions.
 */
using System.Data;
using System.Windows.Forms;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>程序目录中的配置文件：SystemConfig.xml、ValadatorConfigs、xmlData</summary>
    [Collection("program")]
    public class SettingsTests
    {
        [Fact]
        public void SystemInitReadsUnitWorkYearAndLimits()
        {
            // Called again even though the fixture already ran it, so the asserts see freshly
            // loaded values.
            Currency.SystemInit();
            Assert.Equal("示例大学", Currency.ConferUnit);
            Assert.Equal("10001", Currency.ConferUnitCode);
            Assert.Equal("2026-9-1", Currency.StartDate);
            Assert.Equal("2027-8-31", Currency.EndDate);
            // Holds only while other tests put PageRow back after changing it.
            Assert.Equal(20, Currency.PageRow);
            Assert.Equal(10 * 1024, Currency.PhotoSize);
            // Indexed by kind. Kind 7 (bachelor) allows 16 characters, the length of the
            // certificate number used in Bachelor().
            Assert.Equal(16, Currency.CertificateLength[7]);
            Assert.Equal(17, Currency.CertificateLength[4]);
        }

        [Fact]
        public void UpdatedSettingIsReadBackDecrypted()
        {
            Collocate coll = new Collocate();
            // Writes "30" to setting 10. The read-back must return the same plain text.
            Assert.True(coll.UpdateXML(10, "30"));
            try
            {
                Assert.Equal("30", coll.SelectXML(10));
            }
            finally
            {
                // Puts the value back to "20" even if the read-back assertion fails.
                coll.UpdateXML(10, "20");
            }
        }

        [Fact]
        public void FieldIsPlacedAtItsConfiguredCell()
        {
            Currency cuy = new Currency();
            // SetX returns the column and sets Y as a side effect, so Y can only be read after
            // SetX.
            Assert.Equal(4, cuy.SetX("CertificateID", 7));
            Assert.Equal(9, cuy.Y);
        }

        /// <summary>
        /// Builds a detached row whose columns and values pass every rule. Each negative case
        /// starts from a fresh copy so only one field is wrong at a time.
        /// </summary>
        private static DataRow Bachelor()
        {
            DataTable t = new DataTable();
            string[,] values = {
                { "Name", "张三" }, { "Sex", "男" }, { "Nation", "汉族" }, { "Country", "中华人民共和国" }, { "Place", "北京市" },
                { "Birthday", "1990-03-07" }, { "Polity", "共青团员" }, { "IdentityID", "110101199003071234" }, { "ConferUnit", "示例大学" },
                { "SubjectSort", "工学" }, { "specialty", "计算机科学与技术" }, { "by1", "普通高等教育本科毕业生学士学位" }, { "GetDegreeSort", "工学学士学位" },
                { "StudyID", "2022001" }, { "StudentSort", "普通本科生" }, { "Studymode", "全日制" }, { "Scholling", "4" }, { "MatriculateSort", "统考" },
                { "EnrollmentDate", "2022-09-01" }, { "GraduateDate", "2026-07-01" }, { "DiplomaID", "" }, { "FinishSchool", "" },
                { "GetDegreeDate", "2027-06-30" }, { "CertificateID", "1000142027000001" }, { "SecondXues", "否" }, { "MajorLangSort", "" },
                { "languageLevel", "" }, { "UnitSort", "" }, { "Remark", "" }, { "Photo", "" }, { "SelectPhoto", "" }, { "DeletePhoto", "" } };
            // Columns are added in array order, and the loop below relies on that same order to
            // fill row[i] by index.
            for (int i = 0; i < values.GetLength(0); i++) t.Columns.Add(values[i, 0]);
            DataRow row = t.NewRow();
            for (int i = 0; i < values.GetLength(0); i++) row[i] = values[i, 1];
            return row;
        }

        [Fact]
        public void FieldRulesRejectMissingWrongAndMisnumberedValues()
        {
            string rules = Application.StartupPath + "/ValadatorConfigs/Xuesinfo.xml";
            DataCheck dck = new DataCheck();
            DataRow row = Bachelor();
            // Both checks are concatenated, so text from either one fails the valid case.
            Assert.Equal("", dck.CheckSingle(rules, row, "", "") + dck.CheckMid(rules, row, "", ""));

            row["Name"] = "";
            Assert.Contains("姓名 不能为空", dck.CheckSingle(rules, row, "", ""));
            row = Bachelor();
            row["EnrollmentDate"] = "2022-13-45";
            Assert.Contains("入学日期 不是日期型", dck.CheckSingle(rules, row, "", ""));
            row = Bachelor();
            // Differs from the valid number only in the sixth character: 1,0,0,0,1 then 3 instead
            // of 4, so the message names 4 as the expected digit.
            row["CertificateID"] = "1000132027000001";
            Assert.Contains("学位证书号第6位应为:4", dck.CheckSingle(rules, row, "", ""));
            row = Bachelor();
            // A graduation date before the enrollment date is a cross-field fault, so only
            // CheckMid is asked to report it.
            row["GraduateDate"] = "2021-07-01";
            Assert.NotEqual("", dck.CheckMid(rules, row, "", ""));
        }
    }
}
