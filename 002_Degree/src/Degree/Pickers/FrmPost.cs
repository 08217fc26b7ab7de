/*
 * Picks a professional title from a category → duty tree and stores the chosen node's text in the
 * static Duty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 选择专业技术职务（职称）：类别 → 职务
	/// </summary>
	public class FrmPost : FrmCodePicker
	{
		/// <summary>
		/// 选中的职务名称
		/// </summary>
		public static string Duty { get; set; } = "";

		/// <summary>
		/// 在录入表格中点击导师职称时（Currency.teacherPost 为真）选择导师职称，否则选择技术职务
		/// </summary>
		public FrmPost()
			: this(Currency.teacherPost)
		{
		}

		/// <param name="isTeacher">true 为导师职称</param>
		public FrmPost(bool isTeacher)
			: base(isTeacher ? "导师职称：" : "职称：", 267, 320)
		{
			this.Text = isTeacher ? "选择导师职称" : "选择专业技术职务";
			this.prompt = "请选择职称!";
		}

		protected override void FillTree()
		{
			//类别（Description='0'）下挂各职务（Description='1'）；码表中未区分类别时列出全部职务
			List<TreeNode> sorts = this.AddRows(this.cmr.GetPost(), null);
			// Each category's Tag is its code and is used to fetch its duties; the lambda attaches
			// every duty to that category node.
			foreach (TreeNode node in sorts)
				this.AddRows(this.cmr.GetDuty((string)node.Tag), c => node);
			// With no categories, the whole Post list is added without grouping.
			if (sorts.Count == 0)
				this.AddRows(this.cmr.GetSort(CodeSort.Post), null);
		}

		protected override void TakeResult(TreeNode node)
		{
			Duty = node.Text;
		}
	}
}
