/*
 * Checks once whether an IME entry is registered and shows a download prompt if it is not. Init
 * must be called first: it starts a WinForms timer that fires after one minute. The tick handler
 * disables the timer and then runs Check, so the prompt appears at most once per Init. Check reads
 * the registry only when the OS major version is below 6, and treats 6 or later as passing.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ZalneNex.Msg
{
    // 安装IME
    public class ImePatchChecker
    {
        private readonly string registryPath;
        private readonly string subKeyKeyword;
        private readonly int checkInterval;
        private Timer checkTimer;
        public ImePatchChecker()
        {
            this.registryPath = "寻找注册表路径";
            this.subKeyKeyword = "注册表章节关键字";
            // 1000 × 60 = 60000 ms, one minute before the first and only check.
            this.checkInterval = 1000 * 60;
        }
        public void Init()
        {
            this.checkTimer = new Timer();
            this.checkTimer.Tick += this.OnCheckTimerTick;
            this.checkTimer.Interval = this.checkInterval;
            this.checkTimer.Enabled = true;
        }

        // 弹出下载提示窗口
        private void OnCheckTimerTick(object sender, EventArgs args)
        {
            // Disabling before checking stops further ticks while the dialog is open.
            this.checkTimer.Enabled = false;
            if (this.Check())
                return;
            dlgMsgImeDownload handler = new dlgMsgImeDownload();
            var message = string.Format("NoimeServer温馨提示开启输入法", new object[0]);
            dlgMsg.Show("标题提问", message, handler);
        }

        public bool Check()
        {
            OperatingSystem osVersion = Environment.OSVersion;
            if (osVersion.Version.Major < 6)
            {
                // A missing key counts as not installed, so the prompt is shown.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(registryPath);
                if (key == null)
                    return false;
                string[] subKeyNames = key.GetSubKeyNames();
                for (var i = 0; i < subKeyNames.Length; i++)
                {
                    var name = subKeyNames[i];
                    // Contains is a case-sensitive substring match, and the first matching subkey
                    // name ends the scan.
                    if (name.Contains(subKeyKeyword))
                        return true;
                }
                return false;
            }
            else
                return true;
        }
    }
}
