/*
 * Builds a dialog that reports historical degree statistics two ways: as a spline chart, one
 * series per checked degree item with one point per year, and as a printable Cell worksheet filled
 * from a summary query. The Load handler fills both start-year lists and sets maxDate, and picking
 * a start year refills the matching end-year list. Picking a degree type fills the statistic-type
 * choices; picking a statistic type binds the code list, pre-checks items through CodeManager and
 * records which code column the queries filter on (_ChartCodeName or _CodeName). The start buttons
 * validate the choices and then pass those checked items and that code column to DataStat.
 */
namespace Degree
{
    using AxCELL50LibU;
    using Degree_Logic;
    using dotnetCHARTING.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    using Label = System.Windows.Forms.Label;

    /// <summary>
    /// Dialog with a chart tab and a table tab; each tab keeps its own selection controls and its
    /// own code-column field, so the two can be configured independently.
    /// </summary>
    public class FrmStatHistoryData : Form
    {
        /// <summary>
        /// Code column the table tab filters on, set by cbbStatTypeTable_SelectedIndexChanged and
        /// read by btnStartStatTable_Click through GetOrString.
        /// </summary>
        private string _CodeName;
        /// <summary>
        /// Code column the chart tab filters on, set by cbbStatType_SelectedIndexChanged and passed
        /// to GetOrString for every year in btnStatChart_Click.
        /// </summary>
        private string _ChartCodeName;
        /// <summary>
        /// Form handed to the second constructor; it is stored here and only becomes the dialog's
        /// Owner in the Load handler.
        /// </summary>
        private Form _Owner;
        private Button button1;
        private Button button2;
        private ComboBox comboBox1;
        private Label label5;
        private ComboBox comboBox2;
        private Label label6;
        private TabControl tabControl1;
        private TabPage tabChart;
        private TabPage tabTable;
        private Button btnClose;
        private Panel panel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel panel2;
        private GroupBox groupBox4;
        private Panel panel3;
        private ComboBox cbbEndYear;
        private Label label2;
        private ComboBox cbbStartYear;
        private Label label1;
        private ComboBox cbbDegreeType;
        private Label label3;
        private ComboBox cbbStatType;
        private Label label4;
        private CheckedListBox ckBoxListStatType;
        private Button btnPrintChart;
        private Button btnStatChart;
        private CheckedListBox ckboxListDegreeStat;
        private Chart chart1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 全选ToolStripMenuItem;
        private ToolStripMenuItem 反选ToolStripMenuItem;
        private Button btnPrintTable;
        private Button btnStartStatTable;
        private CheckedListBox ckboxListStatTypeTable;
        private ComboBox cbbStatTypeTable;
        private Label label7;
        private ComboBox cbbStatDegreeTypeTable;
        private Label label8;
        private ComboBox cbbEndTableYear;
        private Label label9;
        private ComboBox cbbStartYearTable;
        private Label label10;
        private Panel panel4;
        private AxCell axCell1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 全ToolStripMenuItem;
        private ToolStripMenuItem 反选ToolStripMenuItem1;
        private PrintDocument printDocument1;
        /// <summary>
        /// Query helper used for every list, summary and per-year count on both tabs.
        /// </summary>
        private DataStat dst = new DataStat();
        private CodeManager cmr = new CodeManager();
        /// <summary>
        /// Report title read back from the sheet after a table run; it becomes the default file
        /// name for the Excel export.
        /// </summary>
        private string name = "";
        /// <summary>
        /// Last selectable year, taken from Currency.EndDate on Load; it stays 0 until then and
        /// caps both end-year lists.
        /// </summary>
        private int maxDate = 0;
        private Container components = null;
        private PictureBox pictureBox1;
        private Button btnExcel;
        private SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Logs in to the Cell control and localizes it; this must follow InitializeComponent,
        /// which creates axCell1.
        /// </summary>
        public FrmStatHistoryData()
        {
            this.InitializeComponent();
            this.axCell1.Login("示例单位", "YOUR_SERIAL_NUMBER", "YOUR_LICENSE_KEY");
            this.axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// Same setup as the parameterless constructor (0x804 equals the 2052 passed there), and it
        /// also keeps the owner form for Load.
        /// </summary>
        public FrmStatHistoryData(Form frm)
        {
            this.InitializeComponent();
            this.axCell1.Login("示例单位", "YOUR_SERIAL_NUMBER", "YOUR_LICENSE_KEY");
            this.axCell1.LocalizeControl(0x804);
            this._Owner = frm;
        }

        /// <summary>
        /// Writes a DataTable into the sheet starting at startrow and adds a one-line scope footer
        /// below it; it can be called from any thread.
        /// </summary>
        private void BindToCells(AxCell cells, DataTable dt, int startrow)
        {
            // Off the UI thread, the call re-enters itself on the control's thread through
            // DeleBindCell with the same three arguments.
            if (cells.InvokeRequired)
            {
                DeleBindCell method = new DeleBindCell(this.BindToCells);
                cells.Invoke(method, new object[] { cells, dt, startrow });
            }
            else
            {
                // Row count is data rows plus startrow plus one: 10 rows at startrow 3 fill rows 3
                // to 12, num is 14 and the footer sits on row 13 (num - 1).
                int num = (dt.Rows.Count + startrow) + 1;
                int count = dt.Columns.Count;
                cells.SetRows(num, 0);
                cells.SetDefaultRowHeight(0, 1, 0x19);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 1; j <= dt.Columns.Count; j++)
                    {
                        // Sheet columns are 1-based, so data column j - 1 lands in sheet column j.
                        cells.SetCellString(j, startrow + i, 0, dt.Rows[i][j - 1].ToString());
                    }
                }
                // The footer row is merged across every data column and two grid-line kinds are
                // cleared so the scope text reads as one line.
                cells.MergeCells(1, num - 1, count, num - 1);
                cells.ClearGridLine(1, num - 1, count, num - 1, 2);
                cells.ClearGridLine(1, num - 1, count, num - 1, 5);
                string text = this.cbbStatTypeTable.Text;
                string str2 = "";
                string str3 = "";
                // All items checked gives "全部" plus the statistic type. Up to three checked lists
                // every name and the count. More than three lists the first three names, then "等"
                // and the count: with A to E checked, the text is "统计范围：A,B,C 等5门" followed by the
                // type. An empty list with nothing checked also takes the first branch, because 0
                // equals 0.
                if (this.ckboxListStatTypeTable.CheckedItems.Count == this.ckboxListStatTypeTable.Items.Count)
                {
                    str2 = "统计范围：全部" + text;
                }
                else if (this.ckboxListStatTypeTable.CheckedItems.Count <= 3)
                {
                    for (int i = 0; i < this.ckboxListStatTypeTable.CheckedItems.Count; i++)
                    {
                        DataRowView view = (DataRowView) this.ckboxListStatTypeTable.CheckedItems[i];
                        // Names come from column 0 of each bound row, and the trailing comma is
                        // cut off by the Substring below.
                        str3 = str3 + view.Row[0].ToString() + ",";
                    }
                    str2 = "统计范围：" + str3.Substring(0, str3.Length - 1) + this.ckboxListStatTypeTable.CheckedItems.Count + "门" + text;
                }
                else
                {
                    for (int i = 0; i < this.ckboxListStatTypeTable.CheckedItems.Count; i++)
                    {
                        // Stops after indexes 0, 1 and 2, so at most three names are listed.
                        if (i > 2)
                        {
                            break;
                        }
                        DataRowView view2 = (DataRowView) this.ckboxListStatTypeTable.CheckedItems[i];
                        str3 = str3 + view2.Row[0].ToString() + ",";
                    }
                    str2 = "统计范围：" + str3.Substring(0, str3.Length - 1) + " 等" + this.ckboxListStatTypeTable.CheckedItems.Count + "门" + text;
                }
                cells.SetCellString(1, num - 1, 0, str2);
            }
        }

