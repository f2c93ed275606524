/*
 * Static helpers on the config dialog that take and return loosely typed object values, cast each
 * argument to its concrete type and forward it to a framework or library call. Callers must pass
 * the matching runtime type, because a cast to the wrong type throws InvalidCastException.
 */
using System;
using ZalneNex;
using ZalneNex.Dev;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev.DevForm;


namespace obriTro.SysManage
{
    public partial class dlgConfig : XtraForm
    {
        internal static object GetExecutablePath()
        {
            return Application.ExecutablePath;
        }

        internal static object GetCurrentProcess()
        {
            return Process.GetCurrentProcess();
        }

        /// <summary>
        /// A null argument casts to null and then throws NullReferenceException when Id is read.
        /// </summary>
        internal static int GetProcessId(object process)
        {
            return ((Process)process).Id;
        }

        /// <summary>
        /// args must be a string array at runtime, not a single string, or the cast throws.
        /// </summary>
        internal static bool ExecFile(object fileName, bool wait, object args)
        {
            return ZalneNex.PublicFunc.ExecFile((string)fileName, wait, (string[])args);
        }

        internal static obriTro.Data.AppType GetThisAppType()
        {
            return obriTro.Data.SysCfg.ThisAppType;
        }

        /// <summary>
        /// string.Replace swaps every occurrence, and an empty oldValue throws ArgumentException.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static bool CreateShortcut(object targetPath, object shortcutName)
        {
            return ZalneNex.Utility.WshShellCs.CreateShortcut((string)targetPath, (string)shortcutName);
        }

        internal static bool CreateShortcut(object targetPath, object shortcutName, object arguments, object iconPath)
        {
            return ZalneNex.Utility.WshShellCs.CreateShortcut((string)targetPath, (string)shortcutName, (string)arguments, (string)iconPath);
        }

        internal static bool IsControlEnabled(object control)
        {
            return ((Control)control).Enabled;
        }

        internal static object ShowCustomFieldPay(object config)
        {
            return dlgCustomFieldPay.Show((CustomPayConfig)config);
        }
    }
}
