/*
 * A Windows Forms editor for one equivalent-education master's degree record, laid out in a Cell
 * spreadsheet control whose cells are found by field name through cuy.SetX(name, DegreeIndex) and
 * the row cuy.Y. The flag passed to the constructor picks the mode: 0 adds, 1 modifies, 2 queries
 * and 3 prints. The mode sets the title, which toolbar buttons show and whether the sheet is
 * read-only. Load opens the sheet template and, outside add mode, fills it from the passed
 * DataTable or from a database query. Cell events cascade dependent drop lists, open picker
 * dialogs and set ISChange. Saving copies the cells into d for an add (EndueToMaster) or into cm
 * for an update (Updata_ToMaster), checks them for duplicates through Checkout and writes them
 * through DegreeInfoManager.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Degree_Logic;
using Degree_Model;

namespace Degree
{
	public class FrmToMaster : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every field of the record lives in this control, at column cuy.SetX(fieldName,
		/// DegreeIndex) and row cuy.Y, so reading or writing a field means a
		/// GetCellString2/SetCellString call at those coordinates.
		/// </summary>
		private	AxCELL50LibU.AxCell			axCell1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		private System.ComponentModel.IContainer components = null;
		DegreeInfoManager manager	= new DegreeInfoManager();
		CodeManager cmr				= new CodeManager();
		Checkout vds				= new Checkout();
        /// <summary>
        /// Record built from the cells when adding (flag 0), and the holder of a newly picked photo
        /// in that mode.
        /// </summary>
        CoequalitymasterInfo d = new CoequalitymasterInfo();
        /// <summary>
        /// Record built from the cells when updating (flags 1 and 2). The navigation buttons
        /// replace it, so a photo picked for one record does not carry over to the next.
        /// </summary>
        CoequalitymasterInfo cm = new CoequalitymasterInfo();

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
        Currency cuy = new Currency();
		/// <summary>
		/// Becomes this form's Owner at the end of Load.
		/// </summary>
		System.Windows.Forms.Form frm			 = null;
		/// <summary>
		/// flag is the mode (0 add, 1 modify, 2 query, 3 print). Outside error-info mode, cid is a
		/// row index into table and moves with the previous/next buttons. In error-info mode it is
		/// a record ID passed to QueryDegreeInfo.
		/// </summary>
		int flag = -1;int cid = -1;
        /// <summary>
        /// Rows whose first column holds the record ID. Update, delete and navigation read the ID
        /// from column 0 of row cid, or of row 0 in error-info mode.
        /// </summary>
        DataCheck dck = new DataCheck(); private System.Data.DataTable table = null;
        PhotoManager photo = new PhotoManager(); 
		/// <summary>
		/// pic is true once the photo was replaced or deleted in this form; while it is false, an
		/// update takes photo.GetImage(). ISChange records unsaved edits and decides whether
		/// closing prompts to save.
		/// </summary>
		bool pic = false;bool ISChange = false;
		/// <summary>
		/// CheckChina is false once a country other than the PRC is chosen; it then disables the
		/// place picker and limits the nation list. DegreeIndex selects this degree type in every
		/// Currency lookup: template name, column map, messages.
		/// </summary>
		bool CheckChina=true;int DegreeIndex=3;
        /// <summary>
        /// When true, the record comes from QueryDegreeInfo(DegreeIndex, cid), and table is
        /// replaced by that row's table, so row 0 holds it.
        /// </summary>
        bool IsErrInfo = false;
        /// <summary>
        /// Used for browsing a result table. cid indexes m_table, and the previous/next buttons can
        /// move within it.
        /// </summary>
        public FrmToMaster(int _flag, int _cid, DataTable m_table, Form _frm)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            table = m_table;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            // Must follow InitializeComponent, because axCell1 is created there; every later call
            // on the control depends on this login.
            axCell1.Login("YOUR_LICENSEE_NAME", "YOUR_SERIAL_NUMBER", "YOUR_LICENSE_KEY");
            axCell1.LocalizeControl(2052);
        }

        /// <summary>
        /// Error-info entry point. table stays null here and is set in Load from the queried row,
        /// so Load must run before update or delete read table.Rows[0].
        /// </summary>
        public FrmToMaster(int _flag, int _cid,bool _IsErrInfo, Form _frm)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            IsErrInfo = _IsErrInfo;
            frm = _frm;
            flag = _flag;
            cid = _cid;
            InitializeComponent();
            axCell1.Login("YOUR_LICENSEE_NAME", "YOUR_SERIAL_NUMBER", "YOUR_LICENSE_KEY");
            axCell1.LocalizeControl(2052);
        }
		/// <summary>
		/// Leaves table null. Only paths that never read table can run: flag 0, or navigation and
		/// update never being used.
		/// </summary>
		public FrmToMaster(int _flag,int _cid,Form _frm)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			frm = _frm;flag=_flag;cid=_cid;
			InitializeComponent();
			axCell1.Login("YOUR_LICENSEE_NAME", "YOUR_SERIAL_NUMBER", "YOUR_LICENSE_KEY");
			axCell1.LocalizeControl(2052);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


        /// <summary>
        /// Fills the two year drop lists (TogLangDate, CollExamDate) with one entry per year,
        /// newest first.
        /// </summary>
        void SetYear()
        {
            int year = System.DateTime.Today.Year;
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            // Yields (current year − 1995 + 1) lines, each ending in CRLF, as the drop-list item
            // text the control expects.
            for (int i = year; i >= 1995; i--)
            {
                str.Append(i);
                str.Append("\r\n");
            }
            // The same list string goes to both cells. The trailing 0 is the sheet index used in
            // every cell call in this form.
            axCell1.SetDroplistCell(cuy.SetX("TogLangDate", DegreeIndex), cuy.Y, 0, str.ToString(), 2);
            axCell1.SetDroplistCell(cuy.SetX("CollExamDate", DegreeIndex), cuy.Y, 0, str.ToString(), 2);
           
        }


		/// <summary>
		/// The order matters. The template must be open before TableInit and SetYear touch its
		/// cells, and values must be loaded before the subject lists are rebuilt from them.
		/// </summary>
		private void FrmToMaster_Load(object sender, System.EventArgs e)
		{
			FrmPlace.City = FrmPlace.Sheng = "";   //籍贯只取本窗体中为本条记录所选的
			// Looks for the template in the Cell folder beside the executable, named by
			// Currency.CellName for this degree type.
			axCell1.OpenFile(Application.StartupPath + "\\Cell\\" + Currency.CellName[DegreeIndex] + ".cll","");
			cuy.TableInit(axCell1,DegreeIndex);
            SetYear();
            if (flag == 1 || flag == 2 || flag == 3)
            {
                // In error-info mode, cid is a record ID and the row is re-read from the database;
                // otherwise cid is a position in the caller's table.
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
			// Add mode hides update, delete, previous and next, leaving only add, print and close.
			if(flag==0){
				toolStripButton3.Visible=false;toolStripButton5.Visible=false;toolStripButton6.Visible=false;
				toolStripButton7.Visible=false;

			}
			// Modify mode hides add and the navigation buttons. The first- and second-level
			// subject lists are rebuilt from the loaded SubjectSort and FirstSubject, so the drop
			// lists match the stored values.
			if(flag==1)
			{
				this.Text="修改同等学力硕士学位信息";
 
				toolStripButton1.Visible=false;toolStripButton6.Visible=false;toolStripButton7.Visible=false;
				if(axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					System.Data.DataTable dt=cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0));
					cuy.LoadInit(axCell1,dt,cuy.SetX("FirstSubject",DegreeIndex),cuy.Y);
				}
				if(axCell1.GetCellString2(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					System.Data.DataTable dt1=cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0));
					cuy.LoadInit(axCell1,dt1,cuy.SetX("SecondSubject",DegreeIndex),cuy.Y);
				}
			}
			// Query mode hides only add. Update, delete and previous/next stay available, and the
			// subject lists are rebuilt as in modify mode.
			if(flag==2)
			{
				this.Text="查询同等学力硕士学位信息";
				toolStripButton1.Visible=false;
				if(axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					System.Data.DataTable dt=cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0));
					cuy.LoadInit(axCell1,dt,cuy.SetX("FirstSubject",DegreeIndex),cuy.Y);
				}
				if(axCell1.GetCellString2(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					System.Data.DataTable dt1=cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0));
					cuy.LoadInit(axCell1,dt1,cuy.SetX("SecondSubject",DegreeIndex),cuy.Y);
				}
			}
			// Print mode hides add, update and delete and makes the whole workbook read-only.
			// Navigation stays.
			if(flag==3)
			{
				this.Text="打印同等学力硕士学位信息";
				toolStripButton1.Visible=false;toolStripButton3.Visible=false;axCell1.WorkbookReadonly=true;
				toolStripButton5.Visible=false;
			}
			this.Location=new Point(158,102);
			// by1 gets input mode 1 when it already has text or the second subject is "自主设置专业"
			// (self-set specialty), and input mode 5 otherwise. The non-short-circuit | evaluates
			// both reads.
			if(axCell1.GetCellString2(cuy.SetX("by1",DegreeIndex),cuy.Y,0).Trim()!=""|axCell1.GetCellString2(cuy.SetX("SecondSubject",DegreeIndex),cuy.Y,0).Trim()=="自主设置专业")
			{
				axCell1.SetCellInput(cuy.SetX("by1",DegreeIndex),cuy.Y,0,1);
			}
			else
			{
				axCell1.SetCellInput(cuy.SetX("by1",DegreeIndex),cuy.Y,0,5);
			}
			Owner=frm;
		}

		/// <summary>
		/// Runs after any drop-list choice. It marks the form changed and updates the cells that
		/// depend on the chosen one.
		/// </summary>
		private void axCell1_DropCellSelected(object sender, AxCELL50LibU._DCell2000Events_DropCellSelectedEvent e)
		{ 
			ISChange = true;
			// Choosing a non-PRC country sets Nation to "其他" (other) and switches Place to input
			// mode 5. Choosing the PRC sets "汉族" (Han) and input mode 1. The nation list is then
			// reloaded for CheckChina.
			if(e.col==cuy.SetX("Country",DegreeIndex)&&e.row==cuy.Y)
			{
				if(axCell1.GetCellString2(cuy.SetX("Country",DegreeIndex),cuy.Y,0).Trim()!="中华人民共和国")
				{
					CheckChina=false;
					axCell1.SetCellInput(cuy.SetX("Place",DegreeIndex),cuy.Y,0,5);
					axCell1.SetCellString(cuy.SetX("Nation",DegreeIndex),cuy.Y,0,"其他");
				}
				else
				{
					CheckChina=true;
					axCell1.SetCellInput(cuy.SetX("Place",DegreeIndex),cuy.Y,0,1);
					axCell1.SetCellString(cuy.SetX("Nation",DegreeIndex),cuy.Y,0,"汉族");
				}
				cuy.LoadInit(axCell1,cmr.getMinz(CheckChina),cuy.SetX("Nation",DegreeIndex),cuy.Y);
			}
			// A new subject category pre-fills the degree type only when it is empty (category
			// plus "硕士", master), clears FirstSubject and reloads its list for the category.
			if(e.col==cuy.SetX("SubjectSort",DegreeIndex)&&e.row==cuy.Y)
			{
                if (axCell1.GetCellString2(cuy.SetX("GetDegreeSort", DegreeIndex), cuy.Y, 0).Trim() == "")
				{
					string sort=axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0)+"硕士";
					axCell1.SetCellString(cuy.SetX("GetDegreeSort",DegreeIndex),cuy.Y,0,sort);
				}
				// Clearing the child first keeps a first subject from an old category from staying
				// in the cell.
				axCell1.SetCellString(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0,"");
				DataTable dt=cmr.GetFirstSubjectName(axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0));
				cuy.LoadInit(axCell1,dt,cuy.SetX("FirstSubject",DegreeIndex),cuy.Y);
			}
			if(e.col==cuy.SetX("FirstSubject",DegreeIndex)&&e.row==cuy.Y)
			{
				// Same cascade one level down: a new first subject clears SecondSubject and
				// reloads its list.
				axCell1.SetCellString(cuy.SetX("SecondSubject",DegreeIndex),cuy.Y,0,"");
				DataTable dt=cmr.GetSecondSubjectName(axCell1.GetCellString2(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0));
				cuy.LoadInit(axCell1,dt,cuy.SetX("SecondSubject",DegreeIndex),cuy.Y);
			}
			// Checked after every drop selection. by1 stays editable only for the self-set
			// specialty; otherwise it is cleared and set to input mode 5.
			if(axCell1.GetCellString2(cuy.SetX("SecondSubject",DegreeIndex),cuy.Y,0).Trim()=="自主设置专业")
			{
				axCell1.SetCellInput(cuy.SetX("by1",DegreeIndex),cuy.Y,0,1);
			}
			else
			{
				axCell1.SetCellString(cuy.SetX("by1",DegreeIndex),cuy.Y,0,"");
				axCell1.SetCellInput(cuy.SetX("by1",DegreeIndex),cuy.Y,0,5);
			}
		}

		/// <summary>
		/// cuy.SetCellMouseLClick maps the clicked cell to a picker code; 0 and unknown codes do
		/// nothing. Each picker hands its result back through a static property on its form class,
		/// and a confirmed choice sets ISChange.
		/// </summary>
		private void axCell1_MouseLClick(object sender, AxCELL50LibU._DCell2000Events_MouseLClickEvent e)
		{
			int n=cuy.SetCellMouseLClick(axCell1,DegreeIndex,e.col,e.row);
			switch(n)
			{
                case 0:
                    break;
				case 1:
					FrmDate frmDate = new FrmDate(Control.MousePosition, cuy.CheckDate);
					// Seeds the date dialog with the current cell text through the static
					// SelectDate, which the dialog also uses to return the chosen date.
					FrmDate.SelectDate = axCell1.GetCellString2(e.col,e.row,0);
					if(frmDate.ShowDialog()==DialogResult.OK)
					{ISChange = true;
						axCell1.SetCellString(e.col,e.row,0,FrmDate.SelectDate);
					}
					break;
				case 2:
					FrmCulture frmCulture = new FrmCulture(this, 0);
					if(frmCulture.ShowDialog()==DialogResult.OK)
					{ISChange = true;
						axCell1.SetCellString(e.col,e.row,0,FrmCulture.Culture);
					}
					break;
				// The place picker opens only for PRC records (CheckChina); otherwise the click is
				// ignored.
				case 3:
					if(CheckChina){
						FrmPlace frmPlace=new FrmPlace();
						if(frmPlace.ShowDialog()==DialogResult.OK)
						{ISChange = true;
							axCell1.SetCellString(e.col,e.row,0,FrmPlace.Place);
						}
					}
					break;
				case 4:
					FrmSelectName frmSelectName=new FrmSelectName();
					if(frmSelectName.ShowDialog()==DialogResult.OK){ISChange = true;
						axCell1.SetCellString(e.col,e.row,0,FrmSelectName.MasterSpec);
					}
					break;
				case 5:
					FrmSpecialty frmSpe=new FrmSpecialty();
					if(frmSpe.ShowDialog()==DialogResult.OK)
					{ISChange = true;
						axCell1.SetCellString(e.col,e.row,0,FrmSpecialty.Specialty);
					}
					break;
				// Photo: the file name is cleared and the filter reset on each use. The chosen
				// file's bytes come from photo.SaveImages, stored in d in add mode or in cm in
				// modify/query mode, and the text after the last '/' goes to By10.
				case 6:
					openFileDialog1.FileName="";
					openFileDialog1.Filter="JPG格式图片|*.jpg|GIF格式图片|*.gif |BMP格式图片|*.bmp|所有文件|*.*";
					if(openFileDialog1.ShowDialog() == DialogResult.OK)
					{
						string aa= openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("/")+1).Trim();
						if(flag==0)
						{
							d.Photo=photo.SaveImages(openFileDialog1.OpenFile());
							d.By10=aa;
						}
						if(flag==1||flag==2)
						{
							// pic = true keeps Updata_ToMaster from replacing this photo with
							// photo.GetImage().
							pic=true;
							cm.Photo=photo.SaveImages(openFileDialog1.OpenFile());
							cm.By10=aa;
						}
						// The image is shown only when the record for this mode holds photo bytes.
						// It replaces image 0 and is placed in the cell left of the clicked one
						// (e.col − 1).
						if((flag==0?d.Photo:cm.Photo)!=null){
							ISChange = true;
							axCell1.DeleteImage(0);
							axCell1.AddImage(openFileDialog1.FileName);
							axCell1.SetCellImage(e.col-1,e.row,0,0,1,1,1);
						}
					}
					break;
				case 7:
					FrmSchool schoolfrm=new FrmSchool(Control.MousePosition);
					if(schoolfrm.ShowDialog()==DialogResult.OK)
					{ISChange = true;
						axCell1.SetCellString(e.col,e.row,0,FrmSchool.School);
						// Also copies the school into the cell at cuy.colDan/rowDan, but only when
						// both are non-zero.
						if(cuy.colDan != 0 && cuy.rowDan != 0)
						{
							axCell1.SetCellString(cuy.colDan,cuy.rowDan, 0, FrmSchool.School);
						}
					}
					break;
				case 9:
					FrmPost frmP=new FrmPost();
					if(frmP.ShowDialog()==DialogResult.OK){ISChange = true;
						axCell1.SetCellString(e.col,e.row,0,FrmPost.Duty);
					}
					break;
				// After confirmation, removes image 0 from the sheet, sets pic and writes the same
				// marker bytes and empty By10 that a fresh record gets after "continue adding".
				case 12:
					if(MessageBox.Show("是否要删除该照片?","信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
					{ISChange = true;
						axCell1.DeleteImage(0);
						pic=true;
						axCell1.Refresh();
						if(flag==0){d.Photo=System.Text.Encoding.Default.GetBytes("0x01");d.By10="";}else{cm.Photo=System.Text.Encoding.Default.GetBytes("0x01");cm.By10="";}
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Each typed edit marks the form changed, then passes the trimmed text to cuy for its
		/// message and list checks.
		/// </summary>
		private void axCell1_ChangeCell(object sender, AxCELL50LibU._DCell2000Events_ChangeCellEvent e)
		{
			ISChange = true;
			cuy.MessageInfo(DegreeIndex,axCell1,e.col,e.row,e.text.Trim());
			cuy.ListCheck(DegreeIndex,axCell1,e.col,e.row,e.text.Trim());
		}

		private void axCell1_EditFinish(object sender, AxCELL50LibU._DCell2000Events_EditFinishEvent e)
		{
		}

		/// <summary>
		///获取工作表中的值
		/// </summary>
		void EndueToMaster()
		{
			// Copies every field into d, trimming most values. IdentityID, CertificateID, WorkYear
			// and ApplyDegreeID also pass through Currency.CharConverter. Optional dates convert
			// only when their cell is non-empty, so d keeps its previous value for an empty cell.
			d.Name		= axCell1.GetCellString2(cuy.SetX("Name",DegreeIndex),cuy.Y,0).Trim();					
			d.Sex		= axCell1.GetCellString2(cuy.SetX("Sex",DegreeIndex),cuy.Y,0).Trim();					
			d.TopDegree		= axCell1.GetCellString2(cuy.SetX("TopDegree",DegreeIndex),cuy.Y,0).Trim();
			d.Polity		= axCell1.GetCellString2(cuy.SetX("Polity",DegreeIndex),cuy.Y,0).Trim();
			d.IdentityID	= Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("IdentityID",DegreeIndex),cuy.Y,0).Trim());					
			// The place code comes from the city picked in this form, else from the province. Both
			// are cleared on load and after each add, so only this form's choice counts.
			if(FrmPlace.City.Trim()!="")
			{
				d.PlaceCode		= cmr.GetCode(CodeSort.Canton,FrmPlace.City);
			}
			else
			{
				d.PlaceCode		= cmr.GetCode(CodeSort.Canton,FrmPlace.Sheng);
			}
			if(axCell1.GetCellString2(cuy.SetX("Birthday",DegreeIndex),cuy.Y,0).Trim()!="")
			{
				d.Birthday		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday",DegreeIndex),cuy.Y,0));
			}
			d.Country		= axCell1.GetCellString2(cuy.SetX("Country",DegreeIndex),cuy.Y,0).Trim();					
			d.Nation		= axCell1.GetCellString2(cuy.SetX("Nation",DegreeIndex),cuy.Y,0).Trim();					
			d.Place		= axCell1.GetCellString2(cuy.SetX("Place",DegreeIndex),cuy.Y,0).Trim();					
			d.ConferUnit		= axCell1.GetCellString2(cuy.SetX("ConferUnit",DegreeIndex),cuy.Y,0).Trim();					
			d.CultivateUnit		= axCell1.GetCellString2(cuy.SetX("CultivateUnit",DegreeIndex),cuy.Y,0).Trim();					
			d.FirstSubject		= axCell1.GetCellString2(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0).Trim();					
			d.SecondSubject		= axCell1.GetCellString2(cuy.SetX("SecondSubject",DegreeIndex),cuy.Y,0).Trim();					
			d.By1		= axCell1.GetCellString2(cuy.SetX("by1",DegreeIndex),cuy.Y,0).Trim();					
			d.SubjectSort		= axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0).Trim();					
			d.GetDegreeSort		= axCell1.GetCellString2(cuy.SetX("GetDegreeSort",DegreeIndex),cuy.Y,0).Trim();					
			if(axCell1.GetCellString2(cuy.SetX("ThesisWordCount",DegreeIndex),cuy.Y,0).Length!=0)
			{
				d.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount",DegreeIndex),cuy.Y,0);
			}
			d.ThesisSubject		= axCell1.GetCellString2(cuy.SetX("ThesisSubject",DegreeIndex),cuy.Y,0).Trim();					
			d.ThesisOrigin		= axCell1.GetCellString2(cuy.SetX("ThesisOrigin",DegreeIndex),cuy.Y,0).Trim();					
			d.ThesisMotif		= axCell1.GetCellString2(cuy.SetX("ThesisMotif",DegreeIndex),cuy.Y,0).Trim();					
			d.ThesisType		= axCell1.GetCellString2(cuy.SetX("ThesisType",DegreeIndex),cuy.Y,0).Trim();					
			if(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate",DegreeIndex),cuy.Y,0).Trim()!="")
			{
				d.ThesisanswerDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate",DegreeIndex),cuy.Y,0));
			}
			if(axCell1.GetCellString2(cuy.SetX("ThesisStartDate",DegreeIndex),cuy.Y,0).Trim()!="")
			{
				d.ThesisStartDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate",DegreeIndex),cuy.Y,0));
			}
			d.StudyID		= axCell1.GetCellString2(cuy.SetX("StudyID",DegreeIndex),cuy.Y,0).Trim();					
			d.Studymode		= axCell1.GetCellString2(cuy.SetX("Studymode",DegreeIndex),cuy.Y,0).Trim();					
			d.StudentSort		= axCell1.GetCellString2(cuy.SetX("StudentSort",DegreeIndex),cuy.Y,0).Trim();					
			// Converted without an emptiness check, so this cell must hold a parsable date; an
			// empty or unparsable value makes Convert.ToDateTime throw.
			d.GetDegreeDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate",DegreeIndex),cuy.Y,0));					
			d.MentorName		= axCell1.GetCellString2(cuy.SetX("MentorName",DegreeIndex),cuy.Y,0).Trim();					
			d.MentorPost		= axCell1.GetCellString2(cuy.SetX("MentorPost",DegreeIndex),cuy.Y,0).Trim();					
			d.CertificateID		= Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID",DegreeIndex),cuy.Y,0).Trim());					
			// Only the exact text "是" (yes) gives true; anything else, including empty, gives
			// false.
			if(axCell1.GetCellString2(cuy.SetX("ISConfet",DegreeIndex),cuy.Y,0)=="是")
			{
				d.ISConfet=true;
			}
			else
			{
				d.ISConfet=false;
			}
			d.BenKeacademy		= axCell1.GetCellString2(cuy.SetX("BenKeacademy",DegreeIndex),cuy.Y,0).Trim();					
			d.Benkespecialty		= axCell1.GetCellString2(cuy.SetX("Benkespecialty",DegreeIndex),cuy.Y,0).Trim();					
			d.ConferScholarUnit		= axCell1.GetCellString2(cuy.SetX("ConferScholarUnit",DegreeIndex),cuy.Y,0).Trim();					
			d.GetScholarSort		= axCell1.GetCellString2(cuy.SetX("GetScholarSort",DegreeIndex),cuy.Y,0).Trim();					
			if(axCell1.GetCellString2(cuy.SetX("GetScholarDate",DegreeIndex),cuy.Y,0)!=""){d.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate",DegreeIndex),cuy.Y,0));}
			d.Remark		= axCell1.GetCellString2(cuy.SetX("Remark",DegreeIndex),cuy.Y,0).Trim();					
			d.CollExamName		= axCell1.GetCellString2(cuy.SetX("CollExamName",DegreeIndex),cuy.Y,0).Trim();					
			d.CollGrade		= axCell1.GetCellString2(cuy.SetX("CollGrade",DegreeIndex),cuy.Y,0);
			d.CollExamID		= axCell1.GetCellString2(cuy.SetX("CollExamID",DegreeIndex),cuy.Y,0).Trim();
			if(axCell1.GetCellString2(cuy.SetX("CollExamDate",DegreeIndex),cuy.Y,0).Trim()!="")
			{
				// The cell holds only a year from the SetYear list, so "-01-01" is appended to
				// make a parsable date on January 1 of that year.
				d.CollExamDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("CollExamDate",DegreeIndex),cuy.Y,0)+"-01-01");					
			}
			d.TogLangSort		= axCell1.GetCellString2(cuy.SetX("TogLangSort",DegreeIndex),cuy.Y,0).Trim();					
			d.TogLangID		= axCell1.GetCellString2(cuy.SetX("TogLangID",DegreeIndex),cuy.Y,0).Trim();					
			d.TogLangGrade		= axCell1.GetCellString2(cuy.SetX("TogLangGrade",DegreeIndex),cuy.Y,0);					
			d.TogLangDate		= axCell1.GetCellString2(cuy.SetX("TogLangDate",DegreeIndex),cuy.Y,0);					
			d.WorkUnit		= axCell1.GetCellString2(cuy.SetX("WorkUnit",DegreeIndex),cuy.Y,0).Trim();					
			if(axCell1.GetCellString2(cuy.SetX("WorkYear",DegreeIndex),cuy.Y,0).Trim()!="")
			{
				d.WorkYear		= Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("WorkYear",DegreeIndex),cuy.Y,0));
			}
			d.MessageAddress		= axCell1.GetCellString2(cuy.SetX("MessageAddress",DegreeIndex),cuy.Y,0).Trim();					
			d.MailID		= axCell1.GetCellString2(cuy.SetX("MailID",DegreeIndex),cuy.Y,0).Trim();					
			d.Duty		= axCell1.GetCellString2(cuy.SetX("Duty",DegreeIndex),cuy.Y,0).Trim();					
			d.TitleName		= axCell1.GetCellString2(cuy.SetX("TitleName",DegreeIndex),cuy.Y,0).Trim();					
			d.NominateName1		= axCell1.GetCellString2(cuy.SetX("NominateName1",DegreeIndex),cuy.Y,0).Trim();					
			d.NominateName2		= axCell1.GetCellString2(cuy.SetX("NominateName2",DegreeIndex),cuy.Y,0).Trim();					
			d.Unit1		= axCell1.GetCellString2(cuy.SetX("Unit1",DegreeIndex),cuy.Y,0).Trim();					
			d.Unit2		= axCell1.GetCellString2(cuy.SetX("Unit2",DegreeIndex),cuy.Y,0).Trim();					
			d.NominateDuty1		= axCell1.GetCellString2(cuy.SetX("NominateDuty1",DegreeIndex),cuy.Y,0).Trim();					
			d.NominateDuty2		= axCell1.GetCellString2(cuy.SetX("NominateDuty2",DegreeIndex),cuy.Y,0).Trim();
            if (axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate", DegreeIndex), cuy.Y, 0).Trim() != "")
			{
				d.ApplyDegreeDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate",DegreeIndex),cuy.Y,0));					
			}
			d.ApplyDegreeID		= Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("ApplyDegreeID",DegreeIndex),cuy.Y,0));	
		}

		/// <summary>
		/// Add. If the sheet passes the XML validation rules, it builds d, asks Checkout for
		/// duplicates (1 asks through ErrMsg, 2 names where vds.errMsg found the match) and writes
		/// with AddTogerMaster(d, 0).
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			if(dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/coequalitymasterinfo.xml",axCell1))
			{
				EndueToMaster();
				int n=vds.CheckInfo(DegreeIndex, d.Name,d.IdentityID);
				if(n==1)
				{if(ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex],0)==DialogResult.No) return;}
				else if(n==2)
				{
					if(MessageBox.Show("该条信息已经存在于'"+vds.errMsg+"'中,\r\n是否添加该条信息?","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Information)==DialogResult.No)
					return;
				}
				
				// This local flag hides the mode field for the rest of the method.
				bool flag=manager.AddTogerMaster(d,0);
				if(flag)
				{
					Currency.SetCheckVal(DegreeIndex,0);
					// "Continue" clears the sheet, starts a new d with the marker photo bytes and
					// resets the place selection. "Stop" clears ISChange before Close so
					// FormClosing does not prompt again.
					if(MessageBox.Show("信息已经成功添加!还要继续添加吗?","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes){cuy.ClearCellText(axCell1,DegreeIndex);d=new CoequalitymasterInfo();d.Photo=System.Text.Encoding.Default.GetBytes("0x01");d.By10="";FrmPlace.City=FrmPlace.Sheng="";}else {ISChange=false;Close();}
					ISChange=false;
				}
				else
				{
					MessageBox.Show("添加失败!","提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Update for modify and query modes. It reads the record ID from table, fills cm from the
		/// cells, runs the duplicate check that excludes cm.ID, then calls Up_TogerMaster. Success
		/// clears ISChange, which FormClosing reads to see whether the update went through.
		/// </summary>
		void Updata_ToMaster()
		{
			if(dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/coequalitymasterinfo.xml",axCell1)){

				int id=0;
                if (IsErrInfo)
                {
                    // In error-info mode table holds just the queried row, so the ID is in row 0.
                    id=Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    id = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
				cm.ID=(long)id;
				cm.Name		= axCell1.GetCellString2(cuy.SetX("Name",DegreeIndex),cuy.Y,0).Trim();					
				cm.Sex		= axCell1.GetCellString2(cuy.SetX("Sex",DegreeIndex),cuy.Y,0).Trim();						
				cm.TopDegree		= axCell1.GetCellString2(cuy.SetX("TopDegree",DegreeIndex),cuy.Y,0).Trim();
				cm.Polity		= axCell1.GetCellString2(cuy.SetX("Polity",DegreeIndex),cuy.Y,0).Trim();
				cm.IdentityID		= axCell1.GetCellString2(cuy.SetX("IdentityID",DegreeIndex),cuy.Y,0).Trim();					
				if(FrmPlace.City.Trim()!="")
				{
					cm.PlaceCode		= cmr.GetCode(CodeSort.Canton,FrmPlace.City);
				}
				else
				{
					cm.PlaceCode		= FrmPlace.Sheng==""?manager.QueryDegreeInfo(DegreeIndex, id)["PlaceCode"].ToString():cmr.GetCode(CodeSort.Canton,FrmPlace.Sheng);  //本窗体中未选籍贯时保留原编码
				}
				if(axCell1.GetCellString2(cuy.SetX("Birthday",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					cm.Birthday		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("Birthday",DegreeIndex),cuy.Y,0));
				}
				// With no photo replaced or deleted here, the photo comes from photo.GetImage()
				// rather than the picked file.
				if(!pic){cm.Photo		= photo.GetImage();}
				cm.Country		= axCell1.GetCellString2(cuy.SetX("Country",DegreeIndex),cuy.Y,0).Trim();					
				cm.Nation		= axCell1.GetCellString2(cuy.SetX("Nation",DegreeIndex),cuy.Y,0).Trim();					
				cm.Place		= axCell1.GetCellString2(cuy.SetX("Place",DegreeIndex),cuy.Y,0).Trim();					
				cm.ConferUnit		= axCell1.GetCellString2(cuy.SetX("ConferUnit",DegreeIndex),cuy.Y,0).Trim();					
				cm.CultivateUnit		= axCell1.GetCellString2(cuy.SetX("CultivateUnit",DegreeIndex),cuy.Y,0).Trim();					
				cm.FirstSubject		= axCell1.GetCellString2(cuy.SetX("FirstSubject",DegreeIndex),cuy.Y,0).Trim();					
				cm.SecondSubject		= axCell1.GetCellString2(cuy.SetX("SecondSubject",DegreeIndex),cuy.Y,0).Trim();					
				cm.By1		= axCell1.GetCellString2(cuy.SetX("by1",DegreeIndex),cuy.Y,0).Trim();					
				cm.SubjectSort		= axCell1.GetCellString2(cuy.SetX("SubjectSort",DegreeIndex),cuy.Y,0).Trim();					
				cm.GetDegreeSort		= axCell1.GetCellString2(cuy.SetX("GetDegreeSort",DegreeIndex),cuy.Y,0).Trim();					
				if(axCell1.GetCellString2(cuy.SetX("ThesisWordCount",DegreeIndex),cuy.Y,0).Length!=0)
				{
					cm.ThesisWordCount = axCell1.GetCellString2(cuy.SetX("ThesisWordCount",DegreeIndex),cuy.Y,0);
				}
				cm.ThesisSubject		= axCell1.GetCellString2(cuy.SetX("ThesisSubject",DegreeIndex),cuy.Y,0).Trim();					
				cm.ThesisOrigin		= axCell1.GetCellString2(cuy.SetX("ThesisOrigin",DegreeIndex),cuy.Y,0).Trim();					
				cm.ThesisMotif		= axCell1.GetCellString2(cuy.SetX("ThesisMotif",DegreeIndex),cuy.Y,0).Trim();					
				cm.ThesisType		= axCell1.GetCellString2(cuy.SetX("ThesisType",DegreeIndex),cuy.Y,0).Trim();					
				if(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					cm.ThesisanswerDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisanswerDate",DegreeIndex),cuy.Y,0));
				}
				if(axCell1.GetCellString2(cuy.SetX("ThesisStartDate",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					cm.ThesisStartDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ThesisStartDate",DegreeIndex),cuy.Y,0));
				}
				cm.StudyID		= axCell1.GetCellString2(cuy.SetX("StudyID",DegreeIndex),cuy.Y,0).Trim();					
				cm.Studymode		= axCell1.GetCellString2(cuy.SetX("Studymode",DegreeIndex),cuy.Y,0).Trim();					
				cm.StudentSort		= axCell1.GetCellString2(cuy.SetX("StudentSort",DegreeIndex),cuy.Y,0).Trim();					
				cm.GetDegreeDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetDegreeDate",DegreeIndex),cuy.Y,0));					
				cm.MentorName		= axCell1.GetCellString2(cuy.SetX("MentorName",DegreeIndex),cuy.Y,0).Trim();					
				cm.MentorPost		= axCell1.GetCellString2(cuy.SetX("MentorPost",DegreeIndex),cuy.Y,0).Trim();					
				cm.CertificateID		= Currency.CharConverter(axCell1.GetCellString2(cuy.SetX("CertificateID",DegreeIndex),cuy.Y,0).Trim());					
				if(axCell1.GetCellString2(cuy.SetX("ISConfet",DegreeIndex),cuy.Y,0)=="是")
				{
					cm.ISConfet=true;
				}
				else
				{
					cm.ISConfet=false;
				}
				cm.BenKeacademy		= axCell1.GetCellString2(cuy.SetX("BenKeacademy",DegreeIndex),cuy.Y,0).Trim();					
				cm.Benkespecialty		= axCell1.GetCellString2(cuy.SetX("Benkespecialty",DegreeIndex),cuy.Y,0).Trim();					
				cm.ConferScholarUnit		= axCell1.GetCellString2(cuy.SetX("ConferScholarUnit",DegreeIndex),cuy.Y,0).Trim();					
				cm.GetScholarSort		= axCell1.GetCellString2(cuy.SetX("GetScholarSort",DegreeIndex),cuy.Y,0).Trim();					
				if(axCell1.GetCellString2(cuy.SetX("GetScholarDate",DegreeIndex),cuy.Y,0)!=""){cm.GetScholarDate = Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("GetScholarDate",DegreeIndex),cuy.Y,0));}
				cm.Remark		= axCell1.GetCellString2(cuy.SetX("Remark",DegreeIndex),cuy.Y,0).Trim();					
				cm.CollExamName		= axCell1.GetCellString2(cuy.SetX("CollExamName",DegreeIndex),cuy.Y,0).Trim();					
				cm.CollGrade		= axCell1.GetCellString2(cuy.SetX("CollGrade",DegreeIndex),cuy.Y,0);					
				cm.CollExamID		= axCell1.GetCellString2(cuy.SetX("CollExamID",DegreeIndex),cuy.Y,0).Trim();					
				if(axCell1.GetCellString2(cuy.SetX("CollExamDate",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					cm.CollExamDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("CollExamDate",DegreeIndex),cuy.Y,0)+"-01-01");			
				}
				cm.TogLangSort		= axCell1.GetCellString2(cuy.SetX("TogLangSort",DegreeIndex),cuy.Y,0).Trim();					
				cm.TogLangID		= axCell1.GetCellString2(cuy.SetX("TogLangID",DegreeIndex),cuy.Y,0).Trim();					
				cm.TogLangGrade		= axCell1.GetCellString2(cuy.SetX("TogLangGrade",DegreeIndex),cuy.Y,0);					
				cm.TogLangDate		= axCell1.GetCellString2(cuy.SetX("TogLangDate",DegreeIndex),cuy.Y,0);					
				cm.WorkUnit		= axCell1.GetCellString2(cuy.SetX("WorkUnit",DegreeIndex),cuy.Y,0).Trim();					
				if(axCell1.GetCellString2(cuy.SetX("WorkYear",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					cm.WorkYear		= axCell1.GetCellString2(cuy.SetX("WorkYear",DegreeIndex),cuy.Y,0);
				}
				cm.MessageAddress		= axCell1.GetCellString2(cuy.SetX("MessageAddress",DegreeIndex),cuy.Y,0).Trim();					
				cm.MailID		= axCell1.GetCellString2(cuy.SetX("MailID",DegreeIndex),cuy.Y,0).Trim();					
				cm.Duty		= axCell1.GetCellString2(cuy.SetX("Duty",DegreeIndex),cuy.Y,0).Trim();					
				cm.TitleName		= axCell1.GetCellString2(cuy.SetX("TitleName",DegreeIndex),cuy.Y,0).Trim();					
				cm.NominateName1		= axCell1.GetCellString2(cuy.SetX("NominateName1",DegreeIndex),cuy.Y,0).Trim();					
				cm.NominateName2		= axCell1.GetCellString2(cuy.SetX("NominateName2",DegreeIndex),cuy.Y,0).Trim();					
				cm.Unit1		= axCell1.GetCellString2(cuy.SetX("Unit1",DegreeIndex),cuy.Y,0).Trim();					
				cm.Unit2		= axCell1.GetCellString2(cuy.SetX("Unit2",DegreeIndex),cuy.Y,0).Trim();					
				cm.NominateDuty1		= axCell1.GetCellString2(cuy.SetX("NominateDuty1",DegreeIndex),cuy.Y,0).Trim();					
				cm.NominateDuty2		= axCell1.GetCellString2(cuy.SetX("NominateDuty2",DegreeIndex),cuy.Y,0).Trim();					
				if(axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate",DegreeIndex),cuy.Y,0).Trim()!="")
				{
					cm.ApplyDegreeDate		= Convert.ToDateTime(axCell1.GetCellString2(cuy.SetX("ApplyDegreeDate",DegreeIndex),cuy.Y,0));					
				}
			cm.ApplyDegreeID		= axCell1.GetCellString2(cuy.SetX("ApplyDegreeID",DegreeIndex),cuy.Y,0);	
				// Passing cm.ID lets the check skip the record being updated.
				int n=vds.CheckInfo(DegreeIndex, cm.Name,cm.IdentityID,cm.ID);
				if(n==1)
				{if(ErrMsg.ReturnMsg(Currency.Chinese[DegreeIndex],2)==DialogResult.No) return;}
				else if(n==2)
				{
					if(MessageBox.Show("该条信息已经存在于'"+vds.errMsg+"'中,\r\n是否添加该条信息?","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Information)==DialogResult.No)
						return;
				}
				bool flag=manager.Up_TogerMaster(cm);
				if(flag)
				{
					Currency.SetCheckVal(DegreeIndex,0);
					// Clears the change flag only on success, so a failed or cancelled update
					// leaves ISChange true.
					ISChange=false;
					ErrMsg.UpdateMsg(0);
				}
				else{
					ErrMsg.UpdateMsg(1);
				}
			}
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			Updata_ToMaster();
		}

		/// <summary>
		/// Print preview on the default printer, paper code 9.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			axCell1.PrintSetDefaultPrinter();
			axCell1.PrintSetPaper(9);
			axCell1.PrintPreview(1,0);
		}

		/// <summary>
		/// Deletes by the ID in column 0 of the current row (row 0 in error-info mode) and closes
		/// the form on success.
		/// </summary>
		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("确实要删除该条信息吗?","询问",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				int id=0;
				if(IsErrInfo)
                {
                    id = Convert.ToInt32(table.Rows[0][0].ToString().Trim());
                }
                else
                {
                    id = Convert.ToInt32(table.Rows[cid][0].ToString().Trim());
                }
				if(manager.DeleteInfo("coequalitymasterinfo",id))
				{
					MessageBox.Show("删除成功","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					Close();
				}
				else
				{
					MessageBox.Show("删除失败","提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Previous. When cid would drop below 0, ErrMsg.ShowMsg(0) is shown and cid is restored.
		/// Otherwise the row is re-read from the database by its ID.
		/// </summary>
		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
			cid--;
			if(cid<0){ErrMsg.ShowMsg(0);cid++;}
			else
			{
				
				DataRow dr=manager.QueryDegreeInfo(DegreeIndex,Convert.ToInt32(table.Rows[cid][0].ToString()));
				cuy.SetCellValues(axCell1,DegreeIndex,dr);
				// Per-record state resets with each move: place choice, photo flag and the update
				// holder cm.
				FrmPlace.City = FrmPlace.Sheng = "";
				pic = false;
				cm = new CoequalitymasterInfo();
			}
		}

		/// <summary>
		/// Next, the mirror of previous. Going past the last row shows ErrMsg.ShowMsg(1) and
		/// restores cid.
		/// </summary>
		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
			cid++;
			if(cid>=this.table.Rows.Count){ErrMsg.ShowMsg(1);cid--;}
			else
			{
				DataRow dr=manager.QueryDegreeInfo(DegreeIndex,Convert.ToInt32(table.Rows[cid][0].ToString()));
				cuy.SetCellValues(axCell1,DegreeIndex,dr);
				FrmPlace.City = FrmPlace.Sheng = "";
				pic = false;
				cm = new CoequalitymasterInfo();
			}
		}

        /// <summary>
        /// Offers to save unsaved work before closing. In add mode it adds the record; in
        /// modify/query mode it runs the update and keeps the form open if the update did not
        /// succeed.
        /// </summary>
        private void FrmToMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (flag == 0 && ISChange)
            {
                if (MessageBox.Show("是否要保存信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Closing is cancelled up front. Only a successful add, or declining the n ==
                    // 2 prompt, sets it back to false. A failed validation or a declined n == 1
                    // prompt keeps the form open.
                    e.Cancel = true;
                    if (dck.CheckFrom(Application.StartupPath + "/ValadatorConfigs/coequalitymasterinfo.xml", axCell1))
                    {
                        EndueToMaster();
                        int n = vds.CheckInfo(DegreeIndex, d.Name,d.IdentityID);
                        if (n == 1)
                        {
                            if (MessageBox.Show("该条信息已经存在,还要继续添加吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (manager.AddTogerMaster(d, 0))
                                {
                                    // After adding a flagged duplicate, calls vds.DeleteInfo with
                                    // the name, identity number and vds.GetMaxID(DegreeIndex).
                                    vds.DeleteInfo(DegreeIndex, d.Name, d.IdentityID, vds.GetMaxID(DegreeIndex));
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                        }
                        else if (n == 2)
                        {
                            if (MessageBox.Show("该条信息已经存在于'" + vds.errMsg + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                if (manager.AddTogerMaster(d, 0))
                                {
                                    ErrMsg.AddMsg(0);
                                    e.Cancel = false;
                                }
                            }
                            else
                            {
                                // Declining here closes without saving.
                                e.Cancel = false;
                            }
                        }
                        else
                        {
                            if (manager.AddTogerMaster(d, 0))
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
                // Cleared before the prompt, so "No" closes without updating. "Yes" sets it again,
                // and Updata_ToMaster clears it only on success, so e.Cancel keeps the form open
                // after a validation failure, a declined duplicate prompt or a failed write.
                ISChange = false;
                if (MessageBox.Show("是否要修改信息?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ISChange = true;
                    Updata_ToMaster();
                    e.Cancel = ISChange;
                }
            }
        }

        /// <summary>
        /// Sets the IME mode of each cell the cursor moves to, with mode value 2.
        /// </summary>
        private void axCell1_AllowMove(object sender, AxCELL50LibU._DCell2000Events_AllowMoveEvent e)
        {
            axCell1.SetCellIME(e.newcol, e.newrow, 0, 2);
        }

		#region Designer generated code
		/// <summary>
		/// Two toolbar buttons are labelled "保存" (Save): toolStripButton1 adds and toolStripButton3
		/// updates. Load shows at most one of them for any flag.
		/// </summary>
		private void InitializeComponent()
		{
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Degree.FrmToMaster));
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
   this.axCell1.BeginInit();
   this.toolStrip1.SuspendLayout();
   this.SuspendLayout();
   this.axCell1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
         | System.Windows.Forms.AnchorStyles.Left) 
         | System.Windows.Forms.AnchorStyles.Right;
   this.axCell1.Enabled = true;
   this.axCell1.Location = new System.Drawing.Point(2, 36);
   this.axCell1.Name = "axCell1";
   this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
   this.axCell1.Size = new System.Drawing.Size(712, 488);
   this.axCell1.TabIndex = 0;
   this.axCell1.TabStop = false;
   this.axCell1.MouseLClick += new AxCELL50LibU._DCell2000Events_MouseLClickEventHandler(this.axCell1_MouseLClick);
   this.axCell1.ChangeCell += new AxCELL50LibU._DCell2000Events_ChangeCellEventHandler(this.axCell1_ChangeCell);
   this.axCell1.AllowMove += new AxCELL50LibU._DCell2000Events_AllowMoveEventHandler(this.axCell1_AllowMove);
   this.axCell1.EditFinish += new AxCELL50LibU._DCell2000Events_EditFinishEventHandler(this.axCell1_EditFinish);
   this.axCell1.DropCellSelected += new AxCELL50LibU._DCell2000Events_DropCellSelectedEventHandler(this.axCell1_DropCellSelected);
   this.openFileDialog1.FileName = "photo.jpg";
   this.openFileDialog1.Filter = "JPG格式图片|*.jpg|GIF格式图片|*.gif";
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
   this.toolStripButton1.Image = global::Degree.Properties.Resources._045631333;
   this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.toolStripButton1.Name = "toolStripButton1";
   this.toolStripButton1.Size = new System.Drawing.Size(33, 32);
   this.toolStripButton1.Text = "保存";
   this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
   this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
   this.toolStripButton3.Image = global::Degree.Properties.Resources._068_2_;
   this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.toolStripButton3.Name = "toolStripButton3";
   this.toolStripButton3.Size = new System.Drawing.Size(33, 32);
   this.toolStripButton3.Text = "保存";
   this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
   this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
   this.toolStripButton4.Image = global::Degree.Properties.Resources._089_2_;
   this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.toolStripButton4.Name = "toolStripButton4";
   this.toolStripButton4.Size = new System.Drawing.Size(33, 32);
   this.toolStripButton4.Text = "打印";
   this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
   this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
   this.toolStripButton5.Image = global::Degree.Properties.Resources._045631291;
   this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.toolStripButton5.Name = "toolStripButton5";
   this.toolStripButton5.Size = new System.Drawing.Size(33, 32);
   this.toolStripButton5.Text = "删除";
   this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
   this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
   this.toolStripButton6.Image = global::Degree.Properties.Resources._045631741;
   this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.toolStripButton6.Name = "toolStripButton6";
   this.toolStripButton6.Size = new System.Drawing.Size(45, 32);
   this.toolStripButton6.Text = "上一个";
   this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
   this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
   this.toolStripButton7.Image = global::Degree.Properties.Resources._045631742;
   this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.toolStripButton7.Name = "toolStripButton7";
   this.toolStripButton7.Size = new System.Drawing.Size(45, 32);
   this.toolStripButton7.Text = "下一个";
   this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
   this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
   this.toolStripButton2.Image = global::Degree.Properties.Resources._045631595;
   this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.toolStripButton2.Name = "toolStripButton2";
   this.toolStripButton2.Size = new System.Drawing.Size(33, 32);
   this.toolStripButton2.Text = "关闭";
   this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
   this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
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
   this.Name = "FrmToMaster";
   this.ShowInTaskbar = false;
   this.Text = "录入同等学力硕士学位信息";
   this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmToMaster_FormClosing);
   this.Load += new System.EventHandler(this.FrmToMaster_Load);
   this.axCell1.EndInit();
   this.toolStrip1.ResumeLayout(false);
   this.toolStrip1.PerformLayout();
   this.ResumeLayout(false);
   this.PerformLayout();
		}
		#endregion 


	}
}
