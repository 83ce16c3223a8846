/*
 * Configures log4net, sets Windows Forms rendering defaults, then runs the main form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace DordaTro
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // log4net の設定は App.config から読む
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            // Must run before any window is created, so it comes before frmMain is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
