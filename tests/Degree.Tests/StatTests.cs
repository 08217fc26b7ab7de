/*
 * Tests the history statistics form and the current-year statistics reached from the main menu.
 * History rows are inserted straight into the history tables with SQL under one marker name and
 * removed in finally. The form is then driven through its combo boxes to check chart series,
 * summary table cells, the Excel export and the chart print. Current-year records are saved
 * through Records with subject 工学. The FrmStatResult grid is captured inside Ui.Run's answer
 * callback before the timer closes the window.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AxCELL50LibU;
using Degree_Logic;
using dotnetCHARTING.WinForms;
using Xunit;

namespace Degree.Tests
{
    /// <summary>统计：历史数据的图表与汇总表（FrmStatHistoryData），本年度的各项统计（主窗口“统计分析”菜单）</summary>
    [Collection("program")]
    public class StatTests
    {
        private readonly Obtatix_SQLHelper helper = new Obtatix_SQLHelper();

        /// <summary>在历史数据表中加入一条工学记录（年度 year 即 year-1 年 9 月至 year 年 8 月）</summary>
        private void History(string table, int year)
        {
            // The bachelor history table takes a six-digit subject code and the others a two-digit
            // one.
            string code = table == "storagexuesinfo" ? "080000" : "08";
            // The degree date is June 30 of the given year, which belongs to that year's
            // statistics period.
            helper.ExecDataWork("insert into " + table + " (Name,SubjectSort,SubjectSortCode,GetDegreeDate) values ('历史记录','工学','" + code + "','" + year + "-06-30')");
        }

        private static void Choose(ComboBox box, object item)
        {
            // Strings are matched by exact item text and other values (the year ints) by equality
            // with the items.
            box.SelectedIndex = item is string ? box.FindStringExact((string)item) : box.Items.IndexOf(item);
        }

        [Fact]
        public void HistoryChartCountsTheDoctorsOfEachYear()
        {
            // Two rows in 2010 and one in 2011, so the series below must show 2 and then 1.
            History("storagedoctorinfo", 2010);
            History("storagedoctorinfo", 2010);
            History("storagedoctorinfo", 2011);
            FrmStatHistoryData frm = new FrmStatHistoryData(null);
            try
            {
                frm.Show();
                Choose(Ui.Field<ComboBox>(frm, "cbbStartYear"), 2010);
                Choose(Ui.Field<ComboBox>(frm, "cbbEndYear"), 2011);
                Choose(Ui.Field<ComboBox>(frm, "cbbDegreeType"), "博士学位");
                Ui.Field<CheckedListBox>(frm, "ckboxListDegreeStat").SetItemChecked(0, true);   // 学历博士
                Choose(Ui.Field<ComboBox>(frm, "cbbStatType"), "学科门类");
                Ui.Call(frm, "btnStatChart_Click", null, null);
                // The first series is the one for the ticked list item 0, and its data rows are in
                // year order.
                Series line = Ui.Field<Chart>(frm, "chart1").SeriesCollection[0];
                Assert.Equal("学历博士", line.Name);
                Assert.Equal("2", line.Data.Rows[0]["CountNum"].ToString());
                Assert.Equal("1", line.Data.Rows[1]["CountNum"].ToString());

                // 打印：打印设置中确认，再点预览窗口的打印机按钮，图表以图片送到打印机
                System.Collections.Generic.HashSet<string> printed = Pdf.Printed();
                // The callback confirms the print settings form through its AcceptButton. For any
                // window with a ToolBar it clicks the button tagged 0 through the protected
                // OnButtonClick, because ToolBarButton has no PerformClick. It then closes the
                // window and returns true.
                Ui.Run(delegate { Ui.Call(frm, "btnPrintChart_Click", null, null); }, delegate (Form dialog)
                {
                    if (dialog is FrmPrintSet) ((Button)dialog.AcceptButton).PerformClick();
                    foreach (Control c in dialog.Controls)
                        if (c is ToolBar)
                            foreach (ToolBarButton button in ((ToolBar)c).Buttons)
                                if (Equals(button.Tag, 0)) Ui.Call(c, "OnButtonClick", new ToolBarButtonClickEventArgs(button));
                    dialog.Close();
                    return true;
                });
                // pdfimages -list prints one line per image in the PDF; the chart is expected to
                // have been printed as an image.
                Assert.Contains("image", Pdf.Read(printed, "pdfimages", "-list {0}", "image"));
            }
            finally
            {
                frm.Close();
                helper.ExecDataWork("delete from storagedoctorinfo where Name='历史记录'");
            }
        }

        /// <summary>
        /// The index chosen in the degree combo box matches the history table the row is inserted
        /// into.
        /// </summary>
        [Theory]
        [InlineData(0, "storagedoctorinfo")]
        [InlineData(1, "storagemasterinfo")]
        [InlineData(2, "storagexuesinfo")]
        public void SummaryTableCountsTheRecordsOfEachYearAndIsExported(int degree, string table)
        {
            History(table, 2010);
            FrmStatHistoryData frm = new FrmStatHistoryData(null);
            SaveFileDialog save = Ui.Field<SaveFileDialog>(frm, "saveFileDialog1");
            try
            {
                frm.Show();
                Choose(Ui.Field<ComboBox>(frm, "cbbStartYearTable"), 2010);
                Choose(Ui.Field<ComboBox>(frm, "cbbEndTableYear"), 2011);
                Ui.Field<ComboBox>(frm, "cbbStatDegreeTypeTable").SelectedIndex = degree;
                Choose(Ui.Field<ComboBox>(frm, "cbbStatTypeTable"), "学科门类");
                Ui.Call(frm, "btnStartStatTable_Click", null, null);
                AxCell sheet = Ui.Field<AxCell>(frm, "axCell1");
                // The first cell holds the year. The cell after it holds the total of 1, and the
                // cell below that holds 0, because only the 2010 row was inserted.
                Assert.Equal("2010", sheet.GetCellString(1, 3, 0));
                Assert.Equal("1", sheet.GetCellString(2, 3, 0));   // 合计
                Assert.Equal("0", sheet.GetCellString(2, 4, 0));

                // The export opens a save dialog. The callback clicks Save and any overwrite OK,
                // and the chosen path is then read from saveFileDialog1.
                Ui.Run(delegate { Ui.Call(frm, "btnExcel_Click", null, null); }, f =>
                {
                    foreach (Control c in f.Controls)
                        if (c.Text == "Save" || c.Text == "OK") ((Button)c).PerformClick();   // 另存为（及覆盖）
                    return true;
                });
                // The export is tab-separated text, so the 2010 line reads "2010", a tab, and the
                // count.
                Assert.Contains("\n2010\t1", File.ReadAllText(save.FileName));
            }
            finally
            {
                File.Delete(save.FileName);
                frm.Close();
                helper.ExecDataWork("delete from " + table + " where Name='历史记录'");
            }
        }

        [Fact]
        public void AverageAgeWeighsEachTableByItsGraduates()
        {
            DegreeInfoManager manager = new DegreeInfoManager();
            DateTime degreeDate = DateTime.Parse(Currency.StartDate).AddMonths(9);
            // Doctors: two aged 30 in kind 0 and one aged 36 in kind 2; masters the same with
            // kinds 1 and 3. A weighted average gives (30+30+36)/3 = 32 for each degree.
            int[] kinds = { 0, 0, 2, 1, 1, 3 };   // 博士、硕士：两人 30 岁在学历教育表，一人 36 岁在同等学力表
            for (int i = 0; i < kinds.Length; i++)
            {
                // The suffix 3000+i keeps each identity number distinct.
                object m = Records.New(kinds[i], "平均年龄", "11010119900307" + (3000 + i));
                Records.Set(m, "SubjectSort", "工学");
                Records.Set(m, "Birthday", degreeDate.AddYears(kinds[i] < 2 ? -30 : -36));
                Assert.True(Records.Save(manager, kinds[i], m, false));
            }
            FrmMain main = new FrmMain();
            try
            {
                main.Show();
                // The third top menu item. Its drop-down items 1 and 2 open the doctor and master
                // statistics.
                ToolStripMenuItem stat = (ToolStripMenuItem)main.MainMenuStrip.Items[2];
                for (int i = 1; i <= 2; i++)   // 博士学位授予统计、硕士学位授予统计
                {
                    DataTable result = null;
                    // The callback returns false, so after the grid's table is captured the timer
                    // still closes the result window.
                    Ui.Run(delegate { stat.DropDownItems[i].PerformClick(); }, f =>
                    {
                        if (f is FrmStatResult) result = (DataTable)Ui.Field<DataGridView>(f, "dataGridView1").DataSource;
                        return false;
                    });
                    Assert.Equal("32", result.Select("学科门类='工学'")[0]["平均年龄"].ToString());
                }
            }
            finally
            {
                main.Close();
                // Kinds 0 to 3 are every table written above.
                foreach (int kind in new[] { 0, 1, 2, 3 })
                    helper.ExecDataWork("delete from " + Currency.tableName[kind] + " where Name='平均年龄'");
            }
        }

        [Fact]
        public void CurrentYearStatisticsCountTheRecordsOfTheWorkYear()
        {
            DegreeInfoManager manager = new DegreeInfoManager();
            // One doctor, one master and one bachelor: each degree count is 1 and the overall
            // total is 3.
            int[] kinds = { 0, 1, 7 };
            foreach (int kind in kinds)
            {
                object m = Records.New(kind, "统计" + kind, "11010119900307" + (2000 + kind));
                Records.Set(m, "SubjectSort", "工学");
                Assert.True(Records.Save(manager, kind, m, false));
            }
            FrmMain main = new FrmMain();
            try
            {
                main.Show();
                string[] items = { "博士学位授予统计", "硕士学位授予统计", "学士学位授予统计", "授学位情况统计" };
                string[] columns = { "授予人数", "授予人数", "授予人数", "合计" };
                string[] counts = { "1", "1", "1", "3" };
                ToolStripMenuItem stat = (ToolStripMenuItem)main.MainMenuStrip.Items[2];
                for (int i = 0; i < items.Length; i++)
                {
                    DataTable result = null;
                    Ui.Run(delegate { stat.DropDownItems[i + 1].PerformClick(); }, f =>
                    {
                        if (f is FrmStatResult) result = (DataTable)Ui.Field<DataGridView>(f, "dataGridView1").DataSource;
                        return false;
                    });
                    // The menu text is checked so a reordered menu fails here rather than
                    // comparing the wrong statistics.
                    Assert.Equal(items[i], stat.DropDownItems[i + 1].Text);
                    DataRow row = result.Select("学科门类='工学'")[0];
                    Assert.Equal(counts[i], row[columns[i]].ToString());
                }
            }
            finally
            {
                main.Close();
                foreach (int kind in kinds)
                    helper.ExecDataWork("delete from " + Currency.tableName[kind] + " where Name='统计" + kind + "'");
            }
        }
    }
}
