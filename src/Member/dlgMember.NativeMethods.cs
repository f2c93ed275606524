/*
 * Gives the member dialog a Win32 import for simulating keyboard input.
 */
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace obriTro.Member
{
    public partial class dlgMember : obriTro.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Synthesizes one key event; the flags choose press or release, so a full keystroke needs
        /// two calls.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int keybd_event(byte virtualKey, byte scanCode, uint flags, uint extraInfo);
    }
}
