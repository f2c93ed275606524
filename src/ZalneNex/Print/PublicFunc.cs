using System.Drawing.Printing;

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
            string[] printers = new string[PrinterSettings.InstalledPrinters.Count];
            PrinterSettings.InstalledPrinters.CopyTo(printers, 0);
            return printers;
        }

        /// <summary>
        /// 设置的打印端口是已安装的打印机时返回它，否则返回默认打印机
        /// </summary>
        public static string GetPrinterEx(string strPort)
        {
            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                if (string.Compare(strPrinter, strPort, true) == 0)
                {
                    return strPrinter;
                }
            }
            return new PrinterSettings().PrinterName;
        }
    }
}
