/*
 * Edits one record of the equivalent-education doctoral degree table (DegreeIndex 2) inside a
 * spreadsheet-style cell control. The form opens a cell template, fills it from a DataRow, and
 * reads each field back by finding its column with cuy.SetX and using the shared row cuy.Y. The
 * integer flag sets the mode: 0 adds a new record through d, 1 and 2 edit or view an existing
 * record through dy, and 3 prints a certificate. Cell events set ISChange and drive cascading
 * drop-down lists and pop-up pickers, whose static results are copied back into cells. Saving,
 * adding and the close prompt all check the cells against an XML rule file, run a duplicate check,
 * then write through DegreeInfoManager; ISChange tells FormClosing whether unsaved edits remain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Degree_Logic;
using Degree_Model;
namespace Degree
{
    public partial class FrmToDoctor : Form
    {
        /// <summary>
        /// Caller form; it becomes this.Owner at the very end of Load.
        /// </summary>
        private Form frm;
        /// <summary>
        /// Does every record read, add, update and delete this form performs, keyed by DegreeIndex
        /// and the record ID.
        /// </summary>
        DegreeInfoManager manager = new DegreeInfoManager();
        /// <summary>
        /// Supplies the subject and nation lists for the drop-downs and turns place names into
        /// place codes with GetCode(CodeSort.Canton, ...).
        /// </summary>
        CodeManager cmr = new CodeManager();
        /// <summary>
        /// Duplicate checker. A CheckInfo result of 1 or 2 makes save, add and close ask before
        /// writing, and in the result-2 case errMsg names where the match was found.
        /// </summary>
        Checkout vds = new Checkout();
        /// <summary>
        /// Record built by EndueToDoctor and written by the add paths (flag 0). After a successful
        /// add it is replaced with a fresh instance when the user keeps adding.
        /// </summary>
        private CoequalitydoctorInfo d = new CoequalitydoctorInfo();
        /// <summary>
        /// Record built by Updata_ToDoctor for flags 1 and 2. It lives across repeated saves of the
        /// same record, so a count or date cell left empty keeps the value an earlier save put
        /// there; prev/next replace it with a new instance.
        /// </summary>
        private CoequalitydoctorInfo dy = new CoequalitydoctorInfo();
        /// <summary>
        /// Cell helper: SetX maps a field name plus DegreeIndex to a column, Y is the single data
        /// row, and it fills, clears and checks cells. Currency also exposes static arrays
        /// (CellName, tableName, Chinese) indexed by DegreeIndex.
        /// </summary>
        Currency cuy = new Currency();
        /// <summary>
        /// Checks the whole sheet against an XML rule file before any write; every write path
        /// returns early when CheckFrom is false.
        /// </summary>
        DataCheck dck = new DataCheck();
        /// <summary>
        /// Listing rows used for navigation: cid indexes them and column 0 of each row holds the
        /// record ID. In the IsErrInfo case Load replaces it with the table of the queried row.
        /// </summary>
        DataTable table;
        /// <summary>
        /// Mode: 0 add, 1 modify, 2 query, 3 print certificate. It picks the visible toolbar
        /// buttons, the window title, whether the cascading lists are rebuilt on load, and which
        /// record (d or dy) a chosen photo goes into.
        /// </summary>
        private int flag=-1;
        /// <summary>
        /// Row index into table when opened from a listing; with IsErrInfo it is instead a record
        /// ID handed to QueryDegreeInfo.
        /// </summary>
        private int cid = -1;
        /// <summary>
        /// True once the user picked a photo in modify/query mode or deleted one; while false,
        /// Updata_ToDoctor writes PhotoManager.GetImage() as the photo. Reset to false by
        /// prev/next.
        /// </summary>
        private bool pic = false;
        /// <summary>
        /// Unsaved-edit marker set by cell typing, drop-down choices and accepted pickers.
        /// FormClosing prompts only while it is true, and a successful save or add clears it.
        /// </summary>
        private bool ISChange = false;
        /// <summary>
        /// Whether the chosen country is the People's Republic of China. Only a drop-down choice in
        /// the Country cell changes it, so it starts true for every opened record; it gates the
        /// place picker and is passed to getMinz for the nation list.
        /// </summary>
        private bool CheckChina = true;
        /// <summary>
        /// Turns a picked image stream into bytes for Photo, and supplies the current image when an
        /// update keeps the old photo.
        /// </summary>
        PhotoManager photo = new PhotoManager();
        /// <summary>
        /// Fixed at 2; selects this degree type's cell template, validator file, table name and
        /// labels in Currency's arrays, and is passed to every SetX and query call.
        /// </summary>
        private int DegreeIndex=2;
        /// <summary>
        /// Set only through the second constructor. Load then fetches the record by ID instead of
        /// reading table.Rows[cid], and save and delete read the ID from table.Rows[0].
        /// </summary>
        private bool IsErrInfo=false;
        /// <summary>
        /// 同等学力博士学位初始化
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_cid"></param>
        public FrmToDoctor(int _flag,int _cid,DataTable m_table,Form _frm)
        {
            // Keeps the caller's listing so cid can index it and prev/next can step through its
            // rows. InitializeComponent must run before the axCell1 calls, since it creates that
            // control; all three overloads then do the same login and localization.
            table = m_table;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("LICENSE_USER", "LICENSE_SERIAL", "PRODUCT_KEY");
            axCell1.LocalizeControl(2052);

        }
        /// <summary>
        /// Opens a record by its ID rather than by a listing row; table stays null here until Load
        /// fills it from the queried row.
        /// </summary>
        public FrmToDoctor(int _flag, int _cid, bool _IsErrInfo, Form _frm)
        {
            IsErrInfo = _IsErrInfo;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("LICENSE_USER", "LICENSE_SERIAL", "PRODUCT_KEY");
            axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// Leaves table null and IsErrInfo false; of this form's paths, only those reachable under
        /// flag 0 never read table.
        /// </summary>
        public FrmToDoctor(int _flag, int _cid, Form _frm)
        {
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("LICENSE_USER", "LICENSE_SERIAL", "PRODUCT_KEY");
            axCell1.LocalizeControl(2052);
        }
        //初始化加载
        private void FrmToDoctor_Load(object sender, EventArgs e)
        {
            FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
            // Template path is the startup folder, then Cell\, then the name at
            // Currency.CellName[DegreeIndex] with .cll. TableInit runs on the opened sheet before
            // any SetCellValues call writes data into it.
            this.axCell1.OpenFile(Application.StartupPath + "/Cell\\" + Currency.CellName[DegreeIndex] + ".cll", "");
            cuy.TableInit(axCell1, DegreeIndex);         
            // Modes 1–3 show an existing record; mode 0 keeps the empty template.
            if (flag == 1 || flag == 2 || flag == 3)
            {
                if (IsErrInfo)
                {
                    // The queried row's own table becomes table, so later ID reads use Rows[0]
                    // rather than cid, which here is an ID and not an index.
                    DataRow dr = manager.QueryDegreeInfo(DegreeIndex, cid);
                    table = dr.Table;
                    cuy.SetCellValues(axCell1, DegreeIndex, dr);
                }
                else
                {
                    // cid is a row index here, and the values come straight from the listing row,
                    // whereas prev/next re-query the database by ID.
                    cuy.SetCellValues(axCell1, DegreeIndex, table.Rows[cid]);
                }
            }
            // Add mode hides save, delete and prev/next; add, print and close remain.
            if (flag == 0)
            {
                toolStripButton3.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
            }
            // Modify hides add and navigation, so save and delete act on this one record only.
            if (flag == 1)
            {
                this.Text = "修改同等学力博士信息";
                toolStripButton1.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
                // The cascading lists are refilled from the loaded values, first-level subjects
                // from the subject category and then second-level subjects from the first-level
                // subject, so the drop-downs match the record. An empty category or first-level
                // cell skips its step; FirstSubject is read after its list was loaded.
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable Dtable = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));//一级学科
                    cuy.LoadInit(axCell1, Dtable, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable Mtable = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));//二级学科
                    cuy.LoadInit(axCell1, Mtable, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
            }
            if (flag == 2)
            {
                // Query mode keeps save, delete and prev/next visible and rebuilds the same
                // cascading lists as modify.
                this.Text = "查询同等学力博士信息";
                toolStripButton1.Visible = false;
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable Dtable = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));//一级学科
                    cuy.LoadInit(axCell1, Dtable, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable Mtable = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));//二级学科
                    cuy.LoadInit(axCell1, Mtable, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
            }
            if (flag == 3)
            {
                // Print mode hides add, save and delete; prev/next stay, and no subject lists are
                // rebuilt.
                this.Text = "打印证书";
                toolStripButton1.Visible = false;
                toolStripButton3.Visible = false;
                toolStripButton5.Visible = false;
            }

            int SysWidth = SystemInformation.PrimaryMonitorSize.Width;
            int SysHeight = SystemInformation.PrimaryMonitorSize.Height;
            // The window is placed at a fixed screen point.
            this.Location = new Point(158, 102);
            // by1 gets input mode 1 when it already holds text or the second-level subject is the
            // self-set-specialty value (自主设置专业), otherwise mode 5. Unlike the drop-down handler,
            // this check never clears existing by1 text, so a loaded record keeps its by1 value.
            if(axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim() != "" || axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
                axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 1);
            else
                axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 5);
            this.Owner = frm;
        }

        #region 创建小方块

        /// <summary>
        /// Runs after any drop-down choice. Only the branch whose SetX column and cuy.Y row match
        /// the event cell acts, but the by1 rule at the end runs for every drop-down, Country
        /// included.
        /// </summary>
        private void axCell1_DropCellSelected(object sender, AxCELL50LibU._DCell2000Events_DropCellSelectedEvent e)
        {
            ISChange = true;
            if (e.col == cuy.SetX("Country", DegreeIndex) && e.row == cuy.Y)     //国籍
            {
                // Exact match after Trim: any other country text, including an empty cell, takes
                // the foreign branch, which turns off the place picker through CheckChina, sets
                // Place to input mode 5 and Nation to 其他; the PRC branch sets mode 1 and 汉族.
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
                // The default Nation text is written before the list reload, and getMinz receives
                // the CheckChina value the branch above just set.
                cuy.LoadInit(axCell1, cmr.getMinz(CheckChina), cuy.SetX("Nation", DegreeIndex), cuy.Y);
            }
            if (e.col == cuy.SetX("SubjectSort", DegreeIndex) && e.row == cuy.Y)//学科门类
            {
                  //获得学位种类信息
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() == "")
                {
                    string SubjectSort;
                    SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0)+"博士";
                    axCell1.SetCellString(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0, SubjectSort);
                }
                // Clearing FirstSubject before its new list loads stops an old first-level subject
                // from surviving under a different category; SecondSubject is not cleared in this
                // branch.
                axCell1.SetCellString(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0, "");//清空数据
                DataTable Dtable = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));//一级学科
                cuy.LoadInit(axCell1, Dtable, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
            }
            if (e.col == cuy.SetX("FirstSubject", DegreeIndex) && e.row == cuy.Y)//一级学科
            {
                // Same rule one level down: the stale second-level subject is wiped before its
                // list is rebuilt from the newly chosen first-level subject.
                axCell1.SetCellString(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0, "");//清空数据

                DataTable Mtable = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));//二级学科
               
                cuy.LoadInit(axCell1, Mtable, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
            }

            // by1 follows the second-level subject. If it is the self-set-specialty value, by1
            // gets input mode 1; otherwise its text is wiped and mode 5 applied, so any drop-down
            // change on a record whose second-level subject is not self-set empties by1.
            if (axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
                axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 1);
            else
            {
                axCell1.SetCellString(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, "");
                axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 5);

            }

        }

        #endregion 创建小方块

        #region 单击单元格
        //单击创建方块
        private void axCell1_MouseLClick(object sender, AxCELL50LibU._DCell2000Events_MouseLClickEvent e)
        {
            // SetCellMouseLClick maps the clicked cell to a picker code; 0 and unlisted codes do
            // nothing. Each picker writes its static result into the clicked cell and sets
            // ISChange only on OK, so cancelling leaves both the cell and the change marker
            // untouched.
            int prop = cuy.SetCellMouseLClick(axCell1, DegreeIndex, e.col, e.row);
            switch (prop)
            {
                case 0:
                    break;
                case 1:
                    // The date picker opens at the mouse with cuy.CheckDate. The cell's current
                    // text goes in through the static FrmDate.SelectDate before the dialog shows,
                    // and the chosen date comes back through the same static.
                    FrmDate frmDate = new FrmDate(Control.MousePosition, cuy.CheckDate);
                    FrmDate.SelectDate = axCell1.GetCellString2(e.col, e.row, 0);
                    if (frmDate.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmDate.SelectDate);
                    }
                    break;
                case 2://民族
                    // Nation picker owned by this form; its result is read from the static
                    // FrmCulture.Culture.
                    FrmCulture FrmCuture = new FrmCulture(this, 0);
                    if (FrmCuture.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                case 3:
                    // The place picker opens only while CheckChina holds, so after a foreign
                    // country is chosen a click here does nothing. Save derives PlaceCode from the
                    // static FrmPlace.City and FrmPlace.Sheng, not from this cell's text.
                    if (CheckChina)
                    {
                        FrmPlace frmPlace = new FrmPlace();
                        if (frmPlace.ShowDialog() == DialogResult.OK)
                        {
                            ISChange = true;
                            axCell1.SetCellString(e.col, e.row, 0, FrmPlace.Place);
                        }
                    }
                    break;
                case 4:
                    // Picker built with 3; its result is read from FrmSelectName.MasterSpec.
                    FrmSelectName FSname = new FrmSelectName(3);
                    if (FSname.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSelectName.MasterSpec);
                    }
                    break;
                case 5:
                    // Specialty picker; its result is read from FrmSpecialty.Specialty.
                    FrmSpecialty frmSpec = new FrmSpecialty();
                    if (frmSpec.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSpecialty.Specialty);
                    }
                    break;
                case 6:
                    // Clearing FileName first keeps the dialog from preselecting the previous
                    // pick.
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif |BMP格式图片|*.bmp|所有文件|*.*";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Keeps the text after the last '/'. A path with no '/' gives LastIndexOf
                        // -1, so the start index is 0 and the whole path becomes the photo name
                        // stored in By10.
                        string photoName = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/") + 1).Trim();
                        // Image bytes go to d in add mode and to dy in modify/query mode, where
                        // pic is also set so the update keeps this picture instead of reloading
                        // PhotoManager's image. Print mode stores nothing in either record.
                        if(flag==0)
                        {
                            d.Photo = photo.SaveImages(openFileDialog1.OpenFile());
                            d.By10 = photoName;
                        }
                        if (flag == 1 || flag == 2)
                        {
                            pic = true;
                            dy.Photo = photo.SaveImages(openFileDialog1.OpenFile());
                            dy.By10 = photoName;
                        }
                        // The sheet shows the picture only when the target record now has non-null
                        // photo bytes. The old image is removed first, and the new one is placed
                        // one column left of the clicked cell.
                        if ((flag == 0 ? d.Photo : dy.Photo) != null)
                        {
                            ISChange = true;
                            axCell1.DeleteImage(0);
                            axCell1.AddImage(openFileDialog1.FileName);
                            axCell1.SetCellImage(e.col - 1, e.row, 0, 0, 1, 1, 1);
                        }
                    }
                    break;
                case 7://选择学校
                    // School picker; the result also goes to the second cell at cuy.colDan/rowDan
                    // when both are non-zero, keeping the two school cells equal.
                    FrmSchool frmS = new FrmSchool(Control.MousePosition);
                    if (frmS.ShowDialog() == DialogResult.OK)
                    {
                        axCell1.SetCellString(e.col, e.row, 0, FrmSchool.School);
                        if (cuy.colDan != 0 && cuy.rowDan != 0)
                        {
                            axCell1.SetCellString(cuy.colDan, cuy.rowDan, 0, FrmSchool.School);
                        }
                        ISChange = true;
                    }
                    break;
                case 9:
                    // Duty picker; its result is read from FrmPost.Duty.
                    FrmPost frmPost = new FrmPost();
                    if (frmPost.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmPost.Duty);
                    }
                    break;
                case 12:
                    // Deleting the photo stores a fixed marker byte array and an empty By10 in the
                    // current mode's record and sets pic, so a later update writes the marker
                    // instead of reloading PhotoManager's image.
                    if (MessageBox.Show("是否要删除该照片?", "信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ISChange = true;
                        axCell1.DeleteImage(0);
                        pic = true;
                        axCell1.Refresh();
                        if (flag == 0)
                        {
                            d.Photo = Encoding.Default.GetBytes("0x01");
                            d.By10 = "";
                        }
                        else
                        {
                            dy.Photo = Encoding.Default.GetBytes("0x01");
                            dy.By10 = "";
                        }
                    }
                    break;
                default:
                    break;
            }

        }
        #endregion 单击单元格

        #region 单元格中字符改变
        /// <summary>
        /// Every typed change marks the form dirty, then hands the trimmed text to MessageInfo and
        /// then ListCheck for the changed cell.
        /// </summary>
        private void axCell1_ChangeCell(object sender, AxCELL50LibU._DCell2000Events_ChangeCellEvent e)
        {
            ISChange = true;
            cuy.MessageInfo(DegreeIndex, axCell1, e.col, e.row, e.text.Trim());
            cuy.ListCheck(DegreeIndex, axCell1, e.col, e.row, e.text.Trim());
        }
        #endregion

        #region 更新方法
        //修改同等学力博士
        private void Updata_ToDoctor()
        {
            // Nothing is read or written unless the sheet passes the XML rules for this table. A
            // failed check leaves ISChange as it was, which the close handler relies on to keep
            // the form open.
            if (dck.CheckFrom(Application.StartupPath + @"/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                int ID = 0;
                // The record ID is column 0 of the current row: Rows[0] for the IsErrInfo table,
                // Rows[cid] for a listing. A non-numeric value there makes Convert.ToInt32 throw.
                if (IsErrInfo)
                    ID = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                else
                    ID = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                dy.ID = ID;
                dy.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
                dy.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
                dy.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
                dy.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
                dy.IdentityID = axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim();

                // A city picked in this form wins, then a province picked in this form; with
                // neither, the stored code is re-read by ID. For example City "" and Sheng "" keep
                // the database value, while City "" and a chosen Sheng give the province's code.
                if (FrmPlace.City.Trim() != "")
                {
                    dy.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
                }
                else
                {
                    dy.PlaceCode = FrmPlace.Sheng == "" ? manager.QueryDegreeInfo(DegreeIndex, ID)["PlaceCode"].ToString() : cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);  //本窗体中未选籍贯时保留原编码
                }
                // Dates are parsed only when the cell is non-empty; an empty cell leaves the
                // property as it already was on dy.
                if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.Birthday = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
                }
                dy.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
                dy.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
                dy.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
                // With no new pick or deletion since the record was shown, the current image from
                // PhotoManager is written back.
                if (!pic)
                    dy.Photo = photo.GetImage();
                dy.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
                dy.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
                dy.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();
                dy.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();
                dy.By1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();
                dy.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();
                dy.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
                // ThesisWordCount is tested by raw length without Trim, so a whitespace-only cell
                // is copied; the later count fields are tested after Trim but copied untrimmed.
                if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length!=0)
                {
                    dy.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
                }
                dy.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
                dy.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
                dy.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
                dy.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.ThesisanswerDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.ThesisStartDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
                }
                dy.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
                dy.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
                dy.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetDegreeDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
                }
                dy.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
                dy.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
                // CertificateID is the only field in this method passed through
                // Currency.CharConverter.
                dy.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
                // Exact, untrimmed match with 是; anything else, empty included, stores false.
                if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
                    dy.ISConfet = true;
                else
                    dy.ISConfet = false;
                dy.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
                dy.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
                dy.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
                dy.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetScholarDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
                }
                dy.Masteracademy = axCell1.GetCellString2(cuy.SetX("Masteracademy", DegreeIndex), cuy.Y, 0).Trim();
                dy.Masterspecialty = axCell1.GetCellString2(cuy.SetX("Masterspecialty", DegreeIndex), cuy.Y, 0).Trim();
                dy.ConferMasterUnit = axCell1.GetCellString2(cuy.SetX("ConferMasterUnit", DegreeIndex), cuy.Y, 0).Trim();
                dy.GetMasterSort = axCell1.GetCellString2(cuy.SetX("GetMasterSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetMasterDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0));
                }
                // Count fields are stored as raw cell text, and an empty cell keeps dy's earlier
                // value instead of clearing it.
                if (axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.InternalCount = axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.OverseasCount = axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.InternalconferenceCount = axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.OverseasconferenceCount = axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.EICount = axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.CSSCICount = axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.CSCDCount = axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.AHCICount = axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.ISTPCount = axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.SCICount = axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.SSCICount = axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.PublishCount = axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.Patent = axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetNationalFristCount = axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetNationalSecondCount = axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetNationalThirdCount = axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetNationalFourCount = axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetProvinceFristCount = axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetProvinceSecondCount = axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.GetProvinceThirdCount = axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0);
                }

                dy.WorkUnit = axCell1.GetCellString2(cuy.SetX("WorkUnit", DegreeIndex), cuy.Y, 0).Trim();
                dy.MessageAddress = axCell1.GetCellString2(cuy.SetX("MessageAddress", DegreeIndex), cuy.Y, 0).Trim();
                dy.MailID = axCell1.GetCellString2(cuy.SetX("MailID", DegreeIndex), cuy.Y, 0).Trim();
                dy.TitleName = axCell1.GetCellString2(cuy.SetX("TitleName", DegreeIndex), cuy.Y, 0).Trim();
                dy.Duty = axCell1.GetCellString2(cuy.SetX("Duty", DegreeIndex), cuy.Y, 0).Trim();
                // WorkYear compares the untrimmed text with "", so a whitespace-only cell is
                // copied.
                if (axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0) != "")
                {
                    dy.WorkYear = axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0);
                }
                dy.NominateName1 = axCell1.GetCellString2(cuy.SetX("NominateName1", DegreeIndex), cuy.Y, 0).Trim();
                dy.NominateName2 = axCell1.GetCellString2(cuy.SetX("NominateName2", DegreeIndex), cuy.Y, 0).Trim();
                dy.Unit1 = axCell1.GetCellString2(cuy.SetX("Unit1", DegreeIndex), cuy.Y, 0).Trim();
                dy.Unit2 = axCell1.GetCellString2(cuy.SetX("Unit2", DegreeIndex), cuy.Y, 0).Trim();
                dy.NominateDuty1 = axCell1.GetCellString2(cuy.SetX("NominateDuty1", DegreeIndex), cuy.Y, 0).Trim();
                dy.NominateDuty2 = axCell1.GetCellString2(cuy.SetX("NominateDuty2", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    dy.ApplyDegreeDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate", DegreeIndex), cuy.Y, 0));
                }
                dy.ApplyDegreeID = axCell1.GetCellString2(cuy.SetX("ApplyDegreeID", DegreeIndex), cuy.Y, 0).Trim();

                // The duplicate check also passes this record's own ID. Result 1 asks through
                // ErrMsg.ReturnMsg with mode 2, result 2 names the match's location from
                // vds.errMsg, and a No answer returns with nothing written and ISChange unchanged.
                int chk = vds.CheckInfo(DegreeIndex, dy.Name, dy.IdentityID, dy.ID);
                if (chk == 1)
                {
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 2) == DialogResult.No)
                        return;
                }
                if (chk == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                // On success the check value for this degree is reset and ISChange cleared, which
                // lets a pending close go ahead; on failure ISChange stays as it was.
                bool check = manager.Up_TogerDoctor(dy);
                
                if (check==true)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    ErrMsg.UpdateMsg(0);
                    ISChange = false;
                }
                else
                { ErrMsg.UpdateMsg(1); }
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Save runs the update path; the button is hidden in add and print modes.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Updata_ToDoctor();
        }
        #endregion 保存

        #region 打印
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Preview goes to the default printer with paper code 9 and needs no saved data, so it
            // works in every mode.
            axCell1.PrintSetDefaultPrinter();
            axCell1.PrintSetPaper(9);
            axCell1.PrintPreview(1, 0);
        }
        #endregion

        #region 删除
        //删除方法
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Deletes by the ID in column 0 of the current row from the coequalitydoctorinfo table
            // and closes the form only when DeleteInfo returns true; a failure leaves the form
            // open on the same record.
            if (MessageBox.Show("确实要删除该条信息吗?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int ID = 0;
                if (IsErrInfo)
                    ID = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                else
                    ID = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                if (manager.DeleteInfo("coequalitydoctorinfo", ID))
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
        #endregion 删除

        #region 上一个
        /// <summary>
        /// Previous record. cid moves first and is restored on failure, so it stays within
        /// 0..Rows.Count-1.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            cid--;
            // At the first row, ShowMsg(0) reports the bound and cid goes back to 0.
            if (cid < 0)
            {
                ErrMsg.ShowMsg(0);
                cid++;
                return;
            }
            else
            {
                // Re-queries by ID, so the sheet shows current database values. The place statics,
                // pic and dy are reset so nothing picked for the previous record leaks into the
                // next save.
                DataRow dr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr);
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                dy = new CoequalitydoctorInfo();
            }
        }
        #endregion 上一个

        #region 下一个
        /// <summary>
        /// Next record; mirrors the previous-record handler with the upper bound.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            cid++;
            // With 5 rows and cid 4, cid becomes 5, fails this check, ShowMsg(1) runs and cid
            // returns to 4.
            if (cid >= table.Rows.Count)
            {
                ErrMsg.ShowMsg(1);
                cid--;
                return;
            }
            else
            {
                DataRow dr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr);
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                dy = new CoequalitydoctorInfo();
            }
        }
        #endregion 下一个

        #region 获取单元格内容
        /// <summary>
        /// Copies every cell into d for the add paths. PlaceCode comes only from the place statics,
        /// with no database fallback, and IdentityID, CertificateID and the count, remark, patent
        /// and work-year texts pass through Currency.CharConverter. The photo is not read here;
        /// d.Photo holds whatever the picker or reset put there.
        /// </summary>
        private void EndueToDoctor()
        {
            d.Name = axCell1.GetCellString2(cuy.SetX("name", DegreeIndex), cuy.Y, 0).Trim();
            d.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
            d.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
            d.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
            d.IdentityID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim());

            // With neither City nor Sheng chosen in this form, GetCode receives the empty Sheng.
            if (FrmPlace.City.Trim() != "")
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
            }
            else
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);
            }
            if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Birthday = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
            }
            d.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
            d.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
            d.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
            d.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();
            d.By1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();
            d.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
            // Same empty-cell rule as the update path: an empty cell leaves d's current value,
            // which for a fresh d is the constructor default.
            if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
            {
                d.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
            }
            d.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ThesisanswerDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ThesisStartDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
            }
            d.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
            d.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
            d.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetDegreeDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
            }
            d.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
            d.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
            d.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
            if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
                d.ISConfet = true;
            else
                d.ISConfet = false;
            d.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
            d.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
            d.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetScholarDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
            }
            d.Masteracademy = axCell1.GetCellString2(cuy.SetX("Masteracademy", DegreeIndex), cuy.Y, 0).Trim();
            d.Masterspecialty = axCell1.GetCellString2(cuy.SetX("Masterspecialty", DegreeIndex), cuy.Y, 0).Trim();
            d.ConferMasterUnit = axCell1.GetCellString2(cuy.SetX("ConferMasterUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.GetMasterSort = axCell1.GetCellString2(cuy.SetX("GetMasterSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetMasterDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.InternalCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.OverseasCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.InternalconferenceCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.OverseasconferenceCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.EICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.CSSCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.CSCDCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.AHCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ISTPCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.SCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.SSCICount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.PublishCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Remark = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Patent = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalFristCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalSecondCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalThirdCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetNationalFourCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetProvinceFristCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetProvinceSecondCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0));
            }
            if (axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetProvinceThirdCount = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0));
            }

            d.WorkUnit = axCell1.GetCellString2(cuy.SetX("WorkUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.MessageAddress = axCell1.GetCellString2(cuy.SetX("MessageAddress", DegreeIndex), cuy.Y, 0).Trim();
            d.MailID = axCell1.GetCellString2(cuy.SetX("MailID", DegreeIndex), cuy.Y, 0).Trim();
            d.TitleName = axCell1.GetCellString2(cuy.SetX("TitleName", DegreeIndex), cuy.Y, 0).Trim();
            d.Duty = axCell1.GetCellString2(cuy.SetX("Duty", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0) != "")
            {
                d.WorkYear = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0));
            }
            d.NominateName1 = axCell1.GetCellString2(cuy.SetX("NominateName1", DegreeIndex), cuy.Y, 0).Trim();
            d.NominateName2 = axCell1.GetCellString2(cuy.SetX("NominateName2", DegreeIndex), cuy.Y, 0).Trim();
            d.Unit1 = axCell1.GetCellString2(cuy.SetX("Unit1", DegreeIndex), cuy.Y, 0).Trim();
            d.Unit2 = axCell1.GetCellString2(cuy.SetX("Unit2", DegreeIndex), cuy.Y, 0).Trim();
            d.NominateDuty1 = axCell1.GetCellString2(cuy.SetX("NominateDuty1", DegreeIndex), cuy.Y, 0).Trim();
            d.NominateDuty2 = axCell1.GetCellString2(cuy.SetX("NominateDuty2", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ApplyDegreeDate = System.Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate", DegreeIndex), cuy.Y, 0));
            }
            d.ApplyDegreeID = axCell1.GetCellString2(cuy.SetX("ApplyDegreeID", DegreeIndex), cuy.Y, 0).Trim();
        }
        #endregion 获取单元格内容


        /// <summary>
        /// Add: check the sheet, copy cells into d, run the duplicate check on name and identity
        /// number only since no ID exists yet, then AddTogerDoctor(d, 0).
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dck.CheckFrom(Application.StartupPath + @"/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                EndueToDoctor();
                int chk = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                if (chk == 1)
                {
                    // ReturnMsg mode 0 here versus mode 2 in the update path; No returns without
                    // writing.
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 0) == DialogResult.No)
                        return;
                }
                if (chk == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                bool check = manager.AddTogerDoctor(d, 0);
                if (check == true)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    // Continuing clears the sheet and starts a fresh d with the marker photo and
                    // empty place statics, so the next record carries nothing from this one.
                    // Declining clears ISChange before Close so FormClosing does not ask to save
                    // again.
                    if (MessageBox.Show("信息已经成功添加!还要继续添加吗?", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        cuy.ClearCellText(axCell1, DegreeIndex);
                        d = new CoequalitydoctorInfo();
                        d.Photo = Encoding.Default.GetBytes("0x01");   //下一条记录不带上一条的照片和籍贯
                        d.By10 = "";
                        FrmPlace.City = FrmPlace.Sheng = "";
                    }
                    else
                    {
                        ISChange = false;
                        this.Close();
                    }
                    // Also reached on the continue branch: the cleared sheet counts as unchanged
                    // until the next edit.
                    ISChange = false;
                }
                else
                    MessageBox.Show("添加失败", "提示");
            }
        }

        #region 关闭
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, which may prompt and cancel.
            this.Close();
        }
        #endregion 关闭

        #region

        /// <summary>
        /// Close prompt for unsaved edits; add mode and modify/query mode each have their own
        /// block, and print mode never prompts.
        /// </summary>
        private void FrmToDoctor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ISChange is cleared before the prompt, so a declined or failed save does not prompt
            // again on the next close attempt unless the user edits further.
            if (flag == 0 && ISChange)
            {
                ISChange = false;
                if (MessageBox.Show("是否要保存信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bool de = true;
                    // Once the user chooses to save, Cancel defaults to true; only a successful
                    // AddTogerDoctor clears de and lets the form close, so a failed rule check, a
                    // No at a duplicate prompt, or a failed write keeps it open.
                    e.Cancel = de;
                    // This path names the validator file directly instead of building it from
                    // Currency.tableName[DegreeIndex].
                    if (dck.CheckFrom(Application.StartupPath + @"/ValadatorConfigs/coequalitydoctorinfo.xml", axCell1))
                    {
                        EndueToDoctor();
                        int chk = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                        if (chk == 1)
                        {
                            // For result 1, a successful add is followed by vds.DeleteInfo with
                            // the name, identity number and vds.GetMaxID(DegreeIndex).
                            if (MessageBox.Show("该条信息已经存在,还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (manager.AddTogerDoctor(d, 0))
                                {
                                    vds.DeleteInfo(DegreeIndex, d.Name, d.IdentityID, vds.GetMaxID(DegreeIndex));
                                    ErrMsg.AddMsg(0);
                                    de = false;
                                }
                                e.Cancel = de;
                            }
                        }
                        else if (chk == 2)
                        {
                            if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (manager.AddTogerDoctor(d, 0))
                                {
                                    ErrMsg.AddMsg(0);
                                    de = false;
                                }
                            }
                            e.Cancel = de;
                        }
                        else
                        {
                            if (manager.AddTogerDoctor(d, 0))
                            {
                                ErrMsg.AddMsg(0);
                                de = false;
                            }
                            e.Cancel = de;
                        }
                    }
                }
            }
            // ISChange is set back to true before Updata_ToDoctor, and only a completed update
            // clears it, so e.Cancel keeps the form open after a failed rule check, a declined
            // duplicate prompt or a failed write. Answering No closes without saving.
            if ((flag == 1 || flag == 2) && ISChange)
            {
                ISChange = false;
                if (MessageBox.Show("是否要修改信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ISChange = true;
                    Updata_ToDoctor();
                    e.Cancel = ISChange;
                }
            }
        }
        #endregion

        /// <summary>
        /// Each cell the cursor moves to gets IME mode 2 from SetCellIME.
        /// </summary>
        private void axCell1_AllowMove(object sender, AxCELL50LibU._DCell2000Events_AllowMoveEvent e)
        {
            axCell1.SetCellIME(e.newcol, e.newrow, 0, 2);
        }
    }
}
