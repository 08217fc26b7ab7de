/*
 * Shared message boxes for add, import, edit and paging results. ReturnMsg returns the user's
 * answer so callers can branch on Yes or No, while the other methods only inform.
 */
using System.Windows.Forms;

namespace Degree_Logic
{
    /// <summary>
    /// 系统统一的提示信息
    /// </summary>
    public static class ErrMsg
    {
        /// <summary>
        /// 需要用户确认的提示
        /// </summary>
        /// <param name="str">学位类别名称或错误信息</param>
        /// <param name="n">0 添加时信息已存在,1 导入时信息已存在(全部覆盖),2 修改时信息已存在,4 错误信息</param>
        /// <returns>用户的选择</returns>
        public static DialogResult ReturnMsg(string str, int n)
        {
            // Any n other than 0, 1 or 2, not only 4, shows str as an error with a single OK
            // button.
            switch (n)
            {
                case 0:
                    // An empty str asks whether to overwrite; otherwise the message names where
                    // the record exists and asks whether to add it anyway.
                    if (str == "")
                        return MessageBox.Show("该条信息已经存在,\r\n是否覆盖原有信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    return MessageBox.Show("该条信息已经存在于'" + str + "'中,\r\n是否添加该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                case 1:
                    // str is not used for the import case.
                    return MessageBox.Show("要导入的信息已经存在于数据库中,\r\n是否全部覆盖?(选择'否'将全部跳过)", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                case 2:
                    return MessageBox.Show("该条信息已经存在于'" + str + "'中,\r\n是否修改该条信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                default:
                    return MessageBox.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 添加结果:0 成功,1 失败
        /// </summary>
        public static void AddMsg(int n)
        {
            // Any nonzero n is reported as a failure.
            if (n == 0)
                MessageBox.Show("信息添加成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("信息添加失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 修改结果:0 成功,1 失败
        /// </summary>
        public static void UpdateMsg(int n)
        {
            if (n == 0)
                MessageBox.Show("信息修改成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("信息修改失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 翻页提示:0 已是第一条,1 已是最后一条
        /// </summary>
        public static void ShowMsg(int n)
        {
            // Any nonzero n means the last record.
            MessageBox.Show(n == 0 ? "已经是第一条记录!" : "已经是最后一条记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
