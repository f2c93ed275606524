/*
 * Starts the desktop application. It returns at once if IsFromNet reports true, then reads an
 * optional first argument that either turns on POS mode or names a process to kill. It then keeps
 * one running instance per mutex name, and after the login dialog returns OK it runs either the
 * POS dialog or the main form. SysCfg.m_bIsPos is set before login and read after it to pick the
 * form.
 */
using System;

namespace Startup
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (ZalneNex.Utility.App.IsFromNet())
            {
                return;
            }

            // The startup folder is the mutex name, so each install folder has its own
            // single-instance check; POS mode adds a suffix, so a POS instance and a normal one
            // from one folder do not block each other.
            string mutexName = System.Windows.Forms.Application.StartupPath;
            int processId = 0;
            if (args.Length > 0)
            {
                if (args[0] == m9Fsy6GpiMDWVQhFqY.StringTable.KRO1E6OSEUE(178734))
                {
                    obriTro.Data.SysCfg.m_bIsPos = true;
                    mutexName += m9Fsy6GpiMDWVQhFqY.StringTable.KRO1E6OSEUE(176656);
                }
                else
                {
                    // A non-numeric argument leaves processId at 0 through TryParse, so nothing is
                    // killed.
                    int.TryParse(args[0], out processId);
                    if (processId > 0)
                    {
                        ZalneNex.Utility.App.KillProcess(processId, "");
                        // This two-second pause comes before the mutex check below.
                        System.Threading.Thread.Sleep(2000);
                    }
                }
            }

            ZalneNex.Db.Sqlite.RegisterFunction_Pinyin();

            if (ZalneNex.Utility.AppSingle.IsMutextExist(mutexName))
            {
                System.Windows.Forms.MessageBox.Show(
                    string.Format(m9Fsy6GpiMDWVQhFqY.StringTable.KRO1E6OSEUE(180204), obriTro.Data.SysCfg.AppCaptionVersionNo),
                    m9Fsy6GpiMDWVQhFqY.StringTable.KRO1E6OSEUE(180226),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                System.Windows.Forms.Application.Exit();
                return;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            ZalneNex.PublicFunc.InitLog(obriTro.Data.SysCfg.ShowConsoleMessage, "");

            // The main form is created before login, though it is run only outside POS mode.
            obriTro.Main mainForm = new obriTro.Main();
            obriTro.SysManage.dlgLogin loginDialog = new obriTro.SysManage.dlgLogin();
            // Any result other than OK ends the program without showing a form.
            if (loginDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            if (obriTro.Data.SysCfg.m_bIsPos)
            {
                // Forced text rendering lasts only while the POS dialog runs; API painting is set
                // again after it closes.
                DevExpress.Utils.Paint.XPaint.ForceTextRenderPaint();
                obriTro.POS.dlgPos posDialog = new obriTro.POS.dlgPos();
                posDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                System.Windows.Forms.Application.Run(posDialog);
                DevExpress.Utils.Paint.XPaint.ForceAPIPaint();
            }
            else
            {
                System.Windows.Forms.Application.Run(mainForm);
            }
        }
    }
}
