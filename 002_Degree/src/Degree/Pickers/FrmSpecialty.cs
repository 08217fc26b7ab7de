/*
 * Fills the base picker's tree from the specialty codes, removes nodes whose code is not six
 * characters, and clears the Tag of codes ending in 0000; TakeResult copies the chosen node's text
 * into the static Specialty.
 */
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 选择高等学校本、专科专业（门类 → 专业类 → 专业）
	/// </summary>
	public class FrmSpecialty : FrmCodePicker
	{
		/// <summary>
		/// 选中的专业名称
		/// </summary>
		public static string Specialty { get; set; } = "";

		public FrmSpecialty()
			: base("专业：", 307, 380)
		{
			this.Text = "选择专业";
		}

		protected override void FillTree()
		{
			foreach (TreeNode node in this.AddRows(this.cmr.GetCodeName(CodeSort.Specialty), this.LevelParent))
			{
				string code = (string)node.Tag;
				//门类（xx0000）不可选，自主设置专业（代码 x）不在此列
				if (code.Length != 6)
					node.Remove();
				else if (code.EndsWith("0000"))
					node.Tag = null;
			}
		}

		protected override void TakeResult(TreeNode node)
		{
			// Being static, the value outlives the form.
			Specialty = node.Text;
		}
	}
}
