/*
 * Sends receipt-style tickets to the configured printer. Each public static DoPrint method gets
 * the connection kind from CanPrint or GetCommType, which derive it from the port name. It then
 * builds a PrinterHandler for that kind, whose private Print method fetches ticket text from a
 * ticket builder and passes it to PrintContent. PrintContent either writes the text, a trailing
 * paper feed and the GetCutePaper bytes to a parallel or serial port, or hands the text to the
 * driver printer and sends the feed afterwards as raw data. POS tickets print on a background
 * worker under a static lock, while the other paths print on the caller's thread.
 */
using System;

using ZalneNex.Dev;
using ZalneNex.Dev.Utility;
using ZalneNex.Print;
using obriTro.Data;

namespace obriTro.POS.Print
{
    public partial class PrinterHandler
    {
        #region 类中方法：共有方法部分
        /// <summary>
        /// 使用端口方式
        /// </summary>
        private CommType m_CommType;
        public CommType UseCommType
        {
            get { return m_CommType; }
        }

        /// <summary>
        /// 使用端口名称
        /// </summary>
        private String m_strComName;
        public String UseComName
        {
            get { return m_strComName; }
        }

        /// <summary>
        /// 小票打印同步锁
        /// </summary>
        private static object m_objPrintLock = new object();
        #endregion

        #region 类中方法
        /// <summary>
        /// When ctType is 无 the port name is not stored and stays null; PrintContent returns at
        /// once for 无, so the name is never read in that case.
        /// </summary>
        public PrinterHandler(CommType ctType,
            String strLpt)
        {
            this.m_CommType = ctType;
            if (this.m_CommType != CommType.无)
            {
                this.m_strComName = strLpt;
            }
        }

        /// <summary>
        /// Two fixed control bytes written after every port-printed ticket, following the text and
        /// the trailing feed.
        /// </summary>
        public byte[] GetCutePaper()
        {
            byte[] buffer = new byte[2];
            buffer[0] = (byte)27;
            buffer[1] = (byte)105;
            return buffer;
        }

        /// <summary>
        /// Dispatches on m_CommType; printType and paras reach only the driver branch. On the port
        /// branches the order is text, then feed, then the GetCutePaper bytes, then Close, so the
        /// feed lands before those final bytes.
        /// </summary>
        private void PrintContent(String strText,
            PrintType printType,
            params object[] paras)
        {
            if (this.m_CommType == CommType.无)
            {
                return;
            }
            if (this.m_CommType == CommType.并口)
            {
                LPTControl lptControl = (LPTControl)LPTControl.Instance(this.m_strComName);
                lptControl.Write(strText);
                lptControl.Write(GetAdditionalLines());
                lptControl.Write(this.GetCutePaper());
                lptControl.Close();
            }
            else if (this.m_CommType == CommType.串口)
            {
                SerialControl serialControl = (SerialControl)SerialControl.Instance(this.m_strComName);
                serialControl.Write(strText);
                serialControl.Write(GetAdditionalLines());
                serialControl.Write(this.GetCutePaper());
                serialControl.Close();
            }
            else if (this.m_CommType == CommType.驱动)
            {
                // The driver path sends no GetCutePaper bytes; the trailing feed goes separately
                // afterwards through PrintAdditionalLines.
                DrivePrinter.Print(strText, printType, paras);
                this.PrintAdditionalLines();
            }
        }

