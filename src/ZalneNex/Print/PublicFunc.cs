/*
 * Lists the installed printers and turns a configured printer name into one that can be used.
 * GetPrinterEx looks the name up in GetPrinters and falls back to the system default printer.
 * Failures are logged through DlLog and never thrown.
 */
using System;
using System.Drawing.Printing;
using ZalneNex.Utility;

namespace ZalneNex.Print
{
    /// <summary>
    /// 打印机
    /// </summary>
    public static class PublicFunc
    {
        /// <summary>
        /// 本机安装的打印机名称
        /// </summary>
        public static string[] GetPrinters()
        {
            try
            {
                // The array is sized from Count, and CopyTo then fills it with the printer names
                // in the order they are installed.
                string[] printers = new string[PrinterSettings.InstalledPrinters.Count];
                PrinterSettings.InstalledPrinters.CopyTo(printers, 0);
                return printers;
            }
            catch (Exception ex)
            {
                // 没有打印服务的系统
                DlLog.Log(ex);
                // An empty array lets GetPrinterEx's loop fall straight through to the
                // default-printer branch.
                return new string[0];
            }
        }

        /// <summary>
        /// 设置的打印端口是已安装的打印机时返回它，否则返回默认打印机
        /// </summary>
        public static string GetPrinterEx(string strPort)
        {
            foreach (string strPrinter in GetPrinters())
            {
                // Case-insensitive match that returns the installed spelling, so a setting of
                // "pos58" finds a printer named "POS58".
                if (string.Compare(strPrinter, strPort, true) == 0)
                {
                    return strPrinter;
                }
            }
            try
            {
                // A new PrinterSettings starts on the system default printer, so its PrinterName
                // is that printer's name.
                return new PrinterSettings().PrinterName;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
                // If even the default cannot be read, the configured name comes back unchanged.
                return strPort;
            }
        }
    }
}
