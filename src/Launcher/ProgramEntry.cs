/*
 * Starts the desktop application and returns at once when App.IsFromNet() is true. An optional
 * first argument either switches to POS mode or names a process to end. A mutex named after the
 * startup path blocks a second instance, with a suffix added in POS mode so POS and normal
 * instances are checked separately. After a successful login it runs either the dlgPos form or the
 * main form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils.Paint;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Utility;
using RMrpi9otFki6WkxSY0;
using obriTro.Data;
using obriTro.POS;
using obriTro.SysManage;

namespace Launcher
{
    internal static class ProgramEntry
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (App.IsFromNet())
            {
                return;
            }

            string mutexName = Application.StartupPath;
            if (args.Length > 0)
            {
                if (args[0] == StringResources.fmw3SH44eSg(178662))
                {
                    AppConfig.m_bIsPos = true;
                    mutexName += StringResources.fmw3SH44eSg(176584);
                }
                else
                {
                    // A non-numeric or non-positive argument leaves processId at 0, so no process
                    // is killed.
                    int processId = 0;
                    int.TryParse(args[0], out processId);
                    if (processId > 0)
                    {
                        App.KillProcess(processId, "");
                        Thread.Sleep(2000);
                    }
                }
            }

            Sqlite.RegisterFunction_Pinyin();

            if (AppSingle.IsMutextExist(mutexName))
            {
                MessageBox.Show(string.Format(StringResources.fmw3SH44eSg(180132), AppConfig.AppCaptionVersionNo), StringResources.fmw3SH44eSg(180154), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PublicFunc.InitLog(AppConfig.ShowConsoleMessage, "");

            // The main form is built before login, even when POS mode will show dlgPos instead.
            obriTro.Main mainForm = new obriTro.Main();
            dlgLogin login = new dlgLogin();
            // Any result other than OK ends the program without running a form.
            if (login.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (AppConfig.m_bIsPos)
            {
                // Text-render painting is forced only while the POS form runs and is switched back
                // after Application.Run returns.
                XPaint.ForceTextRenderPaint();
                dlgPos pos = new dlgPos();
                pos.StartPosition = FormStartPosition.CenterScreen;
                Application.Run(pos);
                XPaint.ForceAPIPaint();
            }
            else
            {
                Application.Run(mainForm);
            }
        }
    }
}
