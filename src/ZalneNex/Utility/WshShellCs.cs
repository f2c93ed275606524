/*
 * Creates and reads Windows shortcut files by late binding to the WScript.Shell COM object through
 * reflection, with no compile-time reference to it. OpenShortcut builds the shell object and asks
 * it for a shortcut object tied to a .lnk path. The public methods then set or read that object's
 * properties by name. Errors are logged through DlLog and come back as false, or as the input
 * path, instead of being thrown.
 */
using System;
using System.IO;
using System.Reflection;

namespace ZalneNex.Utility
{
    /// <summary>
    /// Windows 快捷方式(.lnk)，通过 Windows Script Host 的 WScript.Shell 对象读写；
    /// 没有 WScript.Shell 的系统上不能创建快捷方式
    /// </summary>
    public static class WshShellCs
    {
        /// <summary>
        /// 在桌面上创建快捷方式 strName.lnk，指向 strTargetPath
        /// </summary>
        public static bool CreateShortcut(string strTargetPath, string strName)
        {
            // This form passes no command-line arguments and takes the icon from the target file
            // itself.
            return CreateShortcut(strTargetPath, strName, "", strTargetPath);
        }

        public static bool CreateShortcut(string strTargetPath, string strName, string strArguments, string strIconPath)
        {
            try
            {
                // The link always goes on the current user's desktop; a name of "Tool" gives
                // <Desktop>\Tool.lnk.
                string strLink = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), strName + ".lnk");
                object shortcut = OpenShortcut(strLink);
                if (shortcut == null)
                {
                    // No WScript.Shell is registered, so report failure without throwing.
                    return false;
                }
                SetProperty(shortcut, "TargetPath", strTargetPath);
                SetProperty(shortcut, "Arguments", strArguments);
                // The working directory is the target's own folder, so C:\App\run.exe starts in
                // C:\App.
                SetProperty(shortcut, "WorkingDirectory", Path.GetDirectoryName(strTargetPath));
                // The ",0" suffix selects the first icon resource in the icon file.
                SetProperty(shortcut, "IconLocation", strIconPath + ",0");
                // Setting properties only changes the in-memory object; nothing is written to disk
                // until Save is invoked.
                shortcut.GetType().InvokeMember("Save", BindingFlags.InvokeMethod, null, shortcut, null);
                return true;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, strTargetPath);
                return false;
            }
        }

        /// <summary>
        /// 取快捷方式指向的文件；取不到时返回原路径
        /// </summary>
        public static string GetPath(string strLink)
        {
            try
            {
                object shortcut = OpenShortcut(strLink);
                if (shortcut != null)
                {
                    return (string)shortcut.GetType().InvokeMember("TargetPath", BindingFlags.GetProperty, null, shortcut, null);
                }
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, strLink);
            }
            // Reached when WScript.Shell is missing or reading failed, so callers always get a
            // usable path string back.
            return strLink;
        }

        static object OpenShortcut(string strLink)
        {
            // GetTypeFromProgID returns null rather than throwing when the ProgID is not
            // registered.
            Type shellType = Type.GetTypeFromProgID("WScript.Shell");
            if (shellType == null)
            {
                return null;
            }
            object shell = Activator.CreateInstance(shellType);
            // The shell's CreateShortcut only builds an object for the path and loads it if the
            // file exists; it does not create the file.
            return shellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, shell, new object[] { strLink });
        }

        static void SetProperty(object target, string strName, object value)
        {
            target.GetType().InvokeMember(strName, BindingFlags.SetProperty, null, target, new object[] { value });
        }
    }
}
