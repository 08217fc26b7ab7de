// 替身（stand-in）：华表 Cell 5.0 ActiveX 控件的 WinForms 包装 AxCELL50LibU.AxCell。
// 原控件是 Windows 上的 COM 组件，此处无法获得；本类只提供程序调用的成员，
// 用 DataGridView 保存并显示第 0 页的单元格字符串（列、行均从 1 开始）。
// 模板文件（.cll）在此是纯文本：UTF-8，每行一个单元格“列<TAB>行<TAB>文字”，
// 以 # 开头的行是注释，可选的首行“#size<TAB>列数<TAB>行数”给出表格大小；
// 模板中有文字的单元格是标签（只读）。Login 是组件的许可证注册：始终拒绝。
// 下拉列表单元格点击时弹出列表，选中项先写入单元格再触发 DropCellSelected；ChangeCell 只在用户改动输入时触发。
// PrintPreview 用 WinForms 的打印预览画出各单元格（要有打印机：见 README“Printing”）。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxCELL50LibU
{
    /// <summary>
    /// Wrappers made by the Windows Forms ActiveX importer derive from AxHost and forward each
    /// member to the COM control, but this one derives from UserControl and does all its work in
    /// the DataGridView.
    /// </summary>
    public class AxCell : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Dictionary<Point, string[]> droplists = new Dictionary<Point, string[]>();
        private readonly Dictionary<Point, int> cellImages = new Dictionary<Point, int>();
        private readonly List<Image> images = new List<Image>();
        private readonly List<Rectangle> merges = new List<Rectangle>();
        private readonly HashSet<Point> noGrid = new HashSet<Point>();
        private readonly PageSettings pageSettings = new PageSettings();
        private bool workbookReadonly;
        private bool filling;
        private string editText;
        private int printRow;

        public event _DCell2000Events_MouseLClickEventHandler MouseLClick;
        public event _DCell2000Events_DropCellSelectedEventHandler DropCellSelected;
        public event _DCell2000Events_ChangeCellEventHandler ChangeCell;
        public event _DCell2000Events_EditFinishEventHandler EditFinish;
        public event _DCell2000Events_AllowMoveEventHandler AllowMove;

        public AxCell()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.ColumnHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = false;
            grid.BackgroundColor = Color.White;
            grid.CellMouseClick += grid_CellMouseClick;
            grid.CellBeginEdit += delegate (object s, DataGridViewCellCancelEventArgs e) { editText = GetCellString(e.ColumnIndex + 1, e.RowIndex + 1, 0); };
            grid.CellEndEdit += grid_CellEndEdit;
            grid.CurrentCellChanged += grid_CurrentCellChanged;
            grid.CellPainting += grid_CellPainting;
            Controls.Add(grid);
            SetSize(10, 10);
        }

        /// <summary>原控件的状态数据（资源中保存），此处不使用</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public bool WorkbookReadonly
        {
            get { return workbookReadonly; }
            set { workbookReadonly = value; grid.ReadOnly = value; if (!value) RestoreLocks(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>许可证注册：替身没有许可证，始终拒绝（返回 0）</summary>
        public int Login(string user, string serial, string key) { return 0; }

        public void LocalizeControl(int langId) { }
        public void SetCellIME(int col, int row, int sheet, int mode) { }

        public int OpenFile(string path, string password)
        {
            path = path.Replace('\\', '/').Replace("//", "/");
            if (!File.Exists(path)) return 0;
            droplists.Clear(); cellImages.Clear(); merges.Clear(); noGrid.Clear();
            grid.Rows.Clear(); grid.Columns.Clear();
            SetSize(1, 1);
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (f.Length >= 3 && f[0] == "#size") { SetSize(int.Parse(f[1]), int.Parse(f[2])); continue; }
                if (line.StartsWith("#") || f.Length < 3) continue;
                int col = int.Parse(f[0]), row = int.Parse(f[1]);
                SetCellString(col, row, 0, f[2]);
                DataGridViewCell cell = grid[col - 1, row - 1];
                cell.ReadOnly = true;
                cell.Tag = "label";
                cell.Style.BackColor = Color.FromArgb(235, 240, 250);
            }
            grid.AutoResizeColumns();
            foreach (DataGridViewColumn c in grid.Columns) c.Width = Math.Max(c.Width, 80);
            return 1;
        }

        public string GetCellString(int col, int row, int sheet)
        {
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();   // 正在输入的文字先写入单元格
            if (col < 1 || row < 1 || col > grid.ColumnCount || row > grid.RowCount) return "";
            object v = grid[col - 1, row - 1].Value;
            return v == null ? "" : v.ToString();
        }

        public string GetCellString2(int col, int row, int sheet) { return GetCellString(col, row, sheet); }

        public void SetCellString(int col, int row, int sheet, string text)
        {
            SetSize(Math.Max(col, grid.ColumnCount), Math.Max(row, grid.RowCount));
            filling = true;
            grid[col - 1, row - 1].Value = text;
            filling = false;
        }

        /// <summary>下拉列表单元格：items 以 "\r\n" 分隔</summary>
        public void SetDroplistCell(int col, int row, int sheet, string items, int style)
        {
            SetSize(Math.Max(col, grid.ColumnCount), Math.Max(row, grid.RowCount));
            droplists[new Point(col, row)] = items.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>输入方式：5 锁定（只读），其它值可编辑</summary>
        public void SetCellInput(int col, int row, int sheet, int type)
        {
            SetSize(Math.Max(col, grid.ColumnCount), Math.Max(row, grid.RowCount));
            DataGridViewCell cell = grid[col - 1, row - 1];
            cell.Tag = type == 5 ? "locked" : null;
            cell.ReadOnly = type == 5;
        }

        /// <summary>把图片文件加入控件的图片列表，返回其索引；文件不存在或不是图片时返回 -1</summary>
        public int AddImage(string path)
        {
            try
            {
                using (Image img = Image.FromFile(path.Replace('\\', '/')))
                    images.Add(new Bitmap(img));
            }
            catch (Exception) { return -1; }
            return images.Count - 1;
        }

        public void SetCellImage(int col, int row, int sheet, int imageIndex, int style, int halign, int valign)
        {
            cellImages[new Point(col, row)] = imageIndex;
            SetSize(Math.Max(col, grid.ColumnCount), Math.Max(row, grid.RowCount));
            grid.Rows[row - 1].Height = Math.Max(grid.Rows[row - 1].Height, 80);   // 照片所在行加高，以便看清
            grid.Invalidate();
        }

        public void DeleteImage(int imageIndex)
        {
            if (imageIndex < images.Count) images.RemoveAt(imageIndex);
            List<Point> keys = new List<Point>(cellImages.Keys);
            foreach (Point p in keys)
            {
                if (cellImages[p] == imageIndex) cellImages.Remove(p);
                else if (cellImages[p] > imageIndex) cellImages[p]--;
            }
            grid.Invalidate();
        }

        public void SetRows(int rows, int sheet) { SetSize(grid.ColumnCount, rows); }

        public void SetDefaultRowHeight(int sheet, int unit, int height)
        {
            grid.RowTemplate.Height = height;
            foreach (DataGridViewRow r in grid.Rows) r.Height = height;
        }

        public void MergeCells(int col1, int row1, int col2, int row2)
        {
            merges.Add(Rectangle.FromLTRB(col1, row1, col2 + 1, row2 + 1));
            grid.Invalidate();
        }

        public void ClearGridLine(int col1, int row1, int col2, int row2, int type)
        {
            for (int c = col1; c <= col2; c++)
                for (int r = row1; r <= row2; r++) noGrid.Add(new Point(c, r));
            grid.Invalidate();
        }

        public void PrintSetDefaultPrinter() { }
        public void PrintSetPaper(int paper) { pageSettings.PaperSize = paper == 8 ? new PaperSize("A3", 1169, 1654) : new PaperSize("A4", 827, 1169); }
        public void PrintSetOrient(int orient) { pageSettings.Landscape = orient == 1; }
        public void PrintSetMargin(int left, int top, int right, int bottom)
        {
            // 原控件以 0.1 毫米为单位，PageSettings 以 0.01 英寸为单位
            pageSettings.Margins = new Margins(left * 100 / 254, right * 100 / 254, top * 100 / 254, bottom * 100 / 254);
        }

        /// <summary>打印预览当前表格所显示的内容</summary>
        public int PrintPreview(int mode, int sheet)
        {
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings = pageSettings;
            doc.BeginPrint += delegate { printRow = 0; };
            doc.PrintPage += delegate (object s, PrintPageEventArgs e)
            {
                // 按表格的列宽、行高画出各单元格（超出页宽时缩小），一页放不下时续页。
                // 不用变换；送往打印机时以磅为单位：Mono 打印到 PostScript 时文字按磅定位（预览则按 1/100 英寸）
                bool paper = !doc.PrintController.IsPreview;
                if (paper) e.Graphics.PageUnit = GraphicsUnit.Point;
                float u = paper ? 0.72f : 1f, px = paper ? 0.75f : 100f / 96;   // 1/100 英寸、一个屏幕像素各合多少页面单位
                RectangleF m = new RectangleF(e.MarginBounds.X * u, e.MarginBounds.Y * u, e.MarginBounds.Width * u, e.MarginBounds.Height * u);
                int width = 1;
                foreach (DataGridViewColumn c in grid.Columns) width += c.Width;
                float k = Math.Min(px, m.Width / width);
                using (Font font = new Font(grid.Font.FontFamily, grid.Font.SizeInPoints * k / px, GraphicsUnit.Point))
                {
                    int y = 0;
                    for (; printRow < grid.RowCount && (y == 0 || (y + grid.Rows[printRow].Height) * k <= m.Height); printRow++)
                    {
                        PrintRow(e.Graphics, font, printRow + 1, y, r => new RectangleF(m.X + r.X * k, m.Y + r.Y * k, r.Width * k, r.Height * k));
                        y += grid.Rows[printRow].Height;
                    }
                }
                e.HasMorePages = printRow < grid.RowCount;
            };
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = doc;
                dlg.ClientSize = new Size(800, 900);
                dlg.PrintPreviewControl.Zoom = 0.75;
                // Mono 的预览窗口中“打印”按钮（Tag 为 0）未实现：点它时把文档送往默认打印机
                foreach (Control c in dlg.Controls)
                    if (c is ToolBar)
                        ((ToolBar)c).ButtonClick += delegate (object s, ToolBarButtonClickEventArgs e)
                        {
                            if (!Equals(e.Button.Tag, 0)) return;
                            doc.PrintController = new StandardPrintController();
                            doc.Print();
                        };
                dlg.ShowDialog(FindForm());
            }
            return 1;
        }

        /// <summary>导出：把各单元格写成以制表符分隔的文本</summary>
        public int ExportExcelFileEx(string path, int sheet)
        {
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= grid.RowCount; r++)
            {
                for (int c = 1; c <= grid.ColumnCount; c++)
                    sb.Append(c > 1 ? "\t" : "").Append(GetCellString(c, r, sheet));
                sb.Append("\r\n");
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
            return 1;
        }

        private void PrintRow(Graphics g, Font font, int row, int y, Func<Rectangle, RectangleF> toPage)
        {
            int x = 0, index;
            for (int col = 1; col <= grid.ColumnCount; x += grid.Columns[col - 1].Width, col++)
            {
                Point p = new Point(col, row);
                Rectangle merge = merges.Find(r => r.Contains(p));
                if (!merge.IsEmpty && p != merge.Location) continue;
                Rectangle cell = new Rectangle(x, y, grid.Columns[col - 1].Width, grid.Rows[row - 1].Height);
                for (int c = col + 1; !merge.IsEmpty && c < merge.Right; c++) cell.Width += grid.Columns[c - 1].Width;
                RectangleF page = toPage(cell);
                if (!noGrid.Contains(p)) g.DrawRectangle(Pens.Black, page.X, page.Y, page.Width, page.Height);
                if (cellImages.TryGetValue(p, out index) && index < images.Count) g.DrawImage(images[index], toPage(Fit(images[index], cell)));
                else
                {
                    g.SetClip(page);
                    g.DrawString(GetCellString(col, row, 0), font, Brushes.Black, page.X + 1, page.Y + (page.Height - font.GetHeight(g)) / 2);
                    g.ResetClip();
                }
            }
        }

        /// <summary>图片按原比例放进单元格中央</summary>
        private static Rectangle Fit(Image img, Rectangle cell)
        {
            float k = Math.Min((float)cell.Width / img.Width, (float)cell.Height / img.Height);
            Size size = new Size((int)(img.Width * k), (int)(img.Height * k));
            return new Rectangle(cell.X + (cell.Width - size.Width) / 2, cell.Y + (cell.Height - size.Height) / 2, size.Width, size.Height);
        }

        private void SetSize(int cols, int rows)
        {
            while (grid.ColumnCount < cols)
                grid.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, MinimumWidth = 40, Width = 110 });
            if (grid.RowCount < rows) grid.Rows.Add(rows - grid.RowCount);
            while (grid.RowCount > rows) grid.Rows.RemoveAt(grid.RowCount - 1);
        }

        private void RestoreLocks()
        {
            foreach (DataGridViewRow r in grid.Rows)
                foreach (DataGridViewCell c in r.Cells)
                    c.ReadOnly = c.Tag != null;
        }

        private void grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            int col = e.ColumnIndex + 1, row = e.RowIndex + 1;
            grid.Focus();   // 消息框或选择窗体关闭后，点击单元格即把键盘输入交回表格
            if (MouseLClick != null) MouseLClick(this, new _DCell2000Events_MouseLClickEvent(col, row, 0));
            string[] items;
            if (workbookReadonly || !droplists.TryGetValue(new Point(col, row), out items)) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Closed += delegate { grid.Focus(); };   // 列表关闭后键盘输入回到表格
            foreach (string item in items)
            {
                string text = item;
                menu.Items.Add(text, null, delegate { SelectDropItem(col, row, text); });
            }
            menu.Show(grid, grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location + new Size(0, grid.Rows[e.RowIndex].Height));
        }

        /// <summary>从下拉列表选中一项：先写入单元格，再触发 DropCellSelected</summary>
        private void SelectDropItem(int col, int row, string text)
        {
            if (grid.IsCurrentCellInEditMode) grid.CancelEdit();   // 点击当前单元格时开始的输入不得在离开时覆盖所选项
            SetCellString(col, row, 0, text);
            if (DropCellSelected != null) DropCellSelected(this, new _DCell2000Events_DropCellSelectedEvent(col, row));
        }

        private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (filling) return;
            string text = GetCellString(e.ColumnIndex + 1, e.RowIndex + 1, 0);
            int approve = 1;
            if (EditFinish != null) EditFinish(this, new _DCell2000Events_EditFinishEvent(text, approve));
            if (ChangeCell != null && text != editText) ChangeCell(this, new _DCell2000Events_ChangeCellEvent(e.ColumnIndex + 1, e.RowIndex + 1, text));
        }

        private Point lastCell = new Point(1, 1);

        private void grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (grid.CurrentCell == null) return;
            Point now = new Point(grid.CurrentCell.ColumnIndex + 1, grid.CurrentCell.RowIndex + 1);
            if (AllowMove != null) AllowMove(this, new _DCell2000Events_AllowMoveEvent(lastCell.X, lastCell.Y, now.X, now.Y, 1));
            lastCell = now;
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Point p = new Point(e.ColumnIndex + 1, e.RowIndex + 1);
            int index;
            Rectangle merge = merges.Find(m => m.Contains(p));
            if (merge.IsEmpty && !noGrid.Contains(p) && !(cellImages.TryGetValue(p, out index) && index < images.Count)) return;
            e.PaintBackground(e.CellBounds, false);
            if (!noGrid.Contains(p))
                e.Graphics.DrawRectangle(SystemPens.ControlLight, e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height);
            Rectangle textBounds = e.CellBounds;
            string text = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            if (!merge.IsEmpty)
            {
                text = GetCellString(merge.Left, merge.Top, 0);
                if (p != merge.Location) text = "";
                for (int c = merge.Left + 1; c < merge.Right; c++) textBounds.Width += grid.Columns[c - 1].Width;
            }
            if (cellImages.TryGetValue(p, out index) && index < images.Count)
                e.Graphics.DrawImage(images[index], Fit(images[index], e.CellBounds));
            else
                TextRenderer.DrawText(e.Graphics, text, grid.Font, textBounds, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.Handled = true;
        }
    }
}
