/*
 * Shows one statistic as a read-only grid that fills the window, with all work done in the
 * constructor. The title adds the Currency.StartDate to Currency.EndDate period.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 本工作年度按学科门类的统计结果（DataStat）：0 博士、1 硕士、2 学士学位授予统计，3 授学位情况统计
	/// </summary>
	public class FrmStatResult : Form
	{
		private DataGridView dataGridView1;

		public FrmStatResult(int kind, string title)
		{
			DataStat dst = new DataStat();
			// 学科门类：研究生按学科、专业目录的门类，学士按本科专业目录的门类
			DataTable types = dst.GetCodeType(kind == 2 ? "0" : "2");
			// The category table's first two columns are renamed before it is handed to the
			// DataStat methods, so a table with fewer than two columns throws here.
			types.Columns[0].ColumnName = "TypeName";
			types.Columns[1].ColumnName = "CountNum";
			this.dataGridView1 = new DataGridView();
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.AllowUserToAddRows = false;
			// Kinds 0, 1 and 2 select the doctor, master and bachelor statistics by 学科门类, and any
			// other kind, such as 3, gets GetDegreeStatusResult.
			this.dataGridView1.DataSource = kind == 0 ? dst.GetDocStatResult("学科门类", types)
				: kind == 1 ? dst.GetMasterStatRerult("学科门类", types)
				: kind == 2 ? dst.GetXueShiStatResult("学科门类", types) : dst.GetDegreeStatusResult(types);
			this.Controls.Add(this.dataGridView1);
			this.ClientSize = new Size(900, 480);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = title + "（" + Currency.StartDate + " 至 " + Currency.EndDate + "）";
		}
	}
}
