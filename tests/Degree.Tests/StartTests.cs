/*
 * Logs in through FrmLogin and clicks every leaf menu item of FrmMain, relying on Ui.Run to answer
 * or close whatever each action opens and on Ui.Seen to show that something opened.
 */
using System.Windows.Forms;
using Xunit;

namespace Degree.Tests
{
    /// <summary>程序的启动：登录与主窗口的菜单</summary>
    [Collection("program")]
    public class StartTests
    {
        private static bool Login(string user, string password)
        {
            FrmLogin login = new FrmLogin();
            Ui.Field<TextBox>(login, "txtUser").Text = user;
            Ui.Field<TextBox>(login, "txtPwd").Text = password;
            DialogResult result = DialogResult.None;
            // Shown and clicked inside Run because a refused login raises a message box.
            // DialogResult is read in the same delegate, before the form is disposed.
            Ui.Run(delegate { login.Show(); Ui.Call(login, "btnOk_Click", null, null); result = login.DialogResult; });
            login.Dispose();
            return result == DialogResult.OK;
        }

        [Fact]
        public void ConfiguredUserLogsInAndWrongPasswordIsRefused()
        {
            // Cleared so the check below sees only this login's messages.
            Ui.Seen.Clear();
            Assert.False(Login("admin", "wrong"));
            Assert.Contains(Ui.Seen, s => s.Contains("用户名或密码错误"));
            Assert.True(Login("admin", "admin"));
        }

        [Fact]
        public void EveryMenuItemOfTheMainWindowOpensItsForm()
        {
            FrmMain main = new FrmMain();
            main.Show();
            MenuStrip menu = main.MainMenuStrip;
            int opened = 0;
            foreach (ToolStripMenuItem top in menu.Items)
                foreach (ToolStripItem item in Leaves(top))
                {
                    // Exit items are skipped so the main window stays open for the remaining
                    // clicks.
                    if (item.Text.StartsWith("退出")) continue;
                    Ui.Seen.Clear();
                    Ui.Run(delegate { item.PerformClick(); });
                    // An item passes when at least one window or box appeared and none was a
                    // message box whose title starts with 错误.
                    Assert.True(Ui.Seen.Count > 0, item.Text + " opened nothing");
                    Assert.DoesNotContain(Ui.Seen, s => s.StartsWith("MessageBox:错误"));
                    opened++;
                }
            main.Close();
            // A floor on the number of leaves clicked, so a menu walk that finds too few items
            // fails.
            Assert.True(opened >= 36);
        }

        /// <summary>
        /// Recursive. A top item with no drop-down is itself a leaf, and children that are not
        /// ToolStripMenuItem (such as separators) are skipped.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStripItem> Leaves(ToolStripMenuItem item)
        {
            if (item.DropDownItems.Count == 0) { yield return item; yield break; }
            foreach (ToolStripItem child in item.DropDownItems)
            {
                ToolStripMenuItem m = child as ToolStripMenuItem;
                if (m == null) continue;
                foreach (ToolStripItem leaf in Leaves(m)) yield return leaf;
            }
        }
    }
}
