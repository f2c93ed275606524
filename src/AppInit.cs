/*
 * Hooks two process-wide exception events so that failures are logged. Exceptions on the Windows
 * Forms UI thread are logged and also shown as an error message; all other exceptions are only
 * logged. Initialize has to run before the first form so that early errors are caught.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace obriTro
{
    /// <summary>
    /// 程序启动时的初始化
    /// </summary>
    internal static class AppInit
    {
        public static void Initialize()
        {
            // 未处理的异常写入日志
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            DlLog.Log(e.Exception);
            ZalneNex.Dev.PublicFunc.MsgError(e.Exception.Message);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null) DlLog.Log(ex);
        }
    }
}
