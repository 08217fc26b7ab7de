/*
 * Imports student photos: the user picks a folder, a naming rule loaded from PhotoRules.xml and
 * one or more degree categories, and the import then runs on a background worker. btnOk_Click
 * checks that the folder holds files with the rule's extension. It then copies the folder, rule
 * text and checked categories into the shared PhotoInput object and starts the worker, which calls
 * runMain on it. While the worker runs, a 10 ms timer reads PhotoInput's progress fields to drive
 * the progress bar and status label. On completion the form reports an error or offers to open the
 * log file.
 */
#region File Scope Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Degree_Logic;

#endregion

namespace Degree
{
	/// <summary>
	/// 学生相片导入功能窗体类
	/// </summary>
	public class FrmPhoto : Form
	{
		#region FrmPhoto Control Declarations

		private Label label1;
		private TextBox txtPath;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Button btnBrowser;
		private ProgressBar pbar;
		private Button btnOk;
		private Label lblMsg;
		private Button btnCancel;
		private FolderBrowserDialog folderBrowserDialog1;
		private Label label3;
		private Label label4;
		private Label label5;
		private ComboBox cbbRules;
		private Button btnNewRule;
		private BackgroundWorker backgroundWorkerInput;
		private System.Windows.Forms.Timer timerRefreshUi;
		private CheckedListBox ckBoxList;
		private Button btnSelectD;
		private Button btnSelectAll;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem 全选ToolStripMenuItem;
		private ToolStripMenuItem 反选ToolStripMenuItem;
		#endregion

		#region FrmPhoto Local Variable Declarations

		private Currency cuy = new Currency();
		private string selectPath = "";
		private Obtatix_SQLHelper helper = new Obtatix_SQLHelper();
		private CodeManager cmr = new CodeManager();
		private Collocate coll = new Collocate();
		private PhotoManager photo = new PhotoManager();
		/// <summary>
		/// Shared between the UI and the worker thread: btnOk_Click fills its inputs before the
		/// worker starts, and the timer and completion handler read its progress fields.
		/// </summary>
		private PhotoInput photoinput = new PhotoInput();
		private IContainer components = null;
		private Form frm;
		#endregion

		#region FrmPhoto Helper Methods

		/// <summary>
		/// Parses a numeric string into the progress bar value; a non-numeric string or a value
		/// outside the bar's range throws, and the empty catch drops it so the bar keeps its old
		/// value.
		/// </summary>
		private void updateUI(string value)
		{
			try
			{
				int val = Convert.ToInt32(value);
				pbar.Value = val;
			}
			catch
			{
			}
		}
		#endregion

		#region FrmPhoto Overloaded Constructors

		/// <summary>
		/// Keeps the calling form so the Load handler can make it this form's owner.
		/// </summary>
		public FrmPhoto(Form _frm)
		{
			frm = _frm;
			this.InitializeComponent();
		}
		#endregion

		#region FrmPhoto Load event Methods

		private void FrmPhoto_Load(object sender, EventArgs e)
		{
			this.Owner = frm;
			this.cbbRules.DataSource = helper.GetDataTableFromXML(Application.StartupPath + "/xmlData/PhotoRules.xml", "PhotoRule");
		}
		#endregion

