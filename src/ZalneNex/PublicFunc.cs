/*
 * Shared helpers for system sounds, a trace-message event, null defaulting, clipboard copy and
 * starting programs. Trace text goes from ShowLog to every delegate subscribed to
 * MessageTraceHandler. InitLog can add the console as one of them before it calls
 * Logger.Initialize. Exceptions are written to DlLog's error file. The ShowLog overload for
 * exceptions writes to both the file and the trace event.
 */
using System;
using System.Diagnostics;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace ZalneNex
{
    /// <summary>
    /// 通用功能：提示音、运行日志(跟踪消息)、剪贴板、运行程序
    /// </summary>
    public static class PublicFunc
    {
        public delegate void MessageTraceDelegate(string strMsg);

        /// <summary>
        /// 跟踪消息：ShowLog 发出，Logger 和控制台订阅
        /// </summary>
        public static event MessageTraceDelegate MessageTraceHandler;

        /// <summary>
        /// 开启运行日志：按 WnavCfg.ini 的设置写日志文件，需要时也输出到控制台
        /// </summary>
        public static void InitLog(bool bShowConsole, string strLogFile)
        {
            if (!string.IsNullOrEmpty(strLogFile))
            {
                // A null or empty name keeps DlLog's default Error.log path.
                DlLog.LogFile = strLogFile;
            }
            if (bShowConsole)
            {
                // Each call adds one more subscription, so calling InitLog twice with bShowConsole
                // prints every message twice.
                MessageTraceHandler += new MessageTraceDelegate(Console.WriteLine);
            }
            Logger.Initialize();
        }

        public static void ShowLog(params string[] strMsgs)
        {
            // A local copy is taken so that a handler removed on another thread between the null
            // check and the call cannot leave a null delegate to invoke.
            MessageTraceDelegate handler = MessageTraceHandler;
            if (handler != null)
            {
                // For example, ShowLog("Sale", "OK") at 14:05:09 sends "14:05:09 Sale OK" to each
                // subscriber.
                handler(DateTime.Now.ToString("HH:mm:ss ") + string.Join(" ", strMsgs));
            }
        }

        public static void ShowLog(Exception ex, MethodBase method)
        {
            // The file gets the full exception text under "Type.Method"; the trace line below gets
            // only the method name and the message.
            DlLog.Log(ex, method == null ? "" : method.DeclaringType + "." + method.Name);
            ShowLog(method == null ? "" : method.Name, ex.Message);
        }

        public static void PlayOKSound()
        {
            SystemSounds.Asterisk.Play();
        }

        public static void PlayErrorSound()
        {
            SystemSounds.Hand.Play();
        }

        /// <summary>
        /// 值为 null 或 DBNull 时返回 def
        /// </summary>
        public static object IsNull(object value, object def)
        {
            // DBNull covers values read from database rows, so IsNull(row["Qty"], 0) yields 0 for
            // an empty column.
            if (value == null || value is DBNull)
            {
                return def;
            }
            return value;
        }

        public static void CopyText(string strText)
        {
            try
            {
                // Failures such as an empty string or a clipboard held by another program are
                // logged instead of thrown.
                Clipboard.SetText(strText);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
        }

        /// <summary>
        /// 运行程序，参数以空格分隔(含空格的加引号)；bWait 时等它结束
        /// </summary>
        public static bool ExecFile(string strFile, bool bWait, params string[] args)
        {
            try
            {
                string[] quoted = new string[args == null ? 0 : args.Length];
                for (int i = 0; i < quoted.Length; i++)
                {
                    // Arguments containing spaces are wrapped in quotes, so {"a b", "c"} becomes
                    // the command line "a b" c.
                    quoted[i] = args[i].Contains(" ") ? "\"" + args[i] + "\"" : args[i];
                }
                Process process = Process.Start(strFile, string.Join(" ", quoted));
                // Process.Start can return null when no new process is started, so there is
                // nothing to wait on in that case.
                if (bWait && process != null)
                {
                    process.WaitForExit();
                }
                // True means the program was started, not that it finished successfully.
                return true;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, strFile);
                return false;
            }
        }
    }
}
