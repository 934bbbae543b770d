using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using 金属软件;

/// <summary>测试里操作窗体的办法：登录、等待、点击链接、关闭弹出的消息框。</summary>
public static class ChuangKou
{
    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T) parent.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// 执行 act；其间每弹出一个消息框就关闭它并计数，每打开一个别的窗体就交给 onForm 一次。
    /// </summary>
    public static int Run(Action act, Action<Form> onForm = null)
    {
        int messages = 0;
        HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !seen.Add(f))
                {
                    continue;
                }
                if (f.GetType().Name == "MessageBoxForm")
                {
                    messages++;
                    f.Close();
                }
                else if (onForm != null)
                {
                    onForm(f);
                }
            }
        };
        timer.Start();
        try
        {
            act();
        }
        finally
        {
            timer.Stop();
        }
        return messages;
    }

    /// <summary>在 frmlog 中输入用户名、密码并点击登录；返回弹出的消息框个数。</summary>
    public static int DengLu(string name1, string mima, out DialogResult result)
    {
        using (frmlog log = new frmlog())
        {
            log.Show();
            Find<TextBox>(log, "txtyonghu").Text = name1;
            Find<TextBox>(log, "txtmima").Text = mima;
            int messages = Run(() => Find<Button>(log, "btndenglu").PerformClick());
            result = log.DialogResult;
            return messages;
        }
    }

    /// <summary>
    /// 等 chushihua 和 LoadingPic 的线程写完控件。其间不处理窗口消息：
    /// Mono 的 WinForms 在界面线程同时布局或绘制时会与这些线程相撞。
    /// </summary>
    public static void Wait(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 10000)
        {
            Thread.Sleep(20);
        }
    }

    /// <summary>建立个人中心并引发它的 Load 事件（不显示它），等它填好登录用户的数据。</summary>
    public static frmgrzx GeRenZhongXin()
    {
        frmgrzx page = new frmgrzx();
        Raise(page, "OnLoad", EventArgs.Empty);
        // chushihua 先把各标签清空，最后填性别；设计器里的初始文字是 "label7"。
        Label xingbie = Find<Label>(page, "lbxingbie");
        Wait(() => xingbie.Text != "" && xingbie.Text != "label7");
        return page;
    }

    /// <summary>像用户点击一样，引发个人中心上某个链接的 LinkClicked 事件。</summary>
    public static void Click(frmgrzx page, string link)
    {
        LinkLabel label = Find<LinkLabel>(page, link);
        Raise(label, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(label.Links[0]));
    }

    private static void Raise(Control control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });
    }
}
