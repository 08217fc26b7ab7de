using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Degree.Tests
{
    /// <summary>
    /// 在测试中操作窗体：打开模态窗体时由计时器代为应答（关闭窗体、回答消息框），
    /// 并记下出现过的窗体和消息框文字。
    /// </summary>
    public static class Ui
    {
        /// <summary>出现过的窗体标题和消息框文字</summary>
        public static readonly List<string> Seen = new List<string>();

        /// <summary>
        /// 执行 open（其中会打开模态窗体）；每个新出现的窗体交给 answer 处理，
        /// answer 返回 true 表示已处理，否则该窗体被关闭。消息框默认回答“是/确定”。
        /// </summary>
        public static void Run(Action open, Func<Form, bool> answer = null)
        {
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                List<Form> open2 = new List<Form>();
                foreach (Form f in Application.OpenForms) open2.Add(f);
                for (int i = open2.Count - 1; i >= 0; i--)
                {
                    Form f = open2[i];
                    if (before.Contains(f) || !f.Visible) continue;
                    if (!f.Modal && i != open2.Count - 1) continue;
                    before.Add(f);
                    Seen.Add(Describe(f));
                    if (answer != null && answer(f)) return;
                    if (IsMessageBox(f)) Answer(f, DialogResult.Yes, DialogResult.OK);
                    else f.Close();
                    return;
                }
            };
            timer.Start();
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static bool IsMessageBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        /// <summary>点击消息框中第一个结果在 results 中的按钮（Mono 的消息框按钮只有文字 Yes/No/OK）</summary>
        public static void Answer(Form box, params DialogResult[] results)
        {
            foreach (DialogResult r in results)
                foreach (Control c in box.Controls)
                {
                    Button b = c as Button;
                    if (b != null && (b.DialogResult == r || b.Text.Replace("&", "") == r.ToString())) { b.PerformClick(); return; }
                }
            box.Close();
        }

        /// <summary>窗体标题；消息框再加上其文字</summary>
        public static string Describe(Form f)
        {
            if (!IsMessageBox(f)) return f.GetType().Name + ":" + f.Text;
            FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return "MessageBox:" + f.Text + ":" + (msg == null ? "" : msg.GetValue(f));
        }

        /// <summary>调用窗体的私有成员（按钮的事件处理方法等）</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return m.Invoke(target, args);
        }

        /// <summary>取窗体的私有字段（控件等）</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }
}
