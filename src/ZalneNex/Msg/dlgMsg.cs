/*
 * Shows a yes/no question in a DevExpress message box and runs the handler's Show only when the
 * answer is Yes; any other answer does nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalneNex.Msg
{
    /// <summary>
    /// 提问框：回答“是”时交给 handler 处理
    /// </summary>
    public static class dlgMsg
    {
        public static void Show(string strTitle, string strMsg, IMsgHandler handler)
        {
            if (XtraMessageBox.Show(strMsg, strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                handler.Show();
            }
        }
    }
}
