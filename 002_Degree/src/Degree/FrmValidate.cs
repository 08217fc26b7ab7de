/*
 * Runs a validation pass over a set of degree-record tables on a worker thread and lists the
 * errors it records. The start button, or Load when auto-start is on, starts a thread running
 * MainFunction. MainFunction clears the check-info table, walks every table in dck.TablesInfo,
 * runs several checks on each row and stores any non-empty result text through
 * dck.CreateCheckInfo. Controls must not be touched from that thread, so each UI update goes
 * through a Set* helper that calls itself again through Control.Invoke. After the loop, counts of
 * matching messages in checkinfo set boolean flags, and CheckResult turns those flags into a
 * prompt and into values written through coll. Double-clicking an error row opens the editor form
 * for that row's table, and the list can be saved as a text file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using Degree_Logic;

namespace Degree
{
    /// <summary>
    /// Fixed-size dialog. When it is built with auto-start, the public _checkresult field and the
    /// DialogResult set while closing tell the caller whether the run passed.
    /// </summary>
    public class FrmValidate : System.Windows.Forms.Form
    {
        #region 声明窗体控件变量
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStartCheck;
        private System.Windows.Forms.Label lblTableName;
        private System.Windows.Forms.ProgressBar prbar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridViewErrMsg;
        private System.Windows.Forms.Label lblCount;
        /// <summary>
        /// This hidden column binds to the field spelled "RercordID", and the double-click handler
        /// reads the same name, so the two must change together.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Errs;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.PictureBox pictureBox1;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components!=null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmValidate));
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.dataGridViewErrMsg = new System.Windows.Forms.DataGridView();
            this.RecordID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Errs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.prbar1 = new System.Windows.Forms.ProgressBar();
            this.lblTableName = new System.Windows.Forms.Label();
            this.btnStartCheck = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewErrMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(612, 480);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblProgress);
            this.panel1.Controls.Add(this.dataGridViewErrMsg);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.prbar1);
            this.panel1.Controls.Add(this.lblTableName);
            this.panel1.Controls.Add(this.btnStartCheck);
            this.panel1.Location = new System.Drawing.Point(12, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(671, 416);
            this.panel1.TabIndex = 3;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(321, 46);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(0, 12);
            this.lblProgress.TabIndex = 9;
            // 
            // dataGridViewErrMsg
            // 
            this.dataGridViewErrMsg.AllowUserToAddRows = false;
            this.dataGridViewErrMsg.AllowUserToDeleteRows = false;
            this.dataGridViewErrMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewErrMsg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RecordID,
            this.CardID,
            this.Errs,
            this.TableName,
            this.CreateTime});
            this.dataGridViewErrMsg.Location = new System.Drawing.Point(15, 83);
            this.dataGridViewErrMsg.MultiSelect = false;
            this.dataGridViewErrMsg.Name = "dataGridViewErrMsg";
            this.dataGridViewErrMsg.ReadOnly = true;
            this.dataGridViewErrMsg.RowTemplate.Height = 23;
            this.dataGridViewErrMsg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewErrMsg.Size = new System.Drawing.Size(638, 308);
            this.dataGridViewErrMsg.TabIndex = 8;
            this.dataGridViewErrMsg.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewErrMsg_CellMouseDoubleClick);
            // 
            // RecordID
            // 
            this.RecordID.DataPropertyName = "RercordID";
            this.RecordID.HeaderText = "RecordID";
            this.RecordID.Name = "RecordID";
            this.RecordID.ReadOnly = true;
            this.RecordID.Visible = false;
            // 
            // CardID
            // 
            this.CardID.DataPropertyName = "CardID";
            this.CardID.HeaderText = "证件号";
            this.CardID.Name = "CardID";
            this.CardID.ReadOnly = true;
            // 
            // Errs
            // 
            this.Errs.DataPropertyName = "ErrMsg";
            this.Errs.HeaderText = "错误信息";
            this.Errs.Name = "Errs";
            this.Errs.ReadOnly = true;
            this.Errs.Width = 300;
            // 
            // TableName
            // 
            this.TableName.DataPropertyName = "TableCaption";
            this.TableName.HeaderText = "所在表";
            this.TableName.Name = "TableName";
            this.TableName.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "发现时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "校验进度:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(187, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 5;
            // 
            // prbar1
            // 
            this.prbar1.Location = new System.Drawing.Point(86, 42);
            this.prbar1.Name = "prbar1";
            this.prbar1.Size = new System.Drawing.Size(569, 20);
            this.prbar1.TabIndex = 4;
            // 
            // lblTableName
            // 
            this.lblTableName.AutoSize = true;
            this.lblTableName.Location = new System.Drawing.Point(116, 18);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(71, 12);
            this.lblTableName.TabIndex = 3;
            this.lblTableName.Text = "当前校验表:";
            // 
            // btnStartCheck
            // 
            this.btnStartCheck.Location = new System.Drawing.Point(24, 12);
            this.btnStartCheck.Name = "btnStartCheck";
            this.btnStartCheck.Size = new System.Drawing.Size(86, 23);
            this.btnStartCheck.TabIndex = 1;
            this.btnStartCheck.Text = "开始校验(&B)";
            this.btnStartCheck.UseVisualStyleBackColor = true;
            this.btnStartCheck.Click += new System.EventHandler(this.btnStartCheck_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(16, 464);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 12);
            this.lblCount.TabIndex = 4;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(527, 480);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAs.TabIndex = 5;
            this.btnSaveAs.Text = "另存为文本";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(699, 60);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // FrmValidate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(699, 508);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(707, 542);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(707, 542);
            this.Name = "FrmValidate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据校验";
            this.Load += new System.EventHandler(this.FrmValidate_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmValidate_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewErrMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region 字段和方法
        /// <summary>
        /// Each delegate matches the signature of one Set* helper, so the helper can pass itself to
        /// Invoke. For the progress bar, mode 0 sets Maximum and any other mode sets Value.
        /// </summary>
        private delegate void DeleProgressBar(ProgressBar pbar, int value, int mode);//操作ProgressBar

        private delegate void DeleLable(Label lbl, string value);//操作Lable

        private delegate void DeleBtn(Button btn);//操作Button

        private delegate void DeleDataGridView(DataGridView dgv, DataTable dt);//操作DataGridView

        /// <summary>
        /// Mode 0 closes the form; any other mode only sets DialogResult to OK.
        /// </summary>
        private delegate void DeleFrom(FrmValidate frm, int mode);//操作窗体

        private System.ComponentModel.IContainer components = null;//声明组件集

        /// <summary>
        /// These three helpers are used from both the UI thread and the worker thread.
        /// </summary>
        private DataCheck dck = new DataCheck();//声明学位数据校验编码类
        private Collocate coll = new Collocate();
        private Obtatix_SQLHelper helper = new Obtatix_SQLHelper();

        /// <summary>
        /// Set by FormClosing on the UI thread and checked by the worker once per row, so a cancel
        /// takes effect at the next row boundary.
        /// </summary>
        private bool _IsCancel = false;//声明校验后台线程是否取消
        private bool _autostart = false;
        /// <summary>
        /// Becomes true only when an auto-started run passes; FormClosing reads it to choose
        /// between DialogResult OK and No.
        /// </summary>
        public bool _checkresult = false;//记录校验是否通过
        /// <summary>
        /// Read once when the form is created and passed to every GetDegreeDataTable call.
        /// </summary>
        private string _workyears = DataCheck.WorkYears;//获取工作年份

        /// <summary>
        /// True from the start click until MainFunction finishes or catches an exception; while it
        /// is true, FormClosing asks before letting the form close.
        /// </summary>
        private bool IsRunning = false; //声明是否运行
        /// <summary>
        /// Each of these five flags is true when no checkinfo message matches its LIKE patterns.
        /// GetCheckInfo recomputes them after each table and JudgeResult recomputes them after the
        /// whole run.
        /// </summary>
        private bool onlyCheck = false;//声明是否有重复信息
        private bool SameCheck = false;//声明同类学位是否有重复信息
        private bool validCheck = false;//声明数据是否验证通过
        private bool zsOnlyOneCheck = false;//声明证书号是否只有一个
        private bool CertificateValidity = false;  //声明证书号是否符合校验规定

        /// <summary>
        /// Only JudgeResult fills these two counts, and they appear only in the failure message of
        /// CheckResult.
        /// </summary>
        private int RepeatCount = 0;    //重复记录数
        private int ErrMsgCount = 0;    //错误记录数

        /// <summary>
        /// Set true when a table is skipped because it is already marked "2", or when a table
        /// returns rows. It stays false only when there was nothing to check, which leads to the
        /// "no data in any table" message.
        /// </summary>
        private bool IsTableNull = false;    //判断如果没有学士学位表中不存在数据
        #endregion

        #region 完善代码
        /// <summary>
        /// 声明FrmValidate窗体
        /// </summary>
        public FrmValidate(bool autostrat)
        {
            InitializeComponent();
            this._autostart = autostrat;
            this.Location = new System.Drawing.Point(158, 104); 
        }

        /// <summary>
        /// 声明窗体Load事件
        /// </summary>
        private void FrmValidate_Load(object sender, EventArgs e)
        {
            // The worker is started before the grid is bound below, so the binding shows whatever
            // error rows exist at that moment; the worker binds the grid again when it finishes.
            if (_autostart)
            {
                this.btnStartCheck_Click(sender, e);
            }
            DataTable dt = dck.GetErrsTable();
            this.SetDataGridView(this.dataGridViewErrMsg,dt);
        }

        /// <summary>
        /// 设置Button按钮可用
        /// </summary>
        private void SetBtn(Button btn)
        {
            // When called from the worker thread, the call is marshalled to the UI thread and this
            // method runs again there with the same arguments.
            if (btn.InvokeRequired)
            {
                DeleBtn d = new DeleBtn(SetBtn);
                object[] p = { btn };
                btn.Invoke(d, p);
            }
            else
            {
                // This toggles instead of setting a value, so MainFunction's two calls first
                // disable and then re-enable the button; an odd number of calls would leave it
                // inverted.
                btn.Enabled = !btn.Enabled;
            }
        }

        /// <summary>
        /// 设置ProgressBar
        /// </summary>
        private void SetProgressBar(ProgressBar pbar, int value, int mode)
        {
            if (pbar.InvokeRequired)
            {
                DeleProgressBar d = new DeleProgressBar(SetProgressBar);
                object[] p = { pbar, value, mode };
                pbar.Invoke(d, p);
            }
            else
            {
                // MainFunction sets Maximum first and then Value 0, so Value stays inside the
                // range. The row index j runs from 0 to Count-1, so with 5 rows the bar stops at 4
                // of 5.
                if (mode == 0)
                {
                    pbar.Maximum = value;
                }
                else
                {
                    pbar.Value = value;
                }
            }
        }

        /// <summary>
        /// 设置Lable
        /// </summary>
        private void SetLable(Label lbl, string textstring)
        {
            if (lbl.InvokeRequired)
            {
                DeleLable d = new DeleLable(SetLable);
                object[] p = { lbl, textstring };
                lbl.Invoke(d, p);
            }
            else
            {
                lbl.Text = textstring;
                // Refresh repaints the label at once instead of waiting for the next paint
                // message.
                lbl.Refresh();                
            }
        }

        /// <summary>
        /// 设置DataGridView
        /// </summary>
        private void SetDataGridView(DataGridView dgv, DataTable dt)
        {
            if (dgv.InvokeRequired)
            {
                DeleDataGridView d = new DeleDataGridView(SetDataGridView);
                object[] p = { dgv, dt };
                dgv.Invoke(d, p);
            }
            else
            {
                // With auto-generation off, only the five designer columns appear; each one finds
                // its data through its DataPropertyName.
                dgv.AutoGenerateColumns = false;
                dgv.DataSource = dt;
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void SetForm(FrmValidate frm, int mode)
        {
            if(frm.InvokeRequired)
            {
                DeleFrom d = new DeleFrom(SetForm);
                object[] p = {frm, mode};
                frm.Invoke(d, p);
            }
            else
            {
                if (mode == 0)
                {
                    frm.Close();
                }
                else
                {
                    frm.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 获得工作中的各种校验
        /// </summary>
        private void GetCheckInfo(int n)
        {
            //校验证书号是否符合标准
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%学位证书号规则不相符%' or ErrMsg like '%不标准%'")) > 0)
            {
                // checkinfo is cleared only at the start of MainFunction, so it also holds errors
                // from tables checked earlier in this run. A match left by an earlier table
                // therefore also sets this flag false for table n.
                CertificateValidity = false;
            }
            else
            {
                CertificateValidity = true;
            }
            //校验同类学位下是否有相同信息
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%不允许通过校验%'")) > 0)
            {
                SameCheck = false;
            }
            else
            {
                SameCheck = true;
            }
            //校验证书号是否只有一个
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%学位证书号重复%'")) > 0)
            {
                zsOnlyOneCheck = false;
            }
            else
            {
                zsOnlyOneCheck = true;
            }
            //校验为重复信息
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%信息重复%'")) > 0)
            {
                onlyCheck = false;
            }
            else
            {
                onlyCheck = true;
            }
            //校验不符合要求
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%不符合%' or ErrMsg like '%不能%' or ErrMsg like '%不是%' or ErrMsg like '%身份证号错误%' or ErrMsg like '%晚于%'")) > 0)
            {
                validCheck = false;
            }
            else
            {
                validCheck = true;
            }
            // Only content errors, repeats and certificate-format problems mark table n with "1";
            // same-degree and duplicate-certificate matches do not. validCheck is forced false
            // here so that MainFunction will not mark the table as passed.
            if (!validCheck || !onlyCheck || !CertificateValidity)
            {
                validCheck = false;
                coll.SetCheckValAttributes(n, "1");
            }
        }

        /// <summary>
        /// 判断结果
        /// </summary>
        private void JudgeResult()
        {
            //校验证书号是否符合标准
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%学位证书号规则不相符%' or ErrMsg like '%不标准%'")) > 0)
            {
                // These are the same queries as in GetCheckInfo, now run over every message from
                // the whole run. Unlike GetCheckInfo, validCheck here depends only on its own
                // query, so onlyCheck can be false while validCheck is true.
                CertificateValidity = false;
            }
            else
            {
                CertificateValidity = true;
            }
            //校验同类学位下是否有相同信息
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%不允许通过校验%'")) > 0)
            {
                SameCheck = false;
            }
            else
            {
                SameCheck = true;
            }
            //校验证书号是否只有一个
            if (Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%学位证书号重复%'")) > 0)
            {
                zsOnlyOneCheck = false;
            }
            else
            {
                zsOnlyOneCheck = true;
            }
            //校验为重复信息
            RepeatCount = Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%信息重复%'"));
            // The count is kept so that CheckResult can report it; any value above zero clears
            // onlyCheck.
            if (RepeatCount > 0)
            {
                onlyCheck = false;
            }
            else
            {
                onlyCheck = true;
            }
            //校验不符合要求
            ErrMsgCount = Convert.ToInt32(helper.GetSingle("select count(*) from checkinfo where ErrMsg like '%不符合%' or ErrMsg like '%不能%' or ErrMsg like '%不是%' or ErrMsg like '%身份证号错误%' or ErrMsg like '%晚于%'"));
            if (ErrMsgCount > 0)
            {
                validCheck = false;
            }
            else
            {
                validCheck = true;
            }
        }

        /// <summary>
        /// 显示校验结果
        /// </summary>
        private void CheckResult()
        {
            string msg = "";   
            // When there are no content errors, duplicate certificate numbers or same-degree
            // repeats block the pass outright. Repeats and nonstandard certificate numbers can be
            // accepted by the user with Yes.
            if (validCheck)
            {
                // For example, with zsOnlyOneCheck false and SameCheck true, msg becomes only the
                // duplicate-certificate line and the warning below is shown. No XML value is
                // written in that case.
                msg = zsOnlyOneCheck? "": "有重复的学位证书号\n";
                msg += SameCheck ? "" : "在同类学位中发现重复信息\n";
                if (msg.Trim() != "")
                {
                    MessageBox.Show("校验完成:\n" + msg + "您现在还不能生成上报文件.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                }
                else
                {
                    string str = "";   //声明提示字符串信息
                    string k = "";
                    str = onlyCheck ? "" : "有重复信息";
                    if (!onlyCheck)
                    {
                        // The joining text is needed only when both parts are present. With
                        // onlyCheck false and CertificateValidity false, str becomes the repeat
                        // text followed by ",和" and the certificate text.
                        k = ",和";
                    }
                    str += CertificateValidity ? "" : k + "学位证书号规则不相符或不标准";
                    if (str.Trim() != "")
                    {
                        if (MessageBox.Show(str + ",是否通过校验?\r\n如果点击是,系统将通过校验生成上报文件\n否则,系统将不做任何操作!", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            IsRunning = false;
                            // Declining the prompt writes "0" to entry 3 through coll. With
                            // auto-start, the form then closes with _checkresult false.
                            coll.UpdateXML(3, "0");
                            if (_autostart)
                            {
                                _checkresult = false;
                                this.SetForm(this, 0);
                            }
                            return;
                        }
                    }
                    else
                    {
                        // A clean pass shows its confirmation only in interactive mode; with
                        // auto-start the form just closes below.
                        if(!_autostart)
                            MessageBox.Show("校验完成,您现在可以能生成上报文件了.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    }
                    IsRunning = false;
                    // A pass writes "2" to entry 3 and sets every table's check value to "2".
                    // MainFunction skips tables marked "2" on later runs.
                    coll.UpdateXML(3, "2");
                    coll.SetAllCheckVal("2");
                    if (_autostart)
                    {
                        _checkresult = true;
                        this.SetForm(this, 0);
                    }
                }
            }
            else
            {
                // Content errors block the pass with no option to override, and nothing is written
                // through coll.
                MessageBox.Show("校验完成,共发现重复信息 " + RepeatCount + " 条,错误信息 " + ErrMsgCount + " 条!\n您现在还不能生成上报文件,请修改完错误信息再进行生成操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }      
        }

        //主方法,执行数据校验
        private void MainFunction()
        {
            // This is reset on every run so that a result from an earlier click does not carry
            // over.
            IsTableNull = false;    //判断如果没有学士学位表中不存在数据
            try
            {
                //设置开始校验按钮
                this.SetBtn(this.btnStartCheck);

                //删除校验信息表中的所有数据
                dck.ClearCheckInfoTable();

                DataTable dt = null;
                // TablesInfo is read as a two-column array: column 0 is the caption shown to the
                // user and column 1 is the table name used for queries and config lookup.
                for (int i = 0; i < dck.TablesInfo.GetLength(0); i++)
                {
                    // A table already marked "2" is not read again, but it still counts as having
                    // data for the final decision.
                    if (coll.GetCheckValAttributes(i) == "2")
                    {
                        IsTableNull = true;
                        continue;
                    }
                    // dt is replaced for each table, so after the loop it holds only the last
                    // table that was read.
                    dt = dck.GetDegreeDataTable(dck.TablesInfo[i, 1],this._workyears);

                    if (dt.Rows.Count > 0)
                    {
                        IsTableNull = true;

                        //设置进度条的最大值
                        this.SetProgressBar(prbar1, dt.Rows.Count, 0);
                        //设置进度条的初始值
                        this.SetProgressBar(prbar1, 0, 1);
                        //设置当前检测表的值
                        this.SetLable(label1, dck.TablesInfo[i, 0]);

                        //声明校验规则编码的XML文件的路径
                        string xmlPath = Application.StartupPath + "/ValadatorConfigs/" + Array.Find(Currency.tableName, t => t.ToLower() == dck.TablesInfo[i, 1]) + ".xml";

                        // The progress bar and label are updated before each row, so they show the
                        // index of the row being checked rather than the number of rows finished.
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            //如果窗体退出,则停止执行
                            if (_IsCancel) { return; }

                            //设置进度条的进度值
                            this.SetProgressBar(prbar1, j, 1);
                            //设置进度的比值形式
                            this.SetLable(lblProgress, j.ToString() + "/" + dt.Rows.Count.ToString());

                            //声明字符串变量保存校验出来的信息
                            string Result = dck.CheckSingle(xmlPath, dt.Rows[j], dck.TablesInfo[i, 1], dck.TablesInfo[i, 1]) + dck.CheckMid(xmlPath, dt.Rows[j], dck.TablesInfo[i, 1], dck.TablesInfo[i, 0]);

                            //声明单个表中重复信息
                            string strOnlyResult = "";
                            // Each check returns text, and all of it is joined into one Result
                            // string per row. An empty string means the row passed that check.
                            strOnlyResult = dck.OnlyOneCheck(dt.Rows[j], dck.TablesInfo[i, 1], dck.TablesInfo[i, 0]);
                            Result += strOnlyResult;

                            //声明同类学位中出现的重复信息
                            string strSameResult = dck.CheckSameDegreeSort(dt.Rows[j], dck.TablesInfo[i, 1], dck.TablesInfo[i, 0]);
                            Result += strSameResult;

                            //声明证书号校验不通过时提示的信息字符串
                            string strZsOnlyresult = "";
                            string speciality = "";
                            // Only the xuesinfo table passes a specialty value to the certificate
                            // check; every other table passes an empty string.
                            if (dck.TablesInfo[i, 1] == "xuesinfo")
                            {
                                speciality = dt.Rows[j]["specialty"].ToString();
                            }
                            strZsOnlyresult = dck.ZsonlyOneCheck(dt.Rows[j]["CertificateID"].ToString(), speciality, dck.TablesInfo[i, 1], dck.TablesInfo[i, 0]);
                            Result += strZsOnlyresult;

                            // A row gets a checkinfo entry only when at least one check produced
                            // text, keyed by its ID and IdentityID columns.
                            if (Result.Length != 0)
                            {
                                dck.CreateCheckInfo(Convert.ToInt32(dt.Rows[j]["ID"]), dt.Rows[j]["IdentityID"].ToString(), Result, dck.TablesInfo[i, 1], dck.TablesInfo[i, 0], 0);
                            }
                        }

                        //在执行到当前时,获得校验信息,同时设置表的校验信息
                        GetCheckInfo(i);
                        //判断当前表是否已经检查完毕
                        if (zsOnlyOneCheck && onlyCheck && validCheck && SameCheck)
                        {
                            // A table is marked "2" only when all four flags are true after its
                            // own rows are checked, so later runs skip it.
                            coll.SetCheckValAttributes(i, "2");
                        }
                    }

                }

                // This clears only the last table that was loaded; earlier tables were already
                // replaced in the loop.
                if (dt != null)
                {
                    dt.Clear();
                }
                //设置进度条
                this.SetProgressBar(prbar1, 0, 1);
                //设置当前检测表
                this.SetLable(label1, "");
                // After the progress text is reset, the second SetBtn call re-enables the start
                // button that was disabled at the start of the run.
                this.SetLable(lblProgress, "");
                //设置开始校验按钮
                this.SetBtn(this.btnStartCheck);
                //绑定检测错误集
                DataTable dt1 = dck.GetErrsTable();
                // The grid is bound again to the full error table on the UI thread through Invoke.
                this.SetDataGridView(this.dataGridViewErrMsg, dt1);

                // The overall result is judged only when at least one table was checked or already
                // marked as passed.
                if (IsTableNull)
                {
                    JudgeResult();

                    CheckResult();

                    // The count label is set only when errors exist, so a clean run keeps the
                    // previous text.
                    if (dt1.Rows.Count > 0)
                    {
                        //显示检测错误数量
                        this.SetLable(lblCount, "共发现 " + dt1.Rows.Count + " 条错误记录! 双击列表查看详细信息!");
                    }
                }
                else
                {
                    MessageBox.Show("所有表中均没有数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (_autostart)
                    {
                        // With auto-start and no data, the form closes with _checkresult still
                        // false.
                        this.SetForm(this, 0);
                    }
                }
                // On the normal path this is cleared only after the result prompts have been
                // answered, so closing during a prompt still asks for confirmation.
                IsRunning = false;
            }
            catch (Exception ex)
            {
                // Any exception inside the run ends it here and shows the full exception text; the
                // start button is not toggled back on this path.
                IsRunning = false;
                MessageBox.Show("程序运行错误,错误信息:" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 控件相关事件

        /// <summary>
        /// 声明开始检测按钮的Click事件
        /// </summary>
        private void btnStartCheck_Click(object sender, EventArgs e)
        {
            //清空错误列
            this.dataGridViewErrMsg.DataSource = null;

            //设置IsRunning的值为true表示开始执行
            IsRunning = true;

            //声明线程并执行
            Thread t = new Thread(new ThreadStart(MainFunction));
            // Each click creates a new thread for MainFunction; IsBackground is not set, so it is
            // a foreground thread.
            t.Start();
        }
        
        /// <summary>
        /// 声明关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 声明错误类别的CellDoubleClick事件
        /// </summary>
        private void dataGridViewErrMsg_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the header can leave no current row, so that case is ignored.
            if (this.dataGridViewErrMsg.CurrentRow == null) { return; }
            // DataBoundItem is a DataRowView because the grid's DataSource is a DataTable.
            DataRowView drv = (DataRowView)this.dataGridViewErrMsg.CurrentRow.DataBoundItem;
            DataRow row = drv.Row;
            int RercordID = Convert.ToInt32(row["RercordID"].ToString());
            // The stored table name picks which editor form opens; a name that is not listed does
            // nothing. This match is case-sensitive, unlike ChinaTableName.
            switch (row["TableName"].ToString())
            {
                case "doctorinfo":
                    // Each editor is opened modally with the same argument pattern, this record's
                    // ID and this form as owner.
                    FrmAddDoctor fad = new FrmAddDoctor(1, RercordID,true, this);
                    fad.ShowDialog();
                    break;
                case "masterinfo":
                    FrmMaster tm = new FrmMaster(1, RercordID, true, this);
                    tm.ShowDialog();
                    break;
                case "coequalitydoctorinfo":
                    FrmToDoctor td = new FrmToDoctor(1, RercordID, true, this);
                    td.ShowDialog();
                    break;
                case "coequalitymasterinfo":
                    FrmToMaster tms = new FrmToMaster(1, RercordID, true, this);
                    tms.ShowDialog();
                    break;
                case "specialitydoctor":
                    FrmSpecDoctor fsd = new FrmSpecDoctor(1, RercordID, true, this);
                    fsd.ShowDialog();
                    break;
                case "specialitymasterinfo":
                    FrmSpecMaster fsm = new FrmSpecMaster(1, RercordID, true, this);
                    fsm.ShowDialog();
                    break;
                case "teachermasterinfo":
                    FrmTeacherMaster ftm = new FrmTeacherMaster(1, RercordID, true, this);
                    ftm.ShowDialog();
                    break;
                case "xuesinfo":
                    FrmScholar fs = new FrmScholar(1, RercordID, true, this);
                    fs.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// 声明另存为文本文件按钮
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // The report always goes to the same file in the startup folder and overwrites any
            // earlier report.
            StreamWriter fs = new StreamWriter(Application.StartupPath + "/CheckErrList.txt");
            fs.WriteLine("数据校验错误报告\r\n");
            // The count is the number of grid rows, which equals the number of bound error rows
            // because adding rows is disabled.
            fs.WriteLine("本次共校验出错误记录数为：" + this.dataGridViewErrMsg.Rows.Count.ToString());
            fs.WriteLine("错误信息详细如下：\r\n");
            for (int i = 0; i < this.dataGridViewErrMsg.Rows.Count; i++)
            {
                DataRowView drv = (DataRowView)this.dataGridViewErrMsg.Rows[i].DataBoundItem;
                fs.WriteLine("当前信息：");
                fs.WriteLine("证件号：" + drv.Row["CardID"].ToString());
                // The stored table name is turned into its display caption; an unknown name gives
                // an empty caption.
                fs.WriteLine("所在表：" + this.ChinaTableName(drv.Row["TableName"].ToString()) + "\r\n");
                fs.WriteLine("错误信息：\r\n" + drv.Row["ErrMsg"].ToString());
                fs.WriteLine("发现时间：" + drv.Row["CreateTime"].ToString());
                fs.WriteLine("================================================================================\r\n");
            }
            fs.Close();
            if(MessageBox.Show("文件已经成功保存,路径为: " + Application.StartupPath + "/CheckErrList.txt ,您现在要打开它吗?","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
            {
                // The saved file is opened with the shell's default program for .txt files.
                Process.Start(Application.StartupPath + "/CheckErrList.txt"); 
            }
        }

        private string ChinaTableName(string tableName)
        {
            string result = "";
            // The name is lower-cased first, then mapped to Currency.Chinese indexes 0 to 7 in the
            // same order as the editor switch; any other name returns "".
            switch (tableName.ToLower())
            {
                case "doctorinfo":
                    result = Currency.Chinese[0];
                    break;
                case "masterinfo":
                    result = Currency.Chinese[1];
                    break;
                case "coequalitydoctorinfo":
                    result = Currency.Chinese[2];
                    break;
                case "coequalitymasterinfo":
                    result = Currency.Chinese[3];
                    break;
                case "specialitydoctor":
                    result = Currency.Chinese[4];
                    break;
                case "specialitymasterinfo":
                    result = Currency.Chinese[5];
                    break;
                case "teachermasterinfo":
                    result = Currency.Chinese[6];
                    break;
                case "xuesinfo":
                    result = Currency.Chinese[7];
                    break;
            }
            return result;
        }
        /// <summary>
        /// 声明窗体的FormClosing事件
        /// </summary>
        private void FrmValidate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // During a run the user is asked to confirm. Answering No cancels the close; answering
            // Yes sets the flag that stops the worker at its next row.
            if (IsRunning)
            {
                if (MessageBox.Show("数据正在校验中,是否要关闭窗体?", "信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    _IsCancel = true;
                }
            }
            // A passed auto-start run closes with DialogResult OK; every other close reports No.
            if (_checkresult)
            {
                _IsCancel = true;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }
        }

        #endregion
    }
}
