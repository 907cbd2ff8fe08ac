/*
 * Shows the login dialog first and starts the main window's message loop only when login returns
 * OK.
 */
using System;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录，登录成功后进入主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormLogin login = new FormLogin();
            // Any other result ends Main, so the application closes without a main window.
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new FormMain());
            }
        }
    }
}
