/*
 * Two-level code picker for one of three code lists, chosen by kind. FillTree adds the first
 * level, sorted by code, as roots. It then fetches each root's second level through GetChildren
 * and hangs those rows under that root. The chosen node's text goes to the static Culture for the
 * caller to read after DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Degree
{
	/// <summary>
	/// 选择两级代码：0 入学前（前置）最高学历（文化程度代码），1 学生类别（学士），2 培养方式
	/// </summary>
	public class FrmCulture : FrmCodePicker
	{
		/// <summary>
		/// 选中的名称
		/// </summary>
		public static string Culture { get; set; } = "";

		//学生类别第一级代码，其位置即 GetStudentSecond 的参数
		private static readonly string[] studentCodes = { "20", "30", "40", "60", "80" };
		private int kind;

		/// <param name="frm">父窗体</param>
		/// <param name="kind">0 文化程度，1 学生类别，2 培养方式</param>
		public FrmCulture(Form frm, int kind)
			: base("学历：", 267, 280)
		{
			// Any kind other than 1 or 2 is treated as 0, which keeps the title and label array
			// lookups in range.
			this.kind = kind == 1 || kind == 2 ? kind : 0;
			this.Text = new string[] { "选择入学前最高学历", "选择学生类别", "选择培养方式" }[this.kind];
			this.lblName.Text = new string[] { "学历：", "类别：", "方式：" }[this.kind];
			this.prompt = "请选择一项!";
			this.OwnedBy(frm);
		}

		protected override void FillTree()
		{
			DataTable roots = this.kind == 1 ? this.cmr.GetStudentSort(2) : this.kind == 2 ? this.cmr.GetMatriculateSort() : this.cmr.GetCulture();
			if (roots == null)
				return;
			roots.DefaultView.Sort = "Code";
			foreach (TreeNode node in this.AddRows(roots.DefaultView.ToTable(), null))
				this.AddRows(this.GetChildren((string)node.Tag, node.Text), c => node);
		}

		/// <summary>
		/// 取得第一级代码下的第二级代码
		/// </summary>
		private DataTable GetChildren(string code, string name)
		{
			try
			{
				if (this.kind == 1)
				{
					// The root code's position in studentCodes is the argument, e.g. "40" gives 2,
					// and an unknown code gets no children.
					int n = Array.IndexOf(studentCodes, code);
					return n < 0 ? null : this.cmr.GetStudentSecond(n);
				}
				if (this.kind == 2)
					return char.IsDigit(code[0]) ? this.cmr.GetSecondMatriculate(code[0] - '0') : null;
				// Culture codes are looked up by the root's name rather than by its code.
				return this.cmr.GetCiCulture(name);
			}
			catch
			{
				// A failed read leaves that root without children, since AddRows accepts a null
				// table.
				return null;
			}
		}

		protected override void TakeResult(TreeNode node)
		{
			Culture = node.Text;
		}
	}
}
