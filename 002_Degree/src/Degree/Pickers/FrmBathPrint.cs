#region File Scope Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Degree_Logic;
#endregion

namespace Degree
{
	/// <summary>
	/// 批量打印查询结果中选中的学位信息，每条记录从新的一页开始
	/// </summary>
	public class FrmBathPrint : Form
	{
		#region FrmBathPrint Control Declarations

		private Label lblInfo;
		private CheckedListBox ckList;
		private Button btnAll;
		private Button btnNone;
		private Button btnPreview;
		private Button btnPrint;
		private Button btnClose;
		private PrintDocument printDocument1;
		private IContainer components = null;
		#endregion

		#region FrmBathPrint Overloaded Constructors

		/// <summary>
		/// 批量打印
		/// </summary>
		/// <param name="frm">父窗体</param>
		/// <param name="degreeIndex">学位类型 0..7</param>
		/// <param name="table">当前页的查询结果</param>
		/// <param name="idList">勾选记录的 ID，以逗号分隔；为空时打印当前页全部记录</param>
		public FrmBathPrint(Form frm, int degreeIndex, DataTable table, string idList)
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
			//MDI 子窗体不能作为所有者
			if (frm != null && frm.TopLevel && !frm.IsDisposed)
				this.Owner = frm;
			this.degreeIndex = degreeIndex;
			this.table = table;
			this.idList = idList == null ? "" : idList;
		}
		#endregion

		#region FrmBathPrint Load event Methods

		private int degreeIndex = 0;
		private DataTable table = null;
		private string idList = "";
		private Currency cuy = new Currency();
		//列表中的记录
		private List<DataRow> rows = new List<DataRow>();
		//要打印的字段：[0] 列名，[1] 标题
		private List<string[]> fields = new List<string[]>();
		//打印状态
		private List<DataRow> printRows = new List<DataRow>();
		private int printIndex = 0;
		private int fieldIndex = 0;

		private string DegreeName
		{
			get
			{
				if (this.degreeIndex >= 0 && this.degreeIndex < Currency.Chinese.Length)
					return Currency.Chinese[this.degreeIndex];
				return "";
			}
		}

		private void FrmBathPrint_Load(object sender, EventArgs e)
		{
			this.Text = "批量打印---" + this.DegreeName + "信息";
			if (this.table == null || this.table.Rows.Count == 0)
			{
				this.lblInfo.Text = "当前页没有可打印的记录。";
				this.btnAll.Enabled = false;
				this.btnNone.Enabled = false;
				this.btnPreview.Enabled = false;
				this.btnPrint.Enabled = false;
				return;
			}
			//勾选的记录
			List<string> ids = new List<string>();
			foreach (string id in this.idList.Split(','))
			{
				if (id.Trim() != "")
					ids.Add(id.Trim());
			}
			for (int i = 0; i < this.table.Rows.Count; i++)
			{
				DataRow row = this.table.Rows[i];
				if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
					continue;
				this.rows.Add(row);
				this.ckList.Items.Add(this.GetRowText(row), ids.Count == 0 || ids.Contains(row[0].ToString().Trim()));
			}
			if (ids.Count == 0)
				this.lblInfo.Text = "未勾选记录，默认打印当前页的全部 " + this.rows.Count + " 条记录：";
			else
				this.lblInfo.Text = "将打印勾选的 " + this.ckList.CheckedItems.Count + " 条记录：";
			this.LoadFields();
		}

		/// <summary>
		/// 列表中显示的记录说明：姓名、身份证件号码、学位证书号
		/// </summary>
		private string GetRowText(DataRow row)
		{
			string text = "";
			foreach (string col in new string[] { "Name", "IdentityID", "CertificateID" })
			{
				if (row.Table.Columns.Contains(col))
					text += row[col].ToString().Trim() + "    ";
			}
			if (text.Trim() == "")
				text = "ID " + row[0].ToString();
			return text.Trim();
		}

		/// <summary>
		/// 取得打印的字段：先按录入表格的配置（ValadatorConfigs），再按查询列配置（BathData），都没有时打印全部列
		/// </summary>
		private void LoadFields()
		{
			try
			{
				string path = Path.Combine(Path.Combine(Application.StartupPath, "ValadatorConfigs"), Currency.tableName[this.degreeIndex] + ".xml");
				XmlDocument xdoc = new XmlDocument();
				xdoc.Load(path);
				XmlNode singles = xdoc.SelectSingleNode("Confgs/Singles");
				foreach (XmlNode node in singles.ChildNodes)
				{
					if (node.NodeType == XmlNodeType.Element && node.ChildNodes.Count >= 2)
						this.AddField(node.ChildNodes[0].InnerText.Trim(), node.ChildNodes[1].InnerText.Trim());
				}
			}
			catch
			{
			}
			if (this.fields.Count == 0)
			{
				try
				{
					string[] cols = cuy.Bath_ColInfo(this.degreeIndex, 0).Split('|');
					string[] captions = cuy.Bath_ColInfo(this.degreeIndex, 1).Split('|');
					for (int i = 0; i < cols.Length; i++)
						this.AddField(cols[i].Trim(), i < captions.Length ? captions[i].Trim() : "");
				}
				catch
				{
				}
			}
			if (this.fields.Count == 0)
			{
				foreach (DataColumn col in this.table.Columns)
					this.AddField(col.ColumnName, col.ColumnName);
			}
		}

