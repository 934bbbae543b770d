/*
 * Shows the login dialog modally and starts the message loop on the personal center form only if
 * login returns OK; otherwise Main ends and the program exits.
 */
namespace MainProgram
{
    using System;
    using System.Windows.Forms;
    using 金属软件;

    internal static class Program
    {
        /// <summary>
        /// 先登录，登录成功后打开个人中心。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new frmlog().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmgrzx());
            }
        }
    }
}
