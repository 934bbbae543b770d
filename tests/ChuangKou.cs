/*
 * Helpers that drive the WinForms UI from the test thread. Run executes an action while a 100 ms
 * timer closes each newly visible message box and passes every other newly visible form to a
 * callback. DengLu fills in and clicks the login form through Run, and Click raises a link event
 * through reflection. GeRenZhongXin shows the personal center, watches every control for changes
 * made off the UI thread, and pumps messages through Wait until the gender label is filled.
 */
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
        // Searches all descendants and takes the first match; a missing name throws an index error
        // and a control of another type throws a cast error.
        return (T) parent.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// 执行 act；其间每弹出一个消息框就关闭它并计数，每打开一个别的窗体就交给 onForm 一次。
    /// </summary>
    public static int Run(Action act, Action<Form> onForm = null)
    {
        int messages = 0;
        // Forms open before act runs are marked as seen, so they are neither counted nor passed to
        // onForm.
        HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        // A WinForms timer ticks only while messages are pumped, which happens inside act when it
        // shows a modal message box or dialog.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Takes a copy, because closing a form changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // A form is handled only once, because Add returns false for one already seen.
                // Invisible forms are not marked, so a later tick picks them up once they show.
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
            // Stops even if act throws, so the timer never outlives the call.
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
            // PerformClick runs the handler synchronously; any message box it shows blocks and
            // pumps, so the timer closes it and counts it.
            int messages = Run(() => Find<Button>(log, "btndenglu").PerformClick());
            // Still None unless the click handler set OK.
            result = log.DialogResult;
            return messages;
        }
    }

    /// <summary>等 chushihua 和 LoadingPic 的线程把数据交给界面线程写进控件；其间处理窗口消息。</summary>
    public static void Wait(Func<bool> done, int haoMiao = 10000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        // Returns silently on timeout; the caller's own assertions must catch a condition that
        // never came true.
        while (!done() && watch.ElapsedMilliseconds < haoMiao)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>个人中心上有控件在界面线程以外被改写（文字改变或重绘请求）时为 true。</summary>
    public static bool KuaXianCheng;

    /// <summary>显示个人中心，等它填好登录用户的数据。</summary>
    public static frmgrzx GeRenZhongXin()
    {
        frmgrzx page = new frmgrzx();
        // The flag is static and shared, so it is reset for each page to keep an earlier page's
        // writes out.
        KuaXianCheng = false;
        // Hooks are attached before Show so the work started by loading is watched; only controls
        // that exist now are hooked.
        JianShi(page, Thread.CurrentThread);
        page.Show();
        // chushihua 先把各标签清空，最后填性别；设计器里的初始文字是 "label7"。
        Label xingbie = Find<Label>(page, "lbxingbie");
        Wait(() => xingbie.Text != "" && xingbie.Text != "label7");
        return page;
    }

    private static void JianShi(Control control, Thread ui)
    {
        // |= keeps the flag true once any off-thread change is seen.
        control.TextChanged += (s, e) => KuaXianCheng |= Thread.CurrentThread != ui;
        control.Invalidated += (s, e) => KuaXianCheng |= Thread.CurrentThread != ui;
        foreach (Control child in control.Controls)
        {
            JianShi(child, ui);
        }
    }

    /// <summary>像用户点击一样，引发个人中心上某个链接的 LinkClicked 事件。</summary>
    public static void Click(frmgrzx page, string link)
    {
        LinkLabel label = Find<LinkLabel>(page, link);
        // Calls the protected OnLinkClicked with the label's first link, which raises LinkClicked
        // as a real click would.
        Raise(label, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(label.Links[0]));
    }

    private static void Raise(Control control, string method, EventArgs e)
    {
        // Matches the parameter type exactly with e.GetType(); if no such method exists, GetMethod
        // returns null and Invoke throws.
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });
    }
}
