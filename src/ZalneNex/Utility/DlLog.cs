/*
 * Appends timestamped error records to a UTF-8 text file: a header line with the exception text or
 * the method name, then one line per message. Writing never throws; Log returns false when the
 * append fails.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 错误日志：追加到程序目录下的 Error.log
    /// </summary>
    public static class DlLog
    {
        /// <summary>
        /// Public and writable so PublicFunc.InitLog can point logging at another file.
        /// </summary>
        public static string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log");

        public static bool Log(Exception ex, params string[] messages)
        {
            // ToString includes the exception type, message and stack trace.
            return Write(ex == null ? "" : ex.ToString(), messages);
        }

        public static bool Log(MethodBase method, params string[] messages)
        {
            // The method appears as "DeclaringType.Name", or as an empty header when method is
            // null.
            return Write(method == null ? "" : method.DeclaringType + "." + method.Name, messages);
        }

        static bool Write(string head, string[] messages)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Header format: "yyyy-MM-dd HH:mm:ss" followed by a space and the head text.
                sb.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + head);
                if (messages != null)
                {
                    foreach (string message in messages)
                        sb.AppendLine(message);
                }
                // AppendAllText creates the file if it is missing and otherwise adds to its end.
                File.AppendAllText(LogFile, sb.ToString(), Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                // Errors while logging are swallowed, so callers' catch blocks never throw from
                // here.
                return false;
            }
        }
    }
}
