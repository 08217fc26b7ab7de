/*
 * Shows one professional doctoral degree record in a spreadsheet control and lets the user add,
 * edit, browse, delete or print it. The integer flag passed to each constructor sets the mode: 0
 * adds, 1 modifies, 2 queries and 3 prints. Cell edits and pop-up picker dialogs fill the sheet
 * and mark the form as changed. Saving reads every cell through Currency's column map, either into
 * d (add) or into sd (update), checks for duplicates with Checkout and writes through
 * DegreeInfoManager. Static place values in FrmPlace and the ISChange flag tie the click, save and
 * closing handlers together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Degree_Logic;
using AxCELL50LibU;
using Degree_Model;

namespace Degree
{
    public partial class FrmSpecDoctor : System.Windows.Forms.Form
    {
        #region 声明变量
        /// <summary>
        /// Owner form, assigned as this form's Owner at the end of Load.
        /// </summary>
        Form frm;
        /// <summary>
        /// Rows the caller is browsing. In the normal path cid indexes into it and column 0 holds
        /// the record ID. In the IsErrInfo path Load replaces it with the one-row table of the
        /// queried record.
        /// </summary>
        DataTable table;
        /// <summary>
        /// Helper that knows the cell layout: SetX maps a field name and degree index to a column,
        /// and Y is the row that holds the data.
        /// </summary>
        Currency cuy = new Currency();
        DegreeInfoManager manager = new DegreeInfoManager();
        CodeManager cmr = new CodeManager();
        Checkout vds = new Checkout();
        DataCheck dck = new DataCheck();

        /// <summary>
        /// Mode selector: 0 add, 1 modify, 2 query, 3 print. Load uses it to choose toolbar buttons
        /// and the title, and the click and close handlers use it to pick d or sd.
        /// </summary>
        int flag = -1;
        /// <summary>
        /// Row index into table for navigation. When IsErrInfo is set it is passed to
        /// QueryDegreeInfo as the record ID instead.
        /// </summary>
        int cid = -1;

        /// <summary>
        /// Record built for inserts by EndueSpecDoctor. It is reused between saves, so fields
        /// skipped for blank cells keep their earlier values until it is replaced.
        /// </summary>
        SpecialitydoctorInfo d = new SpecialitydoctorInfo();
        /// <summary>
        /// Record built for updates by Updata_SecDoctor. It is recreated on each navigation step so
        /// a photo picked for one record is not carried to the next.
        /// </summary>
        SpecialitydoctorInfo sd = new SpecialitydoctorInfo();
        PhotoManager photo = new PhotoManager();

        /// <summary>
        /// True once the user picked or removed a photo in modify/query mode. While false,
        /// Updata_SecDoctor refills sd.Photo from photo.GetImage().
        /// </summary>
        private bool pic = false;
        /// <summary>
        /// Set from the Country drop-down. It decides whether clicking the place cell opens the
        /// FrmPlace picker.
        /// </summary>
        bool CheckChina = true;
        /// <summary>
        /// Dirty flag raised by any cell change or picker result. FormClosing reads it to ask
        /// whether to save, and successful saves clear it.
        /// </summary>
        bool ISChange = false;
        /// <summary>
        /// True when the record was opened by ID rather than by row, which changes how the record
        /// ID is read back.
        /// </summary>
        private bool IsErrInfo = false;
        /// <summary>
        /// Index into Currency's per-degree arrays (CellName, tableName, Chinese) and into the
        /// column map. Every cell lookup in this form passes it.
        /// </summary>
        private int DegreeIndex = 4;
        #endregion

        #region Form
        /// <summary>
        /// Opens a record from a list: cid is the row index into m_table, so the previous and next
        /// buttons can walk the rows.
        /// </summary>
        public FrmSpecDoctor(int _flag, int _cid, DataTable m_table, Form _frm)
        {
            table = m_table;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            // The cell control is logged in and localized here, right after InitializeComponent
            // creates it and before Load opens a sheet file.
            this.axCell1.Login("示例单位", "USER_SERIAL_PLACEHOLDER", "LICENSE_KEY_PLACEHOLDER");
            this.axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// Opens a record by its database ID: with _IsErrInfo true, Load queries cid directly and
        /// builds table from the result.
        /// </summary>
        public FrmSpecDoctor(int _flag, int _cid, bool _IsErrInfo, Form _frm)
        {
            IsErrInfo = _IsErrInfo;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            this.axCell1.Login("示例单位", "USER_SERIAL_PLACEHOLDER", "LICENSE_KEY_PLACEHOLDER");
            this.axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// Overload that leaves table unset.
        /// </summary>
        public FrmSpecDoctor(int _flag, int _cid, Form _frm)
        {
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            this.axCell1.Login("示例单位", "USER_SERIAL_PLACEHOLDER", "LICENSE_KEY_PLACEHOLDER");
            this.axCell1.LocalizeControl(2052);
        }
        #endregion

        #region
        /// <summary>
        /// Builds the sheet and adapts the toolbar to the mode. The .cll template is opened and
        /// initialized before any values are written, because SetCellValues and LoadInit fill the
        /// cells it defines. The Domain cell starts in input mode 5, the same mode the drop-down
        /// handler uses when a degree sort has no domain list.
        /// </summary>
        private void FrmSpecDoctor_Load(object sender, EventArgs e)
        {
            FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
            this.axCell1.OpenFile(Application.StartupPath + "/Cell\\" + Currency.CellName[DegreeIndex] + ".cll", "");
            this.cuy.TableInit(axCell1, DegreeIndex);
            axCell1.SetCellInput(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0, 5);
            // Every non-add mode fills the sheet from an existing row before the mode-specific
            // code reads cells back.
            if (flag == 1 || flag == 2 || flag == 3)
            {
                if (IsErrInfo)
                {
                    // Here cid is a record ID. Keeping row1.Table lets Updata_SecDoctor and the
                    // delete handler read the ID from row 0.
                    DataRow row1 = manager.QueryDegreeInfo(DegreeIndex, cid);
                    table = row1.Table;
                    cuy.SetCellValues(axCell1, DegreeIndex, row1);
                }
                else
                    cuy.SetCellValues(axCell1, DegreeIndex, table.Rows[cid]);
            }
            // Add mode hides the update, delete and previous/next buttons, so only adding, closing
            // and printing remain.
            if (flag == 0)
            {
                toolStripButton3.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
            }
            if (flag == 1)
            {
                this.Text = "修改专业学位博士信息";
                toolStripButton1.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
                // The Domain list depends on the loaded degree sort, so it is rebuilt only when
                // that cell is non-blank. Example: a loaded sort value gives GetDamain its rows,
                // which LoadInit puts into the Domain cell's list.
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable dt = cmr.GetDamain(axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, dt, cuy.SetX("Domain", DegreeIndex), cuy.Y);
                }
            }
            if (flag == 2)
            {
                this.Text = "查询专业学位博士信息";
                toolStripButton1.Visible = false;
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable dt = cmr.GetDamain(axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, dt, cuy.SetX("Domain", DegreeIndex), cuy.Y);
                }
            }
            // Print mode makes the whole workbook read-only and hides add, update and delete.
            // Navigation stays visible.
            if (flag == 3)
            {
                this.Text = "打印专业学位博士学位信息";
                toolStripButton1.Visible = false;
                toolStripButton3.Visible = false;
                axCell1.WorkbookReadonly = true;
                toolStripButton5.Visible = false;
            }
            int width = SystemInformation.PrimaryMonitorSize.Width;
            int height = SystemInformation.PrimaryMonitorSize.Height;
            // The window opens at a fixed screen position rather than centred on the owner.
            this.Location = new Point(158, 102);
            this.Owner = frm;
        }

        /// <summary>
        /// Routes a left click to the picker dialog for that cell. Currency.SetCellMouseLClick
        /// turns the column and row into a type code (0 means no action). Each picker returns its
        /// choice through a static property, which is written into the clicked cell and marks the
        /// form changed. Code 7 can also write to the cell at colDan/rowDan. The literal 4 passed
        /// here equals DegreeIndex.
        /// </summary>
        private void axCell1_MouseLClick(object sender, AxCELL50LibU._DCell2000Events_MouseLClickEvent e)
        {
            int clickType = cuy.SetCellMouseLClick(axCell1, 4, e.col, e.row);
            switch (clickType)
            {
                case 0:
                    break;
                case 1:
                    FrmDate frmDate = new FrmDate(MousePosition, cuy.CheckDate);
                    // The current cell text is handed to the date dialog through a static property
                    // before it opens, so the dialog can show the existing date.
                    FrmDate.SelectDate = axCell1.GetCellString2(e.col, e.row, 0);
                    if (frmDate.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmDate.SelectDate);
                    }
                    break;
                case 2:
                    FrmCulture frmCulture = new FrmCulture(this, 0);
                    if (frmCulture.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                case 3:
                    // Place is only picked from the FrmPlace dialog when the country is China.
                    // Otherwise DropCellSelected has already switched the cell to free input.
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
                    FrmSelectName frmSelect = new FrmSelectName(3);
                    if (frmSelect.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSelectName.MasterSpec);
                    }
                    break;
                case 5:
                    FrmSpecialty frmSpec = new FrmSpecialty();
                    if (frmSpec.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSpecialty.Specialty);
                    }
                    break;
                case 6:
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif |BMP格式图片|*.bmp|所有文件|*.*";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Keeps the part of the chosen path after the last '/'. With no '/' in the
                        // path, LastIndexOf returns -1 and the whole path is kept. The result is
                        // stored in by10 next to the photo bytes.
                        string fileName = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/") + 1).Trim();
                        // Add mode keeps the photo on d, while modify and query keep it on sd and
                        // set pic. pic stops Updata_SecDoctor from overwriting the new photo with
                        // photo.GetImage().
                        if (flag == 0)
                        {
                            this.d.Photo = photo.SaveImages(openFileDialog1.OpenFile());
                            d.by10 = fileName;
                        }
                        if ((flag == 1) || (flag == 2))
                        {
                            this.pic = true;
                            this.sd.Photo = this.photo.SaveImages(this.openFileDialog1.OpenFile());
                            this.sd.by10 = fileName;
                        }
                        // The image is shown in the sheet only when SaveImages produced bytes for
                        // the record of the current mode. The old image 0 is removed first, and
                        // the new one goes into the column left of the clicked cell.
                        if ((flag == 0 ? d.Photo : sd.Photo) != null)
                        {
                            ISChange = true;
                            axCell1.DeleteImage(0);
                            axCell1.AddImage(openFileDialog1.FileName);
                            axCell1.SetCellImage(e.col - 1, e.row, 0, 0, 1, 1, 1);
                        }
                    }
                    break;
                case 7:
                    FrmSchool frmSchool = new FrmSchool(MousePosition);
                    if (frmSchool.ShowDialog() == DialogResult.OK)
                    {
                        axCell1.SetCellString(e.col, e.row, 0, FrmSchool.School);
                        // A non-zero colDan/rowDan pair names a second cell that must hold the
                        // same school. When both are zero, only the clicked cell is written.
                        if ((cuy.colDan != 0) && (cuy.rowDan != 0))
                        {
                            axCell1.SetCellString(cuy.colDan, cuy.rowDan, 0, FrmSchool.School);
                        }
                        ISChange = true;
                    }
                    break;
                case 9:
                    FrmPost frmPost = new FrmPost();
                    if (frmPost.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmPost.Duty);
                    }
                    break;
                // Removes the photo after confirmation. The record's Photo becomes the bytes of
                // the string "0x01", the same value a fresh record gets after a continued add. pic
                // is set so an update keeps this value instead of reloading the photo.
                case 12:
                    if (MessageBox.Show("是否要删除该照片?", "信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                            sd.Photo = System.Text.Encoding.Default.GetBytes("0x01");
                            sd.by10 = "";
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Any typed change marks the form dirty and is passed, trimmed, to Currency's message and
        /// list checks for this degree type.
        /// </summary>
        private void axCell1_ChangeCell(object sender, AxCELL50LibU._DCell2000Events_ChangeCellEvent e)
        {
            ISChange = true;
            cuy.MessageInfo(DegreeIndex , this.axCell1, e.col, e.row, e.text.Trim());
            cuy.ListCheck(DegreeIndex, this.axCell1, e.col, e.row, e.text.Trim());
        }

        private void axCell1_EditFinish(object sender, AxCELL50LibU._DCell2000Events_EditFinishEvent e)
        {

        }

        /// <summary>
        /// Copies every sheet cell into d for an insert. Text fields are trimmed. Date and count
        /// cells are read only when non-blank, so a blank cell leaves whatever d already held.
        /// Counts and the identity and certificate numbers go through Currency.CharConverter.
        /// Callers run dck.CheckFrom first.
        /// </summary>
        private void EndueSpecDoctor()
        {
            d.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
            d.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
            d.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
            d.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
            // The identity number passes through CharConverter before it is stored and before
            // CheckInfo compares it for duplicates.
            d.IdentityID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim());
            if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
            }
            d.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
            d.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
            d.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
            // Place code comes from the city chosen in FrmPlace if there is one, else from the
            // province. Both are static and were reset when this form loaded, so a place picked in
            // another window is not used.
            if (FrmPlace.City.Trim() != "")
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
            }
            else
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);
            }
            if (axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.Domain = axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim();
            }
            d.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
            // This test uses untrimmed length, so a cell of spaces still counts as filled and is
            // copied as-is.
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
            // Unlike the other dates, GetDegreeDate is converted without a blank check.
            // Convert.ToDateTime throws FormatException on an empty or malformed string.
            d.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
            d.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
            d.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
            d.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
            d.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
            d.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
            d.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
            d.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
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
            // WorkUnit is copied without Trim, unlike most neighbouring text fields.
            d.WorkUnit = axCell1.GetCellString2(cuy.SetX("WorkUnit", DegreeIndex), cuy.Y, 0);
            if (axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                d.WorkYear = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0));
            }
            d.MessageAddress = axCell1.GetCellString2(cuy.SetX("MessageAddress", DegreeIndex), cuy.Y, 0).Trim();
            d.MailID = axCell1.GetCellString2(cuy.SetX("MailID", DegreeIndex), cuy.Y, 0).Trim();
            d.Duty = axCell1.GetCellString2(cuy.SetX("Duty", DegreeIndex), cuy.Y, 0).Trim();
            d.TitleName = axCell1.GetCellString2(cuy.SetX("TitleName", DegreeIndex), cuy.Y, 0).Trim();
            d.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
        }

        /// <summary>
        /// Add button. It validates the sheet against the XML rules for this degree's table, builds
        /// d, and asks before saving when CheckInfo reports a match on name and ID number: 1 uses
        /// ErrMsg's standard prompt, 2 names the table held in vds.errMsg. Any other result saves
        /// without asking.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                EndueSpecDoctor();
                int id = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                if (id == 1)
                {
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 0) == DialogResult.No)
                        return;
                }
                else if (id == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        return;
                }
                // Checkout.SetCheckVal is called only after a successful insert.
                bool b = manager.AddSpecDoctor(d, 0);
                if (b)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    // Choosing to continue clears the sheet and starts a fresh record, so the next
                    // entry does not inherit photo, place or blank-skipped fields from this one.
                    if (System.Windows.Forms.MessageBox.Show("信息已经成功添加!还要继续添加吗?","信息提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                    {
                        cuy.ClearCellText(axCell1 , DegreeIndex);
                        d = new SpecialitydoctorInfo();
                        d.Photo = System.Text.Encoding.Default.GetBytes("0x01");   //下一条记录不带上一条的照片和籍贯
                        d.by10 = "";
                        FrmPlace.City = FrmPlace.Sheng = "";
                    }
                    else
                    {
                        // ISChange must be false before Close, otherwise FormClosing would offer
                        // to save the record just added.
                        ISChange = false;
                        this.Close();
                    }
                    // Reached after "continue", so the cleared sheet does not count as unsaved
                    // work.
                    ISChange = false;
                }
                else
                {
                    MessageBox.Show("添加失败", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Print preview on the default printer with paper setting 9.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            axCell1.PrintSetDefaultPrinter();
            axCell1.PrintSetPaper(9);
            axCell1.PrintPreview(1, 0);
        }

        /// <summary>
        /// Update path shared by the modify button and FormClosing. It runs only when CheckFrom
        /// passes. ISChange is cleared only when Up_SpecDoctor succeeds, so FormClosing can keep
        /// the form open when validation, the duplicate prompt or the update fails.
        /// </summary>
        private void Updata_SecDoctor()
        {
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                int sid = 0;
                // The record ID is column 0 of the source row: row 0 of the single-row table when
                // opened by ID, else row cid of the browsed list.
                if (IsErrInfo)
                {
                    sid = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    sid = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                sd.ID = sid;
                if (!this.pic)
                {
                    sd.Photo = photo.GetImage();
                }
                sd.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
                sd.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
                sd.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
                sd.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
                sd.IdentityID = axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
                }
                sd.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
                sd.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
                sd.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
                if (FrmPlace.City.Trim() != "")
                {
                    sd.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
                }
                else
                {
                    // Empty strings for both city and province mean no place was picked since Load
                    // or the last navigation, which is why the stored code is fetched again here.
                    sd.PlaceCode = FrmPlace.Sheng == "" ? manager.QueryDegreeInfo(DegreeIndex, sid)["PlaceCode"].ToString() : cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);  //本窗体中未选籍贯时保留原编码
                }
                if (axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.Domain = axCell1.GetCellString2(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0).Trim();
                }
                sd.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
                sd.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
                sd.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
                {
                    sd.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
                }
                sd.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
                sd.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
                sd.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
                sd.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
                }
                sd.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
                sd.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
                sd.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
                }
                if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
                }
                // As in EndueSpecDoctor, this conversion has no blank check and throws on an empty
                // cell.
                sd.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
                sd.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
                sd.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
                sd.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
                sd.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
                sd.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
                sd.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
                sd.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
                sd.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
                }
                sd.Masteracademy = axCell1.GetCellString2(cuy.SetX("Masteracademy", DegreeIndex), cuy.Y, 0).Trim();
                sd.Masterspecialty = axCell1.GetCellString2(cuy.SetX("Masterspecialty", DegreeIndex), cuy.Y, 0).Trim();
                sd.ConferMasterUnit = axCell1.GetCellString2(cuy.SetX("ConferMasterUnit", DegreeIndex), cuy.Y, 0).Trim();
                sd.GetMasterSort = axCell1.GetCellString2(cuy.SetX("GetMasterSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetMasterDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetMasterDate", DegreeIndex), cuy.Y, 0));
                }
                // In the update path the counts are copied as raw cell text, without CharConverter
                // or Trim.
                if (axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.InternalCount = axCell1.GetCellString2(cuy.SetX("InternalCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.OverseasCount = axCell1.GetCellString2(cuy.SetX("OverseasCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.InternalconferenceCount = axCell1.GetCellString2(cuy.SetX("InternalconferenceCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.OverseasconferenceCount = axCell1.GetCellString2(cuy.SetX("OverseasconferenceCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.EICount = axCell1.GetCellString2(cuy.SetX("EICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.CSSCICount = axCell1.GetCellString2(cuy.SetX("CSSCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.CSCDCount = axCell1.GetCellString2(cuy.SetX("CSCDCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.AHCICount = axCell1.GetCellString2(cuy.SetX("AHCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.ISTPCount = axCell1.GetCellString2(cuy.SetX("ISTPCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.SCICount = axCell1.GetCellString2(cuy.SetX("SCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.SSCICount = axCell1.GetCellString2(cuy.SetX("SSCICount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.PublishCount = axCell1.GetCellString2(cuy.SetX("PublishCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.Patent = axCell1.GetCellString2(cuy.SetX("Patent", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetNationalFristCount = axCell1.GetCellString2(cuy.SetX("GetNationalFristCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetNationalSecondCount = axCell1.GetCellString2(cuy.SetX("GetNationalSecondCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetNationalThirdCount = axCell1.GetCellString2(cuy.SetX("GetNationalThirdCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetNationalFourCount = axCell1.GetCellString2(cuy.SetX("GetNationalFourCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetProvinceFristCount = axCell1.GetCellString2(cuy.SetX("GetProvinceFristCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetProvinceSecondCount = axCell1.GetCellString2(cuy.SetX("GetProvinceSecondCount", DegreeIndex), cuy.Y, 0);
                }
                if (axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.GetProvinceThirdCount = axCell1.GetCellString2(cuy.SetX("GetProvinceThirdCount", DegreeIndex), cuy.Y, 0);
                }
                sd.WorkUnit = axCell1.GetCellString2(cuy.SetX("WorkUnit", DegreeIndex), cuy.Y, 0);
                if (axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sd.WorkYear = axCell1.GetCellString2(cuy.SetX("WorkYear", DegreeIndex), cuy.Y, 0);
                }
                sd.MessageAddress = axCell1.GetCellString2(cuy.SetX("MessageAddress", DegreeIndex), cuy.Y, 0).Trim();
                sd.MailID = axCell1.GetCellString2(cuy.SetX("MailID", DegreeIndex), cuy.Y, 0).Trim();
                sd.Duty = axCell1.GetCellString2(cuy.SetX("Duty", DegreeIndex), cuy.Y, 0).Trim();
                sd.TitleName = axCell1.GetCellString2(cuy.SetX("TitleName", DegreeIndex), cuy.Y, 0).Trim();
                sd.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
                // Passing sd.ID lets CheckInfo tell the record being edited apart from other
                // records with the same name and ID number. Result codes 1 and 2 prompt as in the
                // add path, and answering No leaves ISChange unchanged.
                int id = vds.CheckInfo(DegreeIndex, sd.Name, sd.IdentityID, (long)sd.ID);
                if (id == 1)
                {
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 2) == DialogResult.No)
                        return;
                }
                else if (id == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        return;
                }
                bool b = manager.Up_SpecDoctor(sd);
                if (b)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    ErrMsg.UpdateMsg(0);
                    ISChange = false;
                }
                else
                {
                    ErrMsg.UpdateMsg(1);
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Updata_SecDoctor();
        }

        /// <summary>
        /// Deletes the current record from the specialitydoctor table after confirmation, using the
        /// same ID lookup as the update path, and closes the form only on success.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要删除该条信息吗?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int sid = 0;
                if (IsErrInfo)
                {
                    sid = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    sid = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                if (manager.DeleteInfo("specialitydoctor", sid))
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

        /// <summary>
        /// Previous button. Example: at cid 0 it becomes -1, the first-record message shows and cid
        /// goes back to 0. Otherwise the record is re-queried from the database by its ID rather
        /// than read from the cached row, and the photo state, sd and static place are reset.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            --cid;
            if (cid < 0)
            {
                ErrMsg.ShowMsg(0);
                ++cid;
            }
            else
            {
                this.pic = false;
                sd = new SpecialitydoctorInfo();
                DataRow row = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, row);
                FrmPlace.City = FrmPlace.Sheng = "";
            }
        }

        /// <summary>
        /// Next button. Example: with 5 rows and cid 4, cid becomes 5, which is not below 5, so the
        /// last-record message shows and cid goes back to 4.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            ++cid;
            if (!(cid < table.Rows.Count))
            {
                ErrMsg.ShowMsg(1);
                --cid;
            }
            else
            {
                this.pic = false;
                sd = new SpecialitydoctorInfo();
                DataRow row = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, row);
                FrmPlace.City = FrmPlace.Sheng = "";
            }
        }

        /// <summary>
        /// Reacts to drop-down choices in two cells. Country switches the place cell between picker
        /// mode 1 for China and free input mode 5 otherwise. It also sets a default nation and
        /// reloads the nation list for that choice. Degree sort resets Domain and loads its domain
        /// list, or switches Domain to mode 5 when the sort has none.
        /// </summary>
        private void axCell1_DropCellSelected(object sender, AxCELL50LibU._DCell2000Events_DropCellSelectedEvent e)
        {
            ISChange = true;
            if (e.col == cuy.SetX("Country", DegreeIndex) && e.row == cuy.Y)
            {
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
                cuy.LoadInit(axCell1, cmr.getMinz(this.CheckChina), cuy.SetX("Nation", DegreeIndex), cuy.Y);
            }
            if (e.col == cuy.SetX("GetDegreeSort", DegreeIndex) && e.row == cuy.Y)
            {
                // Domain is reset on every sort change so a domain from the previous sort cannot
                // stay selected.
                axCell1.SetCellString(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0, "无专业领域");
                DataTable dt = cmr.GetDamain(axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0));
                if (dt.Rows.Count == 0)
                {
                    axCell1.SetCellInput(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0, 5);
                }
                else
                {
                    axCell1.SetCellInput(cuy.SetX("Domain", DegreeIndex), cuy.Y, 0, 1);
                    cuy.LoadInit(axCell1, dt, cuy.SetX("Domain", DegreeIndex), cuy.Y);
                }
            }
        }

        /// <summary>
        /// Offers to save unsaved work on close. ISChange is cleared before the prompt so answering
        /// No lets the form close without asking again. In add mode e.Cancel is set true before
        /// saving and set false only after a successful insert, so failed validation, a declined
        /// duplicate prompt or a failed insert keeps the form open.
        /// </summary>
        private void FrmSpecDoctor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((flag == 0) && ISChange)
            {
                ISChange = false;
                if (MessageBox.Show("是否要保存信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
                    {
                        EndueSpecDoctor();
                        int id = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                        if (id == 1)
                        {
                            if (MessageBox.Show("该条信息已经存在,还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                if (manager.AddSpecDoctor(d, 0))
                                {
                                    // After the insert, vds.DeleteInfo is called with the same
                                    // name and ID number and with vds.GetMaxID for this degree
                                    // type.
                                    vds.DeleteInfo(DegreeIndex, d.Name, d.IdentityID, vds.GetMaxID(DegreeIndex));
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else if (id == 2)
                        {
                            if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                if (manager.AddSpecDoctor(d, 0))
                                {
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else
                        {
                            if (manager.AddSpecDoctor(d, 0))
                            {
                                ErrMsg.AddMsg(0);
                                e.Cancel = false;
                            }
                        }
                    }
                }
            }
            if ((flag == 1 || flag == 2) && ISChange)
            {
                ISChange = false;
                if (MessageBox.Show("是否要修改信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // ISChange is raised again before the update so that e.Cancel below reflects
                    // the outcome: Updata_SecDoctor clears it only on success, so the form closes
                    // only when the update went through.
                    ISChange = true;
                    Updata_SecDoctor();
                    e.Cancel = ISChange;
                }
            }
        }

        /// <summary>
        /// Before the cursor moves to another cell, the IME mode of the target cell is set to 2.
        /// </summary>
        private void axCell1_AllowMove(object sender, AxCELL50LibU._DCell2000Events_AllowMoveEvent e)
        {
            axCell1.SetCellIME(e.newcol, e.newrow, 0, 2);
        }
        #endregion        
    }
}
