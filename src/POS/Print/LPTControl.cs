/*
 * Sends text or raw bytes to a port opened as a file through the Win32 API, keeping one shared
 * object per port name. Instance returns the registered object for a name, or constructs, opens
 * and registers a new one. Open stores the handle and sets the port timeouts. Both Write overloads
 * check the handle against -1, and the string overload encodes the text before calling the byte
 * overload. Close drops the registry entry and releases the handle.
 */
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;


namespace obriTro.POS.Print
{
    /// <summary>
    /// 并口打印支持。
    /// </summary>
    public class LPTControl
    {
        /// <summary>
        /// Registry keyed by port name, created by the static constructor, added to by Instance and
        /// removed from by Close.
        /// </summary>
        public static Dictionary<string, LPTControl> m_dictControl;
        private string m_strLpt; //端口名
        /// <summary>
        /// Handle returned by CreateFile, where -1 marks a failed open.
        /// </summary>
        private int m_hPort; //端口句柄
        //定义OVERLAPPED结构
        private struct OVERLAPPED
        {
            private int Internal;
            private int InternalHigh;
            private int Offset;
            private int OffsetHigh;
            private int hEvent;
        }
        //定义COMMTIMEOUTS结构
        private struct COMMTIMEOUTS
        {
            public int ReadIntervalTimeout;
            public int ReadTotalTimeoutMultiplier;
            public int ReadTotalTimeoutConstant;
            public int WriteTotalTimeoutMultiplier;
            public int WriteTotalTimeoutConstant;
        }

        //引用API函数CreateFile
        [DllImport("kernel32.dll")]
        private static extern int CreateFile(string p0,
                                       uint p1, int p2, int p3, int p4,
                                       int p5, int p6);

        [DllImport("kernel32.dll")]
        private static extern bool WriteFile(int p0, //文件句柄
                                       byte[] p1,    //写入的数据
                                       int p2,       //字节数
                                       ref int p3,    //返回实际字节数
                                       ref OVERLAPPED p4); //重叠结构指针

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(int p0); //文件句柄

        [DllImport("kernel32.dll")]
        private static extern bool GetCommTimeouts(int p0,      //端口句柄
                      out COMMTIMEOUTS p1);  //读超时时间结构

        [DllImport("kernel32.dll")]
        private static extern bool SetCommTimeouts(int p0, //端口句柄
                     ref COMMTIMEOUTS p1);  //读超时时间结构

        [DllImport("kernel32.dll")]
        private static extern long GetLastError(); //返回错误代码

        public bool IsOpened
        {
            get
            {
                return m_hPort != -1;
            }
        }

        public static LPTControl Instance(string strLpt)
        {
            //查找是否已经存在，再返回实例
            LPTControl ltCtrl;
            // A name already registered returns the existing object without calling Open again.
            if (m_dictControl.ContainsKey(strLpt))
            {
                return m_dictControl[strLpt];
            }
            else
            {
                ltCtrl = new LPTControl(strLpt);
                ltCtrl.Open();
            }
            m_dictControl.Add(strLpt, ltCtrl);
            return ltCtrl;
        }

        public LPTControl(string strLpt)
        {
            m_strLpt = strLpt;
        }

        public bool Open()
        {
            // 0X40000000 requests write access, share mode 0 keeps the port exclusive, and 3 opens
            // an existing device only.
            m_hPort = CreateFile(m_strLpt, 0X40000000, 0, 0, 3, 0, 0);
            if (m_hPort != -1)
            {
                COMMTIMEOUTS overTime;
                GetCommTimeouts(m_hPort, out overTime);   //读取超时结构
                overTime.WriteTotalTimeoutMultiplier = 0;
                // Zero write timeouts tell Windows not to apply a total timeout to writes, while
                // reads give up after 2000 milliseconds.
                overTime.ReadTotalTimeoutConstant = 2000;
                overTime.WriteTotalTimeoutConstant = 0;
                SetCommTimeouts(m_hPort, ref overTime);   //设置超时结构
                return true;
            }
            return false;
        }

        public bool Write(string Mystring)
        {
            if (m_hPort != -1) //端口已打开
            {
                // Encoding.Default uses the platform's default code page, so the bytes sent depend
                // on the machine's settings.
                byte[] b = Encoding.Default.GetBytes(Mystring);
                return Write(b);
            }
            return false;
        }


        public bool Write(byte[] mybyte)
        {
            if (mybyte == null || m_hPort == -1)
            {
                return false;
            }
            OVERLAPPED ov = new OVERLAPPED();
            int i = 0;  //变量, 返回实际写入的字节数
            // True means WriteFile succeeded and the byte count left in i equals the array
            // length.
            bool ok = WriteFile(m_hPort, mybyte, mybyte.Length, ref i, ref ov);
            // A partial write also counts as failure: for 10 bytes, if i comes back as 8, the
            // result is false.
            return ok && i == mybyte.Length;
        }


        //关闭
        public bool Close()
        {
            // The entry is removed first, so a later Instance call with the same name builds and
            // opens a new object.
            m_dictControl.Remove(m_strLpt);
            return CloseHandle(m_hPort); //关闭端口
        }


        static LPTControl()
        {
            m_dictControl = new Dictionary<string, LPTControl>();
        }
    }
}
