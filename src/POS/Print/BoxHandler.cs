/*
 * Opens a cash drawer by sending the ESC p pulse over the channel picked from a port string:
 * serial and parallel ports are written directly, and driver and file types go through the receipt
 * printer. OpenBox hands the configured port to a BackWorker, whose handler builds a BoxHandler,
 * writes, then closes it under a static lock. OpenBoxTest does the same synchronously for any port
 * string.
 */
using System;

using ZalneNex.Dev.Utility;
using ZalneNex.Utility;
using ZalneNex.Print;
using obriTro.Data;

namespace obriTro.POS.Print
{
    public partial class BoxHandler
    {
        public enum CommType { 无, 串口, 并口, 驱动, 文件 };

        private static BoxHandler mInstance;

        /// <summary>
        /// Each read maps SysCfg.m_strBoxPort to a CommType and constructs a new handler, whose
        /// constructor stores itself in mInstance. The returned object therefore reflects the
        /// current configuration and, for serial ports, re-acquires the SerialControl.
        /// </summary>
        public static BoxHandler Instance
        {
            get
            {
                CommType ctType = CommType.无;
                if (SysCfg.m_strBoxPort.StartsWith((@"DIRCT")))//LPT
                {
                    ctType = CommType.并口;
                }
                else if (SysCfg.m_strBoxPort.StartsWith((@"有线")))//COM
                {
                    ctType = CommType.串口;
                }
                else if (SysCfg.m_strBoxPort == @"打印到文件")
                {
                    ctType = CommType.文件;
                }
                else
                {
                    ctType = CommType.驱动;
                }

                new BoxHandler(ctType, SysCfg.m_strBoxPort);

                return mInstance;
            }
        }

        #region 当前使用的端口类型和名称
        private CommType m_ctUseCommType;
        public CommType UseCommType
        {
            get { return m_ctUseCommType; }
        }

        private string m_strUseComName;
        public string UseComName
        {
            get { return m_strUseComName; }
        }
        #endregion

        public SerialControl m_serialControl;

        /// <summary>
        /// Assigns mInstance first, so the latest handler built anywhere, including on the worker
        /// thread, becomes what Instance returns. A serial port error is shown in a message box but
        /// does not stop construction.
        /// </summary>
        public BoxHandler(CommType ctType, string strCom)
        {
            mInstance = this;
            m_ctUseCommType = ctType;
            m_strUseComName = strCom;

            if (ctType == CommType.串口)
            {
                m_serialControl = SerialControl.Instance(strCom);

                if(m_serialControl.Error != "")
                {
                    System.Windows.Forms.MessageBox.Show(m_serialControl.Error);
                }
            }
        }

        /// <summary>
        /// Only the serial case keeps a connection on the handler; the parallel case opens and
        /// closes its LPTControl inside WriteData.
        /// </summary>
        public void Close()
        {
            if (m_ctUseCommType == CommType.串口)
            {
                m_serialControl.Close();
            }
        }

        /// <summary>
        /// Applies the same rules as Instance: a string starting with "DIRCT" is parallel, one
        /// starting with "有线" is serial, exactly "打印到文件" is file, and anything else falls to
        /// driver. A null argument makes StartsWith throw.
        /// </summary>
        private static CommType GetCommType(object objPortType)
        {
            CommType ctType = CommType.无;
            if (((string)objPortType).StartsWith((@"DIRCT")))//LPT
            {
                ctType = CommType.并口;
            }
            else if (((string)objPortType).StartsWith((@"有线")))//COM
            {
                ctType = CommType.串口;
            }
            else if (((string)objPortType == (@"打印到文件")))
            {
                ctType = CommType.文件;
            }
            else
            {
                ctType = CommType.驱动;
            }

            return ctType;
        }

        public static void OpenBox()
        {
            BackWorker bkWorker = null;

            if (!SysCfg.m_bUseBox)
            {
                return;
            }

            object[] paraList = new object[1];

            // The port string is captured now, so the worker uses the value current at call time
            // even if configuration changes later.
            paraList[0] = SysCfg.m_strBoxPort;
            bkWorker = new BackWorker(paraList);
            bkWorker.eWorker += new BackWorker.WorkerHandler(work_eWorker);

            bkWorker.Start();
        }

        protected static object m_objLock;

        static BoxHandler()
        {
            m_objLock = new object();
        }

        protected static bool work_eWorker(object sender, params object[] args)
        {
            // The static lock serializes pulses from overlapping workers, so two worker-built
            // handlers never write at once.
            lock(m_objLock)
            {
                CommType ctType;
                BoxHandler boxHandler;
                string strBoxPort = args[0] as string;

                ctType = GetCommType(strBoxPort);
                boxHandler = new BoxHandler(ctType, strBoxPort);
                boxHandler.WriteData();
                boxHandler.Close();
            }

            return true;
        }

        /// <summary>
        /// 钱箱弹开指令 ESC p 0 25 250
        /// </summary>
        public static readonly byte[] m_cmdOpenBox = new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA };

        /// <summary>
        /// 发送弹开指令：串口、并口直接写端口，驱动和打印到文件经小票打印机的驱动
        /// </summary>
        public bool WriteData()
        {
            try
            {
                switch (m_ctUseCommType)
                {
                    case CommType.串口:
                        return m_serialControl.Write(m_cmdOpenBox);
                    case CommType.并口:
                        LPTControl lptControl = LPTControl.Instance(m_strUseComName);
                        bool bResult = lptControl.Write(m_cmdOpenBox);
                        lptControl.Close();
                        return bResult;
                    case CommType.驱动:
                    case CommType.文件:
                        // Sends the raw bytes to the printer resolved from SysCfg.m_strPrinterPort
                        // rather than to the box port string.
                        return RawPrinterHelper.SendDataToPrinter(ZalneNex.Print.PublicFunc.GetPrinterEx(SysCfg.m_strPrinterPort), m_cmdOpenBox);
                }
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
            // Reached after a logged exception or for CommType.无, which no branch handles.
            return false;
        }

        public static void OpenBoxTest(string strBoxPort)
        {
            // Runs on the caller's thread without taking m_objLock, using the given port string
            // instead of SysCfg.m_strBoxPort.
            CommType ctType = GetCommType(strBoxPort);

            BoxHandler boxHandler = new BoxHandler(ctType, strBoxPort);
            boxHandler.WriteData();
            boxHandler.Close();
        }
    }
}
