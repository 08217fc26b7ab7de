/*
 * A Windows Forms dialog that adds, edits, views or prints a single doctoral-degree record, using
 * an AxCELL grid loaded from a template file as the data-entry surface. Cell positions come from
 * cuy.SetX(fieldName, DegreeIndex) together with the fixed row cuy.Y. Load opens the template and,
 * for modes 1 to 3, fills it from the passed DataTable or from a fresh database query. Drop-down,
 * click and change events refill dependent lists, open picker dialogs and set ISChange. The add
 * and update paths first validate the grid against an XML config, then copy every field cell into
 * a Doctor object, check for duplicates through vds and save through manager. FormClosing offers
 * to save any unsaved edits and keeps the form open when that save does not go through.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AxCELL50LibU;
using Degree_Model;
using Degree_Logic;
using System.Data;
namespace Degree
{
    public partial class FrmAddDoctor : Form
    {
        /// <summary>
        /// Data access for degree records: query by id, add, update and delete are all routed
        /// through this one instance.
        /// </summary>
        private DegreeInfoManager manager = new DegreeInfoManager();
        /*三个辅助类 分别进行数据验证,代码管理,加载默认*/
        private Checkout vds = new Checkout();
        /// <summary>
        /// Supplies the lookup tables for the cascading drop-downs (first and second subject,
        /// nation list) and turns place names into codes.
        /// </summary>
        private CodeManager cmr = new CodeManager();
        /// <summary>
        /// Grid helper shared by every handler: it maps field names to columns (SetX and Y), fills
        /// and clears cells, classifies clicks, and holds the extra school cell (colDan, rowDan).
        /// </summary>
        private Currency cuy = new Currency();
        /// <summary>
        /// Validates the whole grid against the per-table XML rule file before any add or update is
        /// attempted.
        /// </summary>
        private DataCheck dck = new DataCheck();   
        /*创建个博士学位类用于添加信息*/
        private Doctor d = new Doctor(); 
        /*创建个博士学位类用于修改信息*/
        private Doctor doctor = new Doctor();
        /*照片*/
        private PhotoManager photo = new PhotoManager();
        /// <summary>
        /// flag is the mode from the caller: 0 add, 1 modify, 2 query, 3 print; Load uses it to
        /// choose which toolbar buttons appear. cid is a row index into table in normal use, but in
        /// error mode it is the record id handed to QueryDegreeInfo; the previous/next buttons move
        /// it by one.
        /// </summary>
        private int flag = -1,cid = 0;
        /// <summary>
        /// Set once the user picks or deletes a photo in modify/query mode; while it is false,
        /// Updata_Doctor takes the photo from photo.GetImage() instead.
        /// </summary>
        private bool pic = false;
        /// <summary>
        /// Dirty flag. Any cell change, drop-down pick or accepted picker dialog sets it; a
        /// successful add or update clears it. FormClosing only offers to save when it is true.
        /// </summary>
        private bool ISChange=false;
        /// <summary>
        /// Error mode: the record is loaded by id from the database and table becomes that
        /// single-row result, so update and delete read the id from row 0 rather than from row cid.
        /// </summary>
        private bool IsErrInfo = false;
        /// <summary>
        /// Tracks whether the country cell holds the PRC value. When it is false, the place picker
        /// on click code 3 is skipped and the nation list is loaded for the non-China case.
        /// </summary>
        private bool CheckChina = true;//检测是否为中国
        /// <summary>
        /// Kept until Load so the owner can be assigned after the handle exists; every constructor
        /// stores it.
        /// </summary>
        private System.Windows.Forms.Form _Owner;
        /// <summary>
        /// Rows used for display and navigation. Column 0 of each row must hold the numeric record
        /// id that update, delete and navigation read.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Never changed in this form, so it always selects entry 0 of the Currency tables (cell
        /// template name, table name, Chinese label), which are shared with the other degree forms.
        /// </summary>
        private int DegreeIndex=0;

        /// <summary>
        /// 构造方法  正常情况下
        /// </summary>
        /// <param name="_flag">0 添加 1 修改 2 查询</param>
        /// <param name="_cid">所修改博士学士的id</param>
        /// <param name="m_table">数据集</param>
        /// <param name="frm">拥有者</param>
        public FrmAddDoctor(int _flag, int _cid, DataTable m_table,System.Windows.Forms.Form frm)
        {
            // Normal constructor: table is the caller's result set and cid picks the row to show.
            this.table = m_table;
            this._Owner = frm;
            this.flag = _flag;
            this.cid = _cid;
            // The grid control exists only after InitializeComponent, so Login and LocalizeControl
            // have to follow it; every constructor repeats the same three calls.
            InitializeComponent();
            axCell1.Login("miraria", "<CELL_LICENSE_SERIAL>", "<CELL_LICENSE_KEY>");
            axCell1.LocalizeControl(2052);
        }
        /// <summary>
        /// 构造方法 有错误的情况下 IsErrInfo=true 否则 =false
        /// </summary>
        /// <param name="_flag">0 添加 1 修改 2 查询</param>
        /// <param name="_cid">所修改博士学士的id</param>
        /// <param name="_IsErrInfo">是否为错误信息</param>
        /// <param name="frm">拥有者</param>
        public FrmAddDoctor(int _flag, int _cid,bool _IsErrInfo, System.Windows.Forms.Form frm)
        {
            // Error-mode constructor: table stays null until Load replaces it with the row queried
            // by id cid.
            this.IsErrInfo = _IsErrInfo;
            this._Owner = frm;
            this.flag = _flag;
            this.cid = _cid;
            InitializeComponent();
            axCell1.Login("miraria", "<CELL_LICENSE_SERIAL>", "<CELL_LICENSE_KEY>");
            axCell1.LocalizeControl(2052);
        }
        /// <summary>
        /// Constructor that leaves table null and IsErrInfo false. Load reads table only for modes
        /// 1 to 3, so this overload works only where no row is read, such as add mode 0.
        /// </summary>
        public FrmAddDoctor(int _flag, int _cid, System.Windows.Forms.Form frm)
        {
            this._Owner = frm;
            this.flag = _flag;
            this.cid = _cid;
            InitializeComponent();
            axCell1.Login("miraria", "<CELL_LICENSE_SERIAL>", "<CELL_LICENSE_KEY>");
            axCell1.LocalizeControl(2052);
        }
        /// <summary>
        /// Builds the grid for the current mode. Steps: open the template, fill it from the record
        /// for modes 1 to 3, set toolbar visibility and title, rebuild the two subject lists from
        /// the loaded values, then choose the input mode of the by1 cell.
        /// </summary>
        private void FrmAddDoctor_Load(object sender, EventArgs e)
        {
            // FrmPlace keeps City and Sheng in static fields that other forms share. Clearing them
            // here stops a place picked in an earlier dialog from supplying the PlaceCode saved by
            // EndueBos or Updata_Doctor.
            FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
            this.Owner = _Owner;
            // The template path is StartupPath + "/Cell\\" + CellName[0] + ".cll". TableInit has
            // to run after OpenFile because it works on the loaded sheet.
            this.axCell1.OpenFile(Application.StartupPath + "/Cell\\" + Currency.CellName[DegreeIndex] + ".cll", "");
            cuy.TableInit(axCell1, DegreeIndex);
            // Modes 1, 2 and 3 all show an existing record. Only error mode goes to the database;
            // otherwise the row at index cid of the caller's table is shown as it is.
            if (flag == 1 || flag == 2 || flag==3)
            {                
                if (IsErrInfo)
                {
                    System.Data.DataRow dr = manager.QueryDegreeInfo(DegreeIndex, cid);
                    // table is swapped for the table that owns the queried row, and Updata_Doctor
                    // and the delete button then read the id from its row 0.
                    table = dr.Table;
                    cuy.SetCellValues(axCell1, DegreeIndex, dr);                    
                }
                else
                {
                    cuy.SetCellValues(axCell1, DegreeIndex, table.Rows[cid]);
                }
            }
            // Add mode hides the update, delete, previous and next buttons. Modify hides add,
            // previous and next. Query hides only add. Print hides add and update.
            if (flag == 0)
            {
                this.toolStripButton2.Visible = false;
                this.toolStripButton5.Visible = false;
                this.toolStripButton6.Visible = false;
                this.toolStripButton7.Visible = false;
            }
            if (flag == 1)
            {
                this.Text = "修改博士信息";
                this.toolStripButton1.Visible = false;
                this.toolStripButton6.Visible = false;
                this.toolStripButton7.Visible = false;
                // The drop-down lists depend on each other, so after loading a saved record the
                // FirstSubject list is rebuilt from the stored SubjectSort, and the SecondSubject
                // list from the stored FirstSubject. Each step runs only when its parent cell is
                // not blank.
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable firsSubject = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, firsSubject, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable secondSubject = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, secondSubject, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
                
            }
            if (flag == 2)
            {
                this.Text = "查询博士信息";
                this.toolStripButton1.Visible = false;

                // Same list rebuild as in modify mode, so the subject cells in query mode show the
                // options that match the loaded record.
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable firsSubject = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, firsSubject, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable secondSubject = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, secondSubject, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
            }
            // Print mode hides add and update but leaves delete, previous and next visible.
            if (flag == 3) 
            {
                this.Text = "打印证书";
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
            }

            /*让窗口显示在图表上合适的位置*/
            int w = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width;
            int h = SystemInformation.PrimaryMonitorSize.Height;
            // The window always opens at the fixed screen point (158, 102); the monitor size read
            // just above has no effect on the position.
            Location = new Point(158, 102);
            // by1 receives input mode 1 when it already holds text or when SecondSubject is the
            // "自主设置专业" entry, and mode 5 in every other case. The drop-down handler applies the
            // same rule whenever a selection changes.
            if (axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim() != "" ||
                axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
            {
                axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 1);
            }
            else 
            {
                axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 5);
            }
        }

        /// <summary>
        /// Runs after the user picks from any drop-down cell. Only a few cells start their own
        /// cascade, but the by1 rule at the end runs for every pick.
        /// </summary>
        private void axCell1_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
        {
            ISChange = true;
            //设置国籍为中华人民共和国时 需要设置籍贯和民族信息
            if (e.col == cuy.SetX("Country", DegreeIndex) && e.row == cuy.Y)
            {
                // A country other than the PRC value puts Place into input mode 5 and sets Nation
                // to "其他". The PRC value puts Place into mode 1 and sets Nation to "汉族". In both
                // cases the Nation list is then reloaded from getMinz for that choice.
                if (axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim() != "中华人民共和国")
                {
                    CheckChina = false;
                    axCell1.SetCellInput(cuy.SetX("Place", DegreeIndex), cuy.Y, 0, 5);
                    axCell1.SetCellString(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0, "其他");
                }
                else
                {
                    CheckChina = true;
                    axCell1.SetCellInput(cuy.SetX("Place", DegreeIndex), cuy.Y, 0, 1);
                    axCell1.SetCellString(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0, "汉族");
                }
                cuy.LoadInit(axCell1, cmr.getMinz(CheckChina), cuy.SetX("Nation", DegreeIndex), cuy.Y);
            }
            //学科门类选择后 加载学科专业
            if (e.col == cuy.SetX("SubjectSort", DegreeIndex) && e.row == cuy.Y)
            {
                // GetDegreeSort is filled automatically only when empty, by appending "博士" to the
                // chosen category; for example "工学" becomes "工学博士". A value the user already typed
                // is kept.
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() == "")
                {
                    string degree = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0) + "博士";
                    axCell1.SetCellString(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0, degree);
                }
                // Changing the category clears FirstSubject and reloads its list, so an old first
                // subject cannot stay paired with a new category.
                axCell1.SetCellString(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0, "");
                DataTable firsSubject = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                cuy.LoadInit(axCell1, firsSubject, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
            }
            // Changing FirstSubject likewise clears SecondSubject and loads the second-level names
            // for the new parent.
            if (e.col == cuy.SetX("FirstSubject", DegreeIndex) && e.row == cuy.Y)
            {
                axCell1.SetCellString(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0, "");
                DataTable secondSubject = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                cuy.LoadInit(axCell1, secondSubject, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
            }
            // This check runs after every drop-down pick, whichever cell it was in. When
            // SecondSubject is not "自主设置专业", by1 is emptied and set to mode 5, so any pick (for
            // example the country) also wipes a by1 value that no longer fits.
            if (axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
            {
                    axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 1);
            }
            else
            {
                axCell1.SetCellString(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, "");
                axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 5);
            }
        }
        /// <summary>
        /// SetCellMouseLClick classifies the clicked cell into an action code. Code 0 and any code
        /// without a case (such as 8 or 10) do nothing. Each picker dialog returns its choice
        /// through a static field on its own class, and that value is written into the clicked cell
        /// only when the dialog returns OK.
        /// </summary>
        private void axCell1_MouseLClick(object sender, _DCell2000Events_MouseLClickEvent e)
        {
            int a=cuy.SetCellMouseLClick(axCell1, 0, e.col, e.row);
            switch (a)
            { 
                case 0:
                    break;
                case 1:
                    /*选择日期*/
                    FrmDate frmD = new FrmDate(Control.MousePosition, cuy.CheckDate);
                    // The static SelectDate is set to the cell's current text before the date
                    // dialog opens, so it starts from the stored date, and it is read back after
                    // OK.
                    FrmDate.SelectDate = axCell1.GetCellString2(e.col, e.row, 0);                
                    DialogResult dr = frmD.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmDate.SelectDate);
                    }
                    break;
                case 2:
                    /*获得文化程度*/ 
                    FrmCulture frmCult = new FrmCulture(this,0);
                    DialogResult drCult = frmCult.ShowDialog();
                    if (drCult == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                case 3:
                    /*选择出生地操作*/
                    if (CheckChina)
                    {
                        // The place dialog opens only while CheckChina is true; when another
                        // country is selected the click is ignored. The City and Sheng it leaves
                        // in its static fields are later turned into PlaceCode.
                        FrmPlace frmP = new FrmPlace();
                        DialogResult d = frmP.ShowDialog();
                        if (d == DialogResult.OK)
                        {
                            ISChange = true;
                            axCell1.SetCellString(e.col, e.row, 0, FrmPlace.Place);
                        }
                    }
                    break;
                case 4:
                    /*硕士专业操作*/
                    FrmSelectName frm = new FrmSelectName(3);
                    DialogResult drSpec = frm.ShowDialog();
                    if (drSpec == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSelectName.MasterSpec);
                    }
                    break;
                case 5:
                    /*专业学位名称设置*/
                    FrmSpecialty frmSpec = new FrmSpecialty();
                    DialogResult brSpec = frmSpec.ShowDialog();
                    if (brSpec == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSpecialty.Specialty);
                    }
                    break;
                // Code 6: choose a photo file. Add mode puts the image bytes into d. Modify and
                // query modes put them into doctor and set pic, so the update keeps this image. In
                // print mode neither object receives the file.
                case 6:
                    /*添加照片*/
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif " +
                                  "|BMP格式图片|*.bmp|所有文件|*.*";

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // by10 receives the file name text after the last '/' in the selected
                        // path, with surrounding spaces trimmed.
                        string path = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/") + 1).Trim();
                        if (flag == 0)
                        {
                            d.Photo = photo.SaveImages(openFileDialog1.OpenFile());
                            d.by10 = path; }
                        if (flag == 1 || flag==2)
                        {
                            pic = true;
                            doctor.Photo = photo.SaveImages(openFileDialog1.OpenFile());
                            doctor.by10 = path;
                        }
                        // The grid image is replaced only when the target object now holds photo
                        // bytes. It goes into the cell to the left of the clicked one (e.col - 1);
                        // photo.photoPath is used when photo.Checkya is set, otherwise the chosen
                        // file itself.
                        if ((flag == 0 ? d.Photo : doctor.Photo) != null)
                        {
                            ISChange = true;
                            axCell1.DeleteImage(0);
                            if (photo.Checkya)
                            {
                                axCell1.AddImage(photo.photoPath);
                            }
                            else
                            {
                                axCell1.AddImage(openFileDialog1.FileName);
                            }
                            axCell1.SetCellImage(e.col - 1, e.row, 0, 0, 1, 1, 1);
                        }
                    }
                    break;
                case 7:
                    /*添加学校*/
                    FrmSchool fr = new FrmSchool(Control.MousePosition);
                    DialogResult dss = fr.ShowDialog();
                    if (dss == DialogResult.OK)
                    {
                        axCell1.SetCellString(e.col, e.row, 0, FrmSchool.School);
                        // When the grid helper has a second school cell (both colDan and rowDan
                        // non-zero), the chosen school is copied there as well.
                        if (cuy.colDan != 0 && cuy.rowDan != 0)
                        {
                            axCell1.SetCellString(cuy.colDan, cuy.rowDan, 0, FrmSchool.School);
                        }
                        ISChange = true;
                    }
                    break;
                case 9:
                    /*职称表操作*/
                    FrmPost fpost = new FrmPost();
                    DialogResult dpost = fpost.ShowDialog();
                    if (dpost == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmPost.Duty);
                    }
                    break;
                // Code 11 reuses the culture picker with mode 2 instead of 0; the chosen value is
                // read back from the same static FrmCulture.Culture.
                case 11:
                    /*多次导师获博士学位*/
                    /*获得文化程度*/
                    FrmCulture frmCult2 = new FrmCulture(this,2);
                    DialogResult drCult2 = frmCult2.ShowDialog();
                    if (drCult2 == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                // Code 12 removes the image only after a Yes. pic is set so that Updata_Doctor
                // does not reload the old photo through photo.GetImage().
                case 12:
                    /*删除照片*/
                    if (MessageBox.Show("是否要删除该照片?", "信息",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ISChange = true;
                        axCell1.DeleteImage(0);
                        pic = true;
                        this.axCell1.Refresh();
                        if (flag == 0)
                        {
                            // Photo gets the same fixed byte value that a fresh record receives
                            // after a successful add, and by10 is cleared; d is used in add mode
                            // and doctor otherwise.
                            d.Photo = Encoding.Default.GetBytes("0x01");
                            d.by10 = "";
                        }
                        else
                        {
                            doctor.Photo = Encoding.Default.GetBytes("0x01");
                            doctor.by10 = "";
                        }
                    }
                    break;
                default:
                    break;            
            }           
        }

        /// <summary>
        /// Runs on every typed edit. It marks the form dirty and passes the trimmed text to the
        /// grid helper, first for the prompt message and then for the list check; form type 0 is
        /// passed in both calls.
        /// </summary>
        private void axCell1_ChangeCell(object sender, _DCell2000Events_ChangeCellEvent e)
        {
            ISChange = true;
            cuy.MessageInfo(0,axCell1, e.col, e.row,e.text.Trim());   //设置提示信息
            cuy.ListCheck(0,axCell1, e.col, e.row,e.text.Trim());
        }

        
        /// <summary>
        ///  响应插入按纽 组合对象
        /// </summary>
        private void EndueBos()
        {
            // Copies every field cell into d for an add. Text fields are trimmed. Dates go through
            // Convert.ToDateTime, and the counts and the two ID fields go through
            // Currency.CharConverter. A blank date or count is skipped, so d keeps whatever value
            // it had from an earlier attempt, or from the new Doctor made after a successful add.
            d.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
            d.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
            d.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
            d.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
            d.IdentityID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim());
            if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim());
            }
            d.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim().Trim();
            d.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim().Trim();
            d.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim().Trim();
            // PlaceCode is looked up from the city picked in FrmPlace when there is one, otherwise
            // from the province. Both are static and cleared on Load and after each add, so only a
            // place picked for this record is coded.
            if (FrmPlace.City.Trim() != "")
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);    //存储籍贯编码
            }
            else
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);  //存储籍贯编码
            }
            d.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.by1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();
            d.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();
            d.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
            }
            d.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
            d.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
            d.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
            }
            d.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
            d.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
            d.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
            d.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
            // ISConfet is true only when the raw cell text is exactly "是"; unlike the other fields
            // it is compared without Trim.
            if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
            {
                d.ISConfet = true;
            }
            else
            {
                d.ISConfet = false;
            }

            d.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();
            d.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
            d.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
            d.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim());
            }
            d.Masteracademy = axCell1.GetCellString2(cuy.SetX("Masteracademy", DegreeIndex), cuy.Y, 0).Trim();
            d.Masterspecialty = axCell1.GetCellString2(cuy.SetX("Masterspecialty", DegreeIndex), cuy.Y, 0).Trim();
            d.ConferMasterUnit = axCell1.GetCellString2(cuy.SetX("ConferMasterUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.GetMasterSort = axCell1.GetCellString2(cuy.SetX("GetMasterSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetMasterDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.InternalCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.OverseasCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.InternalconferenceCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.OverseasconferenceCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.EICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.CSSCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.CSCDCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.AHCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ISTPCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.SCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.SSCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.PublishCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            d.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Patent = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalFristCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalSecondCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalThirdCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalFourCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetProvinceFristCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetProvinceSecondCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            if (axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetProvinceThirdCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0).Trim());
            }
            // UnitSort is read from the "UnitSoft" column without trimming.
            d.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSoft", DegreeIndex), cuy.Y, 0);
        }
        /// <summary>
        /// Add button: validate, copy the cells into d, warn about duplicates, then insert. blag 1
        /// and blag 2 each ask Yes/No, and No cancels the add; any other value goes straight to
        /// AddDoctorInfo.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int blag;
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                EndueBos();  //组合数据
                blag = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                 //先>三个元素进行检测是否重复
                if (blag == 1)
                {
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 0) == DialogResult.No) { return; }
                }
                if (blag == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) { return; }
                }
                bool s = manager.AddDoctorInfo(d, 0);
                if (s)
                {
                    // After a successful insert the shared check value for this table is reset,
                    // and the user can either clear the grid for another entry or close the form.
                    Currency.SetCheckVal(DegreeIndex,0);
                    if (MessageBox.Show("信息已经成功添加!还要继续添加吗?", "提示", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Starting over needs a new Doctor and cleared place statics. Without them
                        // the next record would carry the previous photo, PlaceCode and any
                        // optional field left blank.
                        cuy.ClearCellText(axCell1,DegreeIndex);
                        d = new Doctor();
                        d.Photo = Encoding.Default.GetBytes("0x01");   //下一条记录不带上一条的照片和籍贯
                        d.by10 = "";
                        FrmPlace.City = FrmPlace.Sheng = "";
                    }
                    else
                    {
                        // ISChange is cleared before Close so FormClosing does not offer to save a
                        // record that was just added. The next assignment does the same when the
                        // user keeps adding, leaving the empty grid clean.
                        this.ISChange = false;
                        this.Close();
                    }
                    this.ISChange = false;
                }
                else
                {
                    MessageBox.Show("添加失败", "提示");
                }
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void axCell1_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
        }
        /// <summary>
        /// Update path used by the update button and by FormClosing. It validates, rebuilds doctor
        /// from the cells, checks for duplicates against the record's own ID, and saves. ISChange
        /// is cleared only on a successful save, and FormClosing uses that flag to decide whether
        /// to stay open.
        /// </summary>
        private void Updata_Doctor()
        {
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                int id = 0;
                if (IsErrInfo)
                {
                    // In error mode table is the single-row result from Load or from a
                    // previous/next query, so the id is in row 0; otherwise it is column 0 of row
                    // cid.
                    id = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    id = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                
                doctor.ID = id;
                doctor.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
                doctor.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
                doctor.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
                doctor.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
                doctor.IdentityID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim());
                if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim());
                }
                doctor.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim().Trim();
                doctor.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim().Trim();
                doctor.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim().Trim();
                if (FrmPlace.City.Trim() != "")
                {
                    doctor.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);    //存储籍贯编码
                }
                else
                {
                    // With no city or province picked in this session, the stored PlaceCode is
                    // fetched again from the database by id, so an unchanged place keeps its code.
                    // A picked value replaces it with the looked-up code.
                    doctor.PlaceCode = FrmPlace.Sheng == "" ? manager.QueryDegreeInfo(DegreeIndex, id)["PlaceCode"].ToString() : cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);  //存储籍贯编码
                }
                // The photo is taken from photo.GetImage() unless a pick or delete in this form
                // set pic; navigation resets pic to false.
                if (!pic)
                {
                    doctor.Photo = photo.GetImage();
                }
                doctor.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
                doctor.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
                doctor.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();
                doctor.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();
                doctor.by1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();
                doctor.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();
                doctor.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
                doctor.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Trim();
                doctor.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
                doctor.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
                doctor.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
                doctor.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
        }
                doctor.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
                doctor.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
                doctor.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
                }
                doctor.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
                doctor.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
                doctor.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
                doctor.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
                {
                    doctor.ISConfet = true;
                }
                else
                {
                    doctor.ISConfet = false;
                }

                doctor.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();
                doctor.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
                doctor.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
                doctor.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
                doctor.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim());
                }
                doctor.Masteracademy = axCell1.GetCellString2(cuy.SetX("Masteracademy", DegreeIndex), cuy.Y, 0).Trim();
                doctor.Masterspecialty = axCell1.GetCellString2(cuy.SetX("Masterspecialty", DegreeIndex), cuy.Y, 0).Trim();
                doctor.ConferMasterUnit = axCell1.GetCellString2(cuy.SetX("ConferMasterUnit", DegreeIndex), cuy.Y, 0).Trim();
                doctor.GetMasterSort = axCell1.GetCellString2(cuy.SetX("GetMasterSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetMasterDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0));
                }
                // Unlike EndueBos, the count fields here are stored as raw trimmed text without
                // Currency.CharConverter.
                if (axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.InternalCount = axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.OverseasCount = axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.InternalconferenceCount = axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.OverseasconferenceCount = axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.EICount = axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.CSSCICount= axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.CSCDCount = axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.AHCICount = axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.ISTPCount = axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.SCICount = axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.SSCICount = axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.PublishCount = axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                doctor.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.Patent = axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetNationalFristCount = axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetNationalSecondCount = axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetNationalThirdCount = axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetNationalFourCount = axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetProvinceFristCount = axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetProvinceSecondCount = axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    doctor.GetProvinceThirdCount = axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0).Trim();
                }
                doctor.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSoft", DegreeIndex), cuy.Y, 0);
                // The duplicate check also receives doctor.ID. blag 1 asks through ErrMsg with
                // mode 2 and blag 2 shows the location from vds.errMsg; No on either returns
                // without saving and leaves ISChange set.
                int blag = vds.CheckInfo(DegreeIndex, doctor.Name, doctor.IdentityID, doctor.ID);
                if (blag == 1)                      //检测duplicateData表
                {
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 2) == DialogResult.No) { return; }
                }
                if (blag == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) { return; }
                }
                // Up_Doctor saves the whole object. On success the table's check value is reset
                // and ISChange cleared; on failure ErrMsg reports it and ISChange stays set.
                bool s = manager.Up_Doctor(doctor);
                if (s)
                {
                    Currency.SetCheckVal(DegreeIndex,0);
                    ErrMsg.UpdateMsg(0);
                    this.ISChange = false;
                }
                else 
                {
                    ErrMsg.UpdateMsg(1);
                }
            }

        }
        /// <summary>
        /// The update button only calls Updata_Doctor; the form stays open after a successful
        /// update.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Updata_Doctor();
        }

        /// <summary>
        /// Previews the sheet on the default printer with paper setting 9.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.axCell1.PrintSetDefaultPrinter();
            this.axCell1.PrintSetPaper(9);
            this.axCell1.PrintPreview(1, 0);
        }

        /// <summary>
        /// Deletes the shown record after confirmation, with the id found the same way as in
        /// Updata_Doctor, from row 0 in error mode or row cid otherwise. The form closes only when
        /// DeleteInfo reports success.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要删除该条信息吗?", "询问", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int id = 0;
                if (IsErrInfo)
                {
                    id = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    id = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                if (manager.DeleteInfo("doctorinfo", id))
                {
                    MessageBox.Show("删除成功", "提示",  MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else 
                {
                    MessageBox.Show("删除失败", "提示", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Previous button: cid goes down by one. Below zero it is put back and message 0 is shown.
        /// Otherwise the row's id is used to query a fresh copy from the database.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            cid -= 1;   //显示前一个
            if (cid < 0)
            {
                ErrMsg.ShowMsg(0);
                cid += 1;
            }
            else
            {
                // The record is read again by id instead of using the cached row, so edits saved
                // since the table was filled appear.
                DataRow dr = manager.QueryDegreeInfo( DegreeIndex,Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr);
                // Leftover place picks, the pic flag and the doctor object are reset so the next
                // update does not apply the previous record's place code or photo to this one.
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                doctor = new Doctor();
            }
        }

        /// <summary>
        /// Next button, the mirror of previous: past the last row (cid equal to Rows.Count) it
        /// steps back and shows message 1. For example, with 3 rows and cid 2, cid becomes 3, which
        /// equals Count, so it returns to 2.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            cid += 1;   //显示下一个
            if (cid >= table.Rows.Count)
            {
                ErrMsg.ShowMsg(1);
                cid -= 1;  
            }
            else
            {
                DataRow dr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr);
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                doctor = new Doctor();
            }
        }

        /// <summary>
        /// Offers to save unsaved changes when the form closes, in two branches: add mode (0)
        /// inserts, modify and query (1 and 2) update. Print mode never prompts.
        /// </summary>
        private void FrmAddDoctor_FormClosing(object sender, FormClosingEventArgs e)
        {
            //提示保存
            if (flag == 0 && ISChange)
            {
                // ISChange is cleared before the prompt, so after a No, or after a save that fails
                // and keeps the form open, the next close attempt does not ask again.
                this.ISChange = false;
                if (MessageBox.Show("是否要保存信息?", "询问", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Closing is cancelled first and re-allowed only when an insert succeeds.
                    // Failed validation, a No on a duplicate prompt or a failed insert all leave
                    // the form open.
                    e.Cancel = true;   //禁用窗口自动关闭
                    if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
                    {
                        EndueBos();  //组合数据
                        int blag = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                        if (blag == 1)
                        {
                            // Unlike the add button, the blag 1 prompt here passes an empty name
                            // to ErrMsg.ReturnMsg.
                            if (ErrMsg.ReturnMsg("", 0) == DialogResult.Yes)
                            {
                                if (manager.AddDoctorInfo(d, 0))
                                {
                                    // After inserting a record flagged as blag 1, the duplicate
                                    // entry vds holds for this name and ID number is removed,
                                    // using the current highest ID for the table.
                                    vds.DeleteInfo(DegreeIndex, d.Name, d.IdentityID, vds.GetMaxID(DegreeIndex));
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else if (blag == 2)
                        {
                            if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", 
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (manager.AddDoctorInfo(d, 0))
                                {
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else
                        {
                            if (manager.AddDoctorInfo(d, 0))
                            {
                                ErrMsg.AddMsg(0);
                                e.Cancel = false;
                            }
                        }

                    }

                }
            }
            // For modify and query, ISChange is set again just before Updata_Doctor because that
            // method clears it only on a successful save.
            if ((flag == 1||flag==2) && ISChange)
            {
                this.ISChange = false;
                if (MessageBox.Show("是否要修改信息?", "询问", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.ISChange = true;
                    Updata_Doctor();
                    // The close is cancelled when ISChange is still true. For example, if
                    // validation fails, ISChange stays true, Cancel becomes true and the form
                    // stays open; after a successful update it is false and the form closes.
                    e.Cancel = this.ISChange;
                }
            }
        }

        /// <summary>
        /// When the cursor moves to a new cell, IME mode 2 is applied to that cell.
        /// </summary>
        private void axCell1_AllowMove(object sender, _DCell2000Events_AllowMoveEvent e)
        {
            axCell1.SetCellIME(e.newcol,e.newrow,0,2);
        }
    }
}