		#region FrmPhoto Action event Methods

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private string[] fileNames;
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.txtPath.Text.Length == 0)
			{
				MessageBox.Show("请选择相片所在的路径",
					"提示",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
			else
			{
				// The search pattern is '*' plus the rule text from its first '.'; for example, a
				// rule shown as 'xh.jpg' gives '*.jpg'. Only the top folder is searched, not
				// subfolders.
				this.fileNames = Directory.GetFiles(txtPath.Text, "*" + this.cbbRules.Text.Substring(this.cbbRules.Text.IndexOf('.')));
				if (fileNames.Length == 0)
				{
					MessageBox.Show("您选择的目录中没有" + this.cbbRules.Text.Substring(this.cbbRules.Text.IndexOf('.')) + "格式的图片!",
						"提示",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
				}
				else
				{
					if (this.ckBoxList.CheckedItems.Count > 0)
					{
						string[] tempTableNames = new string[this.ckBoxList.CheckedItems.Count];
						for (int i = 0; i < tempTableNames.Length; i++)
						{
							tempTableNames[i] = this.ckBoxList.CheckedItems[i].ToString();
						}
						photoinput._photoDir = this.txtPath.Text;
						photoinput._photoRule = this.cbbRules.Text;
						photoinput._tableName = tempTableNames;

						this.backgroundWorkerInput.RunWorkerAsync();
						// Disabling the button stops a second click from calling RunWorkerAsync
						// while the worker is busy, which would throw; the completion handler
						// re-enables it.
						this.btnOk.Enabled = false;
						this.timerRefreshUi.Enabled = true;
					}
					else
						MessageBox.Show("您还没有选择要更新的表!",
							"提示",
							MessageBoxButtons.OK,
							MessageBoxIcon.Information);
				}
			}
		}

		private void btnBrowser_Click(object sender, EventArgs e)
		{
			if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				this.selectPath = this.folderBrowserDialog1.SelectedPath;
				this.txtPath.Text = this.selectPath;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			FrmPhotoRule photorule = new FrmPhotoRule();
			photorule.ShowDialog();
			// Reloads the rules from the XML file after the dialog closes so a newly created rule
			// can be chosen.
			this.cbbRules.DataSource = helper.GetDataTableFromXML(Application.StartupPath + "/xmlData/PhotoRules.xml", "PhotoRule");
		}

		private void backgroundWorkerInput_DoWork(object sender, DoWorkEventArgs e)
		{
			photoinput.runMain();
		}

		private void backgroundWorkerInput_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.btnOk.Enabled = true;
			this.timerRefreshUi.Enabled = false;
			// Repeats the timer's read after the timer is stopped, so the bar shows the final
			// counts.
			this.pbar.Maximum = photoinput._currentAllProgres;
			this.pbar.Value = photoinput._currentProgress;
			if (e.Error != null)
			{
				MessageBox.Show("程序运行错误!",
					"提示",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			else
			{
				if (MessageBox.Show("图片导入完成,报入报告存放在" + Application.StartupPath + "/PhtotLog.txt,您现在要打开它吗?",
					"提示",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					System.Diagnostics.Process.Start(Application.StartupPath + "/PhtotLog.txt");
				}
			}
		}

		private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.ckBoxList.Items.Count; i++)
			{
				this.ckBoxList.SetItemChecked(i, true);
			}
		}

		private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.ckBoxList.Items.Count; i++)
			{
				this.ckBoxList.SetItemChecked(i, !this.ckBoxList.GetItemChecked(i));
			}
		}

