/*
 * Tests the validation form and DataCheck. Bachelor records, one with an empty StudyID, are saved
 * and the check is run. The tests then confirm that only the faulty record is listed, its row
 * opens the record form, and the saved error list holds only its identity number. They also check
 * the per-table check flag, and that the start button is enabled after an automatic run. Cleanup
 * deletes the records by ID and resets every check flag with SetAllCheckVal("0").
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxCELL50LibU;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>数据校验（FrmValidate）：列出错误记录、双击打开记录、保存错误清单、钥匙图标状态</summary>
    [Collection("program")]
    public class ValidateTests
    {
        /// <summary>各项都填好的学士记录（学号可另给）</summary>
        private static int Bachelor(string name, string identity, string certificate, string studyId)
        {
            // Fills every field the bachelor rules require, and only the study ID varies, so an
            // empty studyId is the sole fault.
            object m = Records.New(7, name, identity);
            string[,] values = { { "Nation", "汉族" }, { "Country", "中华人民共和国" }, { "Place", "北京市" }, { "ConferUnit", "示例大学" },
                { "SubjectSort", "工学" }, { "Specialty", "计算机科学与技术" }, { "by1", "普通高等教育本科毕业生学士学位" },
                { "GetDegreeSort", "工学学士学位" }, { "StudyID", studyId }, { "StudentSort", "普通本科生" }, { "Studymode", "全日制" },
                { "Scholling", "4" }, { "MatriculateSort", "统考" }, { "EnrollmentDate", "2022-09-01" }, { "GraduateDate", "2026-07-01" },
                { "CertificateID", certificate } };
            for (int i = 0; i < values.GetLength(0); i++) Records.Set(m, values[i, 0], values[i, 1]);
            Assert.True(Records.Save(new DegreeInfoManager(), 7, m, false));
            Currency.SetCheckVal(7, 0);   // 记录窗体保存后所做的
            // The new ID is found by identity number, so each call needs an identity that no other
            // stored record uses.
            return Convert.ToInt32(new Obtatix_SQLHelper().GetSingle("select ID from xuesinfo where IdentityID='" + identity + "'"));
        }

        [Fact]
        public void CheckListsOnlyTheFaultyRecordOpensItAndSavesTheList()
        {
            int good = Bachelor("合格学士", "110101199003071234", "1000142027000001", "2022001");
            int bad = Bachelor("缺学号学士", "110101199003075678", "1000142027000002", "");
            FrmValidate frm = new FrmValidate(false);
            try
            {
                DataGridView grid = Ui.Field<DataGridView>(frm, "dataGridViewErrMsg");
                Ui.Seen.Clear();
                frm.Show();
                // Run answers the summary box the check raises, and Seen records its text with the
                // error count.
                Ui.Run(delegate { Ui.Call(frm, "MainFunction"); });
                Assert.Contains(Ui.Seen, s => s.Contains("错误信息 1 条"));
                Assert.Equal(1, grid.Rows.Count);
                // Cell 0 holds the record ID and cell 2 the rule messages.
                Assert.Equal(bad.ToString(), grid.Rows[0].Cells[0].Value.ToString());
                Assert.Contains("学号 不能为空", grid.Rows[0].Cells[2].Value.ToString());
                // The flag for kind 7 was set to 0 when the records were saved, so "1" here comes
                // from the failed check.
                Assert.Equal("1", new Collocate().GetCheckValAttributes(7));   // 钥匙图标：学士表未通过

                string shown = null;
                Currency cuy = new Currency();
                // The double-click handler is called with null arguments, so the row is chosen
                // through CurrentCell.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Run(delegate { Ui.Call(frm, "dataGridViewErrMsg_CellMouseDoubleClick", null, null); }, f =>
                {
                    // Reads the name at the cell the configuration gives for Name on a bachelor
                    // form. Returning false lets Run close the form afterwards.
                    if (f is FrmScholar) shown = Ui.Field<AxCell>(f, "axCell1").GetCellString(cuy.SetX("Name", 7), cuy.Y, 0);
                    return false;
                });
                Assert.Equal("缺学号学士", shown);

                // The box that follows the save is answered No.
                Ui.Run(delegate { Ui.Call(frm, "btnSaveAs_Click", null, null); }, f => { Ui.Answer(f, DialogResult.No); return true; });
                string list = File.ReadAllText(Application.StartupPath + "/CheckErrList.txt");
                Assert.Contains("110101199003075678", list);
                Assert.DoesNotContain("110101199003071234", list);
            }
            finally
            {
                frm.Close();
                new DegreeInfoManager().DeleteInfo("Xuesinfo", good);
                new DegreeInfoManager().DeleteInfo("Xuesinfo", bad);
                new Collocate().SetAllCheckVal("0");
            }
        }
    
        [Fact]
        public void AutostartedCheckEndsWithTheStartButtonEnabled()
        {
            int id = Bachelor("自动校验", "110101199003072345", "1000142027000003", "");
            // The constructor argument true makes the form start checking on its own once shown.
            FrmValidate frm = new FrmValidate(true);
            Button start = Ui.Field<Button>(frm, "btnStartCheck");
            bool answered = false, enabledWhenDone = false;
            // A second timer polls every 100 ms. Once the box has been answered and IsRunning is
            // false, it records the button state and closes the form, which ends ShowDialog.
            Timer done = new Timer();
            done.Interval = 100;
            done.Tick += delegate
            {
                if (!answered || Ui.Field<bool>(frm, "IsRunning")) return;
                done.Stop();
                enabledWhenDone = start.Enabled;
                frm.Close();
            };
            try
            {
                done.Start();
                Ui.Run(delegate { frm.ShowDialog(); }, f =>
                {
                    // True for the validation form itself keeps Run from closing it. Any other
                    // non-message window is closed.
                    if (!Ui.IsMessageBox(f)) return f == frm;
                    Ui.Answer(f, DialogResult.OK);
                    answered = true;
                    return true;
                });
            }
            finally
            {
                done.Dispose();
                new DegreeInfoManager().DeleteInfo("Xuesinfo", id);
                new Collocate().SetAllCheckVal("0");
            }
            // Asserted after finally so the record and flags are cleaned up even if the check
            // never finished.
            Assert.True(enabledWhenDone);
        }
    
        [Fact]
        public void MasterNotGrantedByFirstLevelSubjectNeedsItsSecondLevelSubject()
        {
            object m = Records.New(1, "缺二级学科", "110101199003076789");
            Records.Set(m, "ISConfet", false);
            Assert.True(Records.Save(new DegreeInfoManager(), 1, m, false));
            DataCheck dck = new DataCheck();
            System.Data.DataRow row = null;
            // Reads the rows the way the validator does, for the configured work years, and keeps
            // the last one with the test name.
            foreach (System.Data.DataRow r in dck.GetDegreeDataTable("masterinfo", DataCheck.WorkYears).Rows)
                if (r["Name"].ToString() == "缺二级学科") row = r;
            // Deleted before the check. The DataRow stays usable because it lives in the DataTable
            // already read.
            new Obtatix_SQLHelper().ExecDataWork("delete from masterinfo where Name='缺二级学科'");
            Assert.Contains("二级学科 不能为空", dck.CheckSingle(Application.StartupPath + "/ValadatorConfigs/masterinfo.xml", row, "", ""));
        }
    }
}
