/*
 * Shows one in-service master's degree record for a college or secondary vocational teacher in an
 * axCell1 spreadsheet form, and adds, edits, deletes, prints or pages through these records. The
 * flag passed to the constructor picks the mode: 0 adds, 1 edits, 2 queries, 3 prints. In modes 1
 * to 3 the record comes either from a caller's DataTable row or from the database. Cell events
 * keep cascading drop-down lists, picker dialogs and a shared ISChange flag up to date. Saving
 * copies each cell into a TeachermasterInfo; closing with unsaved changes offers to save first.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Degree.Properties;
using AxCELL50LibU;
using Degree_Logic;
using Degree_Model;



namespace Degree
{
    public partial class FrmTeacherMaster : Form
    {

        Form _owenr;
        /// <summary>
        /// Helper that maps a field name to its column through SetX(name, DegreeIndex); every field
        /// sits on the single row cuy.Y. It also loads, clears and fills the sheet.
        /// </summary>
        Currency cuy = new Currency();
        DegreeInfoManager manager = new DegreeInfoManager();
        CodeManager cmr = new CodeManager();
        Checkout vds = new Checkout();
        DataTable table;
        /// <summary>
        /// Record built by EndueTeacher and sent to AddTeacherMaster in add mode (flag 0). It is
        /// replaced by a fresh instance after each successful add when the user keeps adding.
        /// </summary>
        TeachermasterInfo d = new TeachermasterInfo();
        /// <summary>
        /// Record built by Updata_TeacherMaster for modes 1 and 2. Navigation replaces it so a
        /// photo picked for one record is not saved onto the next.
        /// </summary>
        TeachermasterInfo teacher = new TeachermasterInfo();
        DataCheck dck = new DataCheck();
        PhotoManager photo = new PhotoManager();
        /// <summary>
        /// Form mode: 0 add, 1 edit, 2 query, 3 print. Load and FormClosing branch on it, and so do
        /// the photo handlers.
        /// </summary>
        int flag = -1;
        /// <summary>
        /// Row index into table for normal opening and for prev/next paging. With IsErrInfo it is
        /// instead the record ID passed to QueryDegreeInfo in Load.
        /// </summary>
        int cid = -1;
        /// <summary>
        /// Set by every cell edit or picker result. Cleared after a successful save so FormClosing
        /// does not ask again.
        /// </summary>
        bool ISChange = false;
        /// <summary>
        /// True while Country is the PRC. Place picking is only allowed then, and it chooses which
        /// nation list getMinz returns.
        /// </summary>
        bool CheckChina = true;
        /// <summary>
        /// Set once the user picks or deletes a photo in edit mode. Updata_TeacherMaster then keeps
        /// teacher.Photo as set instead of calling photo.GetImage().
        /// </summary>
        bool pic = false;
        /// <summary>
        /// Index of this form's entry in the shared Currency tables (CellName, tableName, Chinese).
        /// It is passed to every helper call.
        /// </summary>
        int DegreeIndex = 6;
        /// <summary>
        /// When true, the record is loaded by ID from the database. table then becomes its one-row
        /// result, so ID reads use row 0 instead of row cid.
        /// </summary>
        bool IsErrInfo = false;
        /// <summary>
        /// Opened from a list: m_table holds the listed rows and _cid is the index of the shown
        /// row.
        /// </summary>
        public FrmTeacherMaster(int _flag, int _cid,DataTable m_table,Form frm)
        {
            table = m_table;
            _owenr = frm;
            flag = _flag;
            cid = _cid;
            // axCell1 is created inside InitializeComponent, so the login and localization calls
            // must come after it.
            InitializeComponent();
            axCell1.Login("miraria", "LICENSE_ID", "LICENSE-SERIAL-NUMBER");
            axCell1.LocalizeControl(2052);
        }
        /// <summary>
        /// Opens a record by database ID. table stays unset until Load replaces it with the queried
        /// row's table.
        /// </summary>
        public FrmTeacherMaster(int _flag, int _cid, bool _IsErrInfo, Form frm)
        {
            IsErrInfo = _IsErrInfo;
            _owenr = frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("miraria", "LICENSE_ID", "LICENSE-SERIAL-NUMBER");
            axCell1.LocalizeControl(2052);
        }
        /// <summary>
        /// Overload with no row table. table stays null here.
        /// </summary>
        public FrmTeacherMaster(int _flag, int _cid,Form frm)
        {
            _owenr = frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("miraria", "LICENSE_ID", "LICENSE-SERIAL-NUMBER");
            axCell1.LocalizeControl(2052);
        }

        private void FrmTeacherMaster_Load(object sender, EventArgs e)
        {
            FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
            // Opens the sheet template named by Currency.CellName[DegreeIndex] from the Cell
            // folder under the start-up path. TableInit then prepares the sheet before any values
            // are written.
            axCell1.OpenFile(Application.StartupPath + "/Cell\\" + Currency.CellName[DegreeIndex] + ".cll", "");

            cuy.TableInit(axCell1, DegreeIndex);
            // Modes 1 to 3 show an existing record. With IsErrInfo the row is fetched by ID (cid)
            // and its table kept for later ID reads; otherwise row cid of the caller's table fills
            // the cells.
            if (flag == 1 || flag == 2 || flag == 3)
            {
                if (IsErrInfo)
                {
                    DataRow dr = manager.QueryDegreeInfo(DegreeIndex, cid);
                    table = dr.Table;
                    cuy.SetCellValues(axCell1, DegreeIndex, dr);
                }
                else
                {
                    cuy.SetCellValues(axCell1, DegreeIndex, table.Rows[cid]);
                }
            }
            // Add mode hides update, delete and prev/next, leaving the add button as the save
            // path.
            if (flag == 0)
            {
                toolStripButton3.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
            }
            if (flag == 1)
            {
                this.Text = "修改高等学校教师、中等职业学校教师在职攻读硕士学位信息";
                toolStripButton1.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
                // The dependent drop-downs are rebuilt from the loaded values. For example, a
                // loaded SubjectSort fills the FirstSubject list, and a loaded FirstSubject fills
                // the SecondSubject list, so reopening either cell shows the right choices.
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable firstSubjectTable = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, firstSubjectTable, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable secondSubjectTable = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, secondSubjectTable, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
            }
            if (flag == 2)
            {
                this.Text = "查询高等学校教师、中等职业学校教师在职攻读硕士学位信息";
                toolStripButton1.Visible = false;
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable firstSubjectTable = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, firstSubjectTable, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable secondSubjectTable = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, secondSubjectTable, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
            }
            // Print mode makes the workbook read-only and hides add, update and delete. Prev/next
            // stay visible.
            if (flag == 3)
            {
                this.Text = "打印高等学校教师、中等职业学校教师在职攻读硕士学位信息";
                toolStripButton1.Visible = false;
                toolStripButton3.Visible = false;
                axCell1.WorkbookReadonly = true;
                toolStripButton5.Visible = false;
            }
            int width = SystemInformation.PrimaryMonitorSize.Width;
            int height = SystemInformation.PrimaryMonitorSize.Height;
            // The form is placed at a fixed screen position. The screen size read above plays no
            // part in it.
            Location = new Point(158, 102);
            // by3 gets input mode 1 when it already holds text or SecondSubject is the self-set
            // specialty ("自主设置专业"), and mode 5 otherwise. Unlike the drop-down handler, existing
            // by3 text is left in place.
            if (axCell1.GetCellString2(cuy.SetX("by3", DegreeIndex), cuy.Y, 0).Trim() != "" || axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
            {
                axCell1.SetCellInput(cuy.SetX("by3", DegreeIndex), cuy.Y, 0, 1);
            }
            else
            {
                axCell1.SetCellInput(cuy.SetX("by3", DegreeIndex), cuy.Y, 0, 5);
            }
            // Owner is set at the end of Load rather than in the constructor.
            Owner = _owenr;
        }

       /// <summary>
       /// Runs after a drop-down choice. It keeps the dependent cells in step: Country drives Place
       /// and Nation, SubjectSort drives FirstSubject, and FirstSubject drives SecondSubject. The
       /// by3 state is re-evaluated after every choice.
       /// </summary>
       private void axCell1_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
        {
            ISChange = true;

            if (e.col == cuy.SetX("Country", DegreeIndex) && e.row == cuy.Y)
            {
                // Any country other than the PRC ("中华人民共和国") turns off place picking, puts Place
                // in input mode 5 and sets Nation to "其他" (other). Choosing the PRC sets Place
                // back to mode 1 and Nation to "汉族" (Han). Either way the Nation list is reloaded
                // to match CheckChina.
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
            // A new SubjectSort empties FirstSubject before its list is reloaded, so a first-level
            // subject from the old category does not stay selected.
            if (e.col == cuy.SetX("SubjectSort", DegreeIndex) && e.row == cuy.Y)
            {
                axCell1.SetCellString(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0, "");
                DataTable firstSubjectTable = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                cuy.LoadInit(axCell1, firstSubjectTable, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
            }
            // A new FirstSubject likewise empties SecondSubject and reloads its list from the
            // chosen first-level subject.
            if (e.col == cuy.SetX("FirstSubject", DegreeIndex) && e.row == cuy.Y)
            {
                axCell1.SetCellString(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0, "");
                DataTable secondSubjectTable = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                cuy.LoadInit(axCell1, secondSubjectTable, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
            }
            // by3 is kept only for the self-set specialty. Any other SecondSubject clears by3 and
            // puts it back in input mode 5.
            if (axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
            {
                axCell1.SetCellInput(cuy.SetX("by3", DegreeIndex), cuy.Y, 0, 1);
            }
            else
            {
                axCell1.SetCellString(cuy.SetX("by3", DegreeIndex), cuy.Y, 0, "");
                axCell1.SetCellInput(cuy.SetX("by3", DegreeIndex), cuy.Y, 0, 5);
            }
        }

        /// <summary>
        /// SetCellMouseLClick classifies the clicked cell. 0 means nothing to do. Other codes open
        /// a picker dialog whose static result is written into the clicked cell and marks the form
        /// changed; cancelled dialogs change nothing.
        /// </summary>
        private void axCell1_MouseLClick(object sender, _DCell2000Events_MouseLClickEvent e)
        {
            int full = cuy.SetCellMouseLClick(axCell1, DegreeIndex, e.col, e.row);
            switch (full)
            {
                case 0:
                    return;
                case (int)DateSort.Date:
                    FrmDate builtDate = new FrmDate(MousePosition, cuy.CheckDate);
                    // FrmDate reads its starting value from the static SelectDate, so the current
                    // cell text is copied there before the dialog opens.
                    FrmDate.SelectDate = axCell1.GetCellString2(e.col, e.row, 0);
                    DialogResult d_result = builtDate.ShowDialog();
                    if (d_result == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmDate.SelectDate);
                    }
                    break;
                case (int)MessageInfoSort.Mingzu:
                    FrmCulture mz = new FrmCulture(this,0);
                    if (mz.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                case (int)MessageInfoSort.Place:
                    // Place can only be picked while the country is the PRC. The FrmPlace statics
                    // it sets (City, Sheng) are later used to look up PlaceCode when saving.
                    if (CheckChina)
                    {
                        FrmPlace place = new FrmPlace();
                        if (place.ShowDialog() == DialogResult.OK)
                        {
                            ISChange = true;
                            axCell1.SetCellString(e.col, e.row, 0, FrmPlace.Place);
                        }
                    }
                    break;
                case (int)MessageInfoSort.FirstDegree:
                    FrmSelectName fsName = new FrmSelectName();
                    if (fsName.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSelectName.MasterSpec);
                    }
                    break;
                case (int)MessageInfoSort.Specialty:
                    FrmSpecialty specialty = new FrmSpecialty();
                    if (specialty.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSpecialty.Specialty);
                    }
                    break;
                case (int)MessageInfoSort.Photo:
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif |BMP格式图片|*.bmp|所有文件|*.*";
                    DialogResult _result = openFileDialog1.ShowDialog();
                    if (_result == DialogResult.OK)
                    {
                        // Only the part after the last "/" of the chosen path is kept as the photo
                        // name in by10.
                        string PhotoName = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/") + 1).Trim();
                        // The image bytes from photo.SaveImages go to d in add mode or to teacher
                        // in modes 1 and 2. In edit modes pic is set so the update keeps them.
                        if (flag == 0)
                        {
                            d.Photo = photo.SaveImages(openFileDialog1.OpenFile());
                            d.by10 = PhotoName;
                        }
                        if (flag == 1 || flag == 2)
                        {
                            pic = true;
                            teacher.Photo = photo.SaveImages(openFileDialog1.OpenFile());
                            teacher.by10 = PhotoName;
                        }
                        // The picture is only placed when SaveImages returned bytes. It replaces
                        // image 0 and is drawn in the cell left of the clicked one (e.col - 1).
                        if ((flag == 0 ? d.Photo : teacher.Photo) != null)
                        {
                            ISChange = true;
                            axCell1.DeleteImage(0);
                            axCell1.AddImage(openFileDialog1.FileName);
                            axCell1.SetCellImage(e.col - 1, e.row, 0, 0, 1, 1, 1);
                        }
                    }
                    break;
                case (int)MessageInfoSort.School:
                    FrmSchool school = new FrmSchool(MousePosition);
                    if (school.ShowDialog() == DialogResult.OK)
                    {
                        axCell1.SetCellString(e.col, e.row, 0, FrmSchool.School);
                        // When cuy holds a second school cell (colDan, rowDan both non-zero), the
                        // same school is written there too.
                        if (cuy.colDan != 0 && cuy.rowDan != 0)
                        {
                            axCell1.SetCellString(cuy.colDan, cuy.rowDan, 0, FrmSchool.School);
                        }
                        ISChange = true;
                    }
                    break;
                case (int)MessageInfoSort.Dingdan:
                    FrmPost post = new FrmPost();
                    if (post.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmPost.Duty);
                    }
                    break;
                case (int)MessageInfoSort.zColor:
                    FrmCulture zy = new FrmCulture(this,2);
                    if (zy.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                case (int)MessageInfoSort.DelPhoto:
                    
                    DialogResult ds_result = MessageBox.Show("是否要删除该照片?","信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // After confirmation the shown image is removed. The record's photo is set to
                    // the bytes of the text "0x01" with an empty by10. In edit modes pic is set so
                    // Updata_TeacherMaster keeps that value rather than reloading the stored
                    // photo.
                    if (ds_result == DialogResult.Yes)
                    {
                        ISChange = true;
                        axCell1.DeleteImage(0);
                        pic = true;
                        axCell1.Refresh();
                        if (flag == 0)
                        {
                            d.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                            d.by10 = "";
                        }
                        else
                        {
                            teacher.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                            teacher.by10 = "";
                        }
                    }   
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Every typed edit marks the form changed. The trimmed text then goes first to
        /// cuy.MessageInfo and then to cuy.ListCheck for the edited cell.
        /// </summary>
        private void axCell1_ChangeCell(object sender, _DCell2000Events_ChangeCellEvent e)
        {
            ISChange = true;
            cuy.MessageInfo(DegreeIndex, axCell1, e.col, e.row, e.text.Trim());

            cuy.ListCheck(DegreeIndex, axCell1, e.col, e.row, e.text.Trim());
        }

        private void axCell1_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {

        }
        /// <summary>
        /// Copies every sheet cell into d for an add. Callers run it only after dck.CheckFrom has
        /// accepted the sheet. Date cells are converted only when not blank, so a blank date leaves
        /// that property as it was on d.
        /// </summary>
        private void EndueTeacher()//添加录入功能界面
        {
            d.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();//姓名
            d.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();//性别            
            d.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();//取得最高学位
            d.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();//政治面貌
            d.IdentityID = axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim();//身份证
            if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));//出生日期
            }
            d.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();//国籍
            d.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();//民族
            d.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();//籍贯
            // PlaceCode comes from the city picked in this form, or from the province when no city
            // was picked. Both are the FrmPlace statics cleared in Load and after each add.
            if (FrmPlace.City.Trim() != "")
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
            }
            else
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);
            }
            d.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();//学位授予单位
            d.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();//学位培养单位                      
            d.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();//一级学科
            d.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();//二级学科(专业)            
            d.by3 = axCell1.GetCellString2(cuy.SetX("by3", DegreeIndex), cuy.Y, 0).Trim();//扩充字段2
            d.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();//学科门类
            d.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();//学位类别
            d.by2 = axCell1.GetCellString2(cuy.SetX("by2", DegreeIndex), cuy.Y, 0).Trim();//扩充字段1
            if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
            {
                d.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);//论文字数
            }
            d.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();//论文题目
            d.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();//课题来源
            d.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();//课题性质
            d.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();//论文类型
            if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));//论文答辩日期
            }
            if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));//论文开始日期
            }
            d.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();//学习证号
            d.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();//学习形式
            d.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();//学历证号
            if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));//入学时间
            }
            if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));//毕业时间
            }
            if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));//取得硕士学位日期
            }            
            d.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();//指导教师姓名
            d.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();//指导教师职务
            // The certificate number passes through Currency.CharConverter before it is stored.
            d.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());//学位证号
            d.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();//学生类别
            // ISConfet is true only when the cell is exactly "是" (yes). Blank or any other text
            // gives false.
            if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
            {
                d.ISConfet = true;
            }
            else
            {
                d.ISConfet = false;
            }
            d.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();//招生类别
            d.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();//本科学院
            d.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();//本科专业
            d.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();//授予博士学位单位
            d.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();//授予学位类别
            if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));//授予博士学位日期
            }            
            d.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();//备注
            
            d.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSort", DegreeIndex), cuy.Y, 0).Trim();//单位性质
        }


        /// <summary>
        /// Add: validates the sheet against the XML rules file for this table, fills d, then checks
        /// for duplicates by name and ID number. Result 1 and result 2 each ask whether to go on;
        /// No stops without saving.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                EndueTeacher();
                int re = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                if (re == 1)
                {
                    DialogResult reResult = ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 0);
                    if (reResult == DialogResult.No)
                        return;
                }
                else if (re == 2)
                {
                    DialogResult reResult = MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (reResult == DialogResult.No)
                        return;
                }
                // The record is added with 0 as the second argument, as in every other
                // AddTeacherMaster call here.
                bool aa = manager.AddTeacherMaster(d, 0);
                if (aa)
                {
                    // After a successful add, the user either clears the sheet and starts a new
                    // blank record, or closes the form.
                    Currency.SetCheckVal(DegreeIndex, 0);
                    DialogResult result = MessageBox.Show("信息已经成功添加!还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        cuy.ClearCellText(axCell1, DegreeIndex);
                        d = new TeachermasterInfo();
                        d.Photo = System.Text.Encoding.Default.GetBytes("0x01");   //下一条记录不带上一条的照片和籍贯
                        d.by10 = "";
                        FrmPlace.City = FrmPlace.Sheng = "";
                    }
                    else
                    {
                        // ISChange is cleared before Close so FormClosing does not offer to save
                        // the record just added.
                        ISChange = false;
                        this.Close();
                    }
                    ISChange = false;
                }
                else
                    MessageBox.Show("添加失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Update for modes 1 and 2: validates the sheet, then rebuilds teacher from the cells
        /// under the database ID held in column 0 of the current row. It re-checks duplicates and
        /// writes the record. ISChange is cleared only on success, which FormClosing relies on to
        /// decide whether to stay open.
        /// </summary>
        private void Updata_TeacherMaster()
        {
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                int ID = 0;
                // With IsErrInfo, table is the one-row result of the ID query, so the ID is read
                // from row 0. Otherwise it is read from the shown row cid.
                if (IsErrInfo)
                {
                    ID = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    ID = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                teacher.ID = ID;
                teacher.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
                teacher.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
                teacher.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
                teacher.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
                teacher.IdentityID = axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    teacher.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
                }
                // Without a new or deleted photo in this session, teacher.Photo is refilled from
                // photo.GetImage() so the update keeps a photo value.
                if (!pic)
                {
                    teacher.Photo = photo.GetImage();
                }
                teacher.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
                teacher.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
                teacher.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
                if (FrmPlace.City.Trim() != "")
                {
                    teacher.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
                }
                else
                {
                    teacher.PlaceCode = FrmPlace.Sheng == "" ? manager.QueryDegreeInfo(DegreeIndex, ID)["PlaceCode"].ToString() : cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);  //本窗体中未选籍贯时保留原编码
                }
                teacher.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
                teacher.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
                teacher.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();
                teacher.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();
                teacher.by3 = axCell1.GetCellString2(cuy.SetX("by3", DegreeIndex), cuy.Y, 0).Trim();
                teacher.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();
                teacher.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
                teacher.by2 = axCell1.GetCellString2(cuy.SetX("by2", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
                {
                    teacher.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
                }
                teacher.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
                teacher.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
                teacher.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
                teacher.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    teacher.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    teacher.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
                }
                teacher.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
                teacher.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
                teacher.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    teacher.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    teacher.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    teacher.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
                }
                teacher.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
                teacher.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
                teacher.CertificateID =Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
                teacher.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
                {
                    teacher.ISConfet = true;
                }
                else
                {
                    teacher.ISConfet = false;
                }
                teacher.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();
                teacher.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
                teacher.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
                teacher.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
                teacher.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    teacher.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
                }
                teacher.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
                teacher.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSort", DegreeIndex), cuy.Y, 0).Trim();
                // The duplicate check here also passes the record's own ID, unlike the add path. A
                // "Have" result asks through ErrMsg.ReturnMsg with code 2; an "Error" result names
                // the other table from vds.errMsg. Either No answer aborts with ISChange still
                // set.
                int re = vds.CheckInfo(DegreeIndex, teacher.Name, teacher.IdentityID, (long)teacher.ID);
                if (re == (int)MessageInfoType.Have)
                {
                    DialogResult reResult = ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 2);
                    if (reResult == DialogResult.No)
                        return;
                }
                else if (re == (int)MessageInfoType.Error)
                {
                    DialogResult reResult = MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (reResult == DialogResult.No)
                        return;
                }
                bool updateResult = manager.Up_TeacherMaster(teacher);
                if (updateResult)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    ErrMsg.UpdateMsg((int)IsOK.True);
                    ISChange = false;
                }
                else
                {
                    ErrMsg.UpdateMsg((int)IsOK.False);
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Updata_TeacherMaster();
        }
        /// <summary>
        /// Prints on the default printer on A4 paper, through a print preview.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            axCell1.PrintSetDefaultPrinter();
            axCell1.PrintSetPaper((int)PrintSort.A4);
            axCell1.PrintPreview(1, 0);
        }

        /// <summary>
        /// Deletes after confirmation, using the ID in column 0 of the current row (row 0 with
        /// IsErrInfo). The form closes only when DeleteInfo reports success.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确实要删除该条信息吗?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                int DelRowID = 0;
                if (IsErrInfo)
                {
                    DelRowID = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    DelRowID = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                if (manager.DeleteInfo("teachermasterinfo", DelRowID))
                {
                    MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                    MessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
        }

        /// <summary>
        /// Steps back one row in table. Going below 0 shows the first-record message and restores
        /// cid. Otherwise the photo state and teacher are reset, the row is reloaded from the
        /// database by its ID, and the place statics are cleared for the new record.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            cid--;
            if (cid < 0)
            {
                ErrMsg.ShowMsg((int)UpdataLogic.First);
                cid++;
            }
            else
            {
                pic = false;
                teacher = new TeachermasterInfo();
                DataRow dr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr);
                FrmPlace.City = FrmPlace.Sheng = "";
            }       
        }

        /// <summary>
        /// Steps forward one row. Going past the last row shows the last-record message and
        /// restores cid; otherwise it resets state and reloads the row by ID, as the
        /// previous-record handler does.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            cid++;
            if (cid >= table.Rows.Count)
            {
                ErrMsg.ShowMsg((int)UpdataLogic.Last);
                cid--;
            }
            else
            {
                pic = false;
                teacher = new TeachermasterInfo();
                DataRow dr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr); 
                FrmPlace.City = FrmPlace.Sheng = "";
            }
        }

        /// <summary>
        /// In add mode with unsaved edits, Yes to saving cancels the close until an add succeeds.
        /// Failed validation, a declined duplicate or a failed add keeps the form open with its
        /// contents; No closes without saving.
        /// </summary>
        private void FrmTeacherMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (flag == 0 && ISChange)
            {
                DialogResult changeResult = MessageBox.Show("是否要保存信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (changeResult == DialogResult.Yes)
                {
                    e.Cancel = true;
                    if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
                    {
                        EndueTeacher();
                        int re = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                        // When the check reports an existing record and the user still adds, the
                        // add is followed by vds.DeleteInfo with the name, ID number and
                        // vds.GetMaxID(DegreeIndex). Only this path does that.
                        if (re == (int)MessageInfoType.Have)
                        {
                            DialogResult reResult = MessageBox.Show("该条信息已经存在,还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (reResult == DialogResult.Yes)
                            {
                                if (manager.AddTeacherMaster(d, 0))
                                {
                                    vds.DeleteInfo(DegreeIndex, d.Name, d.IdentityID, vds.GetMaxID(DegreeIndex));
                                    ErrMsg.AddMsg((int)IsOK.True);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else if (re == (int)MessageInfoType.Error)
                        {
                            DialogResult reResult = MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (reResult == DialogResult.Yes && manager.AddTeacherMaster(d, 0))
                            {
                                ErrMsg.AddMsg((int)IsOK.True);
                                e.Cancel = false;
                            }
                        }
                        else
                        {
                            if (manager.AddTeacherMaster(d, 0))
                            {
                                ErrMsg.AddMsg((int)IsOK.True);
                                e.Cancel = false;
                            }
                        }
                    }
                }
            }
            // In edit and query modes ISChange is cleared before the question, so answering No
            // lets the form close. On Yes it is set again, and Updata_TeacherMaster clears it only
            // on success. The close is therefore cancelled whenever the update did not go through.
            if ((flag == 1 || flag == 2) && ISChange)
            {
                ISChange = false;
                DialogResult changeResult = MessageBox.Show("是否要修改信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (changeResult == DialogResult.Yes)
                {
                    ISChange = true;
                    Updata_TeacherMaster();
                    e.Cancel = ISChange;
                }
            }
        }

        /// <summary>
        /// Before the cursor moves, the target cell's input method mode is set to 2.
        /// </summary>
        private void axCell1_AllowMove(object sender, _DCell2000Events_AllowMoveEvent e)
        {
            axCell1.SetCellIME(e.newcol, e.newrow, 0, 2);
        }

    }
}
