/*
 * Checks a drive's free space and returns a warning text when it falls below a threshold, or an
 * empty string otherwise. Errors are logged and give no warning.
 */
using System;
using System.IO;

namespace ZalneNex.Utility.ChineseCalender
{
    /// <summary>
    /// 本机状态
    /// </summary>
    public static class Computer
    {
        /// <summary>
        /// 磁盘剩余空间少于 nMinSpace 字节时返回提示文字，否则返回空串
        /// </summary>
        public static string GetHardDiskSpaceAlarm(string strDrive, long nMinSpace)
        {
            try
            {
                // Accepts forms such as "C" or "C:\"; an invalid or unready drive throws, and the
                // error is logged.
                DriveInfo drive = new DriveInfo(strDrive);
                if (drive.AvailableFreeSpace < nMinSpace)
                {
                    // Bytes are converted to MB with one decimal, so 52428800 free bytes shows as
                    // "50.0 MB".
                    return string.Format("磁盘 {0} 剩余空间只有 {1:0.0} MB，请及时清理！", drive.Name, drive.AvailableFreeSpace / 1024.0 / 1024.0);
                }
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, strDrive);
            }
            return "";
        }
    }
}
