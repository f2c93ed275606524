/*
 * Keeps one serial port connection per port name in a shared static dictionary and writes raw
 * bytes or text to it. Instance looks the name up, and on a miss builds a control, opens it and
 * registers it. Open applies the baud rate and text encoding from an INI section named after the
 * port, then opens the port. Close closes the port and drops the dictionary entry, so the next
 * Instance call for that name builds and opens a new control.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Text;
using ZalneNex.Utility;
using System.Windows.Forms;
using System.Data.SQLite;

namespace obriTro.POS.Print
{
    public class SerialControl
    {
        #region 属性变量
        private string m_strComName;
        private string _Error;
        private SerialPort m_com;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }
        /// <summary>
        /// 串口是否已打开
        /// </summary>
        public bool IsOpened
        {
            get
            {
                // m_com is created in the constructor, so this only reports the port's state and
                // never sees null.
                return m_com.IsOpen;
            }
        }
        /// <summary>
        /// 所有控制控制实例
        /// </summary>
        public static Dictionary<string, SerialControl> m_dictControl;
        /// <summary>
        /// Running on Mono, whose SerialPort has no ReceivedBytesThreshold setter and never raises
        /// DataReceived.
        /// </summary>
        internal static readonly bool m_bMono = Type.GetType("Mono.Runtime") != null;
        #endregion

        #region 构造函数
        static SerialControl()
        {
            m_dictControl = new Dictionary<string, SerialControl>();
        }
        /// <summary>
        /// 串行通讯控制事例
        /// </summary>
        /// <param name="strCom"></param>
        /// <returns></returns>
        public static SerialControl Instance(string strCom)
        {
            SerialControl serCont=null;
            // Entries are keyed by the exact string under the default case-sensitive comparer, so
            // "COM1" and "com1" get separate controls.
            if (m_dictControl.ContainsKey(strCom))
            {
                return m_dictControl[strCom];

             }
            else
             {
                serCont = new SerialControl(strCom);
                // The result of Open is not checked, so the control is stored even when opening
                // fails; IsOpened is then false and Error holds the message.
                serCont.Open();
                m_dictControl.Add(strCom, serCont);
             }
            return serCont;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="comName"></param>
        public SerialControl(string comName)
        {
            m_strComName = comName;
            _Error = "";
            m_com = new SerialPort();
        }
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            // An already open port returns at once, so its settings are not reloaded from the INI
            // file.
            if (m_com.IsOpen)
            {
                return true;
            }
            // Errors inside LoadConfig are only logged, so the port still opens with whatever
            // settings were applied before the failure.
            LoadConfig();
            try
            {
                m_com.Open();
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
                _Error = ex.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            m_com.Close();
            if (m_dictControl.ContainsKey(m_strComName))
            {
                m_dictControl.Remove(m_strComName);
            }
            return true;
        }
        /// <summary>
        /// 加载配置文件
        /// </summary>
        protected void LoadConfig()
        {
            try
            {
                Ini ini = new Ini();

                int iPort;
                string s;

                m_com.PortName = m_strComName;

                // The INI section is the port name. For example, a section COM3 with Baudrate=9600
                // gives 9600; with no entry the rate is 2400.
                iPort = ini.IniReadInt(m_strComName, "Baudrate", 2400);
                m_com.BaudRate = iPort;

                m_com.DataBits = 8;		// by 8 bit 

                m_com.StopBits = StopBits.One;	// 1 

                m_com.Parity = Parity.None;		// No Parity

                // 1 is the default; Mono's SerialPort throws NotImplementedException on this setter.
                if (!m_bMono)
                {
                    m_com.ReceivedBytesThreshold = 1;// by 1 byte
                }

                // The "Port" key holds an encoding name. An empty value keeps SerialPort's default
                // encoding, and an unknown name throws here; that exception is logged and the
                // encoding is not set.
                s = ini.IniReadValue(m_strComName, "Port", "");
                if (s != "")
                {
                    m_com.Encoding = Encoding.GetEncoding(s);
                }

            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
        }
        #endregion

        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool Write(byte[] data)
        {
            // Returns false when the port is closed or data is null. Exceptions from the port
            // itself are not caught here.
            if (!m_com.IsOpen)
            {
                return false;
            }
            if (data != null)
            {
                m_com.Write(data, 0, data.Length);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public bool Write(string strData)
        {
            if (!m_com.IsOpen)
            {
                return false;
            }
            // Text is encoded with m_com.Encoding, so the INI "Port" value decides the bytes sent.
            // A null string makes SerialPort throw.
            m_com.Write(strData);

            return true;
        }
    }
}
