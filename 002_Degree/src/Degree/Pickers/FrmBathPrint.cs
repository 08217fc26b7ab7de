/*
 * Dialog that lists query-result rows as checkable items and prints the checked ones through a
 * single PrintDocument, each record starting on a new page. The constructor fills rows and ckList
 * in the same loop, so item i of ckList always maps to rows[i], and LoadFields fixes the printed
 * columns once. Output copies the checked rows into printRows and starts preview or printing.
 * BeginPrint resets printIndex and fieldIndex, and document_PrintPage advances them page by page,
 * so a record whose fields overflow continues on further pages before the next record begins.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 批量打印查询结果中选中的学位信息，每条记录从新的一页开始
	/// </summary>
	public class FrmBathPrint : FrmDialog
	{
		private CheckedListBox ckList;
		/// <summary>
		/// Shared by preview and print, and Output replaces its PrintController before a real
		/// print.
		/// </summary>
		private PrintDocument document = new PrintDocument();
		/// <summary>
		/// Empty when degreeIndex is outside Currency.Chinese, which gives titles with no degree
		/// name.
		/// </summary>
		private string degreeName;
		private Currency cuy = new Currency();
		//列表中的记录
		private List<DataRow> rows = new List<DataRow>();
		//要打印的字段：[0] 列名，[1] 标题
		private List<string[]> fields = new List<string[]>();
		//打印状态：要打印的记录，正在打印的记录及其下一个字段
		private List<DataRow> printRows = new List<DataRow>();
		/// <summary>
		/// Index into printRows of the record being drawn on the current page.
		/// </summary>
		private int printIndex;
		/// <summary>
		/// Index into fields of the next field to print for that record; a value above 0 marks a
		/// continuation page.
		/// </summary>
		private int fieldIndex;

		/// <param name="frm">父窗体</param>
		/// <param name="degreeIndex">学位类型 0..7</param>
		/// <param name="table">当前页的查询结果</param>
		/// <param name="idList">勾选记录的 ID，以逗号分隔；为空时打印当前页全部记录</param>
		public FrmBathPrint(Form frm, int degreeIndex, DataTable table, string idList)
			: base("批量打印", 488, 364)
		{
			this.OwnedBy(frm);
			this.degreeName = degreeIndex >= 0 && degreeIndex < Currency.Chinese.Length ? Currency.Chinese[degreeIndex] : "";
			this.Text = "批量打印---" + this.degreeName + "信息";
			this.document.DocumentName = this.degreeName + "学位授予信息";
			// Reset at the start of every job, so a print that follows a preview starts again from
			// the first record.
			this.document.BeginPrint += (s, e) => this.printIndex = this.fieldIndex = 0;
			this.document.PrintPage += this.document_PrintPage;
			Label lblInfo = this.AddLabel("当前页没有可打印的记录。", 8, 10);
			this.ckList = this.Add(new CheckedListBox(), 8, 30, 380, 324);
			this.ckList.CheckOnClick = true;
			this.ckList.HorizontalScrollbar = true;
			Button[] buttons = {
				this.AddButton("全选(&A)", 398, 30, 80, (s, e) => this.CheckAll(true)),
				this.AddButton("全不选(&N)", 398, 59, 80, (s, e) => this.CheckAll(false)),
				this.AddButton("打印预览(&V)", 398, 110, 80, (s, e) => this.Output(true)),
				this.AddButton("打印(&P)", 398, 139, 80, (s, e) => this.Output(false)) };
			this.CancelButton = this.AddButton("关闭(&C)", 398, 331, 80, null);
			// With no rows, the four action buttons are disabled and the default label text stays;
			// rows and fields remain empty.
			if (table == null || table.Rows.Count == 0)
			{
				foreach (Button button in buttons)
					button.Enabled = false;
				return;
			}
			//勾选的记录
			List<string> ids = new List<string>();
			// A null idList counts as empty, and blank parts between commas are dropped, so "3,,5
			// " yields 3 and 5.
			foreach (string id in (idList ?? "").Split(','))
				if (id.Trim() != "")
					ids.Add(id.Trim());
			foreach (DataRow row in table.Rows)
			{
				// Deleted or detached rows are skipped in both lists together, keeping rows and
				// ckList index-aligned.
				if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
					continue;
				this.rows.Add(row);
				// An item starts checked when no ids were given, or when the trimmed first column
				// matches one of them.
				this.ckList.Items.Add(GetRowText(row), ids.Count == 0 || ids.Contains(row[0].ToString().Trim()));
			}
			// With ids, the label counts checked items, which can be fewer than the ids when some
			// id is not on this page.
			lblInfo.Text = ids.Count == 0 ? "未勾选记录，默认打印当前页的全部 " + this.rows.Count + " 条记录："
				: "将打印勾选的 " + this.ckList.CheckedItems.Count + " 条记录：";
			this.LoadFields(table, degreeIndex);
		}

		/// <summary>
		/// 列表中显示的记录说明：姓名、身份证件号码、学位证书号
		/// </summary>
		private static string GetRowText(DataRow row)
		{
			// Joins the values of whichever of these columns exist, each followed by four spaces.
			// If all are missing or blank, the text falls back to "ID " plus the first column,
			// e.g. "ID 17".
			string text = "";
			foreach (string col in new string[] { "Name", "IdentityID", "CertificateID" })
				if (row.Table.Columns.Contains(col))
					text += row[col].ToString().Trim() + "    ";
			return (text.Trim() == "" ? "ID " + row[0] : text).Trim();
		}

		/// <summary>
		/// 取得打印的字段：先按录入表格的配置（ValadatorConfigs），再按查询列配置（BathData），都没有时打印全部列
		/// </summary>
		private void LoadFields(DataTable table, int degreeIndex)
		{
			// Any failure here is swallowed and the next source is tried: a missing file, no
			// Confgs/Singles node, or degreeIndex outside Currency.tableName. Each element needs
			// at least two children: the column key first, then the caption.
			try
			{
				XmlDocument xdoc = new XmlDocument();
				xdoc.Load(Path.Combine(Path.Combine(Application.StartupPath, "ValadatorConfigs"), Currency.tableName[degreeIndex] + ".xml"));
				foreach (XmlNode node in xdoc.SelectSingleNode("Confgs/Singles").ChildNodes)
					if (node.NodeType == XmlNodeType.Element && node.ChildNodes.Count >= 2)
						this.AddField(table, node.ChildNodes[0].InnerText, node.ChildNodes[1].InnerText);
			}
			catch
			{
			}
			// Second source: two '|'-separated lists from Bath_ColInfo with modes 0 and 1, paired
			// by position. A missing caption becomes blank, so AddField uses the column name.
			if (this.fields.Count == 0)
			{
				try
				{
					string[] cols = this.cuy.Bath_ColInfo(degreeIndex, 0).Split('|');
					string[] captions = this.cuy.Bath_ColInfo(degreeIndex, 1).Split('|');
					for (int i = 0; i < cols.Length; i++)
						this.AddField(table, cols[i], i < captions.Length ? captions[i] : "");
				}
				catch
				{
				}
			}
			// Last resort: every column of the table, captioned with its own name, though AddField
			// still drops the id and photo columns.
			if (this.fields.Count == 0)
				foreach (DataColumn col in table.Columns)
					this.AddField(table, col.ColumnName, col.ColumnName);
		}

		private void AddField(DataTable table, string key, string caption)
		{
			// Keys are trimmed. Empty keys, the id and photo-related names (any case) and columns
			// absent from table are ignored.
			key = key.Trim();
			caption = caption.Trim();
			if (key == "" || Array.IndexOf(new string[] { "id", "photo", "selectphoto", "deletephoto" }, key.ToLower()) >= 0 || !table.Columns.Contains(key))
				return;
			// Stores the table's own spelling of the name, since Columns.Contains also matches
			// other letter cases, and duplicates are compared on that spelling so each column
			// prints once.
			string column = table.Columns[key].ColumnName;
			foreach (string[] field in this.fields)
				if (field[0] == column)
					return;
			this.fields.Add(new string[] { column, caption == "" ? column : caption });
		}

		private void CheckAll(bool check)
		{
			for (int i = 0; i < this.ckList.Items.Count; i++)
				this.ckList.SetItemChecked(i, check);
		}

		/// <summary>
		/// 打印预览或打印勾选的记录
		/// </summary>
		private void Output(bool preview)
		{
			// Collects checked rows by item index, relying on ckList and rows sharing indexes.
			this.printRows.Clear();
			for (int i = 0; i < this.ckList.Items.Count; i++)
				if (this.ckList.GetItemChecked(i))
					this.printRows.Add(this.rows[i]);
			if (this.printRows.Count == 0)
			{
				MessageBox.Show("请勾选要打印的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			try
			{
				if (preview)
				{
					PrintPreviewDialog dialog = new PrintPreviewDialog();
					dialog.Document = this.document;
					dialog.Size = new Size(800, 600);
					dialog.ShowDialog(this);
				}
				else
				{
					PrintDialog dialog = new PrintDialog();
					dialog.Document = this.document;
					dialog.UseEXDialog = true;
					//预览后（Mono）文档仍用预览的打印控制器，打印时换回标准的，作业才送到打印机
					this.document.PrintController = new StandardPrintController();
					if (dialog.ShowDialog(this) == DialogResult.OK)
						this.document.Print();
				}
			}
			catch (Exception ex)
			{
				// Exceptions from the dialogs or the print job are shown in a message and not
				// propagated.
				MessageBox.Show((preview ? "打印预览失败：" : "打印失败：") + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 每页打印一条记录：标题、相片，再按两栏打印“标题 | 内容”，一页放不下时续页
		/// </summary>
		private void document_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Ends a job that has no record left without drawing anything.
			if (this.printIndex >= this.printRows.Count)
			{
				e.HasMorePages = false;
				return;
			}
			Graphics g = e.Graphics;
			//送往打印机时以磅为单位（Mono 打印时文字按磅定位；预览按 1/100 英寸），u 为 1/100 英寸合多少页面单位
			float u = 1F;
			if (!this.document.PrintController.IsPreview)
			{
				g.PageUnit = GraphicsUnit.Point;
				// MarginBounds is in hundredths of an inch and a point is 1/72 inch, so 0.72
				// scales it; a 100-unit margin becomes 72 points.
				u = 0.72F;
			}
			// Margin bounds scaled into the current page unit; every later offset is multiplied by
			// u the same way.
			RectangleF area = new RectangleF(e.MarginBounds.X * u, e.MarginBounds.Y * u, e.MarginBounds.Width * u, e.MarginBounds.Height * u);
			DataRow row = this.printRows[this.printIndex];
			FontFamily family = GetPrintFamily(this.Font.FontFamily);
			using (Font titleFont = new Font(family, 14F, FontStyle.Bold))
			using (Font font = new Font(family, 9F))
			using (Pen pen = new Pen(Color.Black, 0.5F))
			using (StringFormat center = new StringFormat())
			{
				center.Alignment = StringAlignment.Center;
				center.LineAlignment = StringAlignment.Center;

				float y = area.Top;
				// Page counter as record number over record count, e.g. "2/5"; continuation pages
				// of a record repeat the same number.
				g.DrawString((this.printIndex + 1) + "/" + this.printRows.Count, font, Brushes.Gray, area.Left, y);
				float titleHeight = titleFont.GetHeight(g) + 8 * u;
				string title = this.degreeName + "学位授予信息" + (this.fieldIndex > 0 ? "（续）" : "");
				//文字都按点画：Mono 送往打印机时不画按矩形排版的文字
				g.DrawString(title, titleFont, Brushes.Black, new PointF(area.Left + area.Width / 2, y + titleHeight / 2), center);
				y += titleHeight + 6 * u;

				//相片打印在首页右上方
				using (Image photo = this.fieldIndex == 0 ? GetPhoto(row) : null)
				{
					if (photo != null)
					{
						// The photo box is 120 units high and at most 100 wide, and keeps the
						// aspect ratio: a 300×400 photo gives min(100, 90) = 90 wide. Math.Max
						// guards against a zero height.
						float width = Math.Min(100F, 120F * photo.Width / Math.Max(1, photo.Height)) * u;
						g.DrawImage(photo, area.Right - width, y, width, 120F * u);
						// The field table starts 8 units below the photo.
						y += 128F * u;
					}
				}

				// Each row holds two fields side by side, and each cell splits 42% caption and 58%
				// value.
				float lineHeight = font.GetHeight(g) + 8 * u;
				float colWidth = area.Width / 2F;
				float captionWidth = colWidth * 0.42F;
				// Remembers where this page started, so the code can tell when the page fits no
				// row at all.
				int start = this.fieldIndex;
				// Rows are added while a whole row still fits above the bottom margin. fieldIndex
				// advances per cell, so the next page resumes at the first unprinted field.
				for (; this.fieldIndex < this.fields.Count && y + lineHeight <= area.Bottom; y += lineHeight)
				{
					for (int c = 0; c < 2 && this.fieldIndex < this.fields.Count; c++, this.fieldIndex++)
					{
						string[] field = this.fields[this.fieldIndex];
						RectangleF captionRect = new RectangleF(area.Left + c * colWidth, y, captionWidth, lineHeight);
						RectangleF valueRect = new RectangleF(captionRect.Right, y, colWidth - captionWidth, lineHeight);
						g.FillRectangle(Brushes.WhiteSmoke, captionRect);
						g.DrawRectangle(pen, captionRect.X, captionRect.Y, captionRect.Width, captionRect.Height);
						g.DrawRectangle(pen, valueRect.X, valueRect.Y, valueRect.Width, valueRect.Height);
						//按点画在单元格中，超出部分裁去
						g.SetClip(captionRect);
						g.DrawString(field[1], font, Brushes.Black, captionRect.X + 3 * u, y + 4 * u);
						g.SetClip(valueRect);
						g.DrawString(this.FormatValue(row, field[0]), font, Brushes.Black, valueRect.X + 3 * u, y + 4 * u);
						g.ResetClip();
					}
				}
				//纸张太小一行也放不下时不再续页
				if (this.fieldIndex == start || this.fieldIndex >= this.fields.Count)
				{
					// Moves to the next record when all its fields are done, or when no row fit;
					// otherwise the same record would be paged endlessly.
					this.printIndex++;
					this.fieldIndex = 0;
				}
			}
			// A continued record keeps its printIndex and keeps fieldIndex above 0 for its next
			// page.
			e.HasMorePages = this.printIndex < this.printRows.Count;
		}

		/// <summary>
		/// 字段内容：日期为 yyyy-MM-dd，是否类字段为 是/否
		/// </summary>
		private string FormatValue(DataRow row, string column)
		{
			object value = row[column];
			// Nulls and binary data such as photos print blank.
			if (value == DBNull.Value || value is byte[])
				return "";
			if (value is DateTime)
				return ((DateTime)value).Year <= 1800 ? "" : ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			string text = value.ToString().Trim();
			// These two columns are flags: "1" or "true" in any case prints 是, and anything else
			// prints 否.
			if (column.ToLower() == "isconfet" || column.ToLower() == "secondxues")
				return text == "1" || text.ToLower() == "true" ? "是" : "否";
			// All other values pass through Currency.LeachString before printing.
			return this.cuy.LeachString(text);
		}

		/// <summary>
		/// 取得记录中的相片，没有或无法识别时为 null
		/// </summary>
		private static Image GetPhoto(DataRow row)
		{
			byte[] data = row.Table.Columns.Contains("Photo") ? row["Photo"] as byte[] : null;
			// Buffers under 64 bytes are treated as no photo.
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
				// Undecodable data yields null, and the page prints without a photo.
				return null;
			}
		}

		/// <summary>
		/// 选用能显示中文的字体
		/// </summary>
		private static FontFamily GetPrintFamily(FontFamily fallback)
		{
			FontFamily[] families = FontFamily.Families;
			// Names are tried in list order, each against every installed family ignoring case.
			// The first match wins; otherwise the form's own font family is used.
			foreach (string name in new string[] { "宋体", "SimSun", "Noto Serif CJK SC", "Noto Sans CJK SC", "WenQuanYi Zen Hei", "WenQuanYi Micro Hei", "AR PL UMing CN" })
				foreach (FontFamily family in families)
					if (string.Compare(family.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
						return family;
			return fallback;
		}
	}
}
