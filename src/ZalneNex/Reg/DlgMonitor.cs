/*
 * Exits the application when a device-change message arrives and DogCommon.MonitorKey returns
 * false. InitMonitor records the key at start-up when one is present. DoDogMonitor takes each
 * window message by ref, so it is called from a form's message processing.
 */
using System;
using System.Windows.Forms;

namespace ZalneNex.Reg
{
    /// <summary>
    /// 监视加密锁：启动时记下插着的加密锁，之后设备变化时加密锁被拔出或更换则退出程序
    /// </summary>
    public static class DlgMonitor
    {
        /// <summary>
        /// The Windows message sent when devices are added or removed.
        /// </summary>
        const int WM_DEVICECHANGE = 0x0219;

        public static void InitMonitor()
        {
            // 没有加密锁时不记录，DogCommon.InitKeyHID 找不到加密锁会退出程序
            if (VerifyHandler.IsDogExist())
            {
                DogCommon.InitKeyHID();
            }
        }

        public static void DoDogMonitor(IntPtr hWnd, ref Message m)
        {
            // All other messages pass through without a key check.
            if (m.Msg == WM_DEVICECHANGE && !DogCommon.MonitorKey())
            {
                Utility.DlLog.Log(System.Reflection.MethodBase.GetCurrentMethod(), "加密锁已拔出或更换");
                Application.Exit();
            }
        }
    }
}