		private void AddField(string key, string caption)
		{
			string lower = key.ToLower();
			if (key == "" || lower == "id" || lower == "photo" || lower == "selectphoto" || lower == "deletephoto")
				return;
			if (!this.table.Columns.Contains(key))
				return;
			string column = this.table.Columns[key].ColumnName;
			foreach (string[] field in this.fields)
			{
				if (field[0] == column)
					return;
			}
			this.fields.Add(new string[] { column, caption == "" ? column : caption });
		}

		private void btnAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.ckList.Items.Count; i++)
				this.ckList.SetItemChecked(i, true);
		}

		private void btnNone_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.ckList.Items.Count; i++)
				this.ckList.SetItemChecked(i, false);
		}

		/// <summary>
		/// 准备要打印的记录
		/// </summary>
		private bool PreparePrint()
		{
			this.printRows.Clear();
			for (int i = 0; i < this.ckList.Items.Count; i++)
			{
				if (this.ckList.GetItemChecked(i))
					this.printRows.Add(this.rows[i]);
			}
			if (this.printRows.Count == 0)
			{
				MessageBox.Show("请勾选要打印的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			this.printDocument1.DocumentName = this.DegreeName + "学位授予信息";
			return true;
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			if (!this.PreparePrint())
				return;
			try
			{
				PrintPreviewDialog dialog = new PrintPreviewDialog();
				dialog.Document = this.printDocument1;
				dialog.Size = new Size(800, 600);
				dialog.ShowDialog(this);
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印预览失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (!this.PreparePrint())
				return;
			try
			{
				PrintDialog dialog = new PrintDialog();
				dialog.Document = this.printDocument1;
				dialog.UseEXDialog = true;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					this.printDocument1.Print();
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region FrmBathPrint Print Methods

		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			this.printIndex = 0;
			this.fieldIndex = 0;
		}

		/// <summary>
		/// 每页打印一条记录：标题、相片，再按两栏打印“标题 | 内容”，一页放不下时续页
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			if (this.printIndex >= this.printRows.Count)
			{
				e.HasMorePages = false;
				return;
			}
			Graphics g = e.Graphics;
			Rectangle area = e.MarginBounds;
			DataRow row = this.printRows[this.printIndex];
			FontFamily family = GetPrintFamily(this.Font.FontFamily);
			using (Font titleFont = new Font(family, 14F, FontStyle.Bold))
			using (Font font = new Font(family, 9F))
			using (Pen pen = new Pen(Color.Black, 0.5F))
			using (StringFormat center = new StringFormat())
			using (StringFormat cell = new StringFormat(StringFormatFlags.NoWrap))
			{
				center.Alignment = StringAlignment.Center;
				center.LineAlignment = StringAlignment.Center;
				cell.LineAlignment = StringAlignment.Center;
				cell.Trimming = StringTrimming.EllipsisCharacter;

				float y = area.Top;
				g.DrawString((this.printIndex + 1) + "/" + this.printRows.Count, font, Brushes.Gray, area.Left, y);
				float titleHeight = titleFont.GetHeight(g) + 8;
				string title = this.DegreeName + "学位授予信息" + (this.fieldIndex > 0 ? "（续）" : "");
				g.DrawString(title, titleFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, titleHeight), center);
				y += titleHeight + 6;

				//相片打印在首页右上方
				if (this.fieldIndex == 0)
				{
					using (Image photo = GetPhoto(row))
					{
						if (photo != null)
						{
							float height = 120F;
							float width = Math.Min(100F, height * photo.Width / Math.Max(1, photo.Height));
							g.DrawImage(photo, area.Right - width, y, width, height);
							y += height + 8;
						}
					}
				}

				float lineHeight = font.GetHeight(g) + 8;
				float colWidth = area.Width / 2F;
				float captionWidth = colWidth * 0.42F;
				int start = this.fieldIndex;
				while (this.fieldIndex < this.fields.Count && y + lineHeight <= area.Bottom)
				{
					for (int c = 0; c < 2 && this.fieldIndex < this.fields.Count; c++, this.fieldIndex++)
					{
						string[] field = this.fields[this.fieldIndex];
						float x = area.Left + c * colWidth;
						RectangleF captionRect = new RectangleF(x, y, captionWidth, lineHeight);
						RectangleF valueRect = new RectangleF(x + captionWidth, y, colWidth - captionWidth, lineHeight);
						g.FillRectangle(Brushes.WhiteSmoke, captionRect);
						g.DrawRectangle(pen, captionRect.X, captionRect.Y, captionRect.Width, captionRect.Height);
						g.DrawRectangle(pen, valueRect.X, valueRect.Y, valueRect.Width, valueRect.Height);
						g.DrawString(field[1], font, Brushes.Black, RectangleF.Inflate(captionRect, -3F, 0F), cell);
						g.DrawString(this.FormatValue(row, field[0]), font, Brushes.Black, RectangleF.Inflate(valueRect, -3F, 0F), cell);
					}
					y += lineHeight;
				}
				//纸张太小一行也放不下时不再续页
				if (this.fieldIndex == start && this.fields.Count > 0)
					this.fieldIndex = this.fields.Count;
				if (this.fieldIndex >= this.fields.Count)
				{
					this.printIndex++;
					this.fieldIndex = 0;
				}
			}
			e.HasMorePages = this.printIndex < this.printRows.Count;
		}

		/// <summary>
		/// 字段内容：日期为 yyyy-MM-dd，是否类字段为 是/否
		/// </summary>
		private string FormatValue(DataRow row, string column)
		{
			object value = row[column];
			if (value == null || value == DBNull.Value || value is byte[])
				return "";
			if (value is DateTime)
			{
				DateTime date = (DateTime)value;
				return date.Year <= 1800 ? "" : date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			}
			string text = value.ToString().Trim();
			string lower = column.ToLower();
			if (lower == "isconfet" || lower == "secondxues")
				return (text == "1" || text.ToLower() == "true") ? "是" : "否";
			return cuy.LeachString(text);
		}

		/// <summary>
		/// 取得记录中的相片，没有或无法识别时为 null
		/// </summary>
		private static Image GetPhoto(DataRow row)
		{
			if (!row.Table.Columns.Contains("Photo"))
				return null;
			byte[] data = row["Photo"] as byte[];
			if (data == null || data.Length < 64)
				return null;
			try
			{
				using (MemoryStream ms = new MemoryStream(data))
				using (Image image = Image.FromStream(ms))
					return new Bitmap(image);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 选用能显示中文的字体
		/// </summary>
		private static FontFamily GetPrintFamily(FontFamily fallback)
		{
			string[] names = new string[] { "宋体", "SimSun", "Noto Serif CJK SC", "Noto Sans CJK SC", "WenQuanYi Zen Hei", "WenQuanYi Micro Hei", "AR PL UMing CN" };
			try
			{
				FontFamily[] families = FontFamily.Families;
				foreach (string name in names)
				{
					foreach (FontFamily family in families)
					{
						if (string.Compare(family.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
							return family;
					}
				}
			}
			catch
			{
			}
			return fallback;
		}
		#endregion

		#region Dispose Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new Container();
			this.lblInfo = new Label();
			this.ckList = new CheckedListBox();
			this.btnAll = new Button();
			this.btnNone = new Button();
			this.btnPreview = new Button();
			this.btnPrint = new Button();
			this.btnClose = new Button();
			this.printDocument1 = new PrintDocument();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Location = new Point(8, 10);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(0, 12);
			this.lblInfo.TabIndex = 0;
			// 
			// ckList
			// 
			this.ckList.CheckOnClick = true;
			this.ckList.FormattingEnabled = true;
			this.ckList.HorizontalScrollbar = true;
			this.ckList.Location = new Point(8, 30);
			this.ckList.Name = "ckList";
			this.ckList.Size = new Size(380, 324);
			this.ckList.TabIndex = 1;
			// 
			// btnAll
			// 
			this.btnAll.Location = new Point(398, 30);
			this.btnAll.Name = "btnAll";
			this.btnAll.Size = new Size(80, 23);
			this.btnAll.TabIndex = 2;
			this.btnAll.Text = "全选(&A)";
			this.btnAll.UseVisualStyleBackColor = true;
			this.btnAll.Click += new EventHandler(this.btnAll_Click);
			// 
			// btnNone
			// 
			this.btnNone.Location = new Point(398, 59);
			this.btnNone.Name = "btnNone";
			this.btnNone.Size = new Size(80, 23);
			this.btnNone.TabIndex = 3;
			this.btnNone.Text = "全不选(&N)";
			this.btnNone.UseVisualStyleBackColor = true;
			this.btnNone.Click += new EventHandler(this.btnNone_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new Point(398, 110);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new Size(80, 23);
			this.btnPreview.TabIndex = 4;
			this.btnPreview.Text = "打印预览(&V)";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new Point(398, 139);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(80, 23);
			this.btnPrint.TabIndex = 5;
			this.btnPrint.Text = "打印(&P)";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(398, 331);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 23);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "关闭(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// FrmBathPrint
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(488, 364);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnNone);
			this.Controls.Add(this.btnAll);
			this.Controls.Add(this.ckList);
			this.Controls.Add(this.lblInfo);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmBathPrint";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "批量打印";
			this.Load += new EventHandler(this.FrmBathPrint_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
