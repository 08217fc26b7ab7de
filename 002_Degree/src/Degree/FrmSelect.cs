/*
 * Lists the degree records of the table picked by DegreeIndex one page at a time, filtered by
 * year, by one column and by an equal or not-equal match, and lets the user tick rows for deletion
 * or batch printing or double-click a row to open its detail form. QueryDegree is the single path
 * that reads the filter controls into fields, asks DegreeInfoManager for the page PageNum, binds
 * the result and clears every tick. Every handler that changes data or the page calls it
 * afterwards. Ticks live in grid column 0 as the strings "2" (ticked) and "0". The page picker is
 * rebuilt only on Load and on 查询.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
    public partial class FrmSelect : Form
    {
        //查询结果
        DataTable table;
        //父窗体
        Form frm;
        //学位类型
        int DegreeIndex = -1;
        //表名
        string tableName = "";
        //学位管理类
        DegreeInfoManager manager = new DegreeInfoManager();
        //数据库访问
        Obtatix_SQLHelper helper = new Obtatix_SQLHelper();
        /// <summary>
        /// Not read here; it is handed unchanged to whichever detail form a double-click opens.
        /// </summary>
        private int n = -1;
        /// <summary>
        /// Supplies the code lists (sex, nation, degree kinds and so on) that fill cboListValue.
        /// </summary>
        CodeManager cmr = new CodeManager();

        /// <summary>
        /// DegreeIndex is used both as an index into Currency.tableName and Currency.Chinese and as
        /// the selector for which code lists apply, so it must be a valid index into those arrays.
        /// </summary>
        public FrmSelect(int _DegreeIndex, int _n, Form _frm)
        {
            frm = _frm;
            DegreeIndex = _DegreeIndex;
            n = _n;
            tableName = Currency.tableName[DegreeIndex];
            InitializeComponent();
            // With auto-generation off, the grid shows only Column7, the hidden ID column and the
            // columns FrmSelect_Load adds by hand.
            dataGridView1.AutoGenerateColumns = false;
        }
        //货币转换类
        Currency cuy = new Currency();
        //当前的页码
        int PageNum = 0;

        /// <summary>
        /// 查询学位信息
        /// </summary>
        private void QueryDegree()
        {
            // The filter is captured into fields here, so paging reuses whatever the controls hold
            // at the moment of each call, not what they held when 查询 was pressed.
            colName = this.cboColName.Text.Trim();
            colValue = this.txtValue.Text.Trim();
            SelectYear = this.cboDate.Text.Trim();
            IsLike = checkBox1.Checked;
            // Any cboDefault text other than 等于, including empty, becomes "!=".
            if (cboDefault.Text == "等于")
            {
                IsDengyu = "=";
            }
            else
            {
                IsDengyu = "!=";
            }
            // An empty column name, as on first load before any column is chosen, takes the
            // year-only overload and ignores the value, like and operator settings.
            if (colName == "")
            {
                table = manager.GetDegreeaData(PageNum, SelectYear, DegreeIndex);
            }
            else
            {
                table = manager.GetDegreeaData(PageNum, SelectYear, DegreeIndex, colName, colValue, IsLike, IsDengyu);
            }
            dataGridView1.DataSource = table;
            // An empty result shows page 0, e.g. "当前页：0/0"; otherwise the page is shown 1-based,
            // so PageNum 2 with 5 pages gives "3/5".
            int j = 0;
            if (manager.SelectCount > 0)
            {
                j = PageNum + 1;
            }

            lblPage.Text = "当前页：" + j + "/" + manager.PageCount;
            lblCount.Text = "查询出的总数为：" + manager.SelectCount;
            // Rebinding leaves the check column without a value, so every row is set to the
            // unticked "0" that the tick handlers compare against.
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells[0]).Value = "0";
            }
        }
        public static int rowindex = 0;
        int Number = 0;

        //要显示字段
        string colName = "";
        //要显示字段的值
        string colValue = "";
        //要查询的年度
        string SelectYear = "";
        //是否模糊查询
        bool IsLike = false;

        /// <summary>
        /// The comparison operator passed to the manager, either "=" or "!=", taken from
        /// cboDefault.
        /// </summary>
        string IsDengyu = "=";

        private void btnCha_Click(object sender, EventArgs e)
        {
            // A new filter can yield fewer pages, so the query restarts at page 0 before the page
            // list is rebuilt from the new PageCount.
            PageNum = 0;   //新的查询从第一页开始
            QueryDegree();
            this.cboIndex.Items.Clear();
            // One entry per page, e.g. PageCount 3 gives 第1页, 第2页, 第3页; their index equals the
            // 0-based PageNum used by btnGo.
            for (int i = 1; i <= manager.PageCount; i++)
            {
                cboIndex.Items.Add("第" + i.ToString() + "页");
            }
            if (cboIndex.Items.Count > 0)
            {
                cboIndex.SelectedIndex = PageNum;
            }
        }

        /// <summary>
        /// Switches the value input between the free text box and the code-list combo to suit the
        /// chosen column, and refills the combo.
        /// </summary>
        private void cboColName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboColName.Text == "获学位日期")
            {
                txtValue.Clear();
                txtValue.Visible = true;
                cboListValue.Visible = false;
            }
            // Runs for every column, so the combo is hidden and the text cleared before the switch
            // decides which input to show.
            cboListValue.Visible = false;
            txtValue.Clear();
            DataTable dt = new DataTable();
            string list = "";
            // Each list-valued case loads a code table and shows the combo instead of the text
            // box; a column with no case keeps dt as the empty table and shows the text box.
            switch (cboColName.Text)
            {
                case "性别":
                    dt = cmr.GetSex();
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "民族":
                    dt = cmr.GetSort(CodeSort.Nation);
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "国家或地区":
                    dt = cmr.GetSort(CodeSort.Word);
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "政治面貌":
                    dt = cmr.GetSort(CodeSort.Polity);
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "入学前(前置)最高学历":
                    dt = cmr.GetSort(CodeSort.Culture);
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "学科门类":
                    // Because tableName comes from Currency.tableName[DegreeIndex], this is true
                    // for the table at index 7, which gets the scholar category list instead of
                    // the subject one.
                    if (tableName == Currency.tableName[7])
                    {
                        dt = cmr.GetScholarSortName();
                    }
                    else
                    {
                        dt = cmr.GetSubjectSortName();
                    }
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                // The three degree-kind cases share one mapping, and FrmSelect_Load renames item
                // 11 so that only the case matching DegreeIndex can be chosen: 0 and 2 use
                // GetDegreeSort(0), 4 and 5 use GetDegreeZhuanye(0) and (1), 1, 3 and 6 use
                // GetDegreeSort(1), 7 uses GetDegreeSort(2).
                case "获博士学位类别":
                    if (DegreeIndex == 0 || DegreeIndex == 2)
                    {
                        dt = cmr.GetDegreeSort(0);
                    }
                    if (DegreeIndex == 4)
                    {
                        dt = cmr.GetDegreeZhuanye(0);
                    }
                    if (DegreeIndex == 5)
                    {
                        dt = cmr.GetDegreeZhuanye(1);
                    }
                    if (DegreeIndex == 1 || DegreeIndex == 3)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (DegreeIndex == 6)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (DegreeIndex == 7)
                    {
                        dt = cmr.GetDegreeSort(2);
                    }
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "获硕士学位类别":
                    if (DegreeIndex == 0 || DegreeIndex == 2)
                    {
                        dt = cmr.GetDegreeSort(0);
                    }
                    if (DegreeIndex == 4)
                    {
                        dt = cmr.GetDegreeZhuanye(0);
                    }
                    if (DegreeIndex == 5)
                    {
                        dt = cmr.GetDegreeZhuanye(1);
                    }
                    if (DegreeIndex == 1 || DegreeIndex == 3)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (DegreeIndex == 6)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (DegreeIndex == 7)
                    {
                        dt = cmr.GetDegreeSort(2);
                    }
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "获学位类别":
                    if (DegreeIndex == 0 || DegreeIndex == 2)
                    {
                        dt = cmr.GetDegreeSort(0);
                    }
                    if (DegreeIndex == 4)
                    {
                        dt = cmr.GetDegreeZhuanye(0);
                    }
                    if (DegreeIndex == 5)
                    {
                        dt = cmr.GetDegreeZhuanye(1);
                    }
                    if (DegreeIndex == 1 || DegreeIndex == 3)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (DegreeIndex == 6)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (DegreeIndex == 7)
                    {
                        dt = cmr.GetDegreeSort(2);
                    }
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                // 0, 2 and 4 use list 0, 1, 3, 5 and 6 use list 1, 7 uses list 2; any other index
                // leaves the list empty.
                case "学生类别":
                    if (DegreeIndex == 0 || DegreeIndex == 2 || DegreeIndex == 4)
                    {
                        dt = cmr.GetStudentSort(0);
                    }
                    if (DegreeIndex == 1 || DegreeIndex == 3 || DegreeIndex == 5 || DegreeIndex == 6)
                    {
                        dt = cmr.GetStudentSort(1);
                    }
                    if (DegreeIndex == 7)
                    {
                        dt = cmr.GetStudentSort(2);
                    }
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "论文类型":
                    dt = cmr.GetSort(CodeSort.Item);
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "论文选题来源":
                    dt = cmr.GetSort(CodeSort.Comeitem);
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                case "学习方式":
                    dt = cmr.GetSort(CodeSort.StudyMode);
                    this.txtValue.Visible = false;
                    this.cboListValue.Visible = true;
                    break;
                default:
                    this.txtValue.Visible = true;
                    this.cboListValue.Visible = false;
                    break;
            }
            // Every name gets a trailing "|", so the split below yields one extra empty entry:
            // rows 男 and 女 give "男|女|", which splits into 男, 女 and "". An empty table gives a
            // single "" entry.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list += dt.Rows[i]["CodeName"].ToString().Trim() + "|";
            }
            this.cboListValue.Items.Clear();
            this.cboListValue.Text = "";
            // Whatever is picked here is copied into txtValue by
            // cboListValue_SelectedIndexChanged, which is where QueryDegree reads the value from.
            this.cboListValue.Items.AddRange(ToConverMapList(list.Split('|')));
        }
        /// <summary>
        /// Wraps each string as the source of a new ConverterMap so the combo can hold them; a null
        /// array yields an empty array.
        /// </summary>
        private ConverterMap[] ToConverMapList(string[] source)
        {
            List<ConverterMap> items = new List<ConverterMap>();
            if (source != null)
            {
                ConverterMap cm = null;
                foreach (string str in source)
                {
                    cm = new ConverterMap();
                    cm.source = str;
                    items.Add(cm);
                }
            }
            return items.ToArray();
        }
        /// <summary>
        /// 设置年度
        /// </summary>
        private void SetDate()
        {
            // Currency.StartDate must begin with a four-digit year, or the Substring or the
            // conversion throws.
            int end = Convert.ToInt32(Currency.StartDate.Substring(0, 4));
            // Lists academic years from the start year down to 2002, e.g. a start year of 2010
            // gives 2010-2011 down to 2002-2003; a start year of 2001 or earlier gives an empty
            // list.
            for (int i = end; i > 2001; i--)
            {
                int j = i + 1;
                this.cboDate.Items.Add(i.ToString() + "-" + j.ToString());
            }
            // The default year is built from StartDate and EndDate; FindString returns -1 when no
            // entry starts with it, which leaves nothing selected and an empty year for the first
            // query.
            string s = Currency.StartDate.Substring(0, 4).Trim() + "-" + Currency.EndDate.Substring(0, 4).Trim();
            cboDate.SelectedIndex = cboDate.FindString(s);
        }

        private void FrmSelect_Load(object sender, EventArgs e)
        {
            // Index 0 is 等于, so the first query uses "=".
            this.cboDefault.SelectedIndex = 0;
            string sin = cuy.Bath_ColInfo(DegreeIndex, 0);
            string[] showIndex = sin.Split('|');
            string sall = cuy.Bath_ColInfo(DegreeIndex, 1);
            string[] showAll = sall.Split('|');
            //绑定DataGridView控件,第二个参数是标题名字，作为在程序中顶头显示的字段
            for (int j = 0; j < showIndex.Length; j++)
            {
                // Column names and headers come from two '|' lists for this degree type that must
                // line up, since header j goes with field j.
                this.dataGridView1.Columns.Add(showIndex[j], showAll[j]);
                // Index j + 2 skips the two designer columns, the tick column at 0 and the hidden
                // ID column at 1, so these added columns start at index 2.
                dataGridView1.Columns[j + 2].DataPropertyName = showIndex[j];
                dataGridView1.Columns[j + 2].Width = 150;
            }
            // SetDate must run before QueryDegree, because the query reads the year from
            // cboDate.Text.
            SetDate();
            QueryDegree();
            for (int j = 1; j <= manager.PageCount; j++)
            {
                cboIndex.Items.Add("第" + j.ToString() + "页");
            }
            if (cboIndex.Items.Count > 0)
            {
                cboIndex.SelectedIndex = PageNum;
            }
            this.Owner = frm;
            //给出学历的提示
            this.Text = "查询---" + Currency.Chinese[DegreeIndex] + "信息";
            //赋值不同的值
            if (DegreeIndex == 0 || DegreeIndex == 2 || DegreeIndex == 4)
            {
                // Item 11 is the 获学位类别 entry, renamed per degree type to match the case labels in
                // cboColName_SelectedIndexChanged.
                this.cboColName.Items[11] = "获博士学位类别";
            }
            if (DegreeIndex == 1 || DegreeIndex == 3 || DegreeIndex == 5 || DegreeIndex == 6)
            {
                this.cboColName.Items[11] = "获硕士学位类别";
            }
            if (DegreeIndex == 7)
            {
                this.cboColName.Items[11] = "获学位类别";
            }
        }

        private void txtValue_Click(object sender, EventArgs e)
        {
            if (cboColName.Text == "获学位日期")
            {
                // Date and place are picked in modal dialogs; their results are read from static
                // members only after ShowDialog returns.
                FrmDate fy = new FrmDate(MousePosition, true);
                fy.ShowDialog();
                txtValue.Text = FrmDate.SelectDate;
            }
            if (cboColName.Text.Trim() == "籍贯")
            {
                txtValue.Visible = true;
                FrmPlace dfrm = new FrmPlace();
                dfrm.ShowDialog();
                txtValue.Text = FrmPlace.Place;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除选中的项", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            //要删除的项的ID
            string idList = "";
            // The 删除选中项 menu item is wired to this same handler, so both paths delete the ticked
            // rows of the current page only.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (this.dataGridView1.Rows[i].Cells[0].Value == "2")
                {
                    // The record ID is taken as the first column of the bound row, so the query
                    // result must put ID first.
                    DataRowView row = (DataRowView)dataGridView1.Rows[i].DataBoundItem;
                    //获取记录集，添加至字符串中（9,10,13）
                    idList += row.Row.ItemArray[0].ToString() + ",";
                }
            }
            if (idList.Length == 0)
            {
                MessageBox.Show("您还没有选中要删除的项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Drops the trailing comma, e.g. ticked IDs 9, 10 and 13 give "9,10,13" and one
            // statement with ID IN (9,10,13).
            idList = idList.Substring(0, idList.Length - 1);
            helper.ExecDataWork("delete from " + tableName + " where ID IN (" + idList + ")");

            // The page list is not rebuilt here, so cboIndex can list more pages than remain after
            // deleting.
            QueryDegree();
        }

        /// <summary>
        /// Flips every row on the page: "0" becomes "2", and any other value, including an unset
        /// one, becomes "0"; exceptions are silently ignored.
        /// </summary>
        private void 反向选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
                {
                    if (this.dataGridView1.Rows[j].Cells["Column7"].Value == "0")
                    {
                        this.dataGridView1.Rows[j].Cells["Column7"].Value = "2";
                    }
                    else
                    {
                        this.dataGridView1.Rows[j].Cells["Column7"].Value = "0";
                    }
                }
                // Forces a repaint so the changed cell values show at once.
                this.dataGridView1.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes each row currently loaded in the grid, which is the current page and not the
        /// whole table, with one statement per row.
        /// </summary>
        private void 删除所有项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除选中的项", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Reads the hidden ID column; a null or non-numeric value throws here and stops
                // the loop, leaving earlier rows already deleted.
                int ID = Convert.ToInt32(dataGridView1.Rows[i].Cells["ID"].Value.ToString().Trim());
                helper.ExecDataWork("delete from " + tableName + " where ID=" + ID);
            }
            QueryDegree();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry row index -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The grid is read-only, so the tick column does not toggle itself; this toggles it
            // between "2" and "0".
            if (e.ColumnIndex == 0)
            {
                if (this.dataGridView1.Rows[e.RowIndex].Cells["Column7"].Value == "2")
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells["Column7"].Value = "0";
                }
                else
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells["Column7"].Value = "2";
                }
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // PageNum is moved first and put back on failure, so it never stays below 0.
            PageNum = PageNum - 1;
            if (PageNum < 0)
            {
                MessageBox.Show("已经到达首页", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                PageNum = PageNum + 1;
                return;
            }
            else
            {
                QueryDegree();
                if (cboIndex.Items.Count > 0)
                {
                    cboIndex.SelectedIndex = PageNum;
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNum = PageNum + 1;
            // PageNum stays below PageCount, e.g. on the last of 3 pages PageNum 2 would become 3,
            // so it is restored; with 0 pages any step forward is refused.
            if (PageNum >= manager.PageCount)
            {
                MessageBox.Show("记录已经到达尾页", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                PageNum = PageNum - 1;
                return;
            }
            else
            {
                QueryDegree();
                if (cboIndex.Items.Count > 0)
                {
                    cboIndex.SelectedIndex = PageNum;
                }
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            if (cboIndex.Items.Count > 0)
            {
                // Page entries are in order, so the selected index is the 0-based page number.
                this.PageNum = cboIndex.SelectedIndex;
                QueryDegree();
            }
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            //行标
            int rowid = 0;
            //当前列的ID
            string ID = dataGridView1.Rows[e.RowIndex].Cells["ID"].Value.ToString();
            // Grid order can differ from the DataTable order after sorting, so the clicked row is
            // located in table by its ID; if nothing matches, rowid stays 0.
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                if (table.Rows[j]["ID"].ToString().Trim() == ID)
                {
                    rowid = j;
                    break;
                }
            }
            // The detail form is chosen by the lower-cased table name; an unknown name opens
            // nothing but the page is still re-queried.
            switch (tableName.ToLower())
            {
                case "doctorinfo":
                    FrmAddDoctor fdrm = new FrmAddDoctor(n, rowid, table, this);
                    fdrm.ShowDialog();
                    break;
                case "masterinfo":
                    FrmMaster frm = new FrmMaster(n, rowid, table, this);
                    frm.ShowDialog();
                    break;
                case "coequalitydoctorinfo":
                    FrmToDoctor fdfrm = new FrmToDoctor(n, rowid, table, this);
                    fdfrm.ShowDialog();
                    break;
                case "coequalitymasterinfo":
                    FrmToMaster fmfrm = new FrmToMaster(n, rowid, table, this);
                    fmfrm.ShowDialog();
                    break;
                case "specialitydoctor":
                    FrmSpecDoctor ftfrm = new FrmSpecDoctor(n, rowid, table, this);
                    ftfrm.ShowDialog();
                    break;
                case "specialitymasterinfo":
                    FrmSpecMaster ffrm = new FrmSpecMaster(n, rowid, table, this);
                    ffrm.ShowDialog();
                    break;
                case "teachermasterinfo":
                    FrmTeacherMaster fffrm = new FrmTeacherMaster(n, rowid, table, this);
                    fffrm.ShowDialog();
                    break;
                case "xuesinfo":
                    FrmScholar fsfrm = new FrmScholar(n, rowid, table, this);
                    fsfrm.ShowDialog();
                    break;
                default:
                    break;
            }
            // Re-reads the page so changes made in the detail form show in the grid.
            QueryDegree();
        }

        /// <summary>
        /// After every sort, all ticks on the page are reset to "0".
        /// </summary>
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells["Column7"]).Value = "0";
            }
        }

        private void btnAllDel_Click(object sender, EventArgs e)
        {
            // Deletes every row of the table regardless of year, column filter or page.
            if (MessageBox.Show("是否删除" + Currency.Chinese[DegreeIndex] + "中的全部数据吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //删除表里面的当前全部数据
                bool flag = helper.ExecDataWork("delete from " + tableName + "");
                // The grid is emptied whether or not the delete succeeded; on failure the form
                // stays open with an empty grid until the next query.
                this.dataGridView1.DataSource = null;
                table = null;
                if (flag)
                {
                    MessageBox.Show("数据删除成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Same behaviour as btnAllDel_Click, reached from the context menu.
        /// </summary>
        private void 全部删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除" + Currency.Chinese[DegreeIndex] + "中的全部数据吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //删除表里面的当前全部数据
                bool flag = helper.ExecDataWork("delete from " + tableName + "");
                this.dataGridView1.DataSource = null;
                table = null;
                if (flag)
                {
                    MessageBox.Show("数据删除成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
        }

        private void 批量打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the ticked IDs the same way as btnDelete_Click, but an empty list is passed
            // on instead of stopping.
            string idList = "";
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (this.dataGridView1.Rows[i].Cells[0].Value == "2")
                {
                    DataRowView row = (DataRowView)dataGridView1.Rows[i].DataBoundItem;
                    //获取记录集，添加至字符串中（9,10,13）
                    idList += row.Row.ItemArray[0].ToString() + ",";
                }
            }
            if (idList.Length != 0)
            {
                idList = idList.Substring(0, idList.Length - 1);
            }
            // Receives the current page's table along with the comma-separated IDs, which may be
            // empty.
            FrmBathPrint frmb = new FrmBathPrint(this, DegreeIndex, table, idList);
            frmb.ShowDialog();
        }

        private void cboListValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps txtValue in step with the combo, since QueryDegree reads the filter value only
            // from txtValue.
            this.txtValue.Text = cboListValue.Text.Trim();
        }
    }
}
