/*
 * Reads weights from an electronic scale on a serial port and passes them to subscribers through
 * two events. Open sets up the port from the till settings and hooks DataReceived; under Mono it
 * instead starts a 50 ms polling thread that calls DataReceived. When protocol bytes are
 * configured, Open also starts a thread that writes them every 300 ms. Each chunk read is raised
 * raw through eReceiveData, then appended to strSerialCache, where GetReceive cuts fixed-length
 * frames into decimal weights for eReceiveWeight. Start gates all reception, and Close stops the
 * write thread before it closes the port.
 */
using System;

using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace obriTro.POS.Print
{
    /// <summary>
    /// 电子称串口通信
    /// </summary>
    public class SerialControlScale
    {
        /// <summary>
        /// 电子称连续接收数据
        /// </summary>
        public delegate void DelegateReceiveData(string strData);

        /// <summary>
        /// 电子称有误差接收重量
        /// </summary>
        public delegate void DelegateReceiveWeight(decimal dcData);

        /// <summary>
        /// 电子称连续接收数据
        /// </summary>
        public event DelegateReceiveData eReceiveData;

        /// <summary>
        /// 电子称有误差接收重量
        /// </summary>
        public event DelegateReceiveWeight eReceiveWeight;

        private string strReceiveData;

        /// <summary>
        /// 串口
        /// </summary>
        private SerialPort mySerialPort;

        /// <summary>
        /// 写数据线程
        /// </summary>
        private Thread threadWrite;

        /// <summary>
        /// 写数据线程是否运行
        /// </summary>
        private bool bThreadRun;

        /// <summary>
        /// 接收缓存
        /// </summary>
        private string strSerialCache = "";

        /// <summary>
        /// 错误描述
        /// </summary>
        public string Error { get; set; } = "";

        /// <summary>
        /// 是否已经打开
        /// </summary>
        public bool IsOpened
        {
            get
            {
                return mySerialPort.IsOpen;
            }
        }

        /// <summary>
        /// 是否接收数据
        /// </summary>
        public bool Start { get; set; } = false;

        /// <summary>
        /// 构造
        /// </summary>
        public SerialControlScale()
        {
            mySerialPort = new SerialPort();
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            // Returning early keeps DataReceived from being subscribed a second time, which would
            // make every received chunk be handled twice.
            if (mySerialPort.IsOpen)
            {
                return true;
            }

            try
            {
                // Port name and baud rate come from the till settings. A bad value or a busy port
                // throws into the catch below, which stores the message in Error and makes Open
                // return false.
                mySerialPort.PortName = Data.SysCfg.m_WeightScale_Port;
                mySerialPort.BaudRate = Data.SysCfg.m_WeightScale_Bounds;
                mySerialPort.DataBits = 8;
                mySerialPort.StopBits = StopBits.One;
                mySerialPort.Parity = Parity.None;
                // 1 is the default; Mono's SerialPort throws NotImplementedException on this setter.
                if (!SerialControl.m_bMono)
                {
                    mySerialPort.ReceivedBytesThreshold = 1;
                }
                // SerialPort raises this event on a worker thread, not the UI thread, so both
                // public events reach their subscribers off the UI thread.
                mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
                mySerialPort.Open();
                ZalneNex.Utility.DlLog.Log(MethodBase.GetCurrentMethod(), "打开串口失败" + Data.SysCfg.m_WeightScale_Port);
            }
            catch (Exception exp)
            {
                ZalneNex.Utility.DlLog.Log(exp);
                Error = exp.Message;
                return false;
            }

            // Mono's SerialPort never raises DataReceived, so there the port is polled.
            if (SerialControl.m_bMono)
            {
                threadRead = new Thread(new ThreadStart(ThreadRead));
                threadRead.IsBackground = true;
                threadRead.Start();
            }

            // Without protocol bytes no write thread is started, so threadWrite stays null and
            // Close skips the join.
            if (Data.SysCfg.m_WeightScale_ProtocolData == null)
            {
                return true;
            }

            threadWrite = new Thread(new ThreadStart(ThreadWrite));
            threadWrite.IsBackground = true;
            // The flag is set before Start so that ThreadWrite does not see false on its first
            // loop check and exit at once.
            bThreadRun = true;
            threadWrite.Start();

            return true;
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string strData = null;
            decimal dcData = 0;

            // While Start is false nothing is read, so the bytes stay in the port buffer and are
            // picked up by the first ReadExisting after Start turns true.
            if (!Start)
            {
                return;
            }

            strData = mySerialPort.ReadExisting();
            if (strData.Length <= 0)
            {
                return;
            }

            // Subscribers get the chunk exactly as read, before framing, so it may hold part of a
            // frame or several frames.
            if (eReceiveData != null)
            {
                eReceiveData(strData);
            }

            // The cache carries the tail of an incomplete frame over to the next call.
            strSerialCache = strSerialCache + strData;

            // GetReceive returns -1 once no whole frame is left, so this loop raises one weight
            // per complete frame. A weight of 0 is still raised.
            dcData = GetReceive();
            while (dcData >= 0)
            {
                if (eReceiveWeight != null)
                {
                    eReceiveWeight(dcData);
                }

                dcData = GetReceive();
            }
        }

        /// <summary>
        /// 解析数据变成数字
        /// </summary>
        /// <returns></returns>
        private decimal GetReceive()
        {
            decimal dcReceive = 0;
            int i;

            // Each failed check drops one character and rescans. This slides the window until a
            // header lines up, so noise or a frame cut in the middle is skipped.
            while (strSerialCache.Length >= Data.SysCfg.m_WeightScale_DataLength)
            {
                // The frame must start with the configured header character. All Index settings
                // are then read relative to this start.
                if (strSerialCache[0] != (char)Data.SysCfg.m_WeightScale_DataFirst)
                {
                    strSerialCache = strSerialCache.Substring(1);
                    continue;
                }

                // Index settings are 1-based positions inside the frame; 0 (as the till settings
                // store it) turns an optional position off.
                if (Data.SysCfg.m_WeightScale_IndexLast > 0
                    && strSerialCache[Data.SysCfg.m_WeightScale_IndexLast - 1] != (char)Data.SysCfg.m_WeightScale_DataLast)
                {
                    strSerialCache = strSerialCache.Substring(1);
                    continue;
                }

                // Index1 to Index6 supply hundreds, tens, units, tenths, hundredths and
                // thousandths. For example, digits '0','1','2','3','4','5' give
                // 0*100+1*10+2+0.3+0.04+0.005 = 12.345.
                i = 0;
                dcReceive = 0;

                if (Data.SysCfg.m_WeightScale_Index1 > 0)
                {
                    i = CharToInt(strSerialCache[Data.SysCfg.m_WeightScale_Index1 - 1]);
                    if (i == -1)
                    {
                        strSerialCache = strSerialCache.Substring(1);
                        continue;
                    }

                    dcReceive = dcReceive + i * 100;
                }

                if (Data.SysCfg.m_WeightScale_Index2 > 0)
                {
                    i = CharToInt(strSerialCache[Data.SysCfg.m_WeightScale_Index2 - 1]);
                    if (i == -1)
                    {
                        strSerialCache = strSerialCache.Substring(1);
                        continue;
                    }

                    dcReceive = dcReceive + i * 10;
                }

                // Index3, Index4 and Index5 have no zero check, so they must always hold valid
                // 1-based positions inside the frame.
                i = CharToInt(strSerialCache[Data.SysCfg.m_WeightScale_Index3 - 1]);
                if (i == -1)
                {
                    strSerialCache = strSerialCache.Substring(1);
                    continue;
                }

                dcReceive = dcReceive + i;

                i = CharToInt(strSerialCache[Data.SysCfg.m_WeightScale_Index4 - 1]);
                if (i == -1)
                {
                    strSerialCache = strSerialCache.Substring(1);
                    continue;
                }

                dcReceive = dcReceive + i / 10m;

                i = CharToInt(strSerialCache[Data.SysCfg.m_WeightScale_Index5 - 1]);
                if (i == -1)
                {
                    strSerialCache = strSerialCache.Substring(1);
                    continue;
                }

                dcReceive = dcReceive + i / 100m;

                if (Data.SysCfg.m_WeightScale_Index6 > 0)
                {
                    i = CharToInt(strSerialCache[Data.SysCfg.m_WeightScale_Index6 - 1]);
                    if (i == -1)
                    {
                        strSerialCache = strSerialCache.Substring(1);
                        continue;
                    }

                    dcReceive = dcReceive + i / 1000m;
                }

                // The whole frame is removed only after every digit parsed. Any bytes after it
                // stay cached for the next call.
                strSerialCache = strSerialCache.Substring(Data.SysCfg.m_WeightScale_DataLength);
                return dcReceive;
            }

            // Weights built from digits 0–9 are never negative, so -1 can safely mean that no
            // complete frame is buffered.
            return -1;
        }

        /// <summary>
        /// 将字符型转换为数字
        /// </summary>
        /// <param name="cData"></param>
        /// <returns></returns>
        private int CharToInt(char cData)
        {
            // A space counts as zero, so blank-padded positions read as 0. Any other non-digit
            // returns -1, which makes GetReceive drop one character and resync.
            if (!char.IsDigit(cData) && cData != ' ')
            {
                return -1;
            }

            if (cData == ' ')
            {
                cData = '0';
            }

            // Subtracting the code of '0' gives the digit's value, for example '7' is 55, and 55 -
            // 48 = 7.
            return Convert.ToInt32(cData) - 48;
        }

        /// <summary>
        /// 字符串反转
        /// </summary>
        /// <returns></returns>
        private string ReverseString(string strData)
        {
            // Builds the reversed copy one character at a time from the end, so "abc" becomes
            // "cba". An empty input gives "".
            string strTemp = "";
            int i = strData.Length - 1;

            while (i >= 0)
            {
                strTemp = strTemp + strData[i];
                i--;
            }

            return strTemp;
        }

        /// <summary>
        /// 串口关闭
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            // threadWrite is null when Open never started the write thread.
            if (threadWrite != null)
            {
                // The write thread sees this flag within one 300 ms cycle. The port is closed
                // only after the thread has ended.
                bThreadRun = false;
                threadWrite.Join();
            }

            // Closing the port also ends ThreadRead under Mono, because that loop runs only while
            // IsOpen is true.
            mySerialPort.Close();

            ZalneNex.Utility.DlLog.Log(MethodBase.GetCurrentMethod(), "打开串口失败" + Data.SysCfg.m_WeightScale_Port);

            return true;
        }

        /// <summary>
        /// 清除内存
        /// </summary>
        public void Clear()
        {
            // Drops any partial frame, so the next frame search starts only on data received after
            // this call.
            strSerialCache = "";
        }

        /// <summary>
        /// 电子称写数据
        /// </summary>
        /// <param name="data">数据</param>
        public bool Write(byte[] data)
        {
            // Returns false rather than throwing when the port is closed or data is null.
            // ThreadWrite ignores the result.
            if (IsOpened == false)
            {
                return false;
            }

            if (data == null)
            {
                return false;
            }

            mySerialPort.Write(data, 0, data.Length);

            return true;
        }

        /// <summary>
        /// 电子称写数据
        /// </summary>
        /// <param name="strData">数据</param>
        public bool Write(string strData)
        {
            if (IsOpened == false)
            {
                return false;
            }

            // The string is turned into bytes using the port's Encoding, which is ASCII by
            // default.
            mySerialPort.Write(strData);

            return true;
        }

        /// <summary>
        /// 发送通讯协议数据
        /// </summary>
        public void SendProtocol()
        {
            // Sends the protocol bytes once, the same bytes the write thread repeats.
            if (Data.SysCfg.m_WeightScale_ProtocolData == null)
            {
                return;
            }

            Write(Data.SysCfg.m_WeightScale_ProtocolData);
        }

        /// <summary>
        /// 读数据线程（Mono）
        /// </summary>
        private Thread threadRead;

        /// <summary>
        /// 循环读数据（Mono）
        /// </summary>
        private void ThreadRead()
        {
            // The loop polls every 50 ms and stops once the port is closed.
            while (mySerialPort.IsOpen)
            {
                try
                {
                    if (Start && mySerialPort.BytesToRead > 0)
                    {
                        // DataReceived never reads its event args, so passing null is enough here.
                        DataReceived(mySerialPort, null);
                    }
                }
                catch (Exception exp)
                {
                    // A failed read is logged and polling goes on, so one error does not stop
                    // reception.
                    ZalneNex.Utility.DlLog.Log(exp);
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// 循环写数据
        /// </summary>
        private void ThreadWrite()
        {
            while (bThreadRun)
            {
                // The bytes are resent every 300 ms. Close relies on this cycle length when it
                // waits for the thread to see bThreadRun turn false.
                Write(Data.SysCfg.m_WeightScale_ProtocolData);
                System.Threading.Thread.Sleep(300);
            }
        }
    }
}
