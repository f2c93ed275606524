/*
 * Starts the desktop program: it returns at once when IsFromNet reports true, reads an optional
 * first argument that either turns on POS mode or names an old process to kill, then checks a
 * mutex keyed on the startup path so only one instance runs. After setup and logging, a login
 * dialog must return OK before the POS dialog or the main form runs as the message loop.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Paint;
using ZalneNex;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro
{
    internal static class Program
    {
        /// <param name="args">参数(KillPID)</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        private static void Main(string[] args)
        {
            if (ZalneNex.Utility.App.IsFromNet())
            {
                return;
            }

            string uniqueStr = Application.StartupPath;
            int processId = 0;

            //分析唯一码Application.StartupPath + 字符串组合而成,单机字符串无需服务器下发
            if (args.Length > 0)
            {
                // This fixed marker argument also lengthens the mutex key, so a POS instance and a
                // normal instance started from the same folder do not block each other.
                if (args[0] == "AAA280D1-21B1-4636-9E56-1A0DD3CC40BF")
                {
                    obriTro.Data.SysCfg.m_bIsPos = true;
                    uniqueStr += "F5C9F3CA-03B3-47fa-A3E0-CECFACD86E10";
                }
                else
                {
                    // Any other argument is read as a process id; if it does not parse, processId
                    // stays 0 and nothing is killed.
                    int.TryParse(args[0], out processId);

                    if (processId > 0)
                    {
                        App.KillProcess(processId, ""); //自动化运行时多开,可能旧的没有退出,新的却进来了
                        // The 2-second pause lets the old process exit before the mutex check
                        // below.
                        System.Threading.Thread.Sleep(2000);
                    }
                }
            }

            ZalneNex.Db.Sqlite.RegisterFunction_Pinyin();

            if (AppSingle.IsMutextExist(uniqueStr))
            {
                MessageBox.Show(Properties.Resources.AppAlreadyRunningMsg + "(" + SysCfg.AppCaptionVersionNo + ")!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
            }
            else
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

                AppInit.Initialize();

                PublicFunc.InitLog(SysCfg.ShowConsoleMessage, "");

                obriTro.Main frm = new obriTro.Main();

                SysManage.dlgLogin frmx = new SysManage.dlgLogin();

                if (frmx.ShowDialog() == DialogResult.OK)
                {
                    if (SysCfg.m_bIsPos)
                    {
                        // The text render mode is forced only while the POS dialog runs and is
                        // switched back once it closes.
                        XPaint.ForceTextRenderPaint();

                        var frmpos = new POS.dlgPos();
                        frmpos.StartPosition = FormStartPosition.CenterScreen;
                        System.Windows.Forms.Application.Run(frmpos);

                        XPaint.ForceAPIPaint();
                    }
                    else
                    {
                        var winForm = frm as Form;

                        if (winForm != null)
                        {
                            System.Windows.Forms.Application.Run(winForm);
                        }
                    }
                }
            }
        }
    }
}