        private void PrintAdditionalLines()
        {
            if (SysCfg.m_nPrintAdditionalLines <= 0)
            {
                return;
            }
            // The raw printer is resolved from SysCfg.m_strPrinterPort, not from m_strComName, so
            // a DoPrintTest on another port still sends this feed to the configured printer.
            String strPrinter = (String)ZalneNex.Print.PublicFunc.GetPrinterEx(SysCfg.m_strPrinterPort);
            RawPrinterHelper.SendDataToPrinter(strPrinter, GetAdditionalLines());
        }
        /// <summary>
        /// 小票尾部的走纸：SysCfg.m_nPrintAdditionalLines 行，
        /// m_nPrintAdditionalLinesCmd 为 0 时发换行符，为 1 时发 ESC d n（走纸 n 行）
        /// </summary>
        private static byte[] GetAdditionalLines()
        {
            int nLines = SysCfg.m_nPrintAdditionalLines;
            if (nLines <= 0)
            {
                // A zero or negative count yields an empty array, so no feed bytes are written.
                return new byte[0];
            }
            // Example: with 3 lines in command mode 1 the result is {27, 100, 3}; the count is
            // clamped to fit one byte, so 300 lines send 255.
            if (SysCfg.m_nPrintAdditionalLinesCmd == 1)
            {
                return new byte[] { 27, 100, (byte)Math.Min(nLines, 255) };
            }
            // Otherwise one newline byte per line, e.g. 3 lines give {10, 10, 10}; this form has
            // no 255 cap.
            byte[] buffer = new byte[nLines];
            for (int i = 0; i < nLines; i++)
            {
                buffer[i] = 10;
            }
            return buffer;
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 是否可以打印
        /// </summary>
        /// <returns>打印设备类型</returns>
        static public CommType CanPrint()
        {
            return CanPrint(false);
        }
        /// <summary>
        /// 是否可以打印
        /// </summary>
        /// <returns>打印设备类型</returns>
        static public CommType CanPrint(bool bPreview)
        {
            // Returns 无 when printing is disabled, showing a message box first if SysCfg asks for
            // it, or, outside preview, when Main.Instance.CanUse() is false; otherwise the type
            // follows from the configured port name.
            CommType commMode = CommType.无;
            if (!SysCfg.m_bUsePrinter)
            {
                if (SysCfg.m_bInformWhenNotPrint)
                {
                    ZalneNex.Dev.PublicFunc.MsgInformation("库存盘点中，无法打印！");
                }
                return commMode;
            }
            // Preview skips the CanUse check, so previews still print when a normal ticket would
            // be refused.
            if (!bPreview && !Main.Instance.CanUse())
            {
                return commMode;
            }
            return GetCommType(SysCfg.m_strPrinterPort);
        }

        /// <summary>
        /// Maps by prefix: "LPT1" gives 并口, "USB001" gives 串口, and any other name gives 驱动, so this
        /// method never returns 无.
        /// </summary>
        static private CommType GetCommType(object port)
        {
            CommType commType = CommType.无;
            if (((string)port).StartsWith("LPT"))
            {
                commType = CommType.并口;
            }
            else if (((string)port).StartsWith("USB"))
            {
                commType = CommType.串口;
            }
            else
            {
                commType = CommType.驱动;
            }
            return commType;
        }

        private void PrintPOS(long nID)
        {
            // The static lock serializes PrintPOS across all handlers and worker threads, so two
            // POS tickets cannot interleave on the port; only this path takes the lock.
            lock (m_objPrintLock)
            {
                String strTicket = (String)TicketBuilderPOS.GetTicketPOS(nID);
                this.PrintContent(strTicket, PrintType.ptPOS, new object[0]);
            }
        }

        protected static bool work_eWorker(object sender, params object[] args)
        {
            // The args order is fixed by DoPrintPOS: [0] is the CommType and [1] the boxed long
            // ID, and the unboxing casts need exactly those types.
            CommType commType = (CommType)args[0];
            long nID = (long)args[1];
            PrinterHandler printHandler = new PrinterHandler(commType, SysCfg.m_strPrinterPort);
            printHandler.PrintPOS(nID);
            return true;
        }

        public static void DoPrintPOS(long nID)
        {
            // The print type is chosen on the caller's thread, but the ticket is built and printed
            // later on the worker, so DoPrintPOS returns before printing finishes.
            CommType commType = CanPrint();
            if (commType == CommType.无)
            {
                return;
            }
            object[] objArray = new object[2];
            objArray[0] = commType;
            objArray[1] = nID;
            BackWorker worker = new BackWorker(objArray);
            worker.eWorker += new BackWorker.WorkerHandler(PrinterHandler.work_eWorker);
            worker.Start();
        }

        private void PrintPreview()
        {
            // Passes true as the driver parameter, unlike the empty arrays used by the other print
            // paths.
            this.PrintContent(TicketBuilderPOS.GetTicketPOS_Preview(), PrintType.ptPOS, new object[] { true });
        }
        #region 预览
        static public void DoPrintPOS_Preview()
        {
            CommType commType = CanPrint(true);
            if (commType == CommType.无)
            {
                return;
            }
            TicketBuilderPOS.GetTicketPOS_Preview();
            PrinterHandler printHandler = new PrinterHandler(commType, SysCfg.m_strPrinterPort);
            printHandler.PrintPreview();
        }

        static public void DoPrintPOS_Preview(int nX,
            int nY,
            int nHeight)
        {
            CommType commType = CanPrint(true);
            if (commType == CommType.无)
            {
                return;
            }
            // With a driver printer the preview text is shown in a dialog at the given position
            // and height instead of being printed; port printers close any open dialog and print
            // the preview ticket.
            if (commType == CommType.驱动)
            {
                String strValue = (String)TicketBuilderPOS.GetTicketPOS_Preview();
                obriTro.SysManage.dlgPrintPreview.Show(nX, nY, nHeight, strValue);
                return;
            }
            obriTro.SysManage.dlgPrintPreview.CloseWin();
            TicketBuilderPOS.GetTicketPOS_Preview();
            PrinterHandler printHandler = new PrinterHandler(commType, SysCfg.m_strPrinterPort);
            printHandler.PrintPreview();
        }
        #endregion
        #endregion
        /// <summary>
        /// 对结算单打印
        /// </summary>
        /// <param name="nID"></param>
        private void PrintSettlement(long nID)
        {
            // Settlement tickets go out as ptText, unlike POS tickets, which use ptPOS; the print
            // type matters only on the driver path.
            this.PrintContent(TicketBuilder.GetTicketSettlement(nID), PrintType.ptText, new object[0]);
        }

        /// <summary>
        /// 结算单打印
        /// </summary>
        /// <param name="nID"></param>
        static public void DoPrintSettlement(long nID)
        {
            if (!SysCfg.m_bUsePrinter)
            {
                return;
            }
            CommType commType = CanPrint();
            if (commType == CommType.无)
            {
                return;
            }
            PrinterHandler printHandler = new PrinterHandler(commType, SysCfg.m_strPrinterPort);
            printHandler.PrintSettlement(nID);
        }
        /// <summary>
        /// 对购货小票进行打印
        /// </summary>
        /// <param name="strIDs">订单ID</param>
        private void PrintOut(string strIDs)
        {
            this.PrintContent(
                    new TicketBuilderOut(strIDs).BilderTickt(),
                    PrintType.ptText,
                    new object[]{
                    }
                    );
        }

        /// <summary>
        /// 对小票进行打印
        /// </summary>
        /// <param name="strIDs">订单ID</param>
        static public void DoPrintOut(string strIDs)
        {
            // No lock is taken here: settlement, out, recharge and test prints run synchronously
            // on the caller's thread.
            CommType commType = CanPrint();
            if (commType == CommType.无)
            {
                return;
            }
            PrinterHandler printHandler = new PrinterHandler(commType, SysCfg.m_strPrinterPort);
            printHandler.PrintOut(strIDs);
        }
        /// <summary>
        /// 对惜值卡充值进行打印
        /// </summary>
        /// <param name="nID">订单ID</param>
        private void PrintRecharge(long nID)
        {
            this.PrintContent(
                    new TicketBuilderRecharge(nID).BilderTickt(),
                    PrintType.ptText,
                    new object[]{
                    }
                    );
        }
        /// <summary>
        /// 对惜值卡充值进行打印
        /// </summary>
        /// <param name="nID"></param>
        static public void DoPrintRecharge(long nID)
        {
            CommType commType = CanPrint();
            if (commType == CommType.无)
            {
                return;
            }
            PrinterHandler printHandler = new PrinterHandler(commType, SysCfg.m_strPrinterPort);
            printHandler.PrintRecharge(nID);
        }
        #region 打印检测
        private void PrintTest(string strText)
        {
            this.PrintContent(strText, PrintType.ptText, new object[0]);
        }
        /// <summary>
        /// 打印测试
        /// </summary>
        /// <param name="strTextToTest"></param>
        /// <param name="strPrinterPort"></param>
        static public void DoPrintTest(string strTextToTest, string strPrinterPort)
        {
            // Uses the given port rather than the configured one and bypasses CanPrint, so the
            // test prints even when printing is disabled in SysCfg.
            CommType commType = GetCommType(strPrinterPort);
            if (commType == CommType.无)
            {
                return;
            }
            PrinterHandler printHandler = new PrinterHandler(commType, strPrinterPort);
            printHandler.PrintTest(strTextToTest);
        }
        #endregion

        /// <summary>
        /// The integer values are explicit; 无 (0) means no printing and makes PrintContent return
        /// at once.
        /// </summary>
        public enum CommType : int
        {
            无 = 0,
            串口 = 1,
            并口 = 2,
            驱动 = 3,
        }
    }
}
