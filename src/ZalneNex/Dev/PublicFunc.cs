/*
 * Shows DevExpress message boxes that all share one caption: boxes with an error or information
 * icon, and a yes/no question that returns true only on Yes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class PublicFunc
    {
        const string CAPTION = "提示";

        public static void MsgError(string strMsg)
        {
            XtraMessageBox.Show(strMsg, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Same box as MsgError.
        /// </summary>
        public static void MsgErr(string strMsg)
        {
            MsgError(strMsg);
        }

        public static void MsgSuccess(string strMsg)
        {
            XtraMessageBox.Show(strMsg, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the same box as MsgSuccess.
        /// </summary>
        public static void MsgInformation(string strMsg)
        {
            XtraMessageBox.Show(strMsg, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 提问，回答“是”返回 true
        /// </summary>
        public static bool MsgQuestion(string strMsg)
        {
            return XtraMessageBox.Show(strMsg, CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
