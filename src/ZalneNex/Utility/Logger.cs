/*
 * Sends messages raised through PublicFunc.MessageTraceHandler to a log4net file logger, with the
 * on/off switch stored as Common/Log in WnavCfg.ini. Initialize and SaveLogConfig attach or detach
 * the handler. The static m_bLoged flag keeps the handler attached at most once.
 */
using log4net;

namespace ZalneNex.Utility
{
    public class Logger
    {
        /// <summary>
        /// Created lazily by Instance on the first logged message.
        /// </summary>
        protected static ILog m_log = null;
        protected static bool m_bLoged = false;
        public static ILog Instance
        {
            get
            {
                if (m_log == null)
                {
                    // The appender writes date, thread, five-wide level and message per line to
                    // logfile.txt, resolved against the current working directory.
                    log4net.Config.BasicConfigurator.Configure(new log4net.Appender.FileAppender(new log4net.Layout.PatternLayout("%d [%t] %-5p %m%n"), "logfile.txt"));
                    m_log = LogManager.GetLogger("default");
                }
                return m_log;
           }
        }
        public static void Initialize()
        {
            if (ReadLogConfig())
            {
                LogOn();
            }
        }
        public static Ini GetIni()
        {
            string iniPath = Ini.IniAppPath() + "WnavCfg.ini";
            return new Ini(iniPath);
        }
        /// <summary>
        /// 更新日志配置
        /// </summary>
        /// <param name="bLog">是否记录日志</param>
        public static void SaveLogConfig(bool bLog)
        {
            // The value is persisted before the handler changes, so the next Initialize follows
            // this choice.
            GetIni().IniWriteInt("Common", "Log", bLog ? 1 : 0);
            if (bLog)
            {
                LogOn();
            }
            else
            {
                LogOff();
            }
        }
        /// <summary>
        /// 是否开启日志记录
        /// </summary>
        /// <returns>是否开始日志记录</returns>
        public static bool ReadLogConfig()
        {
            // Only 1 turns logging on; a missing key reads as 0, meaning off.
            return GetIni().IniReadInt("Common", "Log", 0) == 1;
        }
        /// 开始日志记录
        /// <summary>
        /// 开始日志记录
        /// </summary>
        public static void LogOn()
        {
            if (!m_bLoged)
            {
                PublicFunc.MessageTraceHandler += new PublicFunc.MessageTraceDelegate(PublicFunc_MessageTraceHandler);
                m_bLoged = true;
            }
        }
        /// <summary>
        /// 停止日志记录
        /// </summary>
        public static void LogOff()
        {
            if (m_bLoged)
            {
                // A new delegate for the same static method compares equal, so it removes the
                // subscription LogOn added.
                PublicFunc.MessageTraceHandler -= new PublicFunc.MessageTraceDelegate(PublicFunc_MessageTraceHandler);
                m_bLoged = false;
            }
        }
        public static void PublicFunc_MessageTraceHandler(string strMsg)
        {
            Logger.Instance.Debug(strMsg);
        }
    }
}