        /// <summary>
        /// Adds one entry per year from 0x7cb through the current year, as a plain year in mode 1
        /// or as a "year-next" pair otherwise. Index 0 or 1 is selected directly; any other index
        /// selects (current - 0x7cb) - 1, the entry before the last. For example, if the current
        /// year is 0x7cb + 5 there are six entries and index 4 is selected.
        /// </summary>
        private void BindToComboxYear(ComboBox ccbname, int index, int mode)
        {
            int year = Convert.ToInt32(DateTime.Now.Year);
            int num2 = 0x7cb;
            for (int i = 0x7cb; i <= year; i++)
            {
                int num4 = i + 1;
                if (mode == 1)
                {
                    ccbname.Items.Add(i.ToString());
                }
                else
                {
                    ccbname.Items.Add(i.ToString() + "-" + num4.ToString());
                }
            }
            if ((index == 0) || (index == 1))
            {
                ccbname.SelectedIndex = index;
            }
            else
            {
                ccbname.SelectedIndex = (year - num2) - 1;
            }
        }

        /// <summary>
        /// Joins the "Code" value of each checked row with "|": codes 01 and 03 give "01|03", and
        /// no checks give "". It relies on the list order matching the DataTable row order, because
        /// checked indexes are used as row numbers.
        /// </summary>
        private string GetCheckedBoxListString(CheckedListBox ckbList, DataTable dt)
        {
            string str = "";
            foreach (object index in ckbList.CheckedIndices)
            {
                str = str + dt.Rows[Convert.ToInt32(index)]["Code"].ToString() + "|";
            }
            if (str.Length > 0)
            {
                str = str.Substring(0, str.Length - 1);
            }
            else
            {
                str = "";
            }
            return str;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file name field was preset to the report title at the end of the last table
                // run.
                this.axCell1.ExportExcelFileEx(this.saveFileDialog1.FileName, 0);
            }
        }

        private void btnPrintChart_Click(object sender, EventArgs e)
        {
            // After FrmPrintSet is confirmed, a fresh PrintDocument is wired to the same PrintPage
            // handler as printDocument1 and shown in a preview.
            if (new FrmPrintSet().ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog dialog = new PrintPreviewDialog();
                PrintDocument document = new PrintDocument();
                PageSetupDialog dialog2 = new PageSetupDialog();
                document.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
                dialog.Document = document;
                // Mono 的预览窗口中“打印”按钮（Tag 为 0）未实现：点它时把图表送往默认打印机
                foreach (Control control in dialog.Controls)
                {
                    if (control is ToolBar)
                    {
                        ((ToolBar) control).ButtonClick += delegate (object s, ToolBarButtonClickEventArgs a)
                        {
                            if (object.Equals(a.Button.Tag, 0))
                            {
                                // StandardPrintController prints without the progress dialog that
                                // the default controller shows.
                                document.PrintController = new StandardPrintController();
                                document.Print();
                            }
                        };
                    }
                }
                dialog.ShowDialog();
            }
        }

        private void btnPrintTable_Click(object sender, EventArgs e)
        {
            // Uses the Cell control's own printing on the default printer with fixed paper,
            // orientation and margin settings, then opens its preview.
            this.axCell1.PrintSetDefaultPrinter();
            this.axCell1.PrintSetPaper(8);
            this.axCell1.PrintSetOrient(1);
            this.axCell1.PrintSetMargin(200, 80, 200, 0);
            this.axCell1.PrintPreview(1, 0);
        }

        /// <summary>
        /// Collects every validation problem into one message before any query runs; the Excel
        /// button is enabled at the start of every click.
        /// </summary>
        private void btnStartStatTable_Click(object sender, EventArgs e)
        {
            this.btnExcel.Enabled = true;
            string text = "";
            if (this.cbbStartYearTable.Text.Length == 0)
            {
                text = text + "您还没有选择开始年度!请选择开始年度!\n";
            }
            if (this.cbbEndTableYear.Text.Length == 0)
            {
                text = text + "您还没有选择结束年度!请选择结束年度!\n";
            }
            if ((this.cbbStartYearTable.Text.Length != 0) && (this.cbbEndTableYear.Text.Length != 0))
            {
                // The start year must be strictly less than the end year, so a single-year range
                // is rejected here.
                if (Convert.ToInt32(this.cbbStartYearTable.Text) >= Convert.ToInt32(this.cbbEndTableYear.Text))
                {
                    text = text + "开始年度不能大于或等于结束年度!请重新选择!\n";
                }
            }
            if (this.cbbStatDegreeTypeTable.Text.Length == 0)
            {
                text = text + "您还没有选择要进行统计的学位类别!请选择学位类别!\n";
            }
            if (this.ckboxListStatTypeTable.CheckedItems.Count == 0)
            {
                text = text + "您还没有选择统计类别!请选择统计类别!\n";
            }
            if (text.Length != 0)
            {
                MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Builds the filter from the checked table items and _CodeName. The degree index
                // then picks both the .cll template and the matching summary query, and dt stays
                // empty for any other index.
                string str2 = this.dst.GetOrString(this.ckboxListStatTypeTable, this._CodeName);
                DataTable dt = new DataTable();
                this.axCell1.WorkbookReadonly = true;
                switch (this.cbbStatDegreeTypeTable.SelectedIndex)
                {
                    case 0:
                        this.axCell1.OpenFile(Application.StartupPath + @"\Cell\Stat\博士学位统计汇总.cll", "");
                        dt = this.dst.GetDocHz(Convert.ToInt32(this.cbbStartYearTable.Text), Convert.ToInt32(this.cbbEndTableYear.Text), str2);
                        break;

                    case 1:
                        this.axCell1.OpenFile(Application.StartupPath + @"\Cell\Stat\硕士学位统计汇总.cll", "");
                        dt = this.dst.GetMasterHz(Convert.ToInt32(this.cbbStartYearTable.Text), Convert.ToInt32(this.cbbEndTableYear.Text), str2);
                        break;

                    case 2:
                        this.axCell1.OpenFile(Application.StartupPath + @"\Cell\Stat\学士学位统计汇总.cll", "");
                        dt = this.dst.GetSholarHz(Convert.ToInt32(this.cbbStartYearTable.Text), Convert.ToInt32(this.cbbEndTableYear.Text), str2);
                        break;
                }
                // Prefixes the title already in cell (1,1) of the template with the year range, so
                // this must run after OpenFile.
                this.axCell1.SetCellString(1, 1, 0, this.cbbStartYearTable.Text + " - " + this.cbbEndTableYear.Text + " 年度 " + this.axCell1.GetCellString(1, 1, 0));
                // Data starts on row 3, leaving the template's first rows for the title.
                this.BindToCells(this.axCell1, dt, 3);
                // The title is read only after the year range was added, so the default export
                // name includes it.
                this.name = this.axCell1.GetCellString2(1, 1, 0);
                this.saveFileDialog1.FileName = this.name;
            }
        }

        /// <summary>
        /// Clears the statistic-type choices and unbinds the chart code list, then loads the series
        /// list from the degree's XML file. Only the third degree type offers two statistic types
        /// instead of three. btnStatChart_Click reads ItemArray[0] of each series row as the series
        /// name and ItemArray[1] as a number.
        /// </summary>
        private void cbbDegreeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            this.cbbStatType.Items.Clear();
            this.DataBindToCheckedBoxList(null, "CodeName", "Code", this.ckBoxListStatType);
            if (this.cbbDegreeType.SelectedIndex == 0)
            {
                dt = this.dst.GetDataTableFromXML(Application.StartupPath + @"/xmlData/StatHistoryDoc.xml", "List");
                this.cbbStatType.Items.AddRange(new object[] { "学科门类", "一级学科", "二级学科" });
            }
            else if (this.cbbDegreeType.SelectedIndex == 1)
            {
                dt = this.dst.GetDataTableFromXML(Application.StartupPath + @"/xmlData/StatHistoryMaster.xml", "List");
                this.cbbStatType.Items.AddRange(new object[] { "学科门类", "一级学科", "二级学科" });
            }
            else if (this.cbbDegreeType.SelectedIndex == 2)
            {
                dt = this.dst.GetDataTableFromXML(Application.StartupPath + @"/xmlData/StatHistoryXueShi.xml", "List");
                this.cbbStatType.Items.AddRange(new object[] { "学科门类", "专业" });
            }
            this.DataBindToCheckedBoxList(dt, "Name", "Value", this.ckboxListDegreeStat);
        }

        /// <summary>
        /// Table-tab counterpart of cbbDegreeType_SelectedIndexChanged, which resets the statistic
        /// type and code list but loads no XML series list.
        /// </summary>
        private void cbbStatDegreeTypeTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbbStatTypeTable.Items.Clear();
            this.DataBindToCheckedBoxList(null, "CodeName", "Code", this.ckboxListStatTypeTable);
            if ((this.cbbStatDegreeTypeTable.SelectedIndex == 0) || (this.cbbStatDegreeTypeTable.SelectedIndex == 1))
            {
                this.cbbStatTypeTable.Items.AddRange(new object[] { "学科门类", "一级学科", "二级学科" });
            }
            if (this.cbbStatDegreeTypeTable.SelectedIndex == 2)
            {
                this.cbbStatTypeTable.Items.AddRange(new object[] { "学科门类", "专业" });
            }
        }

        /// <summary>
        /// Maps the statistic-type text to a code query and a column name. "学科门类" queries code type
        /// "0" when the degree is "学士学位" and "2" otherwise. Text matching no case leaves an empty
        /// table and the previous column name.
        /// </summary>
        private void cbbStatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable codeType = new DataTable();
            string text = this.cbbStatType.Text;
            switch (text)
            {
                case "学科门类":
                    if (this.cbbDegreeType.Text == "学士学位")
                    {
                        codeType = this.dst.GetCodeType("0");
                    }
                    else
                    {
                        codeType = this.dst.GetCodeType("2");
                    }
                    this._ChartCodeName = "SubjectSortCode";
                    break;

                case "一级学科":
                    codeType = this.dst.GetCodeType("4");
                    this._ChartCodeName = "FirstSubjectCode";
                    break;

                case "二级学科":
                    codeType = this.dst.GetCodeType("6");
                    this._ChartCodeName = "SecondSubjectCode";
                    break;

                case "专业":
                    codeType = this.dst.GetZhuanYe();
                    this._ChartCodeName = "specialtyCode";
                    break;
            }
            this.DataBindToCheckedBoxList(codeType, "CodeName", "Code", this.ckBoxListStatType);
            // Pre-checks items using the column name without "Code": "FirstSubjectCode" becomes
            // "FirstSubject" and "specialtyCode" becomes "specialty".
            this.SetItemsChecked2(this._ChartCodeName.Replace("Code", "").Trim(), this.cbbDegreeType.SelectedIndex);
        }

        /// <summary>
        /// Table-tab version of cbbStatType_SelectedIndexChanged; it writes _CodeName and
        /// pre-checks through SetItemsChecked1.
        /// </summary>
        private void cbbStatTypeTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable codeType = new DataTable();
            string text = this.cbbStatTypeTable.Text;
            switch (text)
            {
                case "学科门类":
                    if (this.cbbStatDegreeTypeTable.Text == "学士学位")
                    {
                        codeType = this.dst.GetCodeType("0");
                    }
                    else
                    {
                        codeType = this.dst.GetCodeType("2");
                    }
                    this._CodeName = "SubjectSortCode";
                    break;

                case "一级学科":
                    codeType = this.dst.GetCodeType("4");
                    this._CodeName = "FirstSubjectCode";
                    break;

                case "二级学科":
                    codeType = this.dst.GetCodeType("6");
                    this._CodeName = "SecondSubjectCode";
                    break;

                case "专业":
                    codeType = this.dst.GetZhuanYe();
                    this._CodeName = "specialtyCode";
                    break;
            }
            this.DataBindToCheckedBoxList(codeType, "CodeName", "Code", this.ckboxListStatTypeTable);
            // Pre-checks items in the table list, passing the table tab's degree index.
            this.SetItemsChecked1(this._CodeName.Replace("Code", "").Trim(), this.cbbStatDegreeTypeTable.SelectedIndex);
        }

        /// <summary>
        /// Lists years from the chosen start to maxDate inclusive as int items. A start of maxDate
        /// - 2 gives three entries; a start equal to maxDate gives one, which validation then
        /// rejects because start must be below end.
        /// </summary>
        private void cbbStartYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbbEndYear.Items.Clear();
            for (int i = Convert.ToInt32(this.cbbStartYear.Text); i <= this.maxDate; i++)
            {
                this.cbbEndYear.Items.Add(i);
            }
        }

        private void cbbStartYearTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbbEndTableYear.Items.Clear();
            for (int i = Convert.ToInt32(this.cbbStartYearTable.Text); i <= this.maxDate; i++)
            {
                this.cbbEndTableYear.Items.Add(i);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binding null clears the list; the display and value columns are applied to whatever
        /// table is bound.
        /// </summary>
        private void DataBindToCheckedBoxList(DataTable dt, string viewmember, string valuemember, CheckedListBox ckboxlist)
        {
            ckboxlist.DataSource = dt;
            ckboxlist.DisplayMember = viewmember;
            ckboxlist.ValueMember = valuemember;
        }

        private void FrmStatHistoryData_Load(object sender, EventArgs e)
        {
            // The first year is the earlier of Currency.GetMinDate() and the first four characters
            // of Currency.StartDate.
            int minDate = Currency.GetMinDate();
            if (minDate > Convert.ToInt32(Currency.StartDate.Substring(0, 4).Trim()))
            {
                minDate = Convert.ToInt32(Currency.StartDate.Substring(0, 4).Trim());
            }
            this.maxDate = Convert.ToInt32(Currency.EndDate.Substring(0, 4).Trim());
            // Both start-year lists get the same range; the end-year lists stay empty until a
            // start year is chosen.
            for (int i = minDate; i <= this.maxDate; i++)
            {
                this.cbbStartYear.Items.Add(i);
                this.cbbStartYearTable.Items.Add(i);
            }
            this.chart1.ShadingEffect = false;
            this.chart1.DefaultSeries.Type = SeriesType.Spline;
            // The owner is attached here rather than in the constructor, which only stored it.
            base.Owner = this._Owner;
        }

        /// <summary>
        /// Inverts every check in the chart-tab code list.
        /// </summary>
        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ckBoxListStatType.Items.Count; i++)
            {
                this.ckBoxListStatType.SetItemChecked(i, !this.ckBoxListStatType.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Inverts every check in the table-tab code list.
        /// </summary>
        private void 反选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ckboxListStatTypeTable.Items.Count; i++)
            {
                this.ckboxListStatTypeTable.SetItemChecked(i, !this.ckboxListStatTypeTable.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Belongs to the table tab's menu: checks every item in ckboxListStatTypeTable.
        /// </summary>
        private void 全ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ckboxListStatTypeTable.Items.Count; i++)
            {
                this.ckboxListStatTypeTable.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Belongs to the chart tab's menu: checks every item in ckBoxListStatType.
        /// </summary>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ckBoxListStatType.Items.Count; i++)
            {
                this.ckBoxListStatType.SetItemChecked(i, true);
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea area = new ChartArea();
            Background background = new Background();
            Element element = new Element();
            SubValue subValue = new SubValue();
            Line line = new Line();
            Hotspot hotspot = new Hotspot();
            LegendEntry entry = new LegendEntry();
            Background background2 = new Background();
            Line line2 = new Line();
            Hotspot hotspot2 = new Hotspot();
            Line line3 = new Line();
            dotnetCHARTING.WinForms.Label label = new dotnetCHARTING.WinForms.Label();
            Hotspot hotspot3 = new Hotspot();
            Truncation truncation = new Truncation();
            LegendBox box = new LegendBox();
            Background background3 = new Background();
            LegendEntry entry2 = new LegendEntry();
            Background background4 = new Background();
            Line line4 = new Line();
            Hotspot hotspot4 = new Hotspot();
            dotnetCHARTING.WinForms.Label label2 = new dotnetCHARTING.WinForms.Label();
            Hotspot hotspot5 = new Hotspot();
            Truncation truncation2 = new Truncation();
            LegendEntry entry3 = new LegendEntry();
            Background background5 = new Background();
            Line line5 = new Line();
            Hotspot hotspot6 = new Hotspot();
            Line line6 = new Line();
            Line line7 = new Line();
            Shadow shadow = new Shadow();
            Line line8 = new Line();
            Shadow shadow2 = new Shadow();
            Box box2 = new Box();
            Background background6 = new Background();
            Line line9 = new Line();
            dotnetCHARTING.WinForms.Label label3 = new dotnetCHARTING.WinForms.Label();
            Hotspot hotspot7 = new Hotspot();
            Truncation truncation3 = new Truncation();
            Line line10 = new Line();
            Shadow shadow3 = new Shadow();
            Axis axis = new Axis();
            AxisTick tick = new AxisTick();
            Line line11 = new Line();
            Line line12 = new Line();
            TimeIntervalAdvanced advanced = new TimeIntervalAdvanced();
            ScaleRange range = new ScaleRange();
            Line line13 = new Line();
            TimeIntervalAdvanced advanced2 = new TimeIntervalAdvanced();
            AxisTick tick2 = new AxisTick();
            Line line14 = new Line();
            Line line15 = new Line();
            Axis axis2 = new Axis();
            AxisTick tick3 = new AxisTick();
            Line line16 = new Line();
            Line line17 = new Line();
            ScaleRange range2 = new ScaleRange();
            Line line18 = new Line();
            TimeIntervalAdvanced advanced3 = new TimeIntervalAdvanced();
            AxisTick tick4 = new AxisTick();
            Line line19 = new Line();
            Line line20 = new Line();
            Axis axis3 = new Axis();
            AxisTick tick5 = new AxisTick();
            Line line21 = new Line();
            Line line22 = new Line();
            ScaleRange range3 = new ScaleRange();
            Line line23 = new Line();
            TimeIntervalAdvanced advanced4 = new TimeIntervalAdvanced();
            AxisTick tick6 = new AxisTick();
            Line line24 = new Line();
            Line line25 = new Line();
            Element element2 = new Element();
            SubValue subValue2 = new SubValue();
            Line line26 = new Line();
            Hotspot hotspot8 = new Hotspot();
            LegendEntry entry4 = new LegendEntry();
            Background background7 = new Background();
            Line line27 = new Line();
            Hotspot hotspot9 = new Hotspot();
            SmartLabel label4 = new SmartLabel();
            Hotspot hotspot10 = new Hotspot();
            Line line28 = new Line();
            Truncation truncation4 = new Truncation();
            Shadow shadow4 = new Shadow();
            Hotspot hotspot11 = new Hotspot();
            Truncation truncation5 = new Truncation();
            ChartArea area2 = new ChartArea();
            Background background8 = new Background();
            Element element3 = new Element();
            SubValue subValue3 = new SubValue();
            Line line29 = new Line();
            Hotspot hotspot12 = new Hotspot();
            LegendEntry entry5 = new LegendEntry();
            Background background9 = new Background();
            Line line30 = new Line();
            Hotspot hotspot13 = new Hotspot();
            Line line31 = new Line();
            dotnetCHARTING.WinForms.Label label5 = new dotnetCHARTING.WinForms.Label();
            Hotspot hotspot14 = new Hotspot();
            Truncation truncation6 = new Truncation();
            Line line32 = new Line();
            Shadow shadow5 = new Shadow();
            Box box3 = new Box();
            Background background10 = new Background();
            Line line33 = new Line();
            dotnetCHARTING.WinForms.Label label6 = new dotnetCHARTING.WinForms.Label();
            Hotspot hotspot15 = new Hotspot();
            Truncation truncation7 = new Truncation();
            Line line34 = new Line();
            Shadow shadow6 = new Shadow();
            Axis axis4 = new Axis();
            AxisTick tick7 = new AxisTick();
            Line line35 = new Line();
            Line line36 = new Line();
            TimeIntervalAdvanced advanced5 = new TimeIntervalAdvanced();
            ScaleRange range4 = new ScaleRange();
            Line line37 = new Line();
            TimeIntervalAdvanced advanced6 = new TimeIntervalAdvanced();
            AxisTick tick8 = new AxisTick();
            Line line38 = new Line();
            Line line39 = new Line();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmStatHistoryData));
            this.button1 = new Button();
            this.button2 = new Button();
            this.comboBox1 = new ComboBox();
            this.label5 = new Label();
            this.comboBox2 = new ComboBox();
            this.label6 = new Label();
            this.tabControl1 = new TabControl();
            this.tabChart = new TabPage();
            this.groupBox2 = new GroupBox();
            this.panel3 = new Panel();
            this.chart1 = new Chart();
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.ckboxListDegreeStat = new CheckedListBox();
            this.ckBoxListStatType = new CheckedListBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new ToolStripMenuItem();
            this.反选ToolStripMenuItem = new ToolStripMenuItem();
            this.btnPrintChart = new Button();
            this.btnStatChart = new Button();
            this.cbbStatType = new ComboBox();
            this.label4 = new Label();
            this.cbbDegreeType = new ComboBox();
            this.label3 = new Label();
            this.cbbEndYear = new ComboBox();
            this.label2 = new Label();
            this.cbbStartYear = new ComboBox();
            this.label1 = new Label();
            this.tabTable = new TabPage();
            this.groupBox3 = new GroupBox();
            this.panel4 = new Panel();
            this.axCell1 = new AxCell();
            this.panel2 = new Panel();
            this.groupBox4 = new GroupBox();
            this.btnExcel = new Button();
            this.ckboxListStatTypeTable = new CheckedListBox();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.全ToolStripMenuItem = new ToolStripMenuItem();
            this.反选ToolStripMenuItem1 = new ToolStripMenuItem();
            this.btnPrintTable = new Button();
            this.btnStartStatTable = new Button();
            this.cbbStatTypeTable = new ComboBox();
            this.label7 = new Label();
            this.cbbStatDegreeTypeTable = new ComboBox();
            this.label8 = new Label();
            this.cbbEndTableYear = new ComboBox();
            this.label9 = new Label();
            this.cbbStartYearTable = new ComboBox();
            this.label10 = new Label();
            this.btnClose = new Button();
            this.printDocument1 = new PrintDocument();
            this.pictureBox1 = new PictureBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.chart1.BeginInit();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabTable.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.axCell1.BeginInit();
            this.groupBox4.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.button1.Location = new Point(0x1c9, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x31, 0x17);
            this.button1.TabIndex = 7;
            this.button1.Text = "打印";
            this.button1.UseVisualStyleBackColor = true;
            this.button2.Location = new Point(0x178, 12);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4b, 0x17);
            this.button2.TabIndex = 8;
            this.button2.Text = "开始统计";
            this.button2.UseVisualStyleBackColor = true;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "学科门类", "一级学科", "二级学科", "博士专业" });
            this.comboBox1.Location = new Point(0x11e, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(80, 20);
            this.comboBox1.TabIndex = 6;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0xbd, 0x13);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "请选择统计选项：";
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(0x67, 14);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(80, 20);
            this.comboBox2.TabIndex = 5;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 0x13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "请选择统计年限：";
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabChart);
            this.tabControl1.Controls.Add(this.tabTable);
            this.tabControl1.Location = new Point(12, 0x3e);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(750, 0x1d9);
            this.tabControl1.TabIndex = 0;
            this.tabChart.Controls.Add(this.groupBox2);
            this.tabChart.Controls.Add(this.panel1);
            this.tabChart.Controls.Add(this.groupBox1);
            this.tabChart.Location = new Point(4, 0x15);
            this.tabChart.Name = "tabChart";
            this.tabChart.Padding = new Padding(3);
            this.tabChart.Size = new Size(0x2ea, 0x1c0);
            this.tabChart.TabIndex = 0;
            this.tabChart.Text = "图表形式";
            this.tabChart.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0xd9, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x202, 0x1ba);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "统计分析结果";
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.chart1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 0x11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x1fc, 422);
            this.panel3.TabIndex = 0;
            this.chart1.Application = "";
            this.chart1.ApplicationDNC = "";
            this.chart1.Background.Color = Color.White;
            background.Color = Color.FromArgb(0xe8, 0xeb, 0xee);
            area.Background = background;
            line.Color = Color.FromArgb(0x5d, 0x1c, 0x3b);
            subValue.Line = line;
            subValue.Name = "";
            element.DefaultSubValue = subValue;
            element.Hotspot = hotspot;
            entry.Background = background2;
            line2.Color = Color.Empty;
            entry.DividerLine = line2;
            entry.Hotspot = hotspot2;
            entry.ShapeType = ShapeType.Circle;
            element.LegendEntry = entry;
            element.ShapeType = ShapeType.Circle;
            element.XAxisTick = null;
            element.YAxisTick = null;
            area.DefaultElement = element;
            line3.Color = Color.LightGray;
            area.InteriorLine = line3;
            label.Font = new Font("Tahoma", 8f);
            label.Hotspot = hotspot3;
            label.Truncation = truncation;
            area.Label = label;
            background3.Color = Color.FromArgb(0xff, 0xff, 0xdb);
            box.Background = background3;
            box.CornerBottomRight = BoxCorner.Round;
            entry2.Background = background4;
            line4.Color = Color.Empty;
            entry2.DividerLine = line4;
            entry2.Hotspot = hotspot4;
            label2.Hotspot = hotspot5;
            label2.Truncation = truncation2;
            entry2.LabelStyle = label2;
            entry2.ShapeType = ShapeType.Circle;
            box.DefaultEntry = entry2;
            entry3.Background = background5;
            line5.Color = Color.Gray;
            entry3.DividerLine = line5;
            entry3.Hotspot = hotspot6;
            entry3.Name = "Name";
            entry3.ShapeType = ShapeType.Circle;
            entry3.SortOrder = -1;
            entry3.Value = "Value";
            entry3.Visible = false;
            box.HeaderEntry = entry3;
            line6.Color = Color.FromArgb(70, 0x80, 0x80, 0x80);
            box.InteriorLine = line6;
            box.LabelStyle = label2;
            line7.Color = Color.Gray;
            box.Line = line7;
            box.Padding = 4;
            box.Position = LegendBoxPosition.TopMiddle;
            box.Shadow = shadow;
            box.Visible = true;
            area.LegendBox = box;
            line8.Color = Color.Gray;
            area.Line = line8;
            area.Shadow = shadow2;
            area.StartDateOfYear = new DateTime(0L);
            background6.Color = Color.FromArgb(0xff, 0xff, 0xdb);
            box2.Background = background6;
            line9.Color = Color.FromArgb(70, 0x80, 0x80, 0x80);
            box2.InteriorLine = line9;
            label3.Color = Color.FromArgb(0x61, 0x2d, 0x26);
            label3.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            label3.Hotspot = hotspot7;
            label3.Truncation = truncation3;
            box2.Label = label3;
            line10.Color = Color.Gray;
            box2.Line = line10;
            box2.Position = null;
            box2.Shadow = shadow3;
            box2.Visible = true;
            area.TitleBox = box2;
            line11.Color = Color.LightGray;
            tick.GridLine = line11;
            line12.Length = 3;
            tick.Line = line12;
            axis.DefaultTick = tick;
            axis.GaugeLabelMode = GaugeLabelMode.Auto;
            axis.GaugeNeedleType = GaugeNeedleType.Pin;
            axis.LabelMarker = null;
            advanced.Start = new DateTime(0L);
            advanced.TimeSpan = TimeSpan.Parse("00:00:00");
            axis.MinorTimeIntervalAdvanced = advanced;
            axis.ScaleRange = range;
            axis.SmartScaleBreakLimit = 2;
            axis.TickLabelSeparatorLine = line13;
            axis.TimeInterval = TimeInterval.Auto;
            advanced2.Start = new DateTime(0L);
            advanced2.TimeSpan = TimeSpan.Parse("00:00:00");
            axis.TimeIntervalAdvanced = advanced2;
            line14.Color = Color.Red;
            tick2.GridLine = line14;
            line15.Length = 3;
            tick2.Line = line15;
            axis.ZeroTick = tick2;
            area.XAxis = axis;
            line16.Color = Color.LightGray;
            tick3.GridLine = line16;
            line17.Length = 3;
            tick3.Line = line17;
            axis2.DefaultTick = tick3;
            axis2.GaugeLabelMode = GaugeLabelMode.Auto;
            axis2.GaugeNeedleType = GaugeNeedleType.Pin;
            axis2.LabelMarker = null;
            axis2.MinorTimeIntervalAdvanced = advanced;
            axis2.ScaleRange = range2;
            axis2.SmartScaleBreakLimit = 2;
            axis2.TickLabelSeparatorLine = line18;
            axis2.TimeInterval = TimeInterval.Auto;
            advanced3.Start = new DateTime(0L);
            advanced3.TimeSpan = TimeSpan.Parse("00:00:00");
            axis2.TimeIntervalAdvanced = advanced3;
            line19.Color = Color.Red;
            tick4.GridLine = line19;
            line20.Length = 3;
            tick4.Line = line20;
            axis2.ZeroTick = tick4;
            area.YAxis = axis2;
            this.chart1.ChartArea = area;
            this.chart1.DataGrid = null;
            line21.Color = Color.LightGray;
            tick5.GridLine = line21;
            line22.Length = 3;
            tick5.Line = line22;
            axis3.DefaultTick = tick5;
            axis3.GaugeLabelMode = GaugeLabelMode.Auto;
            axis3.GaugeNeedleType = GaugeNeedleType.Pin;
            axis3.LabelMarker = null;
            axis3.MinorTimeIntervalAdvanced = advanced;
            axis3.ScaleRange = range3;
            axis3.SmartScaleBreakLimit = 2;
            axis3.TickLabelSeparatorLine = line23;
            axis3.TimeInterval = TimeInterval.Auto;
            advanced4.Start = new DateTime(0L);
            advanced4.TimeSpan = TimeSpan.Parse("00:00:00");
            axis3.TimeIntervalAdvanced = advanced4;
            line24.Color = Color.Red;
            tick6.GridLine = line24;
            line25.Length = 3;
            tick6.Line = line25;
            axis3.ZeroTick = tick6;
            this.chart1.DefaultAxis = axis3;
            this.chart1.DefaultCultureName = "";
            subValue2.Line = line26;
            subValue2.Name = "";
            element2.DefaultSubValue = subValue2;
            element2.Hotspot = hotspot8;
            entry4.Background = background7;
            line27.Color = Color.Empty;
            entry4.DividerLine = line27;
            entry4.Hotspot = hotspot9;
            entry4.ShapeType = ShapeType.Circle;
            element2.LegendEntry = entry4;
            element2.ShapeType = ShapeType.Circle;
            label4.Color = Color.Empty;
            label4.Hotspot = hotspot10;
            label4.Line = line28;
            label4.Truncation = truncation4;
            element2.SmartLabel = label4;
            element2.XAxisTick = null;
            element2.YAxisTick = null;
            this.chart1.DefaultElement = element2;
            this.chart1.DefaultShadow = shadow4;
            this.chart1.FunnelNozzleWidthPercentage = 0x23;
            this.chart1.Location = new Point(3, 3);
            this.chart1.Name = "chart1";
            this.chart1.NoDataLabel.Hotspot = hotspot11;
            this.chart1.NoDataLabel.Text = "No Data";
            this.chart1.NoDataLabel.Truncation = truncation5;
            this.chart1.Palette = new Color[] { Color.FromArgb(0x9c, 0x9a, 0xff), Color.FromArgb(0x9c, 0x30, 0x63), Color.FromArgb(0xff, 0xff, 0xce), Color.FromArgb(0xce, 0xff, 0xff), Color.FromArgb(0x63, 0, 0x63), Color.FromArgb(0xff, 130, 0x84), Color.FromArgb(0, 0x65, 0xce), Color.FromArgb(0xce, 0xcf, 0xff), Color.FromArgb(0, 0, 0x84), Color.FromArgb(0xff, 0, 0xff), Color.FromArgb(0xff, 0xff, 0), Color.FromArgb(0, 0xff, 0xff), Color.FromArgb(0x84, 0, 0x84), Color.FromArgb(0x84, 0, 0), Color.FromArgb(0, 130, 0x84), Color.FromArgb(0, 0, 0xff), Color.FromArgb(0, 0xcf, 0xff), 
        Color.FromArgb(0xce, 0xff, 0xff), Color.FromArgb(0xce, 0xff, 0xce), Color.FromArgb(0xff, 0xff, 0x9c), Color.FromArgb(0x9c, 0xcf, 0xff), Color.FromArgb(0xff, 0x9a, 0xce), Color.FromArgb(0xce, 0x9a, 0xff), Color.FromArgb(0xff, 0xcf, 0x9c), Color.FromArgb(0x31, 0x65, 0xff), Color.FromArgb(0x31, 0xcf, 0xce), Color.FromArgb(0x9c, 0xcf, 0), Color.FromArgb(0xff, 0xcf, 0), Color.FromArgb(0xff, 0x9a, 0), Color.FromArgb(0xff, 0x65, 0), Color.FromArgb(0x63, 0x65, 0x9c), Color.FromArgb(0x94, 150, 0x94), Color.FromArgb(0, 0x30, 0x63), Color.FromArgb(0x31, 0x9a, 0x63), Color.FromArgb(0, 0x30, 0), 
        Color.FromArgb(0x31, 0x30, 0), Color.FromArgb(0x9c, 0x30, 0), Color.FromArgb(0x9c, 0x30, 0x63), Color.FromArgb(0x31, 0x30, 0x9c), Color.FromArgb(0x31, 0x30, 0x31), Color.FromArgb(0, 0, 0), Color.FromArgb(0xff, 0xff, 0xff), Color.FromArgb(0xff, 0, 0), Color.FromArgb(0, 0xff, 0), Color.FromArgb(0, 0, 0xff), Color.FromArgb(0xff, 0xff, 0), Color.FromArgb(0xff, 0, 0xff), Color.FromArgb(0, 0xff, 0xff), Color.FromArgb(0x84, 0, 0), Color.FromArgb(0, 130, 0), Color.FromArgb(0, 0, 0x84), Color.FromArgb(0x84, 130, 0), Color.FromArgb(0x84, 0, 0x84), Color.FromArgb(0, 130, 0x84), 
        Color.FromArgb(0xc6, 0xc3, 0xc6), Color.FromArgb(0x84, 130, 0x84) };
            this.chart1.Size = new Size(0x1f9, 410);
            this.chart1.SmartLabelLine = line28;
            this.chart1.SpacingPercentageNested = 4;
            this.chart1.StartDateOfYear = new DateTime(0L);
            this.chart1.TabIndex = 1;
            this.chart1.TempDirectory = @"C:\Documents and Settings\Administrator\Local Settings\Temp\";
            this.chart1.ToolTipTemplate = "";
            background8.Color = Color.FromArgb(0xe8, 0xeb, 0xee);
            area2.Background = background8;
            subValue3.Line = line29;
            subValue3.Name = "";
            element3.DefaultSubValue = subValue3;
            element3.Hotspot = hotspot12;
            entry5.Background = background9;
            line30.Color = Color.Empty;
            entry5.DividerLine = line30;
            entry5.Hotspot = hotspot13;
            entry5.ShapeType = ShapeType.Circle;
            element3.LegendEntry = entry5;
            element3.ShapeType = ShapeType.Circle;
            element3.XAxisTick = null;
            element3.YAxisTick = null;
            area2.DefaultElement = element3;
            line31.Color = Color.LightGray;
            area2.InteriorLine = line31;
            label5.Font = new Font("Tahoma", 8f);
            label5.Hotspot = hotspot14;
            label5.Truncation = truncation6;
            area2.Label = label5;
            area2.LegendBox = null;
            line32.Color = Color.Gray;
            area2.Line = line32;
            area2.Shadow = shadow5;
            area2.StartDateOfYear = new DateTime(0L);
            background10.Color = Color.FromArgb(0xff, 0xff, 0xdb);
            box3.Background = background10;
            line33.Color = Color.FromArgb(70, 0x80, 0x80, 0x80);
            box3.InteriorLine = line33;
            label6.Color = Color.FromArgb(0x61, 0x2d, 0x26);
            label6.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            label6.Hotspot = hotspot15;
            label6.Truncation = truncation7;
            box3.Label = label6;
            line34.Color = Color.Gray;
            box3.Line = line34;
            box3.Position = null;
            box3.Shadow = shadow6;
            box3.Visible = true;
            area2.TitleBox = box3;
            area2.XAxis = axis;
            line35.Color = Color.LightGray;
            tick7.GridLine = line35;
            line36.Length = 3;
            tick7.Line = line36;
            axis4.DefaultTick = tick7;
            axis4.GaugeLabelMode = GaugeLabelMode.Auto;
            axis4.GaugeNeedleType = GaugeNeedleType.Pin;
            axis4.LabelMarker = null;
            advanced5.Start = new DateTime(0L);
            advanced5.TimeSpan = TimeSpan.Parse("00:00:00");
            axis4.MinorTimeIntervalAdvanced = advanced5;
            axis4.ScaleRange = range4;
            axis4.SmartScaleBreakLimit = 2;
            axis4.TickLabelSeparatorLine = line37;
            axis4.TimeInterval = TimeInterval.Auto;
            advanced6.Start = new DateTime(0L);
            advanced6.TimeSpan = TimeSpan.Parse("00:00:00");
            axis4.TimeIntervalAdvanced = advanced6;
            line38.Color = Color.Red;
            tick8.GridLine = line38;
            line39.Length = 3;
            tick8.Line = line39;
            axis4.ZeroTick = tick8;
            area2.YAxis = axis4;
            this.chart1.VolumeArea = area2;
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0xd1, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(8, 0x1ba);
            this.panel1.TabIndex = 1;
            this.groupBox1.Controls.Add(this.ckboxListDegreeStat);
            this.groupBox1.Controls.Add(this.ckBoxListStatType);
            this.groupBox1.Controls.Add(this.btnPrintChart);
            this.groupBox1.Controls.Add(this.btnStatChart);
            this.groupBox1.Controls.Add(this.cbbStatType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbbDegreeType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbbEndYear);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbbStartYear);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Left;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xce, 0x1ba);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计选项";
            this.ckboxListDegreeStat.CheckOnClick = true;
            this.ckboxListDegreeStat.FormattingEnabled = true;
            this.ckboxListDegreeStat.HorizontalScrollbar = true;
            this.ckboxListDegreeStat.Location = new Point(11, 0x6a);
            this.ckboxListDegreeStat.Name = "ckboxListDegreeStat";
            this.ckboxListDegreeStat.ScrollAlwaysVisible = true;
            this.ckboxListDegreeStat.Size = new Size(0xc0, 0x54);
            this.ckboxListDegreeStat.TabIndex = 2;
            this.ckBoxListStatType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckBoxListStatType.CheckOnClick = true;
            this.ckBoxListStatType.ContextMenuStrip = this.contextMenuStrip1;
            this.ckBoxListStatType.FormattingEnabled = true;
            this.ckBoxListStatType.HorizontalScrollbar = true;
            this.ckBoxListStatType.Location = new Point(12, 0xec);
            this.ckBoxListStatType.Name = "ckBoxListStatType";
            this.ckBoxListStatType.ScrollAlwaysVisible = true;
            this.ckBoxListStatType.Size = new Size(0xbc, 0xa4);
            this.ckBoxListStatType.TabIndex = 2;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.全选ToolStripMenuItem, this.反选ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new Size(70, 0x30);
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new Size(0x45, 0x16);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new EventHandler(this.全选ToolStripMenuItem_Click);
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Size = new Size(0x45, 0x16);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new EventHandler(this.反选ToolStripMenuItem_Click);
            this.btnPrintChart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrintChart.Location = new Point(0x3d, 0x19e);
            this.btnPrintChart.Name = "btnPrintChart";
            this.btnPrintChart.Size = new Size(0x45, 0x17);
            this.btnPrintChart.TabIndex = 3;
            this.btnPrintChart.Text = "打印";
            this.btnPrintChart.UseVisualStyleBackColor = true;
            this.btnPrintChart.Click += new EventHandler(this.btnPrintChart_Click);
            this.btnStatChart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnStatChart.Location = new Point(0x87, 0x19e);
            this.btnStatChart.Name = "btnStatChart";
            this.btnStatChart.Size = new Size(0x45, 0x17);
            this.btnStatChart.TabIndex = 3;
            this.btnStatChart.Text = "开始统计";
            this.btnStatChart.UseVisualStyleBackColor = true;
            this.btnStatChart.Click += new EventHandler(this.btnStatChart_Click);
            this.cbbStatType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbStatType.FormattingEnabled = true;
            this.cbbStatType.Location = new Point(12, 0xd3);
            this.cbbStatType.Name = "cbbStatType";
            this.cbbStatType.Size = new Size(0xbf, 20);
            this.cbbStatType.TabIndex = 1;
            this.cbbStatType.SelectedIndexChanged += new EventHandler(this.cbbStatType_SelectedIndexChanged);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 0xc3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3b, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "统计范围:";
            this.cbbDegreeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbDegreeType.FormattingEnabled = true;
            this.cbbDegreeType.Items.AddRange(new object[] { "博士学位", "硕士学位", "学士学位" });
            this.cbbDegreeType.Location = new Point(12, 0x52);
            this.cbbDegreeType.Name = "cbbDegreeType";
            this.cbbDegreeType.Size = new Size(0xbf, 20);
            this.cbbDegreeType.TabIndex = 1;
            this.cbbDegreeType.SelectedIndexChanged += new EventHandler(this.cbbDegreeType_SelectedIndexChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 0x40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3b, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "学位类别:";
            this.cbbEndYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbEndYear.FormattingEnabled = true;
            this.cbbEndYear.Location = new Point(0x4a, 0x29);
            this.cbbEndYear.Name = "cbbEndYear";
            this.cbbEndYear.Size = new Size(0x81, 20);
            this.cbbEndYear.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 0x2b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3b, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "结束年度:";
            this.cbbStartYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbStartYear.FormattingEnabled = true;
            this.cbbStartYear.Location = new Point(0x4a, 15);
            this.cbbStartYear.Name = "cbbStartYear";
            this.cbbStartYear.Size = new Size(0x81, 20);
            this.cbbStartYear.TabIndex = 1;
            this.cbbStartYear.SelectedIndexChanged += new EventHandler(this.cbbStartYear_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始年度:";
            this.tabTable.Controls.Add(this.groupBox3);
            this.tabTable.Controls.Add(this.panel2);
            this.tabTable.Controls.Add(this.groupBox4);
            this.tabTable.Location = new Point(4, 0x15);
            this.tabTable.Name = "tabTable";
            this.tabTable.Padding = new Padding(3);
            this.tabTable.Size = new Size(0x2ea, 0x1c0);
            this.tabTable.TabIndex = 1;
            this.tabTable.Text = "报表形式";
            this.tabTable.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(0xec, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x1f7, 0x1ba);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "统计分析结果";
            this.panel4.Controls.Add(this.axCell1);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 0x11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x1f1, 422);
            this.panel4.TabIndex = 0;
            this.axCell1.Dock = DockStyle.Fill;
            this.axCell1.Enabled = true;
            this.axCell1.Location = new Point(0, 0);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = (AxHost.State) manager.GetObject("axCell1.OcxState");
            this.axCell1.Size = new Size(0x1f1, 422);
            this.axCell1.TabIndex = 0;
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0xe4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(8, 0x1ba);
            this.panel2.TabIndex = 4;
            this.groupBox4.Controls.Add(this.btnExcel);
            this.groupBox4.Controls.Add(this.ckboxListStatTypeTable);
            this.groupBox4.Controls.Add(this.btnPrintTable);
            this.groupBox4.Controls.Add(this.btnStartStatTable);
            this.groupBox4.Controls.Add(this.cbbStatTypeTable);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.cbbStatDegreeTypeTable);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cbbEndTableYear);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.cbbStartYearTable);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Dock = DockStyle.Left;
            this.groupBox4.Location = new Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0xe1, 0x1ba);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "统计选项";
            this.btnExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExcel.Enabled = false;
            this.btnExcel.Location = new Point(9, 0x18f);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(0x48, 0x17);
            this.btnExcel.TabIndex = 0x10;
            this.btnExcel.Text = "导出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.ckboxListStatTypeTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckboxListStatTypeTable.CheckOnClick = true;
            this.ckboxListStatTypeTable.ContextMenuStrip = this.contextMenuStrip2;
            this.ckboxListStatTypeTable.FormattingEnabled = true;
            this.ckboxListStatTypeTable.HorizontalScrollbar = true;
            this.ckboxListStatTypeTable.Location = new Point(11, 0x95);
            this.ckboxListStatTypeTable.Name = "ckboxListStatTypeTable";
            this.ckboxListStatTypeTable.ScrollAlwaysVisible = true;
            this.ckboxListStatTypeTable.Size = new Size(0xce, 0xf4);
            this.ckboxListStatTypeTable.TabIndex = 12;
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.全ToolStripMenuItem, this.反选ToolStripMenuItem1 });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip2.ShowImageMargin = false;
            this.contextMenuStrip2.Size = new Size(70, 0x30);
            this.全ToolStripMenuItem.Name = "全ToolStripMenuItem";
            this.全ToolStripMenuItem.Size = new Size(0x45, 0x16);
            this.全ToolStripMenuItem.Text = "全选";
            this.全ToolStripMenuItem.Click += new EventHandler(this.全ToolStripMenuItem_Click);
            this.反选ToolStripMenuItem1.Name = "反选ToolStripMenuItem1";
            this.反选ToolStripMenuItem1.Size = new Size(0x45, 0x16);
            this.反选ToolStripMenuItem1.Text = "反选";
            this.反选ToolStripMenuItem1.Click += new EventHandler(this.反选ToolStripMenuItem1_Click);
            this.btnPrintTable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrintTable.Location = new Point(0x53, 0x18f);
            this.btnPrintTable.Name = "btnPrintTable";
            this.btnPrintTable.Size = new Size(0x41, 0x17);
            this.btnPrintTable.TabIndex = 14;
            this.btnPrintTable.Text = "打印";
            this.btnPrintTable.UseVisualStyleBackColor = true;
            this.btnPrintTable.Click += new EventHandler(this.btnPrintTable_Click);
            this.btnStartStatTable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnStartStatTable.Location = new Point(150, 0x18f);
            this.btnStartStatTable.Name = "btnStartStatTable";
            this.btnStartStatTable.Size = new Size(0x45, 0x17);
            this.btnStartStatTable.TabIndex = 15;
            this.btnStartStatTable.Text = "开始统计";
            this.btnStartStatTable.UseVisualStyleBackColor = true;
            this.btnStartStatTable.Click += new EventHandler(this.btnStartStatTable_Click);
            this.cbbStatTypeTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbStatTypeTable.FormattingEnabled = true;
            this.cbbStatTypeTable.Location = new Point(12, 0x7d);
            this.cbbStatTypeTable.Name = "cbbStatTypeTable";
            this.cbbStatTypeTable.Size = new Size(0xcd, 20);
            this.cbbStatTypeTable.TabIndex = 10;
            this.cbbStatTypeTable.SelectedIndexChanged += new EventHandler(this.cbbStatTypeTable_SelectedIndexChanged);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 0x6b);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3b, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "统计范围:";
            this.cbbStatDegreeTypeTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbStatDegreeTypeTable.FormattingEnabled = true;
            this.cbbStatDegreeTypeTable.Items.AddRange(new object[] { "博士学位", "硕士学位", "学士学位" });
            this.cbbStatDegreeTypeTable.Location = new Point(12, 0x52);
            this.cbbStatDegreeTypeTable.Name = "cbbStatDegreeTypeTable";
            this.cbbStatDegreeTypeTable.Size = new Size(0xcd, 20);
            this.cbbStatDegreeTypeTable.TabIndex = 8;
            this.cbbStatDegreeTypeTable.SelectedIndexChanged += new EventHandler(this.cbbStatDegreeTypeTable_SelectedIndexChanged);
            this.label8.AutoSize = true;
            this.label8.Location = new Point(10, 0x40);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3b, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "学位类别:";
            this.cbbEndTableYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbEndTableYear.FormattingEnabled = true;
            this.cbbEndTableYear.Location = new Point(0x4a, 0x29);
            this.cbbEndTableYear.Name = "cbbEndTableYear";
            this.cbbEndTableYear.Size = new Size(130, 20);
            this.cbbEndTableYear.TabIndex = 9;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(9, 0x2b);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x3b, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "结束年度:";
            this.cbbStartYearTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbStartYearTable.FormattingEnabled = true;
            this.cbbStartYearTable.Location = new Point(0x4a, 15);
            this.cbbStartYearTable.Name = "cbbStartYearTable";
            this.cbbStartYearTable.Size = new Size(130, 20);
            this.cbbStartYearTable.TabIndex = 11;
            this.cbbStartYearTable.SelectedIndexChanged += new EventHandler(this.cbbStartYearTable_SelectedIndexChanged);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(10, 20);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x3b, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "开始年度:";
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(0x2ab, 0x21a);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x306, 60);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.saveFileDialog1.Filter = "Excel文件|*.xls";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveCaptionText;
            base.ClientSize = new Size(0x306, 0x237);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.tabControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmStatHistoryData";
            base.ShowInTaskbar = false;
            this.Text = "历史数据统计分析";
            base.Load += new EventHandler(this.FrmStatHistoryData_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabChart.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.chart1.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabTable.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.axCell1.EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Renders the chart at its current on-screen size into a bitmap and draws it unscaled at
        /// the page origin. It never sets HasMorePages, so the output is one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap image = new Bitmap(this.chart1.Width, this.chart1.Height);
            this.chart1.DrawToBitmap(image, new Rectangle(0, 0, this.chart1.Width, this.chart1.Height));
            if (Currency.PrintMode == 1)
            {
                // Print mode 1 turns the image a quarter turn before drawing.
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            e.Graphics.DrawImage(image, 0, 0);
        }

        /// <summary>
        /// Checks each table-list item whose trimmed display text equals a name returned by
        /// CodeManager for this subject level and degree index. It only adds checks, and names with
        /// no matching item are ignored.
        /// </summary>
        private void SetItemsChecked1(string sub, int n)
        {
            string[] array = this.cmr.GetSingelSubject(sub, n, true);
            for (int i = 0; i < array.Length; i++)
            {
                for (int j = 0; j < this.ckboxListStatTypeTable.Items.Count; j++)
                {
                    string str = this.ckboxListStatTypeTable.GetItemText(this.ckboxListStatTypeTable.Items[j]).Trim();
                    if (str == array[i])
                    {
                        this.ckboxListStatTypeTable.SetItemChecked(j, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same matching as SetItemsChecked1, applied to the chart-tab code list.
        /// </summary>
        private void SetItemsChecked2(string sub, int n)
        {
            string[] array = this.cmr.GetSingelSubject(sub, n, true);
            for (int i = 0; i < array.Length; i++)
            {
                for (int j = 0; j < this.ckBoxListStatType.Items.Count; j++)
                {
                    string str = this.ckBoxListStatType.GetItemText(this.ckBoxListStatType.Items[j]).Trim();
                    if (str == array[i])
                    {
                        this.ckBoxListStatType.SetItemChecked(j, true);
                    }
                }
            }
        }

        /// <summary>
        /// Each call inverts visibility and enabled state, so two calls restore the original state;
        /// calls from other threads are marshalled through DeleBar.
        /// </summary>
        private void SetProgrambar(ProgressBar pbar, Label lbl, Button btn)
        {
            if (pbar.InvokeRequired)
            {
                DeleBar method = new DeleBar(this.SetProgrambar);
                pbar.Invoke(method, new object[] { pbar, lbl, btn });
            }
            else
            {
                pbar.Visible = !pbar.Visible;
                pbar.Enabled = !pbar.Enabled;
                lbl.Visible = !lbl.Visible;
                btn.Enabled = !btn.Enabled;
            }
        }

        /// <summary>
        /// Validates the year range, then builds one series per checked degree item, running one
        /// count query per year in the range. With no degree item checked, no series is added and
        /// the chart is cleared.
        /// </summary>
        private void btnStatChart_Click(object sender, EventArgs e)
        {
            string text = "";
            if (this.cbbStartYear.Text == "")
            {
                text = text + "您还没有选择开始年度!请选择开始年度!\n";
            }
            if (this.cbbEndYear.Text == "")
            {
                text = text + "您还没有选择结束年度!请选择结束年度!\n";
            }
            if ((this.cbbStartYear.Text != "") && (this.cbbEndYear.Text != ""))
            {
                if (Convert.ToInt32(this.cbbStartYear.Text) >= Convert.ToInt32(this.cbbEndYear.Text))
                {
                    text = text + "开始年度不能大于或等于结束年度,请重新进行选择!\n";
                }
            }
            if (text.Length != 0)
            {
                MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.chart1.SeriesCollection.Clear();
                int count = this.ckboxListDegreeStat.CheckedItems.Count;
                DataTable[] tableArray = new DataTable[count];
                // With 10 years, num2 * 70 is 700, which exceeds 0x1f9 (505), so the width becomes
                // 600; shorter ranges keep 505.
                int num2 = (Convert.ToInt32(this.cbbEndYear.Text) - Convert.ToInt32(this.cbbStartYear.Text)) + 1;
                if ((num2 * 70) > 0x1f9)
                {
                    this.chart1.Width = num2 * 60;
                }
                else
                {
                    this.chart1.Width = 0x1f9;
                }
                for (int i = 0; i < count; i++)
                {
                    tableArray[i] = new DataTable();
                    tableArray[i].Columns.Add(new DataColumn("TypeName"));
                    tableArray[i].Columns.Add(new DataColumn("CountNum"));
                    DataRowView view = (DataRowView) this.ckboxListDegreeStat.CheckedItems[i];
                    for (int j = 0; j < num2; j++)
                    {
                        tableArray[i].Rows.Add(tableArray[i].NewRow());
                        // The x value of each point is the year, and CountNum holds DataStat's
                        // count for that year, degree item and code filter.
                        tableArray[i].Rows[j]["TypeName"] = Convert.ToInt32(this.cbbStartYear.Text) + j;
                        string orString = this.dst.GetOrString(this.ckBoxListStatType, this._ChartCodeName);
                        tableArray[i].Rows[j]["CountNum"] = this.dst.GetHistoryStatChart(this.cbbDegreeType.SelectedIndex, Convert.ToInt32(view.Row.ItemArray[1]), orString, Convert.ToInt32(this.cbbStartYear.Text) + j);
                    }
                    // chart1.Series acts as the template: its name and data are set, then Add()
                    // with no argument appends it to SeriesCollection.
                    this.chart1.Series.Name = view.Row.ItemArray[0].ToString();
                    this.chart1.Series.Data = tableArray[i];
                    this.chart1.SeriesCollection.Add();
                }
                this.chart1.Refresh();
            }
        }

        /// <summary>
        /// Matches SetProgrambar so it can re-invoke itself on the UI thread.
        /// </summary>
        private delegate void DeleBar(ProgressBar bar, Label lbl, Button btn);

        /// <summary>
        /// Matches BindToCells so it can re-invoke itself on the control's thread.
        /// </summary>
        private delegate void DeleBindCell(AxCell cells, DataTable dt, int startrow);
    }
}
