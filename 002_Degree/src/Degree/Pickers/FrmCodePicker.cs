/*
 * Abstract base for tree-based code pickers. OnLoad calls the derived FillTree between BeginUpdate
 * and EndUpdate. FillTree builds nodes through AddRows, which records each node by code so that
 * Find and LevelParent can hang later rows under earlier ones. Selecting a tagged node shows its
 * Describe text. OK, or a double-click on a tagged leaf, calls TakeResult and then sets
 * DialogResult.OK; untagged nodes only bring up a prompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 代码选择窗体的基类：上方为代码树，下方显示所选名称，另有确认、取消按钮。
	/// Tag 不为空的节点可以选择；派生类在 FillTree 中填充代码树，确认时在 TakeResult 中取出结果
	/// </summary>
	public abstract class FrmCodePicker : FrmDialog
	{
		protected TreeView tree = new TreeView();
		protected Label lblName;
		protected CodeManager cmr = new CodeManager();
		//确认时未选中可选节点的提示，为空时为“请”加标题
		protected string prompt;
		private TextBox txtName;
		//已加入的节点，按代码
		private Dictionary<string, TreeNode> codeNodes = new Dictionary<string, TreeNode>();

		/// <param name="caption">名称前的说明，如“籍贯：”</param>
		/// <param name="width">代码树的宽度</param>
		/// <param name="height">代码树的高度</param>
		protected FrmCodePicker(string caption, int width, int height)
			: base("", width + 9, height + 70)
		{
			this.Add(this.tree, 4, 9, width, height);
			this.tree.FullRowSelect = true;
			this.tree.HideSelection = false;
			// Untagged group nodes clear the name box.
			this.tree.AfterSelect += (s, e) => this.txtName.Text = e.Node.Tag == null ? "" : this.Describe(e.Node);
			this.tree.NodeMouseDoubleClick += this.tree_NodeMouseDoubleClick;
			this.lblName = this.AddLabel(caption, 6, height + 18);
			// The text box starts after the caption, allowing 12 pixels per character: "籍贯：" has 3
			// characters and puts the box at x = 46.
			int x = 10 + 12 * caption.Length;
			this.txtName = this.AddReadOnlyBox(x, height + 15, width + 4 - x);
			this.AddOkCancel((width + 9) / 2 - 81, height + 42, this.btnOk_Click);
		}

		/// <summary>
		/// 填充代码树
		/// </summary>
		protected abstract void FillTree();

		/// <summary>
		/// 确认时取出所选节点的结果
		/// </summary>
		protected abstract void TakeResult(TreeNode node);

		/// <summary>
		/// 文本框中显示的所选名称
		/// </summary>
		protected virtual string Describe(TreeNode node)
		{
			return node.Text;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.tree.BeginUpdate();
			this.FillTree();
			this.tree.EndUpdate();
			// An empty tree after filling is taken to mean the code read failed.
			if (this.tree.Nodes.Count == 0)
				MessageBox.Show("读取代码失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// 把代码表 dt 的各行（Code、CodeName）加为节点，Tag 为代码，返回加入的节点。
		/// 节点挂在 parentOf(代码) 下，parentOf 或其结果为空时为根节点；跳过代码或名称为空以及代码与上级相同的行
		/// </summary>
		protected List<TreeNode> AddRows(DataTable dt, Func<string, TreeNode> parentOf)
		{
			List<TreeNode> added = new List<TreeNode>();
			if (dt == null)
				return added;
			foreach (DataRow row in dt.Rows)
			{
				string code = row["Code"].ToString().Trim();
				string name = row["CodeName"].ToString().Trim();
				TreeNode parent = parentOf == null ? null : parentOf(code);
				// A row whose parent lookup returns its own code is skipped instead of nested
				// under itself. For example, a repeated 110000 row finds the first 110000 through
				// LevelParent.
				if (code == "" || name == "" || (parent != null && code.Equals(parent.Tag)))
					continue;
				TreeNode node = (parent == null ? this.tree.Nodes : parent.Nodes).Add(name);
				node.Tag = code;
				// Indexed by code so that Find can locate it later.
				this.codeNodes[code] = node;
				added.Add(node);
			}
			return added;
		}

		/// <summary>
		/// 已加入的节点中代码为 codes 之一的第一个，都没有时为空
		/// </summary>
		protected TreeNode Find(params string[] codes)
		{
			// TryGetValue sets node to null on a miss, so null is returned when no code matches.
			TreeNode node = null;
			foreach (string code in codes)
				if (this.codeNodes.TryGetValue(code, out node))
					break;
			return node;
		}

		/// <summary>
		/// 六位代码的上级：xx0000 为第一级，xxxx00 在其下，其余在 xxxx00 下（没有时在 xx0000 下）
		/// </summary>
		protected TreeNode LevelParent(string code)
		{
			// Parents must be added before their children. For example, 110105 looks for 110100,
			// then 110000, and 110000 finds no earlier node and becomes a root. Codes that are not
			// six characters long always become roots.
			return code.Length == 6 ? this.Find(code.Substring(0, 4) + "00", code.Substring(0, 2) + "0000") : null;
		}

		private void tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			//双击可选的末级节点即确认
			if (e.Node.Tag != null && e.Node.Nodes.Count == 0)
			{
				this.tree.SelectedNode = e.Node;
				this.btnOk_Click(sender, e);
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			TreeNode node = this.tree.SelectedNode;
			if (node == null || node.Tag == null)
			{
				MessageBox.Show(this.prompt ?? "请" + this.Text + "!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// TakeResult runs before DialogResult is set, so the result is stored by the time the
			// dialog closes.
			this.TakeResult(node);
			this.DialogResult = DialogResult.OK;
		}
	}
}
