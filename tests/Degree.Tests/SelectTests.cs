/*
 * Drives the query form, the batch print form and the batch update form by setting their private
 * controls and calling their handlers through Ui's reflection helpers. Each test stores its own
 * records with Records.Save, works the form, checks the grid or reads rows back with editor.Find,
 * and deletes what it created, because every class in the "program" collection shares one
 * database. Calls that can open modal windows go through Ui.Run, whose timer answers message boxes
 * and closes or answers dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>查询窗体（按列查找、删除选中的记录）与批量修改窗体</summary>
    [Collection("program")]
    public class SelectTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// manager and editor.
        /// </summary>
        private readonly DegreeInfoManager manager = new DegreeInfoManager();
        /// <summary>
        /// Used only for its Find lookups of stored rows by kind and name.
        /// </summary>
        private readonly EditorTests editor = new EditorTests();

        /// <summary>
        /// Adds rather than updates (last argument false) a kind 1 record, which Records.Models
        /// maps to MasterInfo, and fails the test at once if the add returns false.
        /// </summary>
        private void Save(string name, string identity)
        {
            Assert.True(Records.Save(manager, 1, Records.New(1, name, identity), false));
        }

        [Fact]
        public void SearchByColumnFindsTheRecordAndDeletesTheCheckedRow()
        {
            Save("查找甲", "110101199003071234");
            Save("查找乙", "110101199003071250");
            FrmSelect select = new FrmSelect(1, 2, new FrmMain());
            select.Show();
            // The column is picked by its displayed caption, not by index, so renaming the caption
            // breaks this test.
            Ui.Field<ComboBox>(select, "cboColName").Text = "姓名";
            Ui.Field<TextBox>(select, "txtValue").Text = "查找甲";
            Ui.Call(select, "btnCha_Click", null, null);
            DataGridView grid = Ui.Field<DataGridView>(select, "dataGridView1");
            // Two records were stored and only one is expected, so the search must have narrowed
            // the grid by the typed value.
            Assert.Equal(1, grid.Rows.Count);
            // Simulates a click on column 0 of row 0, which the test expects to tick that row for
            // deletion.
            Ui.Call(select, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            // Wrapped in Ui.Run so any confirmation box the delete raises is answered Yes (or OK)
            // and the delete goes ahead.
            Ui.Run(delegate { Ui.Call(select, "btnDelete_Click", null, null); });
            select.Close();
            // Only the ticked row may be gone. The other row must remain, and it is then deleted
            // by its ID so the table is left as it was found.
            Assert.Null(editor.Find(1, "查找甲"));
            DataRow other = editor.Find(1, "查找乙");
            Assert.NotNull(other);
            manager.DeleteInfo("masterinfo", Convert.ToInt32(other["ID"]));
        }

        [Fact]
        public void NewSearchFromALaterPageStartsAtTheFirstPage()
        {
            Save("翻页甲", "110101199003071234");
            Save("翻页乙", "110101199003071250");
            // PageRow is a static shared by all tests. Setting it to 1 splits the two records over
            // two pages, and the saved value is put back in finally, where SettingsTests expects
            // 20.
            int pageRow = Currency.PageRow;
            Currency.PageRow = 1;
            try
            {
                FrmSelect select = new FrmSelect(1, 1, new FrmMain());
                select.Show();
                // Moving to page 2 before searching means a search that kept the page index would
                // skip the one matching row and show an empty grid.
                Ui.Call(select, "btnNext_Click", null, null);   // 下一页
                Ui.Field<ComboBox>(select, "cboColName").Text = "姓名";
                Ui.Field<TextBox>(select, "txtValue").Text = "翻页甲";
                Ui.Call(select, "btnCha_Click", null, null);
                Assert.Equal(1, Ui.Field<DataGridView>(select, "dataGridView1").Rows.Count);
                select.Close();
            }
            finally
            {
                Currency.PageRow = pageRow;
                // Runs in finally so both records are removed even when an assertion above fails.
                foreach (string name in new[] { "翻页甲", "翻页乙" })
                    manager.DeleteInfo("masterinfo", Convert.ToInt32(editor.Find(1, name)["ID"]));
            }
        }

        [Fact]
        public void BatchPrintAfterItsPreviewLandsOnThePrinterWithItsText()
        {
            Assert.True(Records.Save(manager, 7, Records.New(7, "打印甲", "110101199003071234"), false));
            // Snapshot of the PDFs already present, so Pdf.Read looks only at files produced by
            // this print.
            HashSet<string> printed = Pdf.Printed();
            FrmSelect select = new FrmSelect(7, 3, new FrmMain());
            select.Show();
            // The print form is handed the DataTable bound to the query form's grid as its data.
            FrmBathPrint print = new FrmBathPrint(select, 7, (DataTable)Ui.Field<DataGridView>(select, "dataGridView1").DataSource, "");
            print.Show();
            // No answer callback is passed, so Run's timer closes the preview window and Output
            // returns.
            Ui.Run(delegate { Ui.Call(print, "Output", true); });   // 先预览
            // Here the callback presses the OK button of the print dialog and returns true, so the
            // timer does not also close that dialog.
            Ui.Run(delegate { Ui.Call(print, "Output", false); }, delegate (Form dialog)
            {
                foreach (Control c in dialog.Controls)
                    if (c is Button && c.Text == "OK") ((Button)c).PerformClick();   // 打印对话框：确定
                return true;
            });
            print.Close();
            select.Close();
            // Deleted before the PDF wait and the asserts, so the record is gone even if the
            // printed text does not match.
            manager.DeleteInfo("xuesinfo", Convert.ToInt32(editor.Find(7, "打印甲")["ID"]));
            // With "-" as output, pdftotext writes the text to standard output. Read retries until
            // a new PDF's text holds the heading.
            string output = Pdf.Read(printed, "pdftotext", "{0} -", "学士学位授予信息");
            Assert.Contains("学士学位授予信息", output);
            Assert.Contains("打印甲", output);
        }

        /// <summary>
        /// Picks index 1 in comboBox1, then the column and the new value, and ticks the condition
        /// box only when a where column is given. Run answers the boxes raised by OK and records
        /// their text in Ui.Seen.
        /// </summary>
        private void Batch(FrmBatchUpdate form, string column, string value, string whereColumn, string whereValue)
        {
            Ui.Field<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Ui.Field<ComboBox>(form, "cbocol").SelectedItem = column;
            Ui.Field<TextBox>(form, "txtvalue").Text = value;
            Ui.Field<CheckBox>(form, "checkBox1").Checked = whereColumn != null;
            if (whereColumn != null)
            {
                Ui.Field<ComboBox>(form, "cbowhere").SelectedItem = whereColumn;
                Ui.Field<TextBox>(form, "txtwhere").Text = whereValue;
            }
            Ui.Run(delegate { Ui.Call(form, "btnOk_Click", null, null); });
        }

        [Fact]
        public void BatchUpdateSetsAColumnOverTheTableOrWhereTheConditionHolds()
        {
            Save("批改甲", "110101199003071234");
            Save("批改乙", "110101199003071250");
            // The size of the full table before the update. An update without a condition should
            // report exactly this many changed rows.
            int all = manager.GetModelInfo("masterinfo", "Name", "", true).Rows.Count;
            // Cleared so the assertion below only sees messages from these two updates.
            Ui.Seen.Clear();
            FrmBatchUpdate form = new FrmBatchUpdate(new FrmMain());
            form.Show();
            Batch(form, "导师姓名", "王老师", null, null);
            // Must run after the table-wide update: 甲 keeps the first value and only 乙 receives
            // the second.
            Batch(form, "导师姓名", "李老师", "姓名", "批改乙");
            form.Close();
            // The joined Seen list is the failure message, so a wrong count shows every box that
            // appeared.
            Assert.True(Ui.Seen.Exists(s => s.Contains("已经成功修改了" + all + "条数据")), string.Join("\n", Ui.Seen));
            DataRow a = editor.Find(1, "批改甲"), b = editor.Find(1, "批改乙");
            Assert.Equal("王老师", a["MentorName"]);
            Assert.Equal("李老师", b["MentorName"]);
            manager.DeleteInfo("masterinfo", Convert.ToInt32(a["ID"]));
            manager.DeleteInfo("masterinfo", Convert.ToInt32(b["ID"]));
        }

        [Fact]
        public void YearColumnCanBeChosenAfterACodedColumn()
        {
            FrmBatchUpdate form = new FrmBatchUpdate(new FrmMain());
            form.Show();
            Ui.Field<ComboBox>(form, "comboBox1").SelectedIndex = 3;   // 同等学力硕士
            Ui.Field<ComboBox>(form, "cbocol").SelectedItem = "性别";
            // A coded column is selected first and then the year column. The year list must be
            // rebuilt so its text becomes the year after the current one.
            Ui.Field<ComboBox>(form, "cbocol").SelectedItem = "综合考试年份";
            Assert.Equal((DateTime.Today.Year + 1).ToString(), Ui.Field<ComboBox>(form, "cboInfo").Text);
            form.Close();
        }
    }
}
