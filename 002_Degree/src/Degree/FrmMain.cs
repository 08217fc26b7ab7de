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
			this.menuSystem.DropDownItems.Add(new ToolStripSeparator());
			this.menuSystem.DropDownItems.Add(Item("退出(&X)", delegate { this.Close(); }));
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menuDegree, this.menuData, this.menuStat, this.menuSystem });
			this.statusStrip1.Items.Add("授予单位：" + Currency.ConferUnit);
			this.statusStrip1.Items.Add("用户：" + UserManager.UserName);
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
	}
}
