/*
 * Runs a batch update of one column across the degree records of a chosen degree type, optionally
 * limited by a condition on another column. Picking a degree in comboBox1 loads the column names
 * from cuy into both the "change" list (cbocol) and the "condition" list (cbowhere). Picking a
 * column shows either a free-text box or a dropdown of code rows, and the chosen text is copied
 * into the text box. Clicking some text boxes opens a picker dialog whose result is read back from
 * a static member. On confirm, every input plus the IsMohu and IsDengyu fields goes to
 * manager.Batch, and the returned count is reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
    public partial class FrmBatchUpdate : Form
    {
        /// <summary>
        /// The owner form is stored before InitializeComponent so that the Load and MouseClick
        /// handlers can set it as this form's Owner.
        /// </summary>
        public FrmBatchUpdate(Form frm)
        {
            m_Owner = frm;
            InitializeComponent();
        }
        /// <summary>
        /// Supplies the '|'-separated column lists and the XML-backed lookup table used by both
        /// column handlers.
        /// </summary>
        Currency cuy = new Currency();
        DegreeInfoManager manager = new DegreeInfoManager();
        private Form m_Owner;
        /// <summary>
        /// Source of the Code/CodeName tables bound to cboInfo and comboBox2.
        /// </summary>
        CodeManager cmr = new CodeManager();
        /// <summary>
        /// Mirrors CkbXiugai.Checked and is passed unchanged as an argument of Batch.
        /// </summary>
        bool IsMohu = false;
        /// <summary>
        /// Each array is one row for a table with Code and CodeName columns, in that order. The
        /// yes/no rows therefore have an empty Code, so btnOk_Click sends "" as temp for them.
        /// </summary>
        string[] temp1 = { "", "是" };
        string[] temp0 = { "", "否" };
        /// <summary>
        /// Comparison operator for the condition, recomputed from cboDefault on every confirm: "="
        /// for 等于, "!=" for anything else.
        /// </summary>
        string IsDengyu = "=";

        /// <summary>
        /// Validates in a fixed order: non-blank value, then a degree, then a column. Each failure
        /// shows a message and returns before the Yes/No prompt. Because a dropdown choice is
        /// copied into txtvalue, the first check also covers dropdown columns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            
            if(txtvalue.Text.Trim()=="")
            {
                MessageBox.Show("请输入修改数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string DName = "";
            string ColName = "";
            string WName = "";
            string temp="";
            // Reading cboDefault here, not when it changes, means the operator always matches what
            // is shown when Batch runs.
            if (cboDefault.Text.Trim() == "等于")
            {
                IsDengyu = "=";
            }
            else
            {
                IsDengyu = "!=";
            }
            // temp carries the Code of the chosen dropdown row, so Batch gets both the display
            // name (txtvalue) and its code. When cboInfo has no selection, temp stays "".
            if (cboInfo.SelectedValue != null)
            {
                temp = cboInfo.SelectedValue.ToString();
            }

            if (comboBox1.SelectedItem == null)
            {
                MessageBox.Show("请选择需要修改的学位","提示");
                return;
            }
            if (cbocol.SelectedItem == null)
            {
                MessageBox.Show("请选择需要修改的列", "提示");
                return;
            } 
            // Nothing is written unless the user answers Yes.
            if (MessageBox.Show("您确实要修改吗?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (comboBox1.SelectedItem != null)
                {
                    DName = comboBox1.SelectedItem.ToString();
                }
                if (cbocol.SelectedItem != null)
                {
                    ColName = cbocol.SelectedItem.ToString();
                }
                if (cbowhere.SelectedItem != null)
                {
                    WName = cbowhere.SelectedItem.ToString();
                }


                // The degree is passed as its index in comboBox1's list (0–7), not as text. The
                // condition arguments are passed even when checkBox1 is unchecked; the flag tells
                // Batch whether they apply.
                int c = manager.Batch(comboBox1.SelectedIndex, cbocol.Text.Trim(), txtvalue.Text.Trim(), temp, checkBox1.Checked, cbowhere.Text, txtwhere.Text, IsMohu, IsDengyu);
                // Clearing the value raises TextChanged, which disables btnOk until a new value is
                // entered.
                txtvalue.Text = "";
                // Result convention: a positive count is reported, 0 means nothing matched, and -1
                // means failure. Other negative results show no message.
                if (c > 0)
                {
                    MessageBox.Show("已经成功修改了" + c + "条数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (c == 0)
                {
                    MessageBox.Show("没有需要修改的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (c == -1)
                {
                    MessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

               

            }
          
        }

        /// <summary>
        /// Only enables the condition column list. Unchecking clears the condition text but leaves
        /// cbowhere's selected item in place.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
           
            if (checkBox1.Checked == true)
            {
                cbowhere.Enabled = true;
            }
            else
            {
                txtwhere.Text = "";
                cbowhere.Enabled = false;
            }

        }
        //设置学号年份
        private void SetYear(ComboBox cbo)
        {
            cbo.DataSource = null;
            cbo.Items.Clear();
            int year = DateTime.Today.Year;
            cbo.Items.Add("");
            int beginyear = year + 1;
            // The loop stops when beginyear reaches 1991, so 1992 is the last year added.
            for (; beginyear > 1991; beginyear--)
                cbo.Items.Add(beginyear.ToString());
            // Index 1 is Y+1, the year after the current one. The empty entry at index 0 lets the
            // user choose a blank year.
            cbo.SelectedIndex = 1;
        }
        /// <summary>
        /// comboBox1_SelectedIndexChanged sets SelectedIndex to -1 after rebinding, which re-enters
        /// this handler; the guard ignores that call.
        /// </summary>
        private void cbowhere_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (cbowhere.SelectedIndex < 0)
                return;
            if (checkBox1.Checked)
                txtwhere.Enabled = true;
            else
                txtwhere.Enabled = false;
            txtwhere.Clear();
            txtwhere.Enabled = true;
            // Year columns use the plain Items list from SetYear. The method returns early so the
            // DataTable binding below does not replace those items.
            if (cbowhere.Text.Trim() == "综合考试年份" || cbowhere.Text.Trim() == "外语统考年份")
            {
                txtwhere.Visible = false;
                comboBox2.Visible = true;
                SetYear(comboBox2);
                return;
            }

            string cbotext = cbowhere.Text;
            // Both specific degree-category names map to one case, which then chooses its table
            // from the selected degree type.
            if (cbotext == "获博士学位类别" || cbotext == "获硕士学位类别")
            {
                cbotext = "获学位类别";
            }
            // Starts as an empty two-column table. Text-entry columns (default case) bind this
            // empty table, so comboBox2 is left with no stale entries.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            switch (cbotext)
            {
                case "是否按一级学科授予":
                    dt.Rows.Add(temp1);
                    dt.Rows.Add(temp0);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "是否第二学士学位":
                    dt.Rows.Add(temp1);
                    dt.Rows.Add(temp0);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "性别":
                    dt = cmr.GetSex();
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "民族":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Nation);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "国家或地区":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Word);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "主修外国语语种":
                    dt = cmr.GetCodeName(Degree_Logic.CodeSort.Language);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "政治面貌":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Polity);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "学科门类":
                    // Index 7 is the last comboBox1 entry, 学士, which gets its own category list;
                    // every other degree type shares GetSubjectSortName.
                    if (comboBox1.SelectedIndex == 7)
                    {
                        dt = cmr.GetScholarSortName();
                    }
                    else
                    {
                        dt = cmr.GetSubjectSortName();
                    }
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "就业单位性质":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Unit);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "论文类型":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Item);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;

                case "论文选题来源":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Comeitem);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "录取类别":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Peiyang);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "学习方式":
                    dt = cmr.GetSort(CodeSort.StudyMode);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "学习形式":
                    dt = cmr.GetCodeName(CodeSort.Studyxings);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "外语水平":
                    dt = cmr.GetCodeName(CodeSort.Level);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "获学士学位门类":
                    dt = cmr.GetScholarSortName();
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "获硕士学位门类":
                    dt = cmr.GetMasterDegreeSort();
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "获学位类别":                    
                    // Mapping by comboBox1 index: 0 and 2 → GetDegreeSort(0); 4 →
                    // GetDegreeZhuanye(0); 5 → GetDegreeZhuanye(1); 1, 3 and 6 → GetDegreeSort(1);
                    // 7 → GetDegreeSort(2). Each index from 0 to 7 matches exactly one test.
                    if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 2)
                    {
                        dt = cmr.GetDegreeSort(0);
                    }
                    if(comboBox1.SelectedIndex == 4)
                    {
                        dt = cmr.GetDegreeZhuanye(0);
                    }
                    if (comboBox1.SelectedIndex == 5)
                    {
                        dt = cmr.GetDegreeZhuanye(1);
                    }
                    if (comboBox1.SelectedIndex == 1 || comboBox1.SelectedIndex == 3 || comboBox1.SelectedIndex == 6)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (comboBox1.SelectedIndex == 7)
                    {
                        dt = cmr.GetDegreeSort(2);
                    }
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "专业学位类别":
                    dt = cmr.GetDegreeSpec(1);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "高等学校教师、中等职业学校教师在职攻读硕士学位类别":
                    dt = cmr.GetteacherDegree();
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "学生类别":
                    // Mapping by comboBox1 index: 0, 2 and 4 → GetStudentSort(0); 1, 3, 5 and 6 →
                    // GetStudentSort(1); 7 → GetStudentSort(2).
                    if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 2 || comboBox1.SelectedIndex == 4)
                    {
                        dt = cmr.GetStudentSort(0);
                    }
                    if(comboBox1.SelectedIndex == 1 || comboBox1.SelectedIndex == 3 || comboBox1.SelectedIndex == 5 || comboBox1.SelectedIndex == 6)
                    {
                        dt = cmr.GetStudentSort(1);
                    }
                    if (comboBox1.SelectedIndex == 7)
                    {
                        dt = cmr.GetStudentSort(2);
                    }
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "专业学位领域":
                    dt = cmr.GetDamain();
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "统考外国语语种":
                    dt = cmr.GetCodeName(CodeSort.Language);
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                case "学位证书类型":
                    // The certificate types come from an XML file under the application's startup
                    // folder, not from CodeManager.
                    dt = cuy.GetDataTableFromXML(Application.StartupPath + "/xmlData/DegreeZsType.xml");
                    txtwhere.Visible = false;
                    comboBox2.Visible = true;
                    break;
                default:
                    txtwhere.Visible = true;
                    comboBox2.Visible = false;
                    break;
            }
            // Binding by name requires the table to have CodeName and Code columns, as every
            // branch above provides. Resetting to -1 leaves no condition value chosen until the
            // user picks one.
            comboBox2.DataSource = dt;
            comboBox2.DisplayMember = "CodeName";
            comboBox2.ValueMember = "Code";
            comboBox2.SelectedIndex = -1;
        }

        /// <summary>
        /// Both lists come from the same '|'-separated string but are split separately. Two
        /// controls bound to one array on the same form would share a binding position and move
        /// together; separate arrays let the change column and condition column differ.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbocol.Enabled = true;
            cbocol.DataBindings.Clear();
            cbowhere.DataBindings.Clear();
            string s = cuy.Bath_ColInfo(comboBox1.SelectedIndex, 1);
            cbocol.DataSource = s.Split('|');
            cbowhere.DataSource = s.Split('|');
            // Setting -1 starts both lists with nothing chosen. The two column handlers return
            // early on a negative index, so no value widgets are rebuilt yet.
            cbocol.SelectedIndex = -1;
            cbowhere.SelectedIndex = -1;
        }
        /// <summary>
        /// Wraps each string in a new ConverterMap with only source set, keeping the input order. A
        /// null array yields an empty array rather than null.
        /// </summary>
        ConverterMap[] ToConverMapList(string[] source)
        {
            List<ConverterMap> list = new List<ConverterMap>();
            if (source != null)
            {
                ConverterMap converterMap = null;
                foreach (string item in source)
                {
                    converterMap = new ConverterMap();
                    converterMap.source = item;
                    list.Add(converterMap);
                }
            }
            return list.ToArray();
        }
        /// <summary>
        /// Same pattern as cbowhere_SelectedIndexChanged, but for the new value: choose between
        /// txtvalue and cboInfo, then bind cboInfo to the matching code table.
        /// </summary>
        private void cbocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbocol.SelectedIndex < 0)
                return;
            // Clearing the old value also disables btnOk through txtvalue_TextChanged, so a value
            // meant for the previous column cannot be submitted.
            txtvalue.Clear();
            txtvalue.Enabled = true;
            if (cbocol.Text.Trim() == "综合考试年份" || cbocol.Text.Trim() == "外语统考年份")
            {
                txtvalue.Visible = false;
                cboInfo.Visible = true;
                // SetYear selects index 1, which raises cboInfo_SelectedIndexChanged and puts the
                // following year into txtvalue straight away.
                SetYear(cboInfo);
                return;
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("Code"); //编码
            dt.Columns.Add("CodeName"); //名称

            string selecttext = cbocol.Text;
            // Both names collapse to 获学位类别 so they share the degree-type-dependent lookup below.
            if (selecttext == "获博士学位类别" || selecttext == "获硕士学位类别")
            {
                selecttext = "获学位类别";
            }
            switch (selecttext)
            {
                case "是否按一级学科授予":
                    dt.Rows.Add(temp1);
                    dt.Rows.Add(temp0);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "是否第二学士学位":
                    dt.Rows.Add(temp1);
                    dt.Rows.Add(temp0);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "性别":
                    dt = cmr.GetSex();
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "民族":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Nation);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "国家或地区":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Word);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "政治面貌":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Polity);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "学科门类":
                    if (comboBox1.SelectedIndex == 7)
                    {
                        dt = cmr.GetScholarSortName();
                    }
                    else
                    {
                        dt = cmr.GetSubjectSortName();
                    }

                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "就业单位性质":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Unit);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "论文类型":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Item);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "论文选题来源":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Comeitem);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "录取类别":
                    dt = cmr.GetSort(Degree_Logic.CodeSort.Peiyang);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "学习方式":
                    dt = cmr.GetSort(CodeSort.StudyMode);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "学习形式":
                    dt = cmr.GetCodeName(CodeSort.Studyxings);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "外语水平":
                    dt = cmr.GetCodeName(CodeSort.Level);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "主修外国语语种":
                    dt = cmr.GetCodeName(CodeSort.Language);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "获学士学位门类":
                    dt = cmr.GetScholarSortName();
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "获硕士学位门类":
                    dt = cmr.GetMasterDegreeSort();
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "获学位类别":

                    // Same index-to-table mapping as the condition side: 0, 2 → GetDegreeSort(0);
                    // 4 → GetDegreeZhuanye(0); 5 → GetDegreeZhuanye(1); 1, 3, 6 →
                    // GetDegreeSort(1); 7 → GetDegreeSort(2).
                    if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 2)
                    {
                        dt = cmr.GetDegreeSort(0);
                    }
                    if (comboBox1.SelectedIndex == 4)
                    {
                        dt = cmr.GetDegreeZhuanye(0);
                    }
                    if (comboBox1.SelectedIndex == 5)
                    {
                        dt = cmr.GetDegreeZhuanye(1);
                    }
                    if (comboBox1.SelectedIndex == 1 || comboBox1.SelectedIndex == 3 || comboBox1.SelectedIndex == 6)
                    {
                        dt = cmr.GetDegreeSort(1);
                    }
                    if (comboBox1.SelectedIndex == 7)
                    {
                        dt = cmr.GetDegreeSort(2);
                    }
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "专业学位类别":
                    dt = cmr.GetDegreeSpec(1);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "高等学校教师、中等职业学校教师在职攻读硕士学位类别":
                    dt = cmr.GetteacherDegree();
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "学生类别":
                    if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 2 || comboBox1.SelectedIndex == 4)
                    {
                        dt = cmr.GetStudentSort(0);
                    }
                    if (comboBox1.SelectedIndex == 1 || comboBox1.SelectedIndex == 3 || comboBox1.SelectedIndex == 5 || comboBox1.SelectedIndex == 6)
                    {
                        dt = cmr.GetStudentSort(1);
                    }
                    if (comboBox1.SelectedIndex == 7)
                    {
                        dt = cmr.GetStudentSort(2);
                    }
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "专业学位领域":
                    dt = cmr.GetDamain();
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "统考外国语语种":
                    dt = cmr.GetCodeName(CodeSort.Language);
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                case "学位证书类型":
                    dt = cuy.GetDataTableFromXML(Application.StartupPath + "/xmlData/DegreeZsType.xml");
                    txtvalue.Visible = false;
                    cboInfo.Visible = true;
                    break;
                default:
                    txtvalue.Visible = true;
                    cboInfo.Visible = false;
                    break;
            }
            // btnOk_Click reads the Code column through SelectedValue as temp, while the CodeName
            // text is what cboInfo_SelectedIndexChanged copies into txtvalue.
            cboInfo.DataSource = dt;
            cboInfo.ValueMember = "Code";
            cboInfo.DisplayMember = "CodeName";
        }

        /// <summary>
        /// Any character, including spaces, enables btnOk. Whitespace-only input is rejected later
        /// by the Trim check in btnOk_Click.
        /// </summary>
        private void txtvalue_TextChanged(object sender, EventArgs e)
        {
            if (txtvalue.TextLength > 0)
                btnOk.Enabled = true;
            else
                btnOk.Enabled = false;
        }

        private void txtvalue_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the stored owner again, the same assignment made in FrmBatchUpdate_Load.
            Owner = m_Owner;
        }

        /// <summary>
        /// The hidden txtvalue still holds the dropdown's display text, so validation and Batch see
        /// dropdown choices like typed ones.
        /// </summary>
        private void cboInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtvalue.Text = cboInfo.Text;
        }

        /// <summary>
        /// Chooses a picker dialog from the selected column name, shows it modally, then reads its
        /// result from a static member of the dialog class. The first two cases and the
        /// address/unit case return early. The later tests are independent ifs checked in order.
        /// </summary>
        private void txtvalue_Click(object sender, EventArgs e)
        {
            if (cbocol.Text.Trim() == "导师职称")
            {
                txtvalue.Visible = true;
                FrmPost fp = new FrmPost(true);
                fp.ShowDialog();
                txtvalue.Text = FrmPost.Duty;
                return;
            }
            // IndexOf > 0 requires 技术职称 to appear after the first character of the name, so a name
            // that starts with it does not match.
            if (cbocol.Text.Trim().IndexOf("技术职称") > 0)
            {
                txtvalue.Visible = true;
                FrmPost fp = new FrmPost();
                fp.ShowDialog();
                txtvalue.Text = FrmPost.Duty;
                return;
            }
            // These names would otherwise hit the 单位 test below ("工作单位".LastIndexOf("单位") is 2).
            // Returning early keeps free typing for them and for names containing 荐人 after the
            // start.
            if (cbocol.Text.Trim() == "工作单位通讯地址" || cbocol.Text.Trim() == "工作单位" || cbocol.Text.Trim().LastIndexOf("荐人") > 0)
            {
                return;
            }
            // Opens the school/unit picker at the mouse position for names that contain 单位 or 院校
            // after the first character.
            if (cbocol.Text.Trim().LastIndexOf("单位") > 0 || cbocol.Text.Trim().LastIndexOf("院校") > 0)
            {
                txtvalue.Visible = true;
                FrmSchool fs = new FrmSchool(MousePosition);
                fs.ShowDialog();
                txtvalue.Text = FrmSchool.School;
            }
            // FrmSelectName is opened with 3, 2 or 1 depending on the column, and the result is
            // read from FrmSelectName.MasterSpec in every case.
            if (cbocol.Text.Trim() == "获硕士学位专业")
            {
                txtvalue.Visible = true;
                FrmSelectName Fsn = new FrmSelectName(3);
                Fsn.ShowDialog();
                txtvalue.Text = FrmSelectName.MasterSpec;
            }
            if (cbocol.Text.Trim() == "二级学科")
            {
                txtvalue.Visible = true;
                FrmSelectName Fsn = new FrmSelectName(2);
                Fsn.ShowDialog();
                txtvalue.Text = FrmSelectName.MasterSpec;
            }
            if (cbocol.Text.Trim() == "一级学科")
            {
                txtvalue.Visible = true;
                FrmSelectName Fsn = new FrmSelectName(1);
                Fsn.ShowDialog();
                txtvalue.Text = FrmSelectName.MasterSpec;
            }
            if (cbocol.Text.Trim() == "获学士学位专业" || cbocol.Text.Trim() == "专业")
            {
                txtvalue.Visible = true;
                FrmSpecialty frmspe = new FrmSpecialty();
                frmspe.ShowDialog();
                txtvalue.Text = FrmSpecialty.Specialty;
            }
            if (cbocol.Text.Trim() == "籍贯")
            {                
                txtvalue.Visible = true;
                FrmPlace fp = new FrmPlace();
                fp.ShowDialog();
                txtvalue.Text = FrmPlace.Place;
            }
            // Any name containing 日期 after its first character gets a date picker at the mouse
            // position.
            if (cbocol.Text.Trim().LastIndexOf("日期") > 0)
            {
                txtvalue.Visible = true;
                FrmDate fd = new FrmDate(MousePosition, false);
                fd.ShowDialog();
                txtvalue.Text = FrmDate.SelectDate;
            }
            if (cbocol.Text.Trim() == "入学前(前置)最高学历")
            {
                txtvalue.Visible = true;
                FrmCulture fc = new FrmCulture(this, 0);
                fc.ShowDialog();
                txtvalue.Text = FrmCulture.Culture;
            }
            
        }

        /// <summary>
        /// Index 0 is 等于, so conditions default to "=" unless the user changes the operator.
        /// </summary>
        private void FrmBatchUpdate_Load(object sender, EventArgs e)
        {
            Owner = m_Owner;
            cboDefault.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the display text is copied; Batch receives the condition as this text
        /// (txtwhere.Text), not as a code.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtwhere.Text = comboBox2.Text.Trim();
        }

        /// <summary>
        /// Mirror of txtvalue_Click for the condition box: the same column-name tests and dialogs,
        /// with results written to txtwhere.
        /// </summary>
        private void txtwhere_Click(object sender, EventArgs e)
        {
            if (cbowhere.Text.Trim() == "导师职称")
            {
                txtwhere.Visible = true;
                FrmPost fp = new FrmPost(true);
                fp.ShowDialog();
                txtwhere.Text = FrmPost.Duty;
                return;
            }
            if (cbowhere.Text.Trim().IndexOf("技术职称") > 0)
            {
                txtwhere.Visible = true;
                FrmPost fp = new FrmPost();
                fp.ShowDialog();
                txtwhere.Text = FrmPost.Duty;
                return;
            }
            if (cbowhere.Text.Trim() == "工作单位通讯地址" || cbowhere.Text.Trim() == "工作单位" || cbowhere.Text.Trim().LastIndexOf("荐人") > 0)
            {
                return;
            }
            if (cbowhere.Text.Trim().LastIndexOf("单位") > 0 || cbowhere.Text.Trim().LastIndexOf("院校") > 0)
            {
                txtwhere.Visible = true;
                FrmSchool fs = new FrmSchool(MousePosition);
                fs.ShowDialog();
                txtwhere.Text = FrmSchool.School;
            }
            if (cbowhere.Text.Trim() == "获硕士学位专业")
            {
                txtwhere.Visible = true;
                FrmSelectName Fsn = new FrmSelectName(3);
                Fsn.ShowDialog();
                txtwhere.Text = FrmSelectName.MasterSpec;
            }
            if (cbowhere.Text.Trim() == "二级学科")
            {
                txtwhere.Visible = true;
                FrmSelectName Fsn = new FrmSelectName(2);
                Fsn.ShowDialog();
                txtwhere.Text = FrmSelectName.MasterSpec;
            }
            if (cbowhere.Text.Trim() == "一级学科")
            {
                txtwhere.Visible = true;
                FrmSelectName Fsn = new FrmSelectName(1);
                Fsn.ShowDialog();
                txtwhere.Text = FrmSelectName.MasterSpec;
            }
            if (cbowhere.Text.Trim() == "获学士学位专业" || cbowhere.Text.Trim() == "专业")
            {
                txtwhere.Visible = true;
                FrmSpecialty frmspe = new FrmSpecialty();
                frmspe.ShowDialog();
                txtwhere.Text = FrmSpecialty.Specialty;
            }
            if (cbowhere.Text.Trim() == "籍贯")
            {
                txtwhere.Visible = true;
                FrmPlace fp = new FrmPlace();
                fp.ShowDialog();
                txtwhere.Text = FrmPlace.Place;
            }
            if (cbowhere.Text.Trim().LastIndexOf("日期") > 0)
            {
                txtwhere.Visible = true;
                FrmDate fd = new FrmDate(MousePosition, false);
                fd.ShowDialog();
                txtwhere.Text = FrmDate.SelectDate;
            }
            if (cbowhere.Text.Trim() == "入学前(前置)最高学历")
            {
                txtwhere.Visible = true;
                FrmCulture fc = new FrmCulture(this, 0);
                fc.ShowDialog();
                txtwhere.Text = FrmCulture.Culture;
            }

        }

        /// <summary>
        /// Keeps IsMohu in step with the checkbox; btnOk_Click passes it to Batch as it stands at
        /// confirm time.
        /// </summary>
        private void CkbXiugai_CheckedChanged(object sender, EventArgs e)
        {
            IsMohu = CkbXiugai.Checked;
        }
    }
}
