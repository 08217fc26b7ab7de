/*
 * Windows Forms window that shows one bachelor's degree record in a Cell spreadsheet control and,
 * depending on the mode number given to the constructor, lets the user add, edit, browse or print
 * it. Load opens a cell template, fills it from a DataTable row or a database lookup, and hides
 * the toolbar buttons that do not apply to the mode. Clicks and dropdown picks on the grid open
 * picker dialogs or adjust dependent cells, and these edits set ISChange. Saving validates the
 * grid against an XML config, copies the cells into a XuesInfo object (scholar when adding, sch
 * when editing), runs a duplicate check and then calls DegreeInfoManager; closing with unsaved
 * changes offers the same save path. The static FrmPlace.City and FrmPlace.Sheng values are shared
 * between the place picker and the save methods, so they are cleared whenever a new record is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxCELL50LibU;
using System.Data;
using System.Text;

using Degree_Model;
using Degree_Logic;

//Degree_Model 为数据实体层
//Degree_Logic 为业务逻辑层

/******************用以管理学士的录入、修改、查询信息******************/
namespace Degree
{
    /// <summary>
    /// Single-record editor whose behaviour is driven by flag (0 add, 1 edit, 2 query, 3 print) and
    /// whose grid layout is selected by DegreeIndex.
    /// </summary>
    public class FrmScholar : Form
    {
        /// <summary>
        /// Spreadsheet control that holds every field of the record; cells are addressed through
        /// cuy.SetX(fieldName, DegreeIndex) for the column and cuy.Y for the row.
        /// </summary>
        AxCell axCell1;
        /// <summary>
        /// Used by the photo cell; its filter is replaced each time the photo is picked.
        /// </summary>
        OpenFileDialog openFileDialog1;
        //DataTable集
        Checkout vds = new Checkout();
        /// <summary>
        /// Helper that knows the cell layout for each degree type: it initialises the grid, maps
        /// field names to columns, loads dropdown lists and fills or clears cells.
        /// </summary>
        Currency cuy = new Currency();
        /// <summary>
        /// Supplies dropdown contents (specialties, ethnic groups) and converts place names into
        /// codes.
        /// </summary>
        CodeManager cmr = new CodeManager(); //码表操作
        /// <summary>
        /// Target object for add mode; EndueScholar fills it and a fresh instance replaces it after
        /// each successful add when the user continues.
        /// </summary>
        XuesInfo scholar = new XuesInfo();  //创建学士信息对象
        /// <summary>
        /// Target object for edit and query modes; replaced with a new instance when navigating so
        /// a photo chosen for one record is not carried into the next.
        /// </summary>
        XuesInfo sch = new XuesInfo();  //当修改学士信息时用来传递参数储存该学士的类
        /// <summary>
        /// Validates all grid cells against the XML rules file for this degree type before any
        /// save.
        /// </summary>
        DataCheck dck = new DataCheck(); //创建数据格式检验对象
        /// <summary>
        /// Data access for this form: add, update, delete and single-record lookup by ID.
        /// </summary>
        DegreeInfoManager manager = new DegreeInfoManager();  //创建学士业务管理
        /// <summary>
        /// Converts a chosen image stream into bytes for storage and supplies the existing photo
        /// bytes when an edit keeps the photo.
        /// </summary>
        PhotoManager photo = new PhotoManager(); //创建照片对象
        //标志的含义：0.添加新学士信息  1、修改学士信息  2、查询学士信息  3、打印学士信息
        //CheckChina 判断是否选择了中国，真时为选择了，假为没有选择
        //IsChange 判断内容是否发生改变，真时为改变了，假为没有改变
        private int flag = -1; //用来区分是打印、查询还是修改,-1时超出界限
        /// <summary>
        /// In normal use this is a row index into table; when IsErrInfo is true it is passed to
        /// QueryDegreeInfo as a record ID instead.
        /// </summary>
        private int cid = -1;  //指向行
        /// <summary>
        /// Source rows for navigation and for reading the record ID in column 0; in error-info mode
        /// Load replaces it with the table of the queried row so row 0 holds the ID.
        /// </summary>
        private DataTable table;//用于保存要打印或修改的相关信息的临时表
        /// <summary>
        /// When false, Updata_Scholar replaces sch.Photo with photo.GetImage() so an unchanged
        /// photo is written back as it was.
        /// </summary>
        private bool pic = false; //pic=true 代表图片被修改过，pic=false 代表图片没有发生变化
        /// <summary>
        /// Controls whether the place cell opens the province/city picker; set by the country
        /// dropdown.
        /// </summary>
        private bool CheckChina = true;  //true：将国籍设置为中国
        /// <summary>
        /// Dirty flag checked by FormClosing to decide whether to offer a save; cleared after a
        /// successful add or update.
        /// </summary>
        private bool ISChange = false; //判断是否改变过
        /// <summary>
        /// Becomes the Owner of this window at the end of Load.
        /// </summary>
        private Form frm = null; //用以保存打开前的主窗体
        /// <summary>
        /// Index 7 selects this degree type in Currency's tables: cell template name,
        /// field-to-column map, validator file name and display name.
        /// </summary>
        private int DegreeIndex = 7;  //学位的索引
        /// <summary>
        /// Selects error-info mode, in which the record is looked up by ID rather than taken from a
        /// caller-supplied table.
        /// </summary>
        private bool IsErrInfo = false; //是否为错误信息

