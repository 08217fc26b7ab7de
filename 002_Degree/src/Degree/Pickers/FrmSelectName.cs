/*
 * Subject picker with three modes. FillTree builds discipline category → first-level →
 * second-level subjects, nesting them by code prefix, and in mode 3 adds master's professional
 * degrees under a separate root. Nodes whose Tag is cleared serve only as grouping.
 */
using System.Data;
using System.Windows.Forms;

namespace Degree
{
	/// <summary>
	/// 选择学科专业：1 一级学科，2 二级学科，3 获硕士学位专业（二级学科或硕士专业学位领域）
	/// </summary>
	public class FrmSelectName : FrmCodePicker
	{
		/// <summary>
		/// 选中的学科专业名称
		/// </summary>
		public static string MasterSpec { get; set; } = "";

		private int mode;

		/// <summary>
		/// 选择获硕士学位专业
		/// </summary>
		public FrmSelectName()
			: this(3)
		{
		}

		/// <param name="n">1 一级学科，2 二级学科，3 获硕士学位专业</param>
		public FrmSelectName(int n)
			: base("专业：", 307, 380)
		{
			// Any value other than 1 or 2 becomes mode 3, and the mode also indexes the title
			// array below.
			this.mode = n == 1 || n == 2 ? n : 3;
			this.Text = new string[] { "选择一级学科", "选择二级学科", "选择获硕士学位专业" }[this.mode - 1];
			// Modes 1 and 2 set no prompt.
			this.prompt = this.mode == 3 ? "请选择专业!" : null;
		}

		protected override void FillTree()
		{
			//学科门类 → 一级学科 → 二级学科，按代码前缀归属；门类不可选，一级学科只在选择一级学科时可选
			foreach (TreeNode node in this.AddRows(this.cmr.GetSubjectSortName(), null))
				node.Tag = null;
			foreach (TreeNode node in this.AddRows(this.cmr.GetFirstSubjectName(), c => this.Find(c.Substring(0, 2))))
				if (this.mode != 1)
					node.Tag = null;
			if (this.mode == 1)
				return;
			// Codes shorter than six characters get no parent.
			foreach (TreeNode node in this.AddRows(this.cmr.GetSecondSubjectName(), c => c.Length < 6 ? null : this.Find(c.Substring(0, 4), c.Substring(0, 2))))
				//自主设置专业（代码 x）只在选择二级学科时列出
				if (this.mode == 3 && node.Tag.Equals("x"))
					node.Remove();
			if (this.mode == 2)
				return;
			//硕士专业学位：类别 → 领域，无领域的类别本身可选
			DataTable spec = this.cmr.GetDegreeSpec(1);
			if (spec == null || spec.Rows.Count == 0)
				return;
			TreeNode specRoot = this.tree.Nodes.Add("硕士专业学位");
			// A category that has domains loses its Tag; one without domains stays selectable.
			foreach (TreeNode node in this.AddRows(spec, c => specRoot))
				if (this.AddRows(this.cmr.GetDamain(node.Text), c => node).Count > 0)
					node.Tag = null;
		}

		protected override void TakeResult(TreeNode node)
		{
			MasterSpec = node.Text;
		}
	}
}
