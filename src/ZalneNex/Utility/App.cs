/*
 * Process helpers for the application itself: detecting a start from a network share, and killing
 * a process by ID with an optional name check. Failures are logged and reported as false.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 程序自身的进程操作
    /// </summary>
    public static class App
    {
        /// <summary>
        /// 程序是否从网络位置(共享目录)启动，这时不运行
        /// </summary>
        public static bool IsFromNet()
        {
            try
            {
                // IsUnc is true for paths such as \\server\share\app.exe; a mapped drive letter is
                // not UNC, so it returns false.
                return new Uri(Application.ExecutablePath).IsUnc;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// 结束指定的进程并等它退出；strName 不为空时只结束同名的进程
        /// </summary>
        public static bool KillProcess(int nProcessID, string strName)
        {
            try
            {
                Process process = Process.GetProcessById(nProcessID);
                // The name is compared without case and without ".exe", which is how ProcessName
                // is given.
                if (!string.IsNullOrEmpty(strName) && string.Compare(process.ProcessName, strName, true) != 0)
                {
                    return false;
                }
                process.Kill();
                // Waits at most 5 seconds; true is returned even if the process has not exited by
                // then.
                process.WaitForExit(5000);
                return true;
            }
            catch (Exception ex)
            {
                // 进程已经退出
                DlLog.Log(ex);
                // Also reached when no process has that ID or access is denied.
                return false;
            }
        }
    }
}
