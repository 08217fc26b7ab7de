/*
 * Edits one professional master's degree record in a spreadsheet-style cell control that is loaded
 * from a template file. The flag passed to the constructor picks one of four modes: add (0), edit
 * (1), query (2) or print (3). On load the template is opened and prepared through the Currency
 * helper. For modes 1 to 3 the cells are filled from a DataRow, and toolbar buttons are hidden per
 * mode. Clicking a cell opens a picker dialog, which hands its choice back through a static field
 * on its own form. Saving reads every cell by field name into a SpecialitymasterInfo, checks it
 * for duplicates through Checkout, then adds or updates it through DegreeInfoManager; closing the
 * form offers to save unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Degree_Logic;
using Degree_Model;
namespace Degree
{
    /// <summary>
    /// Holds two record objects. d collects cell values when adding a new record, and specmaster
    /// collects them when updating an existing one. The record to show is picked by cid in table,
    /// or it is fetched directly when IsErrInfo is set.
    /// </summary>
    public class FrmSpecMaster : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private AxCELL50LibU.AxCell axCell1;
        /// <summary>
        /// Reads single records by degree type and ID, and adds, updates and deletes records.
        /// </summary>
        private DegreeInfoManager manager = new DegreeInfoManager();
        /// <summary>
        /// Supplies code lookups: place codes, the ethnic-group list and the domain list for a
        /// degree sort.
        /// </summary>
        private CodeManager cmr = new CodeManager();         
        /// <summary>
        /// Duplicate checker; CheckInfo returns 1 or 2 for the two kinds of existing match, and
        /// errMsg names where a match of kind 2 was found.
        /// </summary>
        private Checkout vds = new Checkout();
        /// <summary>
        /// Record built by EndueSpecMaster for the add path. Its Photo and by10 are set by the
        /// photo picker in add mode, and are replaced by a fresh object after each successful add.
        /// </summary>
        private SpecialitymasterInfo d = new SpecialitymasterInfo();
        /// <summary>
        /// Record built by Updata_SecMaster for the edit path; it is replaced by a fresh object
        /// whenever the previous or next button loads another record.
        /// </summary>
        private SpecialitymasterInfo specmaster = new SpecialitymasterInfo();
        /// <summary>
        /// Validates the cell contents against an XML rules file before any save.
        /// </summary>
        private DataCheck dck = new DataCheck();
        /// <summary>
        /// Shared helper for the cell template: SetX maps a field name and degree type to a column,
        /// Y is the data row, and it also fills, clears and classifies cells.
        /// </summary>
        private Currency cuy = new Currency();
        private PhotoManager photo = new PhotoManager();       
        /// <summary>
        /// flag selects the mode: 0 adds, 1 edits, 2 queries, 3 prints. cid is a row index into
        /// table; with IsErrInfo it is instead passed straight to QueryDegreeInfo. In
        /// QueryDegreeInfo's other calls that argument holds a record ID.
        /// </summary>
        private int flag = -1,cid = -1;
        /// <summary>
        /// Set when a photo is picked in edit or query mode, or when a photo is deleted. While it
        /// stays false, an update takes its photo from photo.GetImage() instead.
        /// </summary>
        private bool pic = false;  //照片
        /// <summary>
        /// Set by cell edits, dropdown choices and most picker results. FormClosing reads it to
        /// decide whether to offer saving, and the save paths clear it on success.
        /// </summary>
        private bool ISChange = false;  //判断表格是否发生了变换
        /// <summary>
        /// Cleared by DropCellSelected when the Country cell is not 中华人民共和国. While it is false,
        /// clicking the native-place cell opens no picker.
        /// </summary>
        private bool CheckChina = true;  //国籍的判断
        /// <summary>
        /// Index 5 selects this form's entries in Currency's per-type arrays (CellName, tableName,
        /// Chinese). It is also passed to every SetX, Checkout and manager call.
        /// </summary>
        private int DegreeIndex = 5;
        private OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        /// <summary>
        /// Only the second constructor sets this. When true, the record is fetched by
        /// QueryDegreeInfo, and table then holds just that one row.
        /// </summary>
        private bool IsErrInfo = false;
        private Form frm;
        /// <summary>
        /// Source rows for display and navigation. Column 0 of each row holds the record ID used
        /// for the database calls.
        /// </summary>
        private DataTable table;

        protected override void Dispose(bool disposing)
        {
            // components is only non-null when designer components were added to it; the cell
            // control and toolbar are disposed through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the cell control and seven toolbar buttons and wires their events. The cell
        /// control's initial state is restored from the form's resources. toolStripButton3 is the
        /// modify button; its Click runs Updata_SecMaster.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSpecMaster));
            this.axCell1 = new AxCELL50LibU.AxCell();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axCell1
            // 
            this.axCell1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.axCell1.Enabled = true;
            this.axCell1.Location = new System.Drawing.Point(0, 36);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(716, 487);
            this.axCell1.TabIndex = 0;
            this.axCell1.TabStop = false;
            this.axCell1.MouseLClick += new AxCELL50LibU._DCell2000Events_MouseLClickEventHandler(this.axCell1_MouseLClick);
            this.axCell1.ChangeCell += new AxCELL50LibU._DCell2000Events_ChangeCellEventHandler(this.axCell1_ChangeCell);
            this.axCell1.AllowMove += new AxCELL50LibU._DCell2000Events_AllowMoveEventHandler(this.axCell1_AllowMove);
            this.axCell1.EditFinish += new AxCELL50LibU._DCell2000Events_EditFinishEventHandler(this.axCell1_EditFinish);
            this.axCell1.DropCellSelected += new AxCELL50LibU._DCell2000Events_DropCellSelectedEventHandler(this.axCell1_DropCellSelected);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "photo.jpg";
            this.openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(717, 35);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Degree.Properties.Resources._045631333;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(33, 32);
            this.toolStripButton1.Text = "保存";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::Degree.Properties.Resources._068_2_;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(33, 32);
            this.toolStripButton3.Text = "保存";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::Degree.Properties.Resources._089_2_;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(33, 32);
            this.toolStripButton4.Text = "打印";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::Degree.Properties.Resources._045631291;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(33, 32);
            this.toolStripButton5.Text = "删除";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::Degree.Properties.Resources._045631741;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(45, 32);
            this.toolStripButton6.Text = "上一条";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Degree.Properties.Resources._045631742;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(45, 32);
            this.toolStripButton7.Text = "下一条";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Degree.Properties.Resources._045631595;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(33, 32);
            this.toolStripButton2.Text = "关闭";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // FrmSpecMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 526);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.axCell1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(725, 560);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(725, 560);
            this.Name = "FrmSpecMaster";
            this.ShowInTaskbar = false;
            this.Text = "录入专业硕士学位信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSpecMaster_FormClosing);
            this.Load += new System.EventHandler(this.FrmSpecMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Used when the caller shows row cid of its own table. Fields are set before
        /// InitializeComponent, and axCell1 exists only after that call, so Login and
        /// LocalizeControl have to follow it.
        /// </summary>
        public FrmSpecMaster(int _flag, int _cid, DataTable m_table,Form _frm)
        {
            this.table = m_table;
            this.frm = _frm;
            this.flag = _flag;
            this.cid = _cid;
            InitializeComponent();
            this.axCell1.Login("LICENSE_USER", "LICENSE_NUMBER", "LICENSE_KEY");
            this.axCell1.LocalizeControl(2052);
        }
        /// <summary>
        /// Variant for IsErrInfo: no table is passed in. Load fetches the record itself and keeps
        /// that row's DataTable as table.
        /// </summary>
        public FrmSpecMaster(int _flag, int _cid,bool _IsErrInfo, Form _frm)
        {
            this.IsErrInfo = _IsErrInfo;
            this.frm = _frm;
            this.flag = _flag;
            this.cid = _cid;
            InitializeComponent();
            this.axCell1.Login("LICENSE_USER", "LICENSE_NUMBER", "LICENSE_KEY");
            this.axCell1.LocalizeControl(2052);
        }
        /// <summary>
        /// Leaves table null and IsErrInfo false. Load reads table only for flags 1 to 3, and
        /// navigation, delete and update read it later.
        /// </summary>
        public FrmSpecMaster(int _flag, int _cid,  Form _frm)
        {
            this.frm = _frm;
            this.flag = _flag;
            this.cid = _cid;
            InitializeComponent();
            this.axCell1.Login("LICENSE_USER", "LICENSE_NUMBER", "LICENSE_KEY");
            this.axCell1.LocalizeControl(2052);
        }
        private void FrmSpecMaster_Load(object sender, EventArgs e)
        {
            // FrmPlace keeps City and Sheng in static fields shared by every form that uses it, so
            // they are reset here. The save paths treat a non-empty City or Sheng as a fresh
            // choice made in this window.
            FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
            // The template path is StartupPath + "/Cell\" + CellName[5] + ".cll". TableInit must
            // run on the opened template before SetCellValues writes any record into it.
            this.axCell1.OpenFile(Application.StartupPath + "/Cell\\" + Currency.CellName[DegreeIndex]+".cll",""); 
            cuy.TableInit(axCell1, this.DegreeIndex);   
            if (this.flag == 1 || this.flag == 2||this.flag ==3)
            {
                if (this.IsErrInfo)
                {
                    // QueryDegreeInfo returns one DataRow. Taking its Table as table lets the
                    // update and delete paths read the record ID from table.Rows[0].
                    DataRow row = manager.QueryDegreeInfo(DegreeIndex, cid);
                    this.table = row.Table;
                    cuy.SetCellValues(axCell1, this.DegreeIndex, row);
                }
                else
                {
                    // Here cid is a row index; the row's values go straight into the cells without
                    // a database read.
                    cuy.SetCellValues(axCell1, this.DegreeIndex, table.Rows[cid]);
                }
            }
            // Add mode keeps only save, print and close; modify, delete and previous/next make no
            // sense for an unsaved record.
            if(this.flag ==0)
            {
                toolStripButton3.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
            }
            // Edit mode hides save and navigation, so changes go through the modify button or the
            // closing prompt.
            if (this.flag == 1)//修改
            {
                this.Text = "修改专业学位硕士信息";
                toolStripButton1.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
                // The Domain dropdown depends on the GetDegreeSort cell. When that cell is
                // non-empty, GetDamain lists the domains for the loaded sort and LoadInit puts
                // them into the Domain cell, so the list matches the record's sort.
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable table = this.cmr.GetDamain(axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, table, cuy.SetX("Domain", DegreeIndex), cuy.Y);
                }
            }
            // Query mode hides only save, so modify, delete and navigation stay available; the
            // domain list is rebuilt as in edit mode.
            if (this.flag == 2)//查询
            {
                this.Text = "查询专业学位硕士信息";
                toolStripButton1.Visible = false;
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable table = this.cmr.GetDamain(axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, table, cuy.SetX("Domain", DegreeIndex), cuy.Y);
                }
            }
            // Print mode makes the workbook read-only and hides save, modify and delete. Print,
            // navigation and close remain.
            if (this.flag == 3)//打印
            {
                this.Text = "打印专业学位硕士学位信息";
                toolStripButton1.Visible = false;
                toolStripButton3.Visible = false;
                axCell1.WorkbookReadonly = true;
                toolStripButton5.Visible = false;
            }
            // The size follows the primary monitor. For example, 1920×1080 gives Width 1920 − 160
            // = 1760 and Height 1080 − 152 = 928, placed at (158, 102).
            int oWidth = SystemInformation.PrimaryMonitorSize.Width;
            int oHeight = SystemInformation.PrimaryMonitorSize.Height;
            this.Width = oWidth - 160;
            this.Height = oHeight - 152;
            this.Location = new System.Drawing.Point(158, 102);     
            // Setting Owner keeps this window above the calling form and ties its minimising to
            // that form.
            this.Owner = frm;
        }
        /// <summary>
        /// SetCellMouseLClick maps the clicked cell to a picker id, where 0 means the cell has no
        /// picker. Each picker returns its choice through a static field on its form, and the
        /// handler writes that choice into the clicked cell.
        /// </summary>
        private void axCell1_MouseLClick(object sender, AxCELL50LibU._DCell2000Events_MouseLClickEvent e)
        {
            int id = cuy.SetCellMouseLClick(this.axCell1, this.DegreeIndex, e.col,e.row);
            if (id == 0)
            {
                return;
            }
            switch(id)
            {
                case 1:  //日期
                     // SelectDate is preset with the cell's current text so the dialog opens on
                     // the existing date. CheckDate is handed to the dialog from the Currency
                     // helper.
                     FrmDate date = new FrmDate(Control.MousePosition, cuy.CheckDate);
                     FrmDate.SelectDate = this.axCell1.GetCellString2(e.col, e.row, 0);
                     if (date.ShowDialog() == DialogResult.OK)
                     {
                         this.ISChange = true;
                         this.axCell1.SetCellString(e.col, e.row, 0, FrmDate.SelectDate);
                     }
                    break;
                case 2:  //民族
                     // Passes this form and 0 to FrmCulture; the chosen value is read from the
                     // static FrmCulture.Culture.
                     FrmCulture dua = new FrmCulture(this, 0);
                     if (dua.ShowDialog() == DialogResult.OK)
                     {
                         this.ISChange = true;
                         this.axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                     }
                    break;
                case 3:  //籍贯
                     // For a foreign nationality DropCellSelected cleared CheckChina and switched
                     // the Place cell's input mode, so no place picker opens.
                     if (CheckChina)
                     {
                         // The picker also fills FrmPlace.City and FrmPlace.Sheng, which the save
                         // paths turn into PlaceCode.
                         FrmPlace cxx = new FrmPlace();
                         if (cxx.ShowDialog() == DialogResult.OK)
                         {
                             this.ISChange = true;
                             this.axCell1.SetCellString(e.col, e.row, 0, FrmPlace.Place);
                         }
                     }
                    break;
                    case 4:
                     FrmSelectName fab = new FrmSelectName();
                     if (fab.ShowDialog() == DialogResult.OK)
                     {
                         this.ISChange = true;
                         this.axCell1.SetCellString(e.col, e.row, 0, FrmSelectName.MasterSpec);
                     }
                    break;
                    case 5:  //专业
                     FrmSpecialty gt = new FrmSpecialty();
                     if (gt.ShowDialog() == DialogResult.OK)
                     {
                         this.axCell1.SetCellString(e.col, e.row, 0, FrmSpecialty.Specialty);
                     }
                    break;
                case 6:  //照片
                     // The name and filter are reset on every click because InitializeComponent's
                     // default filter lacks BMP and all files.
                     openFileDialog1.FileName = "";
                     openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif |BMP格式图片|*.bmp|所有文件|*.*";
                     if (openFileDialog1.ShowDialog() == DialogResult.OK)
                     {
                         // da is the text after the last '/' of the chosen path, trimmed; it is
                         // stored in by10 alongside the image bytes.
                         string da = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/") + 1).Trim();
                         if (this.flag == 0)
                         {
                             // Add mode keeps the photo in d; AddSpecMaster later saves it with
                             // the rest of the record.
                             d.Photo = this.photo.SaveImages(openFileDialog1.OpenFile());
                             d.by10 = da;
                         }
                         if (this.flag == 1 || this.flag == 2)
                         {
                             // pic makes Updata_SecMaster keep these bytes instead of replacing
                             // them with photo.GetImage().
                             this.pic = true;
                             specmaster.Photo = this.photo.SaveImages(openFileDialog1.OpenFile());
                             specmaster.by10 = da;
                         }
                         // The image is shown only when SaveImages produced bytes for the current
                         // record object. It replaces image 0 and is placed in the cell left of
                         // the clicked one (e.col − 1).
                         if ((this.flag == 0 && d.Photo != null) || ((this.flag == 1 || this.flag == 2) && specmaster.Photo != null))
                         {
                             this.ISChange = true;
                             this.axCell1.DeleteImage(0);
                             this.axCell1.AddImage(openFileDialog1.FileName);
                             this.axCell1.SetCellImage(e.col - 1, e.row, 0, 0, 1, 1, 1);
                         }
                     }
                    break;
                case 7: //学校名称
                     FrmSchool sch = new FrmSchool(Control.MousePosition);
                     if (sch.ShowDialog() == DialogResult.OK)
                     {
                         this.axCell1.SetCellString(e.col, e.row, 0, FrmSchool.School);
                         // When Currency has a linked cell (colDan and rowDan both non-zero), the
                         // same school name is copied there too.
                         if (cuy.colDan != 0 && cuy.rowDan!=0)
                         {
                             this.axCell1.SetCellString(cuy.colDan, cuy.rowDan, 0, FrmSchool.School);
                         }
                         this.ISChange = true;
                     }
                    break;

                case 9://学术职务
                     FrmPost fj = new FrmPost();
                     if (fj.ShowDialog() == DialogResult.OK)
                     {
                         this.axCell1.SetCellString(e.col, e.row, 0, FrmPost.Duty);
                     }
                    break;
                // Deleting stores the bytes of a fixed marker string as the photo and clears by10.
                // The add path uses the same marker for each new record after a successful save.
                case 12:  //删除照片
                     if (MessageBox.Show("是否要删除该照片?", "信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                     {
                         this.ISChange = true;
                         this.axCell1.DeleteImage(0);
                         // pic is set so that an update sends the marker bytes instead of
                         // photo.GetImage().
                         this.pic = true;
                         this.axCell1.Refresh();
                         if (this.flag == 0)
                         {
                             d.Photo = System.Text.UTF8Encoding.Default.GetBytes("0x01");
                             d.by10 = "";
                         }
                         else
                         {
                             specmaster.Photo = System.Text.UTF8Encoding.Default.GetBytes("0x01");
                             specmaster.by10 = "";
                         }
                     }
                     break;
            }
        }

        /// <summary>
        /// Any cell text change counts as unsaved. The literal 5 passed to MessageInfo and
        /// ListCheck matches DegreeIndex.
        /// </summary>
        private void axCell1_ChangeCell(object sender, AxCELL50LibU._DCell2000Events_ChangeCellEvent e)
        {
            this.ISChange = true;
            cuy.MessageInfo(5, axCell1, e.col, e.row, e.text.Trim());
            cuy.ListCheck(5, this.axCell1, e.col, e.row, e.text.Trim());
        }
        private void axCell1_EditFinish(object sender, AxCELL50LibU._DCell2000Events_EditFinishEvent e)
        {
            
        }
        private void toolStripButton2_Click(object sender, EventArgs e)  //关闭
        {
            // Close raises FormClosing, which may offer to save and cancel the close.
            this.Close();
        }
        /// <summary>
        /// Copies every template cell into d, locating each one by SetX(field, DegreeIndex) for the
        /// column and cuy.Y for the row, so the template and Currency's field map must agree.
        /// Optional dates, Domain, ThesisWordCount and WorkYear are assigned only when their cells
        /// are non-empty, so otherwise d keeps its earlier value. Unlike the other dates,
        /// GetDegreeDate is converted without an emptiness check.
        /// </summary>
        private void EndueSpecMaster()
        {
            this.d.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
            this.d.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
            this.d.TopDegree = this.axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
            this.d.Polity = this.axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
            this.d.IdentityID = this.axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim();
            // A city picked in this window wins; otherwise the province is used. Both come from
            // FrmPlace's static fields, which Load and each successful add reset.
            if (FrmPlace.City.Trim() != "")
            {
                this.d.PlaceCode = this.cmr.GetCode(CodeSort.Canton,FrmPlace.City);
            }
            else
            {
                this.d.PlaceCode = this.cmr.GetCode(CodeSort.Canton,FrmPlace.Sheng);
            }
            if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
            }
            this.d.Country = this.axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
            this.d.Nation = this.axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
            this.d.Place = this.axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
            this.d.ConferUnit = this.axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();  
            this.d.CultivateUnit = this.axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.Domain = this.axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim();
            }
            
            this.d.GetDegreeSort = this.axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
            {
                this.d.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
            }
            this.d.ThesisSubject = this.axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
            this.d.ThesisOrigin = this.axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
            this.d.ThesisMotif = this.axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
            this.d.ThesisType = this.axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
            }
            this.d.StudyID = this.axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim().Trim();
            this.d.Studymode = this.axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim().Trim();
            this.d.DiplomaID = this.axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim().Trim();
            if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
            }
            this.d.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
            this.d.MentorName = this.axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
            this.d.MentorPost = this.axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
            // CertificateID passes through Currency.CharConverter before it is stored.
            this.d.CertificateID = Currency.CharConverter(this.axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
            this.d.StudentSort = this.axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
            this.d.BenKeacademy = this.axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
            this.d.Benkespecialty = this.axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
            this.d.ConferScholarUnit = this.axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
            this.d.GetScholarSort = this.axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
            }
            this.d.Remark = this.axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
            this.d.WorkUnit = this.axCell1.GetCellString2(cuy.SetX("WorkUnit", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                this.d.WorkYear = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0));
            }
            this.d.TitleName = this.axCell1.GetCellString2(cuy.SetX("TitleName", DegreeIndex), cuy.Y, 0).Trim();
            this.d.MailID = this.axCell1.GetCellString2(cuy.SetX("MailID", DegreeIndex), cuy.Y, 0).Trim();
            this.d.MessageAddress = this.axCell1.GetCellString2(cuy.SetX("MessageAddress", DegreeIndex), cuy.Y, 0).Trim();
            this.d.Duty = this.axCell1.GetCellString2(cuy.SetX("Duty", DegreeIndex), cuy.Y, 0).Trim();
        }
        /// <summary>
        /// Validates the cells against the rules file named by tableName[5], fills d, then asks
        /// Checkout whether a record with this name and ID number already exists. A result of 1
        /// asks through ErrMsg.ReturnMsg and a result of 2 names the place of the match. Answering
        /// No to either returns without saving.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) //添加信息
        {
            if (this.dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/"+Currency.tableName[DegreeIndex]+".xml",axCell1))
            {
                this.EndueSpecMaster();
                int flag = this.vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                if (flag == 1)
                {                    
                    DialogResult result = ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 0);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                if (flag == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + this.vds.errMsg + "'中,\r\n" + "是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The second argument of AddSpecMaster is always 0 on this form.
                bool success = this.manager.AddSpecMaster(this.d, 0);
                if (success)
                {
                    if (flag == 1)
                    {
                        // After a confirmed duplicate of kind 1 has been added, DeleteInfo is
                        // called with the name, the ID number and GetMaxID for this degree type.
                        this.vds.DeleteInfo(DegreeIndex, this.d.Name, this.d.IdentityID, this.vds.GetMaxID(DegreeIndex));
                    }
                    Currency.SetCheckVal(DegreeIndex, 0);
                    if (MessageBox.Show("信息已经成功添加!" + "还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // To continue, the cells are cleared and d is replaced. The place choices
                        // and photo are reset so nothing from the saved record carries over.
                        cuy.ClearCellText(axCell1, DegreeIndex);
                        d = new SpecialitymasterInfo();
                        d.Photo = System.Text.UTF8Encoding.Default.GetBytes("0x01");   //下一条记录不带上一条的照片和籍贯
                        d.by10 = "";
                        FrmPlace.City = FrmPlace.Sheng = "";
                    }
                    else
                    {
                        // ISChange is cleared before Close so FormClosing does not offer to save
                        // the record that was just stored.
                        this.ISChange = false;
                        this.Close();
                    }
                    // After continuing, the cleared form counts as unchanged until the next edit.
                    this.ISChange = false;
                }
                else
                {
                    // A failed add keeps the form open with its cells intact, so the user can
                    // retry.
                    MessageBox.Show("添加失败", "提示");
                    
                }
            }
        }
        
        /// <summary>
        /// 编辑数据
        /// </summary>
        private void Updata_SecMaster()
        {
            // Unlike the add path, this path uses the fixed rules file name
            // specialitymasterinfo.xml rather than tableName[DegreeIndex]. If validation fails,
            // nothing is read and nothing is saved.
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/specialitymasterinfo.xml", axCell1))
            {
                #region 将传的ID赋给要修改的ID,专业学位硕士研究生学位获得者
                // The ID comes from column 0: of the single fetched row when IsErrInfo is set,
                // otherwise of row cid. With a table of 5 rows and cid 2, for example,
                // table.Rows[2][0] is used.
                int m_ID = 0;
                if (this.IsErrInfo)
                {
                    m_ID = Convert.ToInt32(this.table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    m_ID = Convert.ToInt32(this.table.Rows[cid][0].ToString().Trim());
                }
                this.specmaster.ID = m_ID;
                #endregion
                this.specmaster.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.TopDegree = this.axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.Polity = this.axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.IdentityID = this.axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim();
                if (FrmPlace.City.Trim() != "")
                {
                    this.specmaster.PlaceCode = this.cmr.GetCode(CodeSort.Canton,FrmPlace.City);
                }
                else
                {
                    // Keeping the stored code needs one more QueryDegreeInfo read of the same
                    // record by m_ID.
                    this.specmaster.PlaceCode = FrmPlace.Sheng == "" ? this.manager.QueryDegreeInfo(DegreeIndex, m_ID)["PlaceCode"].ToString() : this.cmr.GetCode(CodeSort.Canton,FrmPlace.Sheng);  //本窗体中未选籍贯时保留原编码
                }
                if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    this.specmaster.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
                }
                // Without a photo pick or delete in this window, the photo comes from
                // photo.GetImage().
                if (pic == false)
                {
                    this.specmaster.Photo = this.photo.GetImage();
                }
                this.specmaster.Country = this.axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.Nation = this.axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.Place = this.axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.ConferUnit = this.axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.CultivateUnit = this.axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    this.specmaster.Domain = this.axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim();
                }
                
                // GetDegreeSort is read even when empty; only Domain depends on it being set,
                // through DropCellSelected.
                this.specmaster.GetDegreeSort = this.axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
                {
                    this.specmaster.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
                }
                this.specmaster.ThesisSubject = this.axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.ThesisOrigin = this.axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.ThesisMotif = this.axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.ThesisType = this.axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    this.specmaster.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    this.specmaster.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
                }
                this.specmaster.StudyID = this.axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.Studymode = this.axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.DiplomaID = this.axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    this.specmaster.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    this.specmaster.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
                }
                this.specmaster.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
                this.specmaster.MentorName = this.axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.MentorPost = this.axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.CertificateID = Currency.CharConverter(this.axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
                this.specmaster.StudentSort = this.axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.BenKeacademy = this.axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.Benkespecialty = this.axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim().Trim();
                this.specmaster.ConferScholarUnit = this.axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.GetScholarSort = this.axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    this.specmaster.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
                }
                this.specmaster.Remark = this.axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.WorkUnit = this.axCell1.GetCellString2(cuy.SetX("WorkUnit", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    // WorkYear is stored as the raw cell text here, without the CharConverter step
                    // the add path applies.
                    this.specmaster.WorkYear = axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0);
                }
                this.specmaster.TitleName = this.axCell1.GetCellString2(cuy.SetX("TitleName", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.MailID = this.axCell1.GetCellString2(cuy.SetX("MailID", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.MessageAddress = this.axCell1.GetCellString2(cuy.SetX("MessageAddress", DegreeIndex), cuy.Y, 0).Trim();
                this.specmaster.Duty = this.axCell1.GetCellString2(cuy.SetX("Duty", DegreeIndex), cuy.Y, 0).Trim();
           
                // Unlike the add path, the record's own ID is passed as a fourth argument. Results
                // 1 and 2 prompt as on add, using message kind 2 for a match of kind 1.
                int flag = this.vds.CheckInfo(DegreeIndex, specmaster.Name, specmaster.IdentityID, specmaster.ID);
                if (flag == 1)
                {   
                    DialogResult result = ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 2);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                if (flag == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + this.vds.errMsg + "'中,\r\n" + "是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                bool success = this.manager.Up_SpecMaster(this.specmaster);
                if (success)
                {
                    // Clearing ISChange only on success lets FormClosing cancel the close whenever
                    // the update did not go through.
                    Currency.SetCheckVal(DegreeIndex, 0);                    
                    ErrMsg.UpdateMsg(0);                   
                    this.ISChange = false;
                }
                else
                {
                    ErrMsg.UpdateMsg(1);
                }
            }
        }
        //修改
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The modify button; it has the same effect as answering Yes to the closing prompt in
            // edit or query mode.
            this.Updata_SecMaster();
        }

        private void toolStripButton4_Click(object sender, EventArgs e) //打印
        {                        
            // Prints through the default printer with paper setting 9, showing a preview first.
            axCell1.PrintSetDefaultPrinter();
            axCell1.PrintSetPaper(9);
            axCell1.PrintPreview(1, 0);           
        }

        private void toolStripButton5_Click(object sender, EventArgs e) //删除
        {
           // Confirms the delete, then reads the ID the same way as Updata_SecMaster. The form
           // closes on success, and FormClosing may still prompt if ISChange is set.
           if(MessageBox.Show("确实要删除该条信息吗?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
           {
                int m_ID = 0;
                if (this.IsErrInfo)
                {
                    m_ID = Convert.ToInt32(this.table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    m_ID = Convert.ToInt32(this.table.Rows[cid][0].ToString().Trim());
                }
               if (this.manager.DeleteInfo("specialitymasterinfo", m_ID))
                {
                    MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
          
        }

        private void toolStripButton6_Click(object sender, EventArgs e) //上一条
        {

            // cid steps back one row. At −1 it is restored and ShowMsg(0) is shown; for example,
            // pressing previous on row 0 leaves cid at 0.
            cid--;
            if (cid < 0)
            {
                ErrMsg.ShowMsg(0);
                cid++;
            }
            else
            {
                // The row is reloaded from the database by the ID in column 0, not taken from
                // table. The place choices, pic and specmaster are reset so nothing from the
                // previous record is saved with this one.
                DataRow row = this.manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(this.table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, this.DegreeIndex, row);
                FrmPlace.City = FrmPlace.Sheng = "";
                this.pic = false;
                this.specmaster = new SpecialitymasterInfo();
            }
        }

        /// <summary>
        /// Reacts to dropdown choices in two cells. Country switches the Place input mode, resets
        /// Nation and reloads the Nation list through getMinz(CheckChina). GetDegreeSort clears
        /// Domain and reloads its choices.
        /// </summary>
        private void axCell1_DropCellSelected(object sender, AxCELL50LibU._DCell2000Events_DropCellSelectedEvent e)
        {
            this.ISChange = true;
            if (e.col == cuy.SetX("Country", DegreeIndex) && e.row == cuy.Y)
            {
                // Any country other than 中华人民共和国 sets Nation to 其他 and changes the Place cell's
                // input mode from 1 to 5; choosing it again restores mode 1 and 汉族.
                if (axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim() != "中华人民共和国")
                {
                    this.CheckChina = false;
                    this.axCell1.SetCellInput(cuy.SetX("Place", DegreeIndex), cuy.Y, 0, 5);
                    this.axCell1.SetCellString(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0, "其他");
                }
                else
                {
                    this.CheckChina = true;
                    this.axCell1.SetCellInput(cuy.SetX("Place", DegreeIndex), cuy.Y, 0, 1);
                    this.axCell1.SetCellString(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0, "汉族");
                }
                cuy.LoadInit(axCell1, this.cmr.getMinz(this.CheckChina), this.cuy.SetX("Nation", DegreeIndex), this.cuy.Y);
            }
            if (e.col == cuy.SetX("GetDegreeSort", DegreeIndex) && e.row == cuy.Y)
            {
                // Domain is cleared first so a domain from the previous sort cannot stay with the
                // new one.
                this.axCell1.SetCellString(cuy.SetX("Domain",DegreeIndex), this.cuy.Y, 0, "");
                DataTable table = this.cmr.GetDamain(axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex),this.cuy.Y,0));
                // A sort with no domains gets the text 无专业领域 and input mode 5; otherwise mode 1 is
                // restored and the domain list is loaded.
                if (table.Rows.Count == 0)
                {
                    this.axCell1.SetCellString(cuy.SetX("Domain", DegreeIndex), this.cuy.Y, 0, "无专业领域");
                    this.axCell1.SetCellInput(cuy.SetX("Domain",DegreeIndex), this.cuy.Y, 0, 5);
                }
                else
                {                  
                    this.axCell1.SetCellInput(cuy.SetX("Domain", DegreeIndex), this.cuy.Y, 0, 1);
                    cuy.LoadInit(axCell1, table, this.cuy.SetX("Domain", this.DegreeIndex), this.cuy.Y);
                }
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e) //下一条
        {
            // Mirrors the previous button. With 10 rows, pressing next on row 9 makes cid 10,
            // which is out of range, so it returns to 9 and ShowMsg(1) is shown.
            cid++;
            if (cid >= this.table.Rows.Count)
            {
                ErrMsg.ShowMsg(1);
                cid--;
            }
            else
            {
                DataRow row = this.manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(this.table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, this.DegreeIndex, row);
                FrmPlace.City = FrmPlace.Sheng = "";
                this.pic = false;
                this.specmaster = new SpecialitymasterInfo();
            }
        }
        //关闭
        private void FrmSpecMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.flag == 0 && this.ISChange == true) //添加时并且表格发生了变化
            {
                this.ISChange = false;
                if (MessageBox.Show("是否要保存信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The close is cancelled first; only a successful AddSpecMaster sets e.Cancel
                    // back to false. A failed validation, a refused duplicate or a failed add
                    // keeps the form open.
                    e.Cancel = true;
                    if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", this.axCell1))
                    {
                        this.EndueSpecMaster();
                        int flag = this.vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                        if (flag == 1)
                        {
                            // Result 1 asks with a fixed message, and after adding calls
                            // DeleteInfo the same way toolStripButton1_Click does.
                            if (MessageBox.Show("该条信息已经存在,还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (this.manager.AddSpecMaster(this.d, 0))
                                {
                                    this.vds.DeleteInfo(DegreeIndex, this.d.Name, this.d.IdentityID, this.vds.GetMaxID(DegreeIndex));
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else if (flag == 2)
                        {
                            if (MessageBox.Show("该条信息已经存在于'" + this.vds.errMsg + "'中,\r\n" + "是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (this.manager.AddSpecMaster(this.d, 0))
                                {
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else
                        {
                            if (this.manager.AddSpecMaster(this.d, 0))
                            {
                                ErrMsg.AddMsg(0);
                                e.Cancel = false;
                            }
                        }
                    }
                }
            }
            // ISChange is set again before Updata_SecMaster so that only a successful update
            // clears it. e.Cancel then keeps the form open when validation, the duplicate check or
            // the update stopped the save.
            if ((this.flag == 1 || this.flag == 2) && this.ISChange)
            {
                this.ISChange = false;
                if (MessageBox.Show("是否要修改信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.ISChange = true;
                    this.Updata_SecMaster();
                    e.Cancel = this.ISChange;
                }
            }
        }

        /// <summary>
        /// On every move of the cell cursor, the destination cell gets IME mode 2.
        /// </summary>
        private void axCell1_AllowMove(object sender, AxCELL50LibU._DCell2000Events_AllowMoveEvent e)
        {
            axCell1.SetCellIME(e.newcol, e.newrow, 0, 2);
        }
    }
}
