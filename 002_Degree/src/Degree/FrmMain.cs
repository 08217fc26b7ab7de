/*
 * Main window whose menus open the degree record, query, statistics, data-processing and
 * maintenance dialogs. The degree menu crosses each entry of Currency.Chinese with four modes and
 * tags every item with {kind, mode}, which Degree_Click reads back. Maintenance handlers collect a
 * path or text through Open and Ask, which return null on cancel, and every handler stops on null.
 * The status bar shows the unit and user, plus a check-state label refreshed each time the window
 * is activated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 主窗口：各学位信息的新增、修改、查询、打印及数据处理、统计、系统维护
	/// </summary>
	public class FrmMain : Form
	{
		private MenuStrip menuStrip1;
		private ToolStripMenuItem menuDegree;
		private ToolStripMenuItem menuData;
		private ToolStripMenuItem menuStat;
		private ToolStripMenuItem menuSystem;
		private StatusStrip statusStrip1;
		private Label lblTitle;

		public FrmMain()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// 新增（0）打开记录窗体；修改（1）、查询（2）、打印（3）打开查询窗体
		/// </summary>
		private void Degree_Click(object sender, EventArgs e)
		{
			int[] tag = (int[])((ToolStripItem)sender).Tag;
			// Mode 0 (新增) opens an empty record form for the kind, and modes 1–3 go to FrmSelect;
			// for example, tag {2, 0} opens FrmToDoctor and tag {2, 3} opens FrmSelect(2, 3,
			// this).
			Form frm = tag[1] == 0 ? NewRecordForm(tag[0]) : new FrmSelect(tag[0], tag[1], this);
			frm.ShowDialog();
		}

		private Form NewRecordForm(int i)
		{
			switch (i)
			{
				case 0: return new FrmAddDoctor(0, -1, this);
				case 1: return new FrmMaster(0, -1, this);
				case 2: return new FrmToDoctor(0, -1, this);
				case 3: return new FrmToMaster(0, -1, this);
				case 4: return new FrmSpecDoctor(0, -1, this);
				case 5: return new FrmSpecMaster(0, -1, this);
				case 6: return new FrmTeacherMaster(0, -1, this);
				default: return new FrmScholar(0, -1, this);
			}
		}

		private ToolStripMenuItem Item(string text, EventHandler click)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(text);
			item.Click += click;
			return item;
		}

		private void InitializeComponent()
		{
			this.menuStrip1 = new MenuStrip();
			this.menuDegree = new ToolStripMenuItem("学位信息(&D)");
			this.menuData = new ToolStripMenuItem("数据处理(&P)");
			this.menuStat = new ToolStripMenuItem("统计分析(&S)");
			this.menuSystem = new ToolStripMenuItem("系统维护(&M)");
			this.statusStrip1 = new StatusStrip();
			this.lblTitle = new Label();
			this.SuspendLayout();
			string[] modes = new string[] { "新增", "修改", "查询", "打印" };
			for (int i = 0; i < Currency.Chinese.Length; i++)
			{
				ToolStripMenuItem kind = new ToolStripMenuItem(Currency.Chinese[i]);
				for (int n = 0; n < modes.Length; n++)
				{
					ToolStripMenuItem item = Item(modes[n], new EventHandler(this.Degree_Click));
					item.Tag = new int[] { i, n };
					kind.DropDownItems.Add(item);
				}
				this.menuDegree.DropDownItems.Add(kind);
			}
			this.menuData.DropDownItems.Add(Item("批量修改", delegate { new FrmBatchUpdate(this).ShowDialog(); }));
			this.menuData.DropDownItems.Add(Item("数据校验", delegate { new FrmValidate(false).ShowDialog(); }));
			this.menuData.DropDownItems.Add(Item("照片导入", delegate { new FrmPhoto(this).ShowDialog(); }));
			this.menuStat.DropDownItems.Add(Item("历史数据统计分析", delegate { new FrmStatHistoryData(this).ShowDialog(); }));
			string[] stats = new string[] { "博士学位授予统计", "硕士学位授予统计", "学士学位授予统计", "授学位情况统计" };
			for (int i = 0; i < stats.Length; i++)
			{
				int kind = i;
				this.menuStat.DropDownItems.Add(Item(stats[i], delegate { new FrmStatResult(kind, stats[kind]).ShowDialog(); }));
			}
			// 系统维护：备份/恢复、DBF导入/导出、数据汇总、代码升级、修改用户名及密码由此加入
			this.menuSystem.DropDownItems.Add(Item("数据备份", delegate
			{
				string path = Open(new SaveFileDialog(), "备份文件(*.sql)|*.sql");
				BackUp back = new BackUp();
				back.ShowError += delegate(string msg) { MessageBox.Show(msg, "提示"); };
				if (path != null && back.BackDatabase(path))
				{
					back.BackSet();
					MessageBox.Show("数据备份完成", "提示");
				}
			}));
			this.menuSystem.DropDownItems.Add(Item("数据恢复", delegate
			{
				string path = Open(new OpenFileDialog(), "备份文件(*.sql)|*.sql");
				if (path != null && new BackUp().ComeBack(path)) MessageBox.Show("数据恢复完成", "提示");
			}));
			ToolStripMenuItem dbfIn = new ToolStripMenuItem("DBF导入");
			for (int i = 0; i < Currency.Chinese.Length; i++)
			{
				int n = i;
				dbfIn.DropDownItems.Add(Item(Currency.Chinese[i], delegate
				{
					string path = Open(new OpenFileDialog(), "DBF文件(*.dbf)|*.dbf");
					if (path == null) return;
					// Transfer 字段结构逐项列出（说明 [DBF字段]），DBF 中有该字段的加上 (DBF字段)
					Transfer tf = new Transfer();
					ListBox lst = new ListBox();
					string[] cols = tf.GetDBFColName(path);
					foreach (System.Data.DataRow r in new Currency().GetDataStructs(n).Rows)
						lst.Items.Add(r[4] + " [" + r[1] + "]" + (Array.Exists(cols, c => c.ToUpper() == r[1].ToString()) ? " (" + r[1] + ")" : ""));
					if (cols.Length > 0 && tf.CheckisNull(n, lst) && tf.TransferDBF(n, lst))
						MessageBox.Show(System.IO.File.ReadAllText(tf.Reportpath), "提示");
				}));
			}
			this.menuSystem.DropDownItems.Add(dbfIn);
			this.menuSystem.DropDownItems.Add(Item("DBF导出", delegate
			{
				FolderBrowserDialog dlg = new FolderBrowserDialog();
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				DBFManager dbf = new DBFManager();
				for (int i = 0; i < Currency.tableName.Length; i++)
					if (!dbf.EduceDataToDBF(dlg.SelectedPath, i, Currency.StartDate, false)) MessageBox.Show(dbf.Errmsg, "提示");
			}));
			this.menuSystem.DropDownItems.Add(Item("DBF结构导出", delegate
			{
				FolderBrowserDialog dlg = new FolderBrowserDialog();
				if (dlg.ShowDialog(this) == DialogResult.OK) new DBFManager().ExeclEduce(dlg.SelectedPath);
			}));
			this.menuSystem.DropDownItems.Add(Item("数据汇总", delegate
			{
				string path = Open(new OpenFileDialog(), "上报数据包(*.rar)|*.rar");
				if (path != null) MessageBox.Show(new Collect().BeginCollect(path), "提示");
			}));
			this.menuSystem.DropDownItems.Add(Item("代码升级", delegate
			{
				string path = Open(new OpenFileDialog(), "代码库升级文件(*.xml)|*.xml");
				if (path == null) return;
				Upgrade up = new Upgrade(path);
				if (up.BeginUpgrade(new ProgressBar())) ErrMsg.UpdateMsg(0);
				else if (up.Msg != "") MessageBox.Show(up.Msg, "提示");
			}));
			this.menuSystem.DropDownItems.Add(Item("修改用户名", delegate
			{
				string name = Ask("新用户名", false);
				if (name != null) ErrMsg.UpdateMsg(new UserManager().ChangeuserName(name) ? 0 : 1);
			}));
			this.menuSystem.DropDownItems.Add(Item("修改密码", delegate
			{
				string pwd = Ask("新密码", true);
				if (pwd != null) ErrMsg.UpdateMsg(new UserManager().ChangPwd(pwd) ? 0 : 1);
			}));
			this.menuSystem.DropDownItems.Add(new ToolStripSeparator());
			this.menuSystem.DropDownItems.Add(Item("退出(&X)", delegate { this.Close(); }));
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menuDegree, this.menuData, this.menuStat, this.menuSystem });
			this.statusStrip1.Items.Add("授予单位：" + Currency.ConferUnit);
			this.statusStrip1.Items.Add("用户：" + UserManager.UserName);
			// 状态栏的钥匙图标：系统配置中 CheckVal 为 2 时数据已通过校验
			ToolStripItem key = this.statusStrip1.Items.Add("");
			this.Activated += delegate { key.Text = new Collocate().SelectXML(3) == "2" ? "数据校验：已通过" : "数据校验：未通过"; };
			this.lblTitle.Dock = DockStyle.Fill;
			this.lblTitle.Font = new Font(this.Font.FontFamily, 24F, FontStyle.Bold);
			this.lblTitle.Text = "学位授予信息管理";
			this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			this.ClientSize = new Size(800, 560);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FrmMain";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "学位授予信息管理";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 系统维护用：文件对话框取路径（取消时为 null）
		/// </summary>
		private string Open(FileDialog dlg, string filter)
		{
			dlg.Filter = filter;
			return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : null;
		}

		/// <summary>
		/// 系统维护用：输入新用户名或密码的小对话框（取消时为 null）
		/// </summary>
		private string Ask(string caption, bool password)
		{
			Form frm = new Form();
			TextBox txt = new TextBox();
			Button ok = new Button();
			txt.SetBounds(12, 14, 180, 21);
			if (password) txt.PasswordChar = '*';
			ok.SetBounds(204, 12, 64, 25);
			ok.Text = "确定";
			ok.DialogResult = DialogResult.OK;
			frm.Text = caption;
			frm.ClientSize = new Size(280, 50);
			frm.FormBorderStyle = FormBorderStyle.FixedDialog;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.AcceptButton = ok;
			frm.Controls.AddRange(new Control[] { txt, ok });
			// Only the OK button returns the text, and an empty entry comes back as "". Closing
			// the box any other way gives null.
			return frm.ShowDialog(this) == DialogResult.OK ? txt.Text : null;
		}
	}
}
