/*
 * Watches this application's own message loop for one key plus one modifier and raises HotKey when
 * that combination is pressed. StarHotKey adds the object as an application-wide message filter
 * and StopHotKey removes it; m_bStarted keeps repeated calls from adding or removing it twice.
 * Only messages from this application's loop reach the filter, and WindowHandle is not read.
 */
using System;
using System.Windows.Forms;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 快捷键：组合键 ModKey + Keys 按下时触发 HotKey 事件。
    /// 本程序的窗口在前台时，由消息过滤器在按键消息到达窗口之前识别组合键。
    /// </summary>
    public class RegisterHotKeyClass : IMessageFilter
    {
        /// <summary>
        /// 组合键，取值同 Windows 的 MOD_ALT、MOD_CONTROL、MOD_SHIFT、MOD_WIN
        /// </summary>
        public enum MODKEY
        {
            ALT = 1,
            CONTROL = 2,
            CTRL = 2,
            SHIFT = 4,
            WIN = 8
        }

        public delegate void HotKeyPass();

        const int WM_KEYDOWN = 0x0100;
        /// <summary>
        /// Keys pressed while Alt is held arrive as WM_SYSKEYDOWN, so without this message ALT
        /// hotkeys would never be seen.
        /// </summary>
        const int WM_SYSKEYDOWN = 0x0104;

        private bool m_bStarted;

        public Keys Keys { get; set; }
        public MODKEY ModKey { get; set; }
        public IntPtr WindowHandle { get; set; }

        public event HotKeyPass HotKey;

        public void StarHotKey()
        {
            if (!m_bStarted)
            {
                Application.AddMessageFilter(this);
                m_bStarted = true;
            }
        }

        public void StopHotKey()
        {
            if (m_bStarted)
            {
                Application.RemoveMessageFilter(this);
                m_bStarted = false;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            // Only the key-code bits of wParam are compared, and the held modifiers must equal
            // exactly the one mapped from ModKey, so Ctrl+Shift+K does not fire a CONTROL+K
            // hotkey.
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            if (key != this.Keys || Control.ModifierKeys != GetModifiers(ModKey) || HotKey == null)
            {
                return false;
            }
            HotKey();
            // Returning true swallows the key press, so the focused control never receives it;
            // with no handler attached, the key passes on untouched.
            return true;
        }

        /// <summary>
        /// Only the three single modifiers map. A combined value such as ALT|CONTROL also falls to
        /// the default, and -1 never equals Control.ModifierKeys, so such a hotkey never fires.
        /// </summary>
        static Keys GetModifiers(MODKEY modKey)
        {
            switch (modKey)
            {
                case MODKEY.ALT:
                    return Keys.Alt;
                case MODKEY.CONTROL:
                    return Keys.Control;
                case MODKEY.SHIFT:
                    return Keys.Shift;
                default:
                    // Win 键不在 Control.ModifierKeys 中，组合键无法识别
                    return (Keys)(-1);
            }
        }
    }
}
