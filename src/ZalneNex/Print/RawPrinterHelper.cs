/*
 * Sends a ready-made byte buffer, such as printer commands, to a Windows print queue as one RAW
 * document with a single page, using the winspool API. OpenPrinter returns a handle.
 * StartDocPrinter and StartPagePrinter open the job, WritePrinter sends the bytes, and
 * EndPagePrinter, EndDocPrinter and ClosePrinter close everything in reverse order. The result is
 * true only when the byte count reported as written equals the buffer length.
 */
using System;
using System.Runtime.InteropServices;
using ZalneNex.Utility;

namespace ZalneNex.Print
{
    /// <summary>
    /// 把原始字节(打印机指令)直接送给 Windows 打印机的打印队列
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Sequential Unicode layout so the class marshals as the level-1 document info the spooler
        /// expects; the field order must stay name, output file, data type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        class DOCINFO
        {
            public string pDocName = "RAW Document";
            /// <summary>
            /// A null output file sends the job to the printer's own port instead of a file.
            /// </summary>
            public string pOutputFile = null;
            /// <summary>
            /// The RAW data type makes the spooler pass the bytes to the printer without rendering
            /// them.
            /// </summary>
            public string pDataType = "RAW";
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        public static bool SendDataToPrinter(string strPrinter, byte[] data)
        {
            IntPtr hPrinter;
            int nWritten = 0;
            try
            {
                if (!OpenPrinter(strPrinter, out hPrinter, IntPtr.Zero))
                {
                    return false;
                }
                try
                {
                    // Level 1 tells StartDocPrinter to read the DOCINFO layout above; if it fails,
                    // nothing is written and nWritten stays 0.
                    if (StartDocPrinter(hPrinter, 1, new DOCINFO()))
                    {
                        StartPagePrinter(hPrinter);
                        // nWritten receives the number of bytes the spooler accepted, which the
                        // final comparison checks.
                        WritePrinter(hPrinter, data, data.Length, out nWritten);
                        EndPagePrinter(hPrinter);
                        EndDocPrinter(hPrinter);
                    }
                }
                finally
                {
                    // In finally so the printer handle is closed even when a call in the job
                    // throws.
                    ClosePrinter(hPrinter);
                }
            }
            catch (Exception ex)
            {
                // 没有 Windows 打印队列(winspool.drv)的系统
                DlLog.Log(ex, strPrinter);
                return false;
            }
            // For example, a 120-byte buffer with 120 written returns true, and a partial write of
            // 80 returns false; an empty buffer gives 0 == 0.
            return nWritten == data.Length;
        }
    }
}
