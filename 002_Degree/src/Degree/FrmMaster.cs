/*
 * Windows Forms dialog that shows one master's degree record in a spreadsheet-style cell control
 * and lets the user enter, edit, browse, print or delete it. The mode comes from flag: 0 entry, 1
 * edit, 2 query, 3 print. Every field lives in a cell whose column comes from cuy.SetX(fieldName,
 * DegreeIndex) and whose row is cuy.Y, so the load, event and save code all reach data through
 * that pair. Load opens the cell template, fills it from the passed table row or a fresh query,
 * and hides toolbar buttons per mode; dropdown and click events keep dependent cells in step and
 * set ISChange. Saving copies the cells into d (entry) or mo (edit), validates against an XML
 * config, checks for duplicates and calls the manager. FormClosing offers the same save while
 * ISChange is set.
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
    /// <summary>
    /// 学历硕士学位信息窗体
    /// </summary>
    public partial class FrmMaster : Form
    {
        #region 成员变量
        /// <summary>
        /// Runs queries, adds, updates and deletes of degree records; QueryDegreeInfo returns a
        /// single DataRow looked up by record ID.
        /// </summary>
        private Degree_Logic.DegreeInfoManager manager = new Degree_Logic.DegreeInfoManager();
        /// <summary>
        /// Supplies code lists and codes: the subject name tables for the cascading dropdowns, the
        /// nation list, and region codes for PlaceCode.
        /// </summary>
        private Degree_Logic.CodeManager cmr = new Degree_Logic.CodeManager();
        /// <summary>
        /// Duplicate checker: CheckInfo returns 1 for a match the code treats as already in the
        /// information table and 2 for a match found elsewhere, whose location it puts in errMsg.
        /// </summary>
        private Degree_Logic.Checkout vds =new Degree_Logic.Checkout();
        /// <summary>
        /// Record built by EndueMaster in entry mode; it also holds the photo picked in entry mode
        /// and is replaced by a new instance after each successful add when the user continues.
        /// </summary>
        private Degree_Model.MasterInfo d = new Degree_Model.MasterInfo();
        /// <summary>
        /// Record built by Updata_Master in edit and query modes; it also receives the photo picked
        /// or deleted there, and navigation replaces it so a previous record's photo does not carry
        /// over.
        /// </summary>
        private Degree_Model.MasterInfo mo = new Degree_Model.MasterInfo();
        /// <summary>
        /// Cell layout helper: SetX maps a field name and DegreeIndex to a column, Y gives the data
        /// row, and colDan/rowDan name an extra cell that mirrors the school choice when both are
        /// nonzero.
        /// </summary>
        private Degree_Logic.Currency cuy = new Currency();
        /// <summary>
        /// Validates the whole cell sheet against the XML config for this record type before any
        /// save.
        /// </summary>
        private Degree_Logic.DataCheck dck = new DataCheck();
        /// <summary>
        /// Turns a chosen image stream into bytes for Photo, and supplies the photo Updata_Master
        /// uses when pic is false.
        /// </summary>
        private Degree_Logic.PhotoManager photo = new PhotoManager();
        //表名:当表名为空时为硕士录入;否则为硕士修改窗体
        private DataTable table = null;
        //需要引用的窗体
        private Form frm = null;
        //用于判断是录入学历硕士学位信息窗体还;改窗体还是查询窗体或者是打印
        private int flag = -1;
        //数据记录
        private int cid = -1;
        //判断图片是否更改
        private bool pic = false;
        //数据是否更改
        private bool ISChange = false;
        //判断是够是中国
        private bool CheckChina = true;
        //学历索引
        private int DegreeIndex = 1;
        //判断从错误信息中打开
        private bool IsErrInfo = false;
        #endregion
        #region 构造函数
        ///<summary>
        /// 学历硕士学位信息修改窗体
        /// </summary>
        /// <param name="m_table">查询表</param>
        /// <param name="_flag">类型号(0录入1修改2查询3打印)</param>
        /// <param name="_cid">再查询表中的第几条数据</param>
        public FrmMaster(int _flag, int _cid, DataTable m_table, Form _frm)
        {
            // Edit, query or print from a result table: cid is the row index into m_table, and
            // column 0 of that row holds the record ID used for update, delete and navigation.
            table = m_table;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            // InitializeComponent must run before the axCell1 calls below, because it creates the
            // cell control.
            InitializeComponent();
            axCell1.Login("LicenseName", "LICENSE_ID", "LICENSE-KEY");
            axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// 从错误信息窗体中修改信息(错误信息专用)
        /// </summary>
        public FrmMaster(int _flag, int _cid, bool _IsErrInfo, Form _frm)
        {
            // Error-list mode: cid is passed straight to QueryDegreeInfo as a record ID, and table
            // stays null until FrmMaster_Load replaces it with the table of the returned row. That
            // is why update and delete read Rows[0] in this mode.
            IsErrInfo = _IsErrInfo;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("LicenseName", "LICENSE_ID", "LICENSE-KEY");
            axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// 录入学历硕士学位信息
        /// </summary>
        public FrmMaster(int _flag, int _cid, Form _frm)
        {
            // Entry mode: no table is given, so table stays null; entry mode hides the edit,
            // delete and navigation buttons that would read it.
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("LicenseName", "LICENSE_ID", "LICENSE-KEY");
            axCell1.LocalizeControl(2052);
        }
        #endregion
        #region 窗体加载
        /// <summary>
        /// 窗体完成加载
        /// </summary>
        private void FrmMaster_Load(object sender, EventArgs e)
        {
            // FrmPlace keeps the chosen province and city in static fields shared across windows.
            // Clearing them here means PlaceCode is built only from a choice made for this record,
            // and Updata_Master falls back to the stored code when both are empty.
            FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
            // DegreeIndex (1 here) selects this record type's entry in Currency.CellName, and
            // later in tableName and Chinese, so the template file, validation config and messages
            // all match.
            axCell1.OpenFile(Application.StartupPath + "/Cell\\" + Degree_Logic.Currency.CellName[DegreeIndex] + ".cll", "");
            //初始化表格
            cuy.TableInit(axCell1, DegreeIndex);
            // Edit, query and print all start from an existing record: in error mode it is fetched
            // by ID, otherwise it is taken from row cid of the passed table.
            if (flag == 1 || flag == 2 || flag == 3)
            {
                if (IsErrInfo)
                {
                    //从错误信息中打开
                    DataRow mr = manager.QueryDegreeInfo(DegreeIndex, cid);
                    // Rows[0] of this table is where update and delete later read the ID.
                    table = mr.Table;
                    cuy.SetCellValues(axCell1,DegreeIndex, mr);
                }
                else
                {
                    //将信息表中的数据填入表格
                    cuy.SetCellValues(axCell1,DegreeIndex, table.Rows[cid]);
                }
            }
            //录入
            if (flag == 0)
            {
                // Entry mode has no existing record, so edit, delete, previous and next are hidden
                // and only save remains.
                toolStripButton2.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
            }
            //修改硕士学位信息
            if (flag == 1)
            {
                // Edit mode saves through toolStripButton2, so the entry save button and both
                // navigation buttons are hidden.
                Text = "修改硕士信息";
                toolStripButton1.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
                //初始化大类和小类
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    // The subject lists cascade: the first-level list loads from the stored
                    // subject category and the second-level list from the stored first-level
                    // subject, so the dropdowns offer choices consistent with the loaded values. A
                    // blank parent leaves its child list unloaded.
                    DataTable ds = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, ds, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable dns = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, dns, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
            }
            //查询硕士学位信息
            if (flag == 2)
            {
                // Query mode keeps navigation, edit and delete visible and hides only the entry
                // save, then loads the same cascading subject lists as edit mode.
                Text = "查询硕士信息";
                toolStripButton1.Visible = false;
                if (axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable ds = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, ds, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
                }
                if (axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim() != "")
                {
                    DataTable dns = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                    cuy.LoadInit(axCell1, dns, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
                }
            }
            //打印
            if (flag == 3)
            {
                Text = "打印硕士学位信息";
                // Print mode makes the workbook read-only and hides save, edit and delete, leaving
                // print, exit and navigation.
                axCell1.WorkbookReadonly = true;
                toolStripButton2.Visible = false;
                toolStripButton1.Visible = false;
                toolStripButton5.Visible = false;
            }
            // The window is placed at the same fixed screen point (158, 102) on every open.
            Location = new Point(158, 102);
			
			//是否可以输入
			if (axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim() != "" ||
				axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
			{
				// by1 is opened for typing (mode 1) when it already holds text or the second-level
				// subject is the self-defined option, and set to mode 5 otherwise;
				// axCell1_DropCellSelected makes the same choice as the subject changes.
				axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 1);
			}
			else
			{
				axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 5);
			}
				
            // The calling form becomes the owner, so this window stays above it and is minimized
            // and closed along with it.
            Owner = frm;
        }
        #endregion
        #region 事件
        /// <summary>
        /// 数据发生更改
        /// </summary>
        private void axCell1_DropCellSelected(object sender, AxCELL50LibU._DCell2000Events_DropCellSelectedEvent e)
        {
            // Any dropdown selection counts as a change, so closing afterwards prompts to save in
            // entry, edit and query modes.
            ISChange = true;
            //国籍发生更改
            if (e.col == cuy.SetX("Country", DegreeIndex) && e.row == cuy.Y)
            {
                 // Choosing any country other than the PRC sets CheckChina false, locks the Place
                 // cell (mode 5), sets the nation to the fixed other value, and keeps the
                 // birthplace picker in axCell1_MouseLClick from opening. Choosing the PRC
                 // reverses this and defaults the nation to Han.
                 if (axCell1.GetCellString2(cuy.SetX("Country",DegreeIndex), cuy.Y, 0).Trim() != "中华人民共和国")
                {
                    CheckChina = false;
                    axCell1.SetCellInput(cuy.SetX("Place",DegreeIndex), cuy.Y, 0, 5);
                    axCell1.SetCellString(cuy.SetX("Nation",DegreeIndex), cuy.Y, 0, "其他");
                }
                else
                {
                    //中国情况
                    CheckChina = true;
                    axCell1.SetCellInput(cuy.SetX("Place", DegreeIndex), cuy.Y, 0, 1);
                    axCell1.SetCellString(cuy.SetX("Nation",DegreeIndex), cuy.Y, 0, "汉族");
                }
                // The nation dropdown is reloaded for the new CheckChina value, so its choices
                // match the country.
                cuy.LoadInit(axCell1, cmr.getMinz(CheckChina), cuy.SetX("Nation",DegreeIndex), cuy.Y);
            }
            //学科门类发生更改
            if (e.col == cuy.SetX("SubjectSort", DegreeIndex) && e.row == cuy.Y)
            {
                //如果是学位类别为空时,学位类别会发生相应改变
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() == "")
                {
                    // Example: if the category cell reads 工学 and the degree-type cell is blank,
                    // the degree type becomes 工学硕士; a degree type that is already filled in is
                    // left alone.
                    string str = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0) + "硕士";
                    axCell1.SetCellString(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0, str);
                }
                // The first-level subject is cleared before its list is reloaded for the new
                // category, so a subject from the old category cannot stay selected.
                axCell1.SetCellString(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0, "");
                DataTable ds = cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0));
                cuy.LoadInit(axCell1, ds, cuy.SetX("FirstSubject", DegreeIndex), cuy.Y);
            }
            //一级学科发生更改
            if (e.col == cuy.SetX("FirstSubject", DegreeIndex) && e.row == cuy.Y)
            {
                // Same cascade one level down: the second-level subject is cleared and its list
                // reloaded for the chosen first-level subject.
                axCell1.SetCellString(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0, "");
                DataTable dns = cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0));
                cuy.LoadInit(axCell1, dns, cuy.SetX("SecondSubject", DegreeIndex), cuy.Y);
            }
			//如果二级专业为自主设置专业是用户可以输入专业名称
			if(axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim() == "自主设置专业")
			{
				//是否可以输入
				axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 1);
			}
			else
			{
				// This check runs after every dropdown selection, not only subject changes.
				// Whenever the second-level subject is not the self-defined option, the by1 text
				// is erased and the cell locked again, even if Load had left it open.
				axCell1.SetCellString(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, "");
				axCell1.SetCellInput(cuy.SetX("by1", DegreeIndex), cuy.Y, 0, 5);
			}
		}

        /// <summary>
        /// 按钮弹出框
        /// </summary>
        private void axCell1_MouseLClick(object sender, AxCELL50LibU._DCell2000Events_MouseLClickEvent e)
        {
            // SetCellMouseLClick maps the clicked cell to an action code. 0 means the cell has no
            // action, and codes with no case here, such as 8 or 10, also do nothing.
            int num = cuy.SetCellMouseLClick(axCell1, 1, e.col, e.row);
            switch (num)
            {
                   //未查找到事件
                case 0:
                    return;
                   //日期框
                case 1:
                    // The date picker exchanges values through the static FrmDate.SelectDate: it
                    // is seeded with the cell's current text, and only on OK is it read back into
                    // the cell.
                    FrmDate fd = new FrmDate(Control.MousePosition, this.cuy.CheckDate);
                    FrmDate.SelectDate = axCell1.GetCellString2(e.col, e.row, 0);
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmDate.SelectDate);
                    }
                    break;
                    //民族
                case 2:
                    // Codes 2 and 11 both open FrmCulture and write its static Culture result;
                    // they differ only in the mode argument, 0 here and 2 for code 11.
                    FrmCulture cu = new FrmCulture(this, 0);
                    if (cu.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                    //出生地
                case 3:
                    // The birthplace picker opens only while CheckChina is true; for another
                    // country the click does nothing.
                    if (CheckChina)
                    {
                        FrmPlace pl = new FrmPlace();
                        if (pl.ShowDialog() == DialogResult.OK)
                        {
                            ISChange = true;
                            axCell1.SetCellString(e.col, e.row, 0, FrmPlace.Place);
                        }
                    }
                    break;
                    //最高学位
                case 4:
                    // Like the other pickers, the result is read from a static field of the dialog
                    // class after OK.
                    FrmSelectName sn = new FrmSelectName();
                    if (sn.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSelectName.MasterSpec);
                    }
                    break;
                    //专业
                case 5:
                    FrmSpecialty fs = new FrmSpecialty();
                    if (fs.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmSpecialty.Specialty);
                    }
                    break;
                    //照片
                case 6:
                    // Clearing FileName first keeps the dialog from starting on the previous
                    // choice.
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif |BMP格式图片|*.bmp|所有文件|*.*";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
						// by10 stores the text after the last '/'. When the path contains no '/',
						// LastIndexOf returns -1, the start index becomes 0 and the whole trimmed
						// path is kept.
						string filename = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/") + 1).Trim();
                        //录入学历硕士学位信息
                        if (flag == 0)
                        {
                            // Entry mode stores the image bytes on d. Edit and query modes store
                            // them on mo and set pic, so Updata_Master keeps this photo instead of
                            // calling photo.GetImage().
                            d.Photo = photo.SaveImages(openFileDialog1.OpenFile());
							d.by10 = filename;
                        }
                        //修改硕士学位信息
                        if (flag == 1 || flag == 2)
                        {
                            pic = true;
                            mo.Photo = photo.SaveImages(openFileDialog1.OpenFile());
							mo.by10 = filename;
						}
                        // The sheet image is replaced only when SaveImages returned non-null bytes
                        // for the record written above.
                        if ((flag == 0 ? d.Photo : mo.Photo) != null)
                        {
                            ISChange = true;
                            axCell1.DeleteImage(0);
                            axCell1.AddImage(openFileDialog1.FileName);
                            // The picture is attached to the cell one column left of the clicked
                            // one (e.col - 1).
                            axCell1.SetCellImage(e.col - 1, e.row,0, 0, 1, 1, 1);
                        }
                    }
                    break;
                    //培养单位
                case 7:
                    FrmSchool fsc = new FrmSchool(Control.MousePosition);
                    if (fsc.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen school goes to the clicked cell and, when cuy.colDan and
                        // cuy.rowDan are both nonzero, to that second cell too; zero in either
                        // means there is no mirrored cell.
                        axCell1.SetCellString(e.col, e.row, 0, FrmSchool.School);
                        //修改学校情况
                        if(cuy.colDan != 0 && cuy.rowDan != 0)
                        {
                            axCell1.SetCellString(cuy.colDan, cuy.rowDan, 0, FrmSchool.School);    
                        }
                        ISChange = true;
                    }
                    break;
                    //导师职称
                case 9:
                    FrmPost fp = new FrmPost();
                    if (fp.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmPost.Duty);
                    }
                    break;
                    //民族
                case 11:
                    FrmCulture cuC = new FrmCulture(this,2);
                    if (cuC.ShowDialog() == DialogResult.OK)
                    {
                        ISChange = true;
                        axCell1.SetCellString(e.col, e.row, 0, FrmCulture.Culture);
                    }
                    break;
                    // 删除照片
                case 12:
                    // Deleting removes image 0 from the sheet and sets Photo to the fixed byte
                    // marker that a fresh entry record receives after an add, with by10 cleared.
                    // pic is set so an edit save keeps this marker rather than fetching the stored
                    // photo.
                    if (MessageBox.Show("是否要删除该照片?", "信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ISChange = true;
                        axCell1.DeleteImage(0);
                        pic = true;
                        axCell1.Refresh();
                        if (flag == 0)
                        {
                            d.Photo = Encoding.Default.GetBytes("0x01");
                            d.by10 = "";
                        }
                        else
                        {
                            mo.Photo = Encoding.Default.GetBytes("0x01");
                            mo.by10 = "";
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 更改单元格内容
        /// </summary>
        private void axCell1_ChangeCell(object sender, AxCELL50LibU._DCell2000Events_ChangeCellEvent e)
        {
            // Typing into a cell marks the form changed; MessageInfo and ListCheck then run the
            // per-cell prompt and list check on the trimmed text, with mode 1 as in the click
            // handler.
            ISChange = true;
            //提示输入
            cuy.MessageInfo(1, axCell1, e.col, e.row,e.text.Trim());
            //对于枚举类型:
            cuy.ListCheck(1, axCell1, e.col, e.row, e.text.Trim());
        }

        /// <summary>
        /// Handler wired to the edit-finish event; it has no body and does nothing.
        /// </summary>
        private void axCell1_EditFinish(object sender, AxCELL50LibU._DCell2000Events_EditFinishEvent e)
        {
        }
        #endregion
        #region 获取要添加的参数
        /// <summary>
        /// Copies every cell of the sheet into d for an add. Cells are addressed by field name
        /// through cuy.SetX and read from row cuy.Y, and most text is trimmed.
        /// </summary>
        private void EndueMaster()
        {
            d.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
            d.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
            d.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
            d.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
            // Identity and certificate numbers pass through Currency.CharConverter before they are
            // stored.
            d.IdentityID = Degree_Logic.Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim());
            // Date fields are converted only when their cell is non-blank, so a blank cell leaves
            // d's existing value. Convert.ToDateTime throws on text it cannot parse; every caller
            // runs dck.CheckFrom before this method.
            if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                d.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
            d.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
            d.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
            d.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();

            // PlaceCode comes from the city when one was picked, otherwise from the province; with
            // neither picked, GetCode receives an empty name.
            if (FrmPlace.City.Trim() != "")
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
            }
            else
            {
                d.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);
            }

            d.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.by1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();
            d.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();
            d.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
            // The word count is taken untrimmed, and only when the cell text is non-empty.
            if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
                d.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
            d.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
            d.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                d.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
            if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                d.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
            d.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
            d.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
            d.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                d.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
            if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                d.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
            if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                d.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
            d.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
            d.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
            d.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
            d.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
            // The flag is true only for an exact match with 是; any other text, including blank or
            // padded text, gives false.
            if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
                d.ISConfet = true;
            else
                d.ISConfet = false;
            d.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();
            d.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
            d.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
            d.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
            d.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                d.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
            d.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
            d.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSort", DegreeIndex), cuy.Y, 0).Trim();
        }
        #endregion
        #region 工具栏
        #region 保存
        /// <summary>
        /// Entry save: validate, build d, check for duplicates and add, then either reset the sheet
        /// for the next record or close.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //验证数据是否合法
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml",axCell1))
            {
                EndueMaster();
                //检查信息是否已经存在
                int num = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                //存在于信息表中
                if (num == 1)
                {
                    // For code 1 the message helper asks with mode 0; answering No abandons the
                    // save and leaves everything on screen.
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex],0) == DialogResult.No)
                        return;
                }
                if (num == 2)
                {
                    // For code 2 the user sees where the match was found (vds.errMsg) and may
                    // still add.
                    if (MessageBox.Show("该条信息已经存在于'"+vds.errMsg + "'中,\r\n是否添加该条信息?","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Information)== DialogResult.No)
                    {
                        return;
                    }
                }
                // AddMaster is passed 0 as its second argument; its result chooses between the
                // success path and the failure message.
                bool ises = manager.AddMaster(d, 0);
                if (ises)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    if (MessageBox.Show("信息已经成功添加!还要继续添加吗?", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // To continue, the cells are cleared and d is replaced. The photo marker,
                        // file name and static place choice are reset so nothing carries into the
                        // next record.
                        cuy.ClearCellText(axCell1, DegreeIndex);
                        d = new Degree_Model.MasterInfo();
                        d.Photo = Encoding.Default.GetBytes("0x01");   //下一条记录不带上一条的照片和籍贯
                        d.by10 = "";
                        FrmPlace.City = FrmPlace.Sheng = "";
                    }
                    else
                    {
                        // ISChange is cleared before Close so that FrmMaster_FormClosing does not
                        // ask to save a record that was just added.
                        ISChange = false;
                        Close();
                    }
                    // It is also cleared when continuing, because the freshly cleared sheet has no
                    // unsaved changes.
                    ISChange = false;
                }
                else
                    MessageBox.Show("添加失败", "信息提示");
            }
        }
        /// <summary>
        /// 保存修改信息
        /// </summary>
        private void Updata_Master()
        {
            //验证数据是否合法
            if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml",axCell1))
            {

                //获取学历硕士学位信息的编号
                int id = 0;
                if (IsErrInfo)
                {
                    // The record ID is column 0 of the source row: Rows[0] in error mode,
                    // Rows[cid] otherwise.
                    id = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    id = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
                // From here the method mirrors EndueMaster but fills mo, sets its ID, and keeps
                // the existing photo and place code when none was chosen in this form.
                mo.ID = id;
                mo.Name = axCell1.GetCellString2(cuy.SetX("Name", DegreeIndex), cuy.Y, 0).Trim();
                mo.Sex = axCell1.GetCellString2(cuy.SetX("Sex", DegreeIndex), cuy.Y, 0).Trim();
                mo.TopDegree = axCell1.GetCellString2(cuy.SetX("TopDegree", DegreeIndex), cuy.Y, 0).Trim();
                mo.Polity = axCell1.GetCellString2(cuy.SetX("Polity", DegreeIndex), cuy.Y, 0).Trim();
                mo.IdentityID = axCell1.GetCellString2(cuy.SetX("IdentityID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0).Trim() != "")
                    mo.Birthday = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday", DegreeIndex), cuy.Y, 0));
                mo.Country = axCell1.GetCellString2(cuy.SetX("Country", DegreeIndex), cuy.Y, 0).Trim();
                mo.Nation = axCell1.GetCellString2(cuy.SetX("Nation", DegreeIndex), cuy.Y, 0).Trim();
                mo.Place = axCell1.GetCellString2(cuy.SetX("Place", DegreeIndex), cuy.Y, 0).Trim();
                if (FrmPlace.City.Trim() != "")
                {
                    mo.PlaceCode = cmr.GetCode(CodeSort.Canton, FrmPlace.City);
                }
                else
                {
                    // With neither city nor province picked, the stored PlaceCode is re-read so an
                    // unchanged place keeps its code. Example: open a record, change only the name
                    // and save; both FrmPlace fields are empty, so the code comes from
                    // QueryDegreeInfo(DegreeIndex, id).
                    mo.PlaceCode = FrmPlace.Sheng == "" ? manager.QueryDegreeInfo(DegreeIndex, id)["PlaceCode"].ToString() : cmr.GetCode(CodeSort.Canton, FrmPlace.Sheng);  //本窗体中未选籍贯时保留原编码
                }
                if (!pic)
                {
                    // pic is false when no photo was picked or deleted in this form, so the photo
                    // comes from photo.GetImage() instead.
                    mo.Photo = photo.GetImage();
                }
                mo.ConferUnit = axCell1.GetCellString2(cuy.SetX("ConferUnit", DegreeIndex), cuy.Y, 0).Trim();
                mo.CultivateUnit = axCell1.GetCellString2(cuy.SetX("CultivateUnit", DegreeIndex), cuy.Y, 0).Trim();
                mo.FirstSubject = axCell1.GetCellString2(cuy.SetX("FirstSubject", DegreeIndex), cuy.Y, 0).Trim();
                mo.SecondSubject = axCell1.GetCellString2(cuy.SetX("SecondSubject", DegreeIndex), cuy.Y, 0).Trim();
                mo.by1 = axCell1.GetCellString2(cuy.SetX("by1", DegreeIndex), cuy.Y, 0).Trim();
                mo.SubjectSort = axCell1.GetCellString2(cuy.SetX("SubjectSort", DegreeIndex), cuy.Y, 0).Trim();
                mo.GetDegreeSort = axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0).Length != 0)
                    mo.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount", DegreeIndex), cuy.Y, 0);
                mo.ThesisSubject = axCell1.GetCellString2(cuy.SetX("ThesisSubject", DegreeIndex), cuy.Y, 0).Trim();
                mo.ThesisOrigin = axCell1.GetCellString2(cuy.SetX("ThesisOrigin", DegreeIndex), cuy.Y, 0).Trim();
                mo.ThesisMotif = axCell1.GetCellString2(cuy.SetX("ThesisMotif", DegreeIndex), cuy.Y, 0).Trim();
                mo.ThesisType = axCell1.GetCellString2(cuy.SetX("ThesisType", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                    mo.ThesisanswerDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate", DegreeIndex), cuy.Y, 0));
                if (axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                    mo.ThesisStartDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate", DegreeIndex), cuy.Y, 0));
                mo.StudyID = axCell1.GetCellString2(cuy.SetX("StudyID", DegreeIndex), cuy.Y, 0).Trim();
                mo.Studymode = axCell1.GetCellString2(cuy.SetX("Studymode", DegreeIndex), cuy.Y, 0).Trim();
                mo.DiplomaID = axCell1.GetCellString2(cuy.SetX("DiplomaID", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                    mo.EnrollmentDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("EnrollmentDate", DegreeIndex), cuy.Y, 0));
                if (axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                    mo.GraduateDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GraduateDate", DegreeIndex), cuy.Y, 0));
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                    mo.GetDegreeDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate", DegreeIndex), cuy.Y, 0));
                mo.MentorName = axCell1.GetCellString2(cuy.SetX("MentorName", DegreeIndex), cuy.Y, 0).Trim();
                mo.MentorPost = axCell1.GetCellString2(cuy.SetX("MentorPost", DegreeIndex), cuy.Y, 0).Trim();
                mo.CertificateID = Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID", DegreeIndex), cuy.Y, 0).Trim());
                mo.StudentSort = axCell1.GetCellString2(cuy.SetX("StudentSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("ISConfet", DegreeIndex), cuy.Y, 0) == "是")
                    mo.ISConfet = true;
                else
                    mo.ISConfet = false;
                mo.MatriculateSort = axCell1.GetCellString2(cuy.SetX("MatriculateSort", DegreeIndex), cuy.Y, 0).Trim();
                mo.BenKeacademy = axCell1.GetCellString2(cuy.SetX("BenKeacademy", DegreeIndex), cuy.Y, 0).Trim();
                mo.Benkespecialty = axCell1.GetCellString2(cuy.SetX("Benkespecialty", DegreeIndex), cuy.Y, 0).Trim();
                mo.ConferScholarUnit = axCell1.GetCellString2(cuy.SetX("ConferScholarUnit", DegreeIndex), cuy.Y, 0).Trim();
                mo.GetScholarSort = axCell1.GetCellString2(cuy.SetX("GetScholarSort", DegreeIndex), cuy.Y, 0).Trim();
                if (axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0).Trim() != "")
                    mo.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate", DegreeIndex), cuy.Y, 0));
                mo.Remark = axCell1.GetCellString2(cuy.SetX("Remark", DegreeIndex), cuy.Y, 0).Trim();
                mo.UnitSort = axCell1.GetCellString2(cuy.SetX("UnitSort", DegreeIndex), cuy.Y, 0).Trim();
                //首先检查信息是否存在
                int num = vds.CheckInfo(DegreeIndex, mo.Name, mo.IdentityID, mo.ID);
                //存在于信息表中
                if (num == 1)
                {
                    // Mode 2 is passed to the message helper here, against 0 on the add path; No
                    // abandons the update.
                    if (ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex], 2) == DialogResult.No)
                        return;
                }
                if (num == 2)
                {
                    if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                //修改学历信息
                bool ises = manager.Up_Master(mo);
                if (ises)
                {
                    Currency.SetCheckVal(DegreeIndex, 0);
                    // ISChange is cleared only on success; FrmMaster_FormClosing reads it after
                    // this call to decide whether to keep the form open. On failure it stays set.
                    ErrMsg.UpdateMsg(0);
                    ISChange = false;
                }
                else
                    ErrMsg.UpdateMsg(1);
            }
        }
        #endregion
        #region 修改
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Edit and query modes save through this button.
            Updata_Master();
        }
        #endregion
        #region 退出
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region 打印
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Uses the default printer, sets paper code 9 and opens a preview rather than printing
            // directly.
            axCell1.PrintSetDefaultPrinter();
            axCell1.PrintSetPaper(9);
            axCell1.PrintPreview(1, 0);
        }
        #endregion
        #region 删除
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Deletes from masterinfo by the ID in column 0 of the source row (Rows[0] in error
            // mode), and closes only on success.
            if (MessageBox.Show("确实要删除该条信息吗?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                if (manager.DeleteInfo("masterinfo", id))
                {
                    MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Close still raises FrmMaster_FormClosing, which prompts if ISChange is set.
                    Close();
                }
                else
                {
                    MessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #region 上一条
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // cid steps back one row. At the first row (cid 0) it becomes -1, the first-record
            // message shows and cid is restored to 0.
            cid--;
            //判断是否是第一条数据
            if (cid  < 0)
            {
                ErrMsg.ShowMsg(0);
                cid++;
            }
            else
            {
                // The record is re-queried by the ID in column 0 rather than shown from the table
                // row. The shared place choice, pic and mo are then reset so nothing from the
                // previous record is saved with this one.
                DataRow mr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1,DegreeIndex, mr);
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                mo = new Degree_Model.MasterInfo();
            }
        }
        #endregion
        #region 下一条
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Example: with 3 rows and cid 2, cid becomes 3, which is not less than Rows.Count, so
            // the last-record message shows and cid returns to 2.
            cid++;
            if (cid < table.Rows.Count)
            {
                DataRow mr = manager.QueryDegreeInfo(DegreeIndex, Convert.ToInt32(table.Rows[cid][0].ToString()));
                cuy.SetCellValues(axCell1, DegreeIndex,mr);
                FrmPlace.City = FrmPlace.Sheng = "";
                pic = false;
                mo = new Degree_Model.MasterInfo();
            }
            else
            {
                ErrMsg.ShowMsg(1);
                cid--;
            }
        }
        #endregion
        #endregion
        #region 关闭窗体事件
        /// <summary>
        /// 关闭时询问是否进行修改
        /// </summary>
        private void FrmMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 录入信息
            // Closing with unsaved entry changes offers to save. On Yes the close is cancelled
            // first and allowed again only after a successful add, so failed validation, a
            // declined duplicate prompt or a failed add leaves the form open with its data.
            if (flag == 0 && ISChange)
            {
                if (MessageBox.Show("是否要保存信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/" + Currency.tableName[DegreeIndex] + ".xml",axCell1))
                    {
                        EndueMaster();
                        //检查信息是否已经存在
                        int num = vds.CheckInfo(DegreeIndex, d.Name, d.IdentityID);
                        //存在于信息表中
                        if (num == 1)
                        {
                            // For a code-1 match with Yes, the record is added and vds.DeleteInfo
                            // is then called with the name, ID number and the highest ID from
                            // GetMaxID.
                            if (ErrMsg.ReturnMsg("", 0) == DialogResult.Yes)
                            {
                                if (manager.AddMaster(d, 0))
                                {
                                    vds.DeleteInfo(DegreeIndex, d.Name, d.IdentityID, vds.GetMaxID(DegreeIndex));
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else if (num == 2)
                        {
                            if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (manager.AddMaster(d, 0))
                                {
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else
                        {
                            // Codes other than 1 and 2 add without asking.
                            if (manager.AddMaster(d, 0))
                            {
                                ErrMsg.AddMsg(0);
                                e.Cancel = false;
                            }
                        }
                    }
                }
            }
            #endregion
            #region 修改
            // ISChange is cleared first, so answering No lets the form close. On Yes it is set
            // again, Updata_Master clears it only on success, and e.Cancel takes its value.
            // Example: failed validation leaves ISChange true, so the close is cancelled and the
            // edits stay visible.
            if ((flag == 1 || flag == 2) && ISChange)
            {
                ISChange = false;
                if (MessageBox.Show("是否要修改信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ISChange = true;
                    Updata_Master();
                    e.Cancel = ISChange;
                }
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// 允许移动事件
        /// </summary>
        private void axCell1_AllowMove(object sender, AxCELL50LibU._DCell2000Events_AllowMoveEvent e)
        {
            // When the selection moves, the destination cell is given IME mode 2.
            axCell1.SetCellIME(e.newcol, e.newrow, 0, 2);
        }
    }
}