        /// <summary>
        /// 初始化学士信息窗体
        /// </summary>
        /// <param name="_flag">0代表是录入窗体，1代表是修改窗体，2代表是查询窗体，3代表是打印窗体</param>
        public FrmScholar(int _flag, int _cid, DataTable m_table, Form _frm)
        {
            // Constructor for modes that display an existing row: the caller passes the result
            // table and the row index to show.
            table = m_table;
            frm = _frm;
            flag = _flag;
            cid = _cid; //指向行
            // InitializeComponent creates axCell1, so it must run before Login and LocalizeControl
            // are called on the control.
            InitializeComponent();
            axCell1.Login("miraria", "YOUR_UNIT_CODE", "YOUR_LICENSE_KEY");
            axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// Constructor for error-info mode; no table is supplied because Load builds it from the
        /// record found by ID _cid.
        /// </summary>
        public FrmScholar(int _flag, int _cid, bool _IsErrInfo, Form _frm)
        {
            IsErrInfo = _IsErrInfo;
            frm = _frm;
            flag = _flag;
            cid = _cid; //指向行
            InitializeComponent();
            axCell1.Login("miraria", "YOUR_UNIT_CODE", "YOUR_LICENSE_KEY");
            axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// Constructor with no table, usable for add mode where Load never reads table.
        /// </summary>
        public FrmScholar(int _flag, int _cid, Form _frm)
        {
            frm = _frm;
            flag = _flag;
            cid = _cid; //指向行
            InitializeComponent();
            axCell1.Login("miraria", "YOUR_UNIT_CODE", "YOUR_LICENSE_KEY");
            axCell1.LocalizeControl(2052);
        }

        #region 窗体事件


        /// <summary>
        /// ADD初始化窗体
        /// </summary>
        private void FrmScholar_Load(object sender, System.EventArgs e)
        {
            // FrmPlace keeps the last picked province and city in static fields shared across
            // windows, so they are cleared to stop a previous form's choice leaking into this
            // record's place code.
            FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
            //打开指定路径的Cell,开始设置表格
            //--表格文件初始化
            axCell1.OpenFile(Application.StartupPath + "/Cell\\" + Currency.CellName[DegreeIndex] + ".cll", "");
            //--具体初始化
            cuy.TableInit(axCell1, DegreeIndex);
            //绑定数据表
            DataRow dr;
            // Modes 1 to 3 show an existing record, either from row cid of the supplied table or,
            // in error-info mode, from a fresh lookup by ID.
            if (flag == 1 || flag == 2 || flag == 3)
            {
                if (!IsErrInfo)
                {
                    cuy.SetCellValues(axCell1, DegreeIndex, table.Rows[cid]);
                }
                else
                {
                    // Here cid is treated as a record ID; if no row comes back the grid stays
                    // empty and table is left as it was.
                    dr = manager.QueryDegreeInfo(DegreeIndex, cid);
                    if (dr != null)
                    {
                        // Keeping the row's own table lets later code read the ID from
                        // table.Rows[0][0] in error-info mode.
                        table = dr.Table;
                        cuy.SetCellValues(axCell1, DegreeIndex, dr);
                    }
                }
            }
            // Add mode hides the update-save, delete and previous/next buttons, leaving only the
            // add-save, print and close buttons.
            if (flag == 0)
            {
                //录入状态
                toolStripButton2.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
            }
            //----------------判断是修改、查询还是打印---------------//

            DataTable ds;
            // Edit mode hides the add-save and navigation buttons, so only the single chosen
            // record can be changed here.
            if (flag == 1)
            {
                //修改状态
                Text = "修改学士信息";
                toolStripButton1.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
                // The Specialty dropdown depends on the subject category, so when a category is
                // already filled the matching specialty list is loaded into the Specialty cell.
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    ds = cmr.GetScholarSpecialty(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, ds, cuy.SetX("Specialty", DegreeIndex), cuy.Y);
                }
            }
            // Query mode hides only the add-save button, so update, delete and previous/next
            // remain available while browsing.
            if (flag == 2)
            {
                //查询状态
                Text = "查询学士信息";
                toolStripButton1.Visible = false;
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    ds = cmr.GetScholarSpecialty(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, ds, cuy.SetX("Specialty", DegreeIndex), cuy.Y);
                }
            }
            // Print mode makes the workbook read-only and hides add, update and delete, leaving
            // print, navigation and close.
            if (flag == 3)
            {
                //打印状态
                Text = "打印学士学位信息";
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
                axCell1.WorkbookReadonly = true;
                toolStripButton5.Visible = false;
            }

            //---------------获取分辨率的尺寸-----------------------------------------------//---------------

            int wide, length;
            wide = SystemInformation.PrimaryMonitorSize.Width;
            length = SystemInformation.PrimaryMonitorSize.Height;
            Location = new Point(158, 102);
            // Setting Owner keeps this window above the form that opened it.
            Owner = frm;
        }
        /// <summary>
        /// 表格鸡左键点击事件，主要是为了选择日期
        /// </summary>
        private void axCell1_MouseLClick(object sender, _DCell2000Events_MouseLClickEvent e)
        {
            // SetCellMouseLClick classifies the clicked cell; each number selects a picker below,
            // and 0 or any unlisted number does nothing.
            int cellType = cuy.SetCellMouseLClick(axCell1, DegreeIndex, e.col, e.row);
            switch (cellType)
            {
                case 0:
                    break;
                case 1:
                    // Date cells open a date picker seeded with the cell's current text; the cell
                    // is written only when the dialog returns OK.
                    FrmDate frmDate = new FrmDate(MousePosition, false);
                    FrmDate.SelectDate = axCell1.GetCellString2(e.col, e.row, 0);
                    if (frmDate.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmDate.SelectDate);
                    }
                    break;
                case 3:
                    // The province/city picker is offered only when the country is the PRC;
                    // otherwise the place cell is a plain text cell set by the country dropdown.
                    if (CheckChina)
                    {
                        FrmPlace frm = new FrmPlace();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            ISChange = true;
                            axCell1.SetCellString(e.col, e.row, 0, FrmPlace.Place);
                        }
                    }
                    break;
                case 4:
                    FrmSelectName fm = new FrmSelectName();
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSelectName.MasterSpec);
                    }
                    break;
                // Case 5 opens the specialty picker and writes the chosen name back into the
                // clicked cell.
                case 5:
                    //学科专业不同于硕士研究生，硕士研究生是以分局码表结果确定学科专业
                    //而学士则是通过学位授予门类预先确定该学科专业。
                    FrmSpecialty frSp = new FrmSpecialty();
                    if (frSp.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSpecialty.Specialty);
                    }
                    break;
                case 6:
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter =
                   "JPG格式图片|*.jpg|GIF格式图片|*.gif |BMP格式图片|*.bmp|所有文件|*.*";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Takes the text after the last '/' of the chosen path and stores it in
                        // by10 as the photo name.
                        string picname = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/") + 1).Trim();
                        // Add mode stores the photo bytes on scholar; edit and query modes store
                        // them on sch and set pic so the update keeps the new image.
                        if (flag == 0)          //录入信息
                        {
                            scholar.Photo = photo.SaveImages(openFileDialog1.OpenFile()); //将照片转化为字节流型
                            scholar.by10 = picname;
                        }
                        if (flag == 1 || flag == 2)  //修改信息
                        {
                            pic = true;
                            sch.Photo = photo.SaveImages(openFileDialog1.OpenFile());  //将照片转化为字节流型
                            sch.by10 = picname;
                        }
                        // Picks the object matching the mode; the grid image is replaced only if
                        // photo bytes were produced.
                        if ((flag == 0 ? scholar.Photo : sch.Photo) != null)
                        {
                            ISChange = true;
                            axCell1.DeleteImage(0); //先清除以插入的图片
                            axCell1.AddImage(openFileDialog1.FileName); //插入指定路径的照片
                            // The photo is placed in the cell to the left of the clicked one, so
                            // the clicked cell acts as the photo's button.
                            axCell1.SetCellImage(e.col - 1, e.row, 0, 0, 1, 1, 1);  //将照片放到特定单元格中
                        }
                    }
                    break;
                case 7:
                    FrmSchool frmSchool = new FrmSchool(MousePosition);
                    if (frmSchool.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSchool.School);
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
                case 10:
                    // FrmCulture is opened with selector 1 here and 2 in case 11; both return
                    // their choice through the static FrmCulture.Culture.
                    FrmCulture frmCul = new FrmCulture(this, 1);
                    if (frmCul.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                    //课程班   学习形式
                case 11:
                    FrmCulture frmCul1 = new FrmCulture(this, 2);
                    if (frmCul1.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                case 12:
                    // Removing the photo needs explicit confirmation and then clears the grid
                    // image, the stored photo name and the photo bytes.
                    if (MessageBox.Show("是否要删除该照片?", "信息",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ISChange = true;
                        axCell1.DeleteImage(0);
                        pic = true;//把pic置1否则在执行修改操作时会得出错误的照片
                        axCell1.Refresh();
                        if (flag == 0)
                        {
                            // The bytes of the text "0x01" replace the photo, the same value a
                            // continued add uses for a record without a photo.
                            scholar.Photo = Encoding.Default.GetBytes("0x01");
                            scholar.by10 = "";
                        }
                        else
                        {
                            sch.Photo = Encoding.Default.GetBytes("0x01");
                            sch.by10 = "";
                        }
                    }
                    break;
            }
        }

        /// <summary>
        ///  改变内容触发事件
        /// </summary>
        private void axCell1_ChangeCell(object sender, _DCell2000Events_ChangeCellEvent e)
        {
            ISChange = true;
            // Both checks are called with 7, the same value as DegreeIndex, passing the changed
            // cell and its trimmed text.
            cuy.MessageInfo(7, axCell1, e.col, e.row, e.text.Trim());
            cuy.ListCheck(7, axCell1, e.col, e.row, e.text.Trim());
        }

        /// <summary>
        /// 列表类型时触发
        /// </summary>
        private void axCell1_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
        {
            // Any dropdown pick marks the record as changed, even if the same value is picked
            // again.
            ISChange = true;
            //-----------------检测或者选择是否为中华人民共和国----------------
            if (e.col == cuy.SetX("Country", DegreeIndex) && e.row == cuy.Y)
            {
                // Choosing a country other than the PRC makes the place cell free text and sets
                // the ethnic group to "其他"; choosing the PRC restores the place dropdown and
                // resets the ethnic group to "汉族".
                if (axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim() != "中华人民共和国")
                {
                    CheckChina = false;
                    axCell1.SetCellInput(cuy.SetX("Place", DegreeIndex), cuy.Y, 0, 5); //将生源地替换为编辑类型
                    axCell1.SetCellString(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0, "其他");
                }
                else
                {
                    CheckChina = true;  //将生源地替换成下拉类型
                    axCell1.SetCellInput(cuy.SetX("Place", DegreeIndex), cuy.Y, 0, 1);
                    axCell1.SetCellString(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0, "汉族");
                }
                // Reloads the ethnic group dropdown for the new country choice so the list matches
                // the default just written.
                cuy.LoadInit(axCell1, cmr.getMinz(CheckChina), cuy.SetX("Nation", DegreeIndex), cuy.Y);
            }
            // A new subject category fills the degree cell only if it is still empty, e.g.
            // category "工学" gives "工学学士", and always clears Specialty so a specialty from the old
            // category cannot remain.
            if (e.col == cuy.SetX("SubjectSort", DegreeIndex) && e.row == cuy.Y)
            {
                //选择学科门类后为学士学位设定好
                string str1;
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() == "")
                {
                    str1 = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0) + "学士";
                    axCell1.SetCellString(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0, str1);
                }
                axCell1.SetCellString(cuy.SetX("Specialty", DegreeIndex), cuy.Y, 0, "");
                DataTable dts = cmr.GetScholarSpecialty(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                // The first row returned for the category is dropped before the rows are loaded as
                // the Specialty dropdown.
                dts.Rows.Remove(dts.Rows[0]);
                cuy.LoadInit(axCell1, dts, cuy.SetX("Specialty", DegreeIndex), cuy.Y);
            }
            if (e.col == cuy.SetX("specialty", DegreeIndex) && e.row == cuy.Y)
            {
                //选择自主设置专业时弹出专业选择
                string spec = axCell1.GetCellString2(cuy.SetX("specialty", DegreeIndex), cuy.Y, 0).Trim();
                // Picking the "自主设置专业" entry opens a separate picker and overwrites the cell with
                // the specialty chosen there.
                if (spec == "自主设置专业")
                {
                    FrmJucheSpec fjs = new FrmJucheSpec(MousePosition);
                    if (fjs.ShowDialog() == DialogResult.OK)
                    {
                        axCell1.SetCellString(cuy.SetX("specialty", DegreeIndex), cuy.Y, 0, FrmJucheSpec.SpecName);
                    }
                }
            }

        }

        private void axCell1_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
        }

        #endregion

        #region 工具栏事件

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies every grid field into scholar for an add; callers run the XML validation first so
        /// required cells are filled before conversion.
        /// </summary>
        private void EndueScholar()
        {
            scholar.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();//姓名
            scholar.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();  //民族
            scholar.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();//生源地
            // A picked city gives the place code; if none was picked the province is used, so the
            // most specific choice made in this form wins.
            if (FrmPlace.City.Trim() != "")
            {
                scholar.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
            }
            else
            {
                scholar.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);
            }
            scholar.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();//国籍
            scholar.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();//政治面貌
            scholar.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();//性别
            scholar.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();//学习形式
            // The second-degree flag is true only when the cell text is exactly "是"; any other
            // text, including blank, gives false.
            if (axCell1.GetCellString2(cuy.SetX("SecondXues", DegreeIndex), cuy.Y, 0) == "是")
            {
                scholar.SecondXues = true;//第二学士学位
            }
            else
            {
                scholar.SecondXues = false;
            }
            scholar.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();//学习方式
            // Optional fields are assigned only when their cell is non-blank, so a blank cell
            // leaves the property as it already was on scholar.
            if (axCell1.GetCellString2(cuy.SetX("Scholling", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                scholar.Scholling = axCell1.GetCellString2(cuy.SetX("Scholling", DegreeIndex), cuy.Y, 0);//学制
            }
            scholar.Specialty = axCell1.GetCellString2(cuy.SetX("Specialty", DegreeIndex), cuy.Y, 0).Trim();//专业
            scholar.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();//学科门类
            // The ID card number and the degree certificate number are passed through
            // Currency.CharConverter before being stored.
            scholar.IdentityID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim());//身份证号
            scholar.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim(); //授予学位
            // The degree date is converted without a blank check, so the cell must hold a
            // parseable date by this point.
            scholar.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0)); //授予学位日期
            if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                scholar.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));//毕业日期
            }
            scholar.LanguageLevel = axCell1.GetCellString2(cuy.SetX("LanguageLevel", DegreeIndex), cuy.Y, 0).Trim(); //外语水平
            scholar.MajorLangSort = axCell1.GetCellString2(cuy.SetX("MajorLangSort", DegreeIndex), cuy.Y, 0).Trim(); //外语语种
            if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                scholar.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));//出生日期
            }
            scholar.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSort", DegreeIndex), cuy.Y, 0).Trim(); //课程班
            scholar.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim(); //学号
            if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
            {
                scholar.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));//入学日期
            }
            scholar.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();//毕业证书号
            scholar.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();//录取类别
            scholar.FinishSchool = axCell1.GetCellString2(cuy.SetX("FinishSchool", DegreeIndex), cuy.Y, 0).Trim();//毕业学校
            scholar.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim()); //学位证书号
            scholar.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();//授予单位
            scholar.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();//备注
            //备用字段
            scholar.by1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();
        }

        /// <summary>
        /// 添加学士信息
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Validation rules live in ValadatorConfigs/<table name>.xml under the start-up
            // folder; nothing is saved unless the whole grid passes.
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                //存储添加表格中的数据到scholar对象中
                EndueScholar();
                bool ok;
                // Duplicate check by name, ID card number and degree; result 1 or 2 asks the user
                // before going on, result 3 adds directly.
                int mag = vds.CheckInfoScholar(DegreeIndex, scholar.Name, scholar.IdentityID, scholar.GetDegreeSort);
                //1:检测为真，该条信息已经存在  2：出现异常错误  3：检测为假，没有该信息
                if (mag == 1)
                {
                    //显示是否已经存在
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 0) == DialogResult.No)
                    {
                        return;
                    }
                }
                if (mag == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The second argument is passed as 0 for every add in this form.
                ok = manager.AddScholar(scholar, 0);
                if (ok)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    if (MessageBox.Show("信息已经成功添加!还要继续添加吗?", "提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Continuing clears the grid and starts a fresh scholar so the next entry
                        // does not carry this record's photo, name or place picks.
                        cuy.ClearCellText(axCell1, DegreeIndex);
                        scholar = new XuesInfo();
                        scholar.Photo = Encoding.Default.GetBytes("0x01");   //下一条记录不带上一条的照片和籍贯
                        scholar.by10 = "";
                        FrmPlace.City = FrmPlace.Sheng = "";
                    }
                    else
                    {
                        // Clearing ISChange before Close stops FormClosing from offering to save a
                        // record that was just saved.
                        ISChange = false;
                        Close();
                    }
                    ISChange = false;
                }
                else
                {
                    MessageBox.Show("添加失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 修改学士信息的过程
        /// </summary>
        private void Updata_Scholar()
        {
            // Update path for modes 1 and 2: validate, rebuild sch from the grid, check for
            // duplicates, then write through Up_Scholar.
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
            {
                int id;
                // The record ID is read from column 0, from row cid normally or from row 0 in
                // error-info mode where table holds just the looked-up row.
                if (!IsErrInfo)
                {
                    id = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                else
                {
                    id = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                //每次修改只能修改一条学士的信息，因此要先判定照片的情况
                sch.ID = id;
                //当用户没有换图片时，把照片字节放在存储对象的照片字段
                if (!pic) sch.Photo = photo.GetImage();
                //接下来设定相关属性
                sch.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();//姓名
                sch.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();//民族
                sch.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim(); //生源地
                // Place code falls back from city to province to the code already stored for this
                // ID, so an edit that never opens the place picker keeps the saved code.
                if (FrmPlace.City.Trim() != "")
                {
                    sch.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
                }
                else
                {
                    sch.PlaceCode = FrmPlace.Sheng == "" ? manager.QueryDegreeInfo(DegreeIndex, id)["PlaceCode"].ToString() : cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);  //本窗体中未选籍贯时保留原编码
                }
                sch.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();//国籍
                sch.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();//政治面貌
                sch.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();//性别
                sch.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();//学习形式

                if (axCell1.GetCellString2(cuy.SetX("SecondXues", DegreeIndex), cuy.Y, 0) == "是")
                {
                    sch.SecondXues = true;//第二学士学位
                }
                else
                {
                    sch.SecondXues = false;
                }
                sch.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();//学习方式

                if (axCell1.GetCellString2(cuy.SetX("Scholling", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sch.Scholling = axCell1.GetCellString2(cuy.SetX("Scholling", DegreeIndex), cuy.Y, 0);//学制
                }
                sch.Specialty = axCell1.GetCellString2(cuy.SetX("Specialty", DegreeIndex), cuy.Y, 0).Trim(); //专业
                sch.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim(); //学科门类
                sch.IdentityID = axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim(); //身份证号
                sch.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();//授予学位
                sch.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));//授予学位日期

                if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sch.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));//毕业日期
                }
                sch.LanguageLevel = axCell1.GetCellString2(cuy.SetX("LanguageLevel", DegreeIndex), cuy.Y, 0).Trim();//外语水平
                sch.MajorLangSort = axCell1.GetCellString2(cuy.SetX("MajorLangSort", DegreeIndex), cuy.Y, 0).Trim();//外语语种
                if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sch.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));//出生日期
                }
                sch.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSort", DegreeIndex), cuy.Y, 0).Trim();//课程班
                sch.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();//学号
                if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    sch.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));//入学日期
                }
                sch.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();//毕业证书号
                sch.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();//录取类别
                sch.FinishSchool = axCell1.GetCellString2(cuy.SetX("FinishSchool", DegreeIndex), cuy.Y, 0).Trim();//毕业学校
                sch.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());//学位证书号
                sch.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();//授予单位
                sch.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();//备注
                //备用字段
                sch.by1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();


                // Same duplicate check as adding, but the record's own ID is also passed.
                int mag = vds.CheckInfoScholar(DegreeIndex, sch.Name, sch.IdentityID, sch.GetDegreeSort, sch.ID);
                //1:检测为真，该条信息已经存在  2：出现异常错误  3：检测为假，没有该信息
                if (mag == 1)
                {
                    //显示是否已经存在
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 2) == DialogResult.No)
                    {
                        return;
                    }
                }
                if (mag == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return;
                    }
                }
                //调用数据访问层业务逻辑处理
                bool ok = manager.Up_Scholar(sch);
                if (ok)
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

        /// <summary>
        /// 修改
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Updata_Scholar();
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Sends output to the default printer with paper size 9 and then shows the preview
            // rather than printing directly.
            axCell1.PrintSetDefaultPrinter();   //设置当前内容输出到打印机
            axCell1.PrintSetPaper(9);           //设置打印纸大小 打印纸#9
            axCell1.PrintPreview(1, 0);         //打印预览
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Deletes by the ID in column 0 of the current row, after confirmation, and closes the
            // window only if the delete succeeded.
            if (MessageBox.Show("确实要删除该条信息吗?", "询问",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int id;
                if (!IsErrInfo)
                {
                    id = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                else
                {
                    id = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                if (manager.DeleteInfo("xuesinfo", id))
                {
                    MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
                else
                {
                    MessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 上一条记录
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Moves one row back in table; at row 0 it shows a message and restores cid, so the
            // index never goes below 0.
            cid--;
            if (cid < 0)
            {
                ErrMsg.ShowMsg(0);
                cid++;
            }
            else
            {
                // The row is re-read from the database by its ID so the grid shows current stored
                // data rather than the cached table row.
                DataRow dr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr);
                // Resets place picks, the photo flag and sch so the newly shown record starts with
                // no pending edits from the previous one.
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                sch = new XuesInfo();
            }
        }

        /// <summary>
        /// 下一条记录
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Mirror of the previous-row handler; e.g. with 3 rows and cid 2, cid becomes 3, fails
            // the bound check and returns to 2.
            cid++;
            if (cid >= table.Rows.Count)
            {
                ErrMsg.ShowMsg(1);
                cid--;
            }
            else
            {
                DataRow dr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex, dr);
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                sch = new XuesInfo();
            }
        }
        #endregion

        #region 关闭窗体

        /// <summary>
        /// 关闭前确认事件
        /// </summary>
        private void FrmScholar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In add mode with changes, answering Yes first cancels the close and only uncancels
            // it once an add succeeds, so a failed validation or a refused duplicate keeps the
            // window open; answering No closes without saving.
            if (flag == 0)
            {
                //录入信息
                if (ISChange)
                {
                    if (MessageBox.Show("是否要保存信息?", "询问",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml", axCell1))
                        {
                            //检查确认信息是否正确无缺漏
                            EndueScholar();//存储表格中的数据

                            //---------------首先检测该信息是否已经存在---------------------

                            int mag = vds.CheckInfoScholar(DegreeIndex, scholar.Name, scholar.IdentityID, scholar.GetDegreeSort);

                            //---------------如果不存在则继续添加或添加信息-------------------
                            //1:检测为真，该条信息已经存在  2：出现异常错误  3：检测为假，没有该信息
                            if (mag == 1)
                            {
                                //1表示该信息已经存在：询问是否还要继续添加
                                if (MessageBox.Show("该条信息已经存在,还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                {
                                    if (manager.AddScholar(scholar, 0))
                                    {
                                        // After a successful add when the record already existed,
                                        // DeleteInfoScholar is called with the same name, ID card
                                        // and degree plus the highest ID from GetMaxID.
                                        vds.DeleteInfoScholar(DegreeIndex, scholar.Name, scholar.IdentityID, scholar.GetDegreeSort, vds.GetMaxID(DegreeIndex));
                                        ErrMsg.AddMsg(0);
                                        e.Cancel = false;
                                    }
                                }
                            }
                            else if (mag == 2)//2代表出现异常
                            {
                                if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                {
                                    if (manager.AddScholar(scholar, 0))
                                    {
                                        ErrMsg.AddMsg(0);
                                        e.Cancel = false;
                                    }
                                }
                            }//3代表改用户不存在直接添加，否则该用户已经存在出现2次相同的情况
                            else
                            {
                                if (manager.AddScholar(scholar, 0))
                                {
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                    }
                }
            }
            // Edit-mode closing: ISChange is cleared before asking so answering No lets the window
            // close, then set again so it stays true unless Updata_Scholar succeeds.
            if ((flag == 1 || flag == 2) && ISChange) //修改信息
            {
                ISChange = false;
                if (MessageBox.Show("是否要修改信息?", "询问",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ISChange = true;
                    Updata_Scholar();
                    // Cancels the close while the update did not complete, e.g. failed validation
                    // or the user declined at the duplicate prompt.
                    e.Cancel = ISChange;
                }
            }
        }
        #endregion

        /// <summary>
        /// 允许移动，用于控制
        /// </summary>
        private void axCell1_AllowMove(object sender, _DCell2000Events_AllowMoveEvent e)
        {
            // Sets the input method mode of the cell the cursor is moving to.
            axCell1.SetCellIME(e.newcol, e.newrow, 0, 2);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Component container used by the designer and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the toolbar in the order add-save, update-save, print, delete,
        /// previous, next, close, and wires all grid, button and form events; the window has a
        /// fixed size because its minimum and maximum sizes match.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScholar));
            axCell1 = new AxCell();
            openFileDialog1 = new OpenFileDialog();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton5 = new ToolStripButton();
            toolStripButton6 = new ToolStripButton();
            toolStripButton7 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)axCell1).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // axCell1
            // 
            axCell1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            axCell1.Enabled = true;
            axCell1.Location = new Point(3, 37);
            axCell1.Name = "axCell1";
            axCell1.OcxState = (AxHost.State)resources.GetObject("axCell1.OcxState");
            axCell1.Size = new Size(708, 434);
            axCell1.TabIndex = 0;
            axCell1.TabStop = false;
            axCell1.MouseLClick += new _DCell2000Events_MouseLClickEventHandler(axCell1_MouseLClick);
            axCell1.ChangeCell += new _DCell2000Events_ChangeCellEventHandler(axCell1_ChangeCell);
            axCell1.AllowMove += new _DCell2000Events_AllowMoveEventHandler(axCell1_AllowMove);
            axCell1.EditFinish += new _DCell2000Events_EditFinishEventHandler(axCell1_EditFinish);
            axCell1.DropCellSelected += new _DCell2000Events_DropCellSelectedEventHandler(axCell1_DropCellSelected);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "photo.jpg";
            openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif|所有|*.*";
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                toolStripButton1,
                toolStripButton2,
                toolStripButton3,
                toolStripButton5,
                toolStripButton6,
                toolStripButton7,
                toolStripButton4});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(713, 35);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Properties.Resources._045631333;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(33, 32);
            toolStripButton1.Text = "保存";
            toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = Properties.Resources._068_2_;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(33, 32);
            toolStripButton2.Text = "保存";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Image = Properties.Resources._089_2_;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(33, 32);
            toolStripButton3.Text = "打印";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            toolStripButton5.Image = Properties.Resources._045631291;
            toolStripButton5.ImageTransparentColor = Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new Size(33, 32);
            toolStripButton5.Text = "删除";
            toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton5.Click += new EventHandler(toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            toolStripButton6.Image = Properties.Resources._045631741;
            toolStripButton6.ImageTransparentColor = Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new Size(45, 32);
            toolStripButton6.Text = "上一条";
            toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton6.Click += new EventHandler(toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            toolStripButton7.Image = Properties.Resources._045631742;
            toolStripButton7.ImageTransparentColor = Color.Magenta;
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new Size(45, 32);
            toolStripButton7.Text = "下一条";
            toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton7.Click += new EventHandler(toolStripButton7_Click);
            // 
            // toolStripButton4
            // 
            toolStripButton4.Image = Properties.Resources._045631595;
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(33, 32);
            toolStripButton4.Text = "关闭";
            toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton4.Click += new EventHandler(toolStripButton4_Click);
            // 
            // FrmScholar
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(713, 473);
            Controls.Add(toolStrip1);
            Controls.Add(axCell1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(721, 507);
            MinimizeBox = false;
            MinimumSize = new Size(721, 507);
            Name = "FrmScholar";
            ShowInTaskbar = false;
            Text = "录入学士学位信息";
            FormClosing += new FormClosingEventHandler(FrmScholar_FormClosing);
            Load += new EventHandler(FrmScholar_Load);
            ((System.ComponentModel.ISupportInitialize)axCell1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
