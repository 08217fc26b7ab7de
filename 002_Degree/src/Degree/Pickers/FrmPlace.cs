/*
 * Province → city → county picker over the Canton code table. FillTree adds the rows and counts
 * how often each name occurs. TakeResult relies on those counts: it sets Sheng from the root, City
 * from the nearest name that is unique in the table, and Place from Describe.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 选择籍贯（省 → 市 → 县）。
	/// Place 为籍贯全称；Sheng 为省份名称，City 为所选市、县的名称，
	/// 调用方用 cmr.GetCode(CodeSort.Canton, City 或 Sheng) 求籍贯代码
	/// </summary>
	public class FrmPlace : FrmCodePicker
	{
		/// <summary>
		/// 籍贯全称，如 河北省石家庄市长安区
		/// </summary>
		public static string Place { get; set; } = "";

		/// <summary>
		/// 所选市、县的名称（在码表中不唯一时取其上级，都不唯一时为空）
		/// </summary>
		public static string City { get; set; } = "";

		/// <summary>
		/// 省份名称
		/// </summary>
		public static string Sheng { get; set; } = "";

		//组成籍贯全称时略去的名称
		private static readonly string[] skipNames = { "市辖区", "县", "省直辖县级行政区划", "自治区直辖县级行政区划", "省直辖行政单位" };
		//码表中各名称出现的次数
		private Dictionary<string, int> nameCount = new Dictionary<string, int>();

		public FrmPlace()
			: base("籍贯：", 267, 350)
		{
			this.Text = "选择籍贯";
		}

		protected override void FillTree()
		{
			foreach (TreeNode node in this.AddRows(this.cmr.GetCodeName(CodeSort.Canton), this.LevelParent))
			{
				int count;
				// A missing key leaves count at 0, so the first sighting stores 1.
				this.nameCount.TryGetValue(node.Text, out count);
				this.nameCount[node.Text] = count + 1;
			}
		}

		/// <summary>
		/// 由省到所选节点组成籍贯全称
		/// </summary>
		protected override string Describe(TreeNode node)
		{
			string place = "";
			for (TreeNode n = node; n != null; n = n.Parent)
				if (n.Level == 0 || Array.IndexOf(skipNames, n.Text) < 0)
					place = n.Text + place;
			return place;
		}

		protected override void TakeResult(TreeNode node)
		{
			TreeNode root = node;
			while (root.Parent != null)
				root = root.Parent;
			Sheng = root.Text;
			//市、县：取最具体且在码表中唯一的名称，以便按名称求得正确的代码
			City = "";
			// The loop stops before level 0, so choosing a province alone leaves City empty.
			for (TreeNode n = node; n.Level > 0; n = n.Parent)
			{
				int count;
				if (this.nameCount.TryGetValue(n.Text, out count) && count == 1)
				{
					City = n.Text;
					break;
				}
			}
			Place = this.Describe(node);
		}
	}
}
