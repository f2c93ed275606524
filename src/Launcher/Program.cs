/*
 * Starts the application. It reads the first argument as a POS switch or as a process ID to end,
 * and blocks a second instance with a mutex keyed on the startup path. After the user logs in, it
 * runs either the POS form or the main form.
 */
using System;
using System.Windows.Forms;

namespace Launcher
{
    static class Bootstrap
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (ZalneNex.Utility.App.IsFromNet())
                return;
            string MutexString= System.Windows.Forms.Application.StartupPath;

            if (args.Length > 0)
            {
                // The argument "1" adds caption.xml to the mutex key, so POS and normal instances
                // use different keys.
                if (args[0] == "1")
                {
                    //pos
                    obriTro.Data.SysConfig.m_bIsPos = true;
                    MutexString = MutexString + "\\" + "caption.xml";
                }
                else
                {
                    int intProcessID = 0;
                    // Text that is not a number and IDs of zero or less are ignored; the
                    // two-second sleep comes before the mutex check.
                    if(int.TryParse(args[0], out intProcessID))
                    {
                        if (intProcessID > 0)
                        {
                            ZalneNex.Utility.App.KillProcess(intProcessID, "");
                            System.Threading.Thread.Sleep(2000);
                        }
                    }
                }
            }

            ZalneNex.Db.Sqlite.RegisterFunction_Pinyin();

            // When the key is taken, the version is shown and the launch ends.
            if(ZalneNex.Utility.AppSingle.IsMutextExist(MutexString))
            {
                MessageBox.Show(string.Format("商业进销存系统正在运行\r\n当前版本号 {0}",
                    obriTro.Data.SysConfig.AppCaptionVersionNo), "运行提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Helpers.NoOpHelper.DoNothing();
            ZalneNex.PublicFunc.InitLog(obriTro.Data.SysConfig.ShowConsoleMessage, "");

            // This form is built before login, so it exists even if login is cancelled.
            obriTro.Main m = new obriTro.Main();
            obriTro.SysManage.dlgLogin dlg = new obriTro.SysManage.dlgLogin();
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            if (obriTro.Data.SysConfig.m_bIsPos)
            {
                // The text-render mode lasts only while the POS form runs.
                DevExpress.Utils.Paint.XPaint.ForceTextRenderPaint();
                obriTro.POS.dlgPos d = new obriTro.POS.dlgPos();
                d.StartPosition = FormStartPosition.CenterScreen;
                System.Windows.Forms.Application.Run(d);
                DevExpress.Utils.Paint.XPaint.ForceAPIPaint();
                return;
            }

            System.Windows.Forms.Application.Run(m);
        }
    }
}