		private void timerRefreshUi_Tick(object sender, EventArgs e)
		{
			this.lblMsg.Text = photoinput._currentTableName;
			// Maximum is set before Value, since a ProgressBar throws when Value is set outside
			// its range.
			this.pbar.Maximum = photoinput._currentAllProgres;
			this.pbar.Value = photoinput._currentProgress;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPhoto));
			this.label1 = new Label();
			this.txtPath = new TextBox();
			this.pictureBox1 = new PictureBox();
			this.panel1 = new Panel();
			this.btnSelectD = new Button();
			this.btnSelectAll = new Button();
			this.ckBoxList = new CheckedListBox();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.全选ToolStripMenuItem = new ToolStripMenuItem();
			this.反选ToolStripMenuItem = new ToolStripMenuItem();
			this.btnNewRule = new Button();
			this.cbbRules = new ComboBox();
			this.label3 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.lblMsg = new Label();
			this.pbar = new ProgressBar();
			this.btnBrowser = new Button();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.backgroundWorkerInput = new BackgroundWorker();
			this.timerRefreshUi = new System.Windows.Forms.Timer(this.components);
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(8, 20);
			this.label1.Name = "label1";
			this.label1.Size = new Size(101, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "请选择相片路径：";
			// 
			// txtPath
			// 
			this.txtPath.BackColor = SystemColors.ActiveCaptionText;
			this.txtPath.Location = new Point(112, 16);
			this.txtPath.Name = "txtPath";
			this.txtPath.ReadOnly = true;
			this.txtPath.Size = new Size(321, 21);
			this.txtPath.TabIndex = 1;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = DockStyle.Top;
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(552, 60);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.panel1.BackColor = Color.White;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnSelectD);
			this.panel1.Controls.Add(this.btnSelectAll);
			this.panel1.Controls.Add(this.ckBoxList);
			this.panel1.Controls.Add(this.btnNewRule);
			this.panel1.Controls.Add(this.cbbRules);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.lblMsg);
			this.panel1.Controls.Add(this.pbar);
			this.panel1.Controls.Add(this.btnBrowser);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtPath);
			this.panel1.Location = new Point(10, 67);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(531, 292);
			this.panel1.TabIndex = 3;
			// 
			// btnSelectD
			// 
			this.btnSelectD.Location = new Point(442, 160);
			this.btnSelectD.Name = "btnSelectD";
			this.btnSelectD.Size = new Size(75, 23);
			this.btnSelectD.TabIndex = 14;
			this.btnSelectD.Text = "反选(&D)";
			this.btnSelectD.UseVisualStyleBackColor = true;
			this.btnSelectD.Click += new EventHandler(this.反选ToolStripMenuItem_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Location = new Point(442, 134);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new Size(75, 23);
			this.btnSelectAll.TabIndex = 13;
			this.btnSelectAll.Text = "全选(&A)";
			this.btnSelectAll.UseVisualStyleBackColor = true;
			this.btnSelectAll.Click += new EventHandler(this.全选ToolStripMenuItem_Click);
			// 
			// ckBoxList
			// 
			this.ckBoxList.CheckOnClick = true;
			this.ckBoxList.ContextMenuStrip = this.contextMenuStrip1;
			this.ckBoxList.FormattingEnabled = true;
			this.ckBoxList.Items.AddRange(new object[] {
				"学历教育博士",
				"学历教育硕士",
				"同等学力博士",
				"同等学力硕士",
				"专业学位博士",
				"专业学位硕士",
				"高校、中职教师硕士",
				"学士"});
			this.ckBoxList.Location = new Point(111, 52);
			this.ckBoxList.Name = "ckBoxList";
			this.ckBoxList.Size = new Size(322, 132);
			this.ckBoxList.TabIndex = 12;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.全选ToolStripMenuItem,
				this.反选ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new Size(70, 48);
			// 
			// 全选ToolStripMenuItem
			// 
			this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
			this.全选ToolStripMenuItem.Size = new Size(69, 22);
			this.全选ToolStripMenuItem.Text = "全选";
			this.全选ToolStripMenuItem.Click += new EventHandler(this.全选ToolStripMenuItem_Click);
			// 
			// 反选ToolStripMenuItem
			// 
			this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
			this.反选ToolStripMenuItem.Size = new Size(69, 22);
			this.反选ToolStripMenuItem.Text = "反选";
			this.反选ToolStripMenuItem.Click += new EventHandler(this.反选ToolStripMenuItem_Click);
			// 
			// btnNewRule
			// 
			this.btnNewRule.Location = new Point(442, 198);
			this.btnNewRule.Name = "btnNewRule";
			this.btnNewRule.Size = new Size(75, 23);
			this.btnNewRule.TabIndex = 11;
			this.btnNewRule.Text = "新建(&N)";
			this.btnNewRule.UseVisualStyleBackColor = true;
			this.btnNewRule.Click += new EventHandler(this.button1_Click);
			// 
			// cbbRules
			// 
			this.cbbRules.DisplayMember = "Name";
			this.cbbRules.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbbRules.FormattingEnabled = true;
			this.cbbRules.Location = new Point(111, 199);
			this.cbbRules.Name = "cbbRules";
			this.cbbRules.Size = new Size(322, 20);
			this.cbbRules.TabIndex = 10;
			this.cbbRules.ValueMember = "Value";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(8, 55);
			this.label3.Name = "label3";
			this.label3.Size = new Size(101, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "请选择学位类别：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(44, 203);
			this.label5.Name = "label5";
			this.label5.Size = new Size(65, 12);
			this.label5.TabIndex = 5;
			this.label5.Text = "命名规则：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(44, 238);
			this.label4.Name = "label4";
			this.label4.Size = new Size(65, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "导入进度：";
			// 
			// lblMsg
			// 
			this.lblMsg.AutoSize = true;
			this.lblMsg.Location = new Point(68, 265);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new Size(41, 12);
			this.lblMsg.TabIndex = 5;
			this.lblMsg.Text = "提示：";
			// 
			// pbar
			// 
			this.pbar.Location = new Point(111, 234);
			this.pbar.Name = "pbar";
			this.pbar.Size = new Size(406, 20);
			this.pbar.TabIndex = 4;
			// 
			// btnBrowser
			// 
			this.btnBrowser.Location = new Point(442, 15);
			this.btnBrowser.Name = "btnBrowser";
			this.btnBrowser.Size = new Size(75, 23);
			this.btnBrowser.TabIndex = 2;
			this.btnBrowser.Text = "浏览...";
			this.btnBrowser.UseVisualStyleBackColor = true;
			this.btnBrowser.Click += new EventHandler(this.btnBrowser_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(465, 365);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "关闭(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOk.Location = new Point(384, 365);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "确认(&Y)";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// backgroundWorkerInput
			// 
			this.backgroundWorkerInput.DoWork += new DoWorkEventHandler(this.backgroundWorkerInput_DoWork);
			this.backgroundWorkerInput.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerInput_RunWorkerCompleted);
			// 
			// timerRefreshUi
			// 
			this.timerRefreshUi.Interval = 10;
			this.timerRefreshUi.Tick += new EventHandler(this.timerRefreshUi_Tick);
			// 
			// FrmPhoto
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.ClientSize = new Size(552, 399);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPhoto";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "相片导入";
			this.Load += new EventHandler(this.FrmPhoto_Load);
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
