/*
 * Entry point: sets the culture and error handling, initializes the system, and opens the main
 * window only after a successful login.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	internal static class Program
	{
		/// <summary>
		/// 程序入口：系统初始化、登录，再打开主窗口
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// 按中文系统的区域格式运行（日期转字符串后取年份等处依赖此格式）
			CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
			// 窗体中未处理的异常：提示后继续运行（Mono 无此处理时会关闭全部窗体）
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
			{
				// Writes the exception to standard error before showing its message; the
				// application keeps running.
				Console.Error.WriteLine(e.Exception);
				MessageBox.Show(e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			};
			// An initialization failure ends the program before login.
			try
			{
				Currency.SystemInit();
			}
			catch (Exception ex)
			{
				MessageBox.Show("系统初始化失败:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (new FrmLogin().ShowDialog() == DialogResult.OK)
			{
				// 距上次备份已到规定的间隔天数（SystemConfig.xml 的 BackAlternationTime）时提示备份到程序目录的 backdatabase
				BackUp back = new BackUp();
				// Short-circuit order: the question is asked only when TisBack is positive, and
				// BackSet runs only if BackDatabase succeeds.
				if (back.TisBack() > 0 && MessageBox.Show("距上次数据备份已到规定的间隔天数,是否现在备份数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && back.BackDatabase(""))
					back.BackSet();
				Application.Run(new FrmMain());
			}
		}
	}
}
