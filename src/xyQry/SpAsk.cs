/*
 * Asks an OK/Cancel question in a DevExpress message box. Only OK gives true; Cancel, Esc or
 * closing the box gives false.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace xyQry
{
    public static class SpAsk
    {
        /// <summary>
        /// 提问，回答“确定”返回 true
        /// </summary>
        public static bool AskIsOk(string strMsg)
        {
            return XtraMessageBox.Show(strMsg, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }
    }
}
