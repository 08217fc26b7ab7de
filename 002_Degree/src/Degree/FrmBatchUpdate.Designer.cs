namespace Degree
{
    partial class FrmBatchUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBatchUpdate));
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbocol = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtvalue = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbowhere = new System.Windows.Forms.ComboBox();
            this.txtwhere = new System.Windows.Forms.TextBox();
            this.cboInfo = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CkbXiugai = new System.Windows.Forms.CheckBox();
            this.cboDefault = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "修改学位：";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "学历教育博士",
            "学历教育硕士",
            "同等学力博士",
            "同等学力硕士",
            "专业学位博士",
            "专业学位硕士",
            "高校、中职教师硕士",
            "学士"});
            this.comboBox1.Location = new System.Drawing.Point(79, 69);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(319, 20);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "修改字段：";
            // 
            // cbocol
            // 
            this.cbocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocol.Enabled = false;
            this.cbocol.FormattingEnabled = true;
            this.cbocol.Location = new System.Drawing.Point(79, 104);
            this.cbocol.Name = "cbocol";
            this.cbocol.Size = new System.Drawing.Size(319, 20);
            this.cbocol.TabIndex = 3;
            this.cbocol.SelectedIndexChanged += new System.EventHandler(this.cbocol_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(413, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "修改为：";
            // 
            // txtvalue
            // 
            this.txtvalue.Enabled = false;
            this.txtvalue.Location = new System.Drawing.Point(472, 102);
            this.txtvalue.Name = "txtvalue";
            this.txtvalue.Size = new System.Drawing.Size(211, 21);
            this.txtvalue.TabIndex = 5;
            this.txtvalue.Visible = false;
            this.txtvalue.Click += new System.EventHandler(this.txtvalue_Click);
            this.txtvalue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtvalue_MouseClick);
            this.txtvalue.TextChanged += new System.EventHandler(this.txtvalue_TextChanged);
            // 
            // btnOk
            // 
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(492, 192);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确认(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "条件为：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 136);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "启用限制";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // cbowhere
            // 
            this.cbowhere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbowhere.Enabled = false;
            this.cbowhere.FormattingEnabled = true;
            this.cbowhere.Location = new System.Drawing.Point(80, 162);
            this.cbowhere.Name = "cbowhere";
            this.cbowhere.Size = new System.Drawing.Size(316, 20);
            this.cbowhere.TabIndex = 9;
            this.cbowhere.SelectedIndexChanged += new System.EventHandler(this.cbowhere_SelectedIndexChanged);
            // 
            // txtwhere
            // 
            this.txtwhere.Enabled = false;
            this.txtwhere.Location = new System.Drawing.Point(472, 160);
            this.txtwhere.Name = "txtwhere";
            this.txtwhere.Size = new System.Drawing.Size(211, 21);
            this.txtwhere.TabIndex = 10;
            this.txtwhere.Click += new System.EventHandler(this.txtwhere_Click);
            // 
            // cboInfo
            // 
            this.cboInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInfo.FormattingEnabled = true;
            this.cboInfo.Location = new System.Drawing.Point(472, 103);
            this.cboInfo.Name = "cboInfo";
            this.cboInfo.Size = new System.Drawing.Size(235, 20);
            this.cboInfo.TabIndex = 11;
            this.cboInfo.Visible = false;
            this.cboInfo.SelectedIndexChanged += new System.EventHandler(this.cboInfo_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(595, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(472, 161);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(235, 20);
            this.comboBox2.TabIndex = 13;
            this.comboBox2.Visible = false;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(717, 60);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // CkbXiugai
            // 
            this.CkbXiugai.AutoSize = true;
            this.CkbXiugai.Location = new System.Drawing.Point(118, 134);
            this.CkbXiugai.Name = "CkbXiugai";
            this.CkbXiugai.Size = new System.Drawing.Size(72, 16);
            this.CkbXiugai.TabIndex = 15;
            this.CkbXiugai.Text = "模糊修改";
            this.CkbXiugai.UseVisualStyleBackColor = true;
            this.CkbXiugai.CheckedChanged += new System.EventHandler(this.CkbXiugai_CheckedChanged);
            // 
            // cboDefault
            // 
            this.cboDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefault.FormattingEnabled = true;
            this.cboDefault.Items.AddRange(new object[] {
            "等于",
            "不等于"});
            this.cboDefault.Location = new System.Drawing.Point(401, 161);
            this.cboDefault.Name = "cboDefault";
            this.cboDefault.Size = new System.Drawing.Size(66, 20);
            this.cboDefault.TabIndex = 16;
            // 
            // FrmBatchUpdate
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(717, 220);
            this.Controls.Add(this.cboDefault);
            this.Controls.Add(this.CkbXiugai);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cboInfo);
            this.Controls.Add(this.txtwhere);
            this.Controls.Add(this.cbowhere);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtvalue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbocol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(725, 254);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(725, 254);
            this.Name = "FrmBatchUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量修改文件 ";
            this.Load += new System.EventHandler(this.FrmBatchUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbocol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtvalue;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox cbowhere;
        private System.Windows.Forms.TextBox txtwhere;
        private System.Windows.Forms.ComboBox cboInfo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox CkbXiugai;
        private System.Windows.Forms.ComboBox cboDefault;
    }
}
