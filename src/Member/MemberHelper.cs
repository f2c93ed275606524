/*
 * Forwards the member list's actions to dialogs and the data layer: editing opens dlgMember for
 * one ID, deletion passes a comma-separated ID list to DataCRUD, and the four record views each
 * open their own dialog by card number or member ID. CheckAdminPassword builds a small modal form
 * in code and, only when OK is pressed, hands the trimmed input to IsAdminPassword, which compares
 * its MD5 hash with the stored password of user 1.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Member
{
    /// <summary>
    /// The member list's actions on one member: edit, delete, the records behind a member and the
    /// administrator password asked before points are cleared.
    /// </summary>
    public static class MemberHelper
    {
        public static bool EditMember(long nMemberID)
        {
            return dlgMember.Show(nMemberID);
        }

        /// <summary>
        /// @strIDs 会员ID, 以逗号分隔
        /// </summary>
        public static bool DeleteMembers(string strIDs)
        {
            // The ID string goes on unchanged; nothing here splits or checks it, so an empty or
            // malformed list reaches DataCRUD as is.
            return DataCRUD.DeleteMemberInfo(strIDs);
        }

        /// <summary>消费记录</summary>
        public static void ShowSaleRecords(string strCardNo)
        {
            dlgMemberConsumeDetail.ShowDetail(strCardNo);
        }

        /// <summary>充值记录</summary>
        public static void ShowRechargeRecords(string strCardNo)
        {
            dlgMemberRechargeList.ShowDetail(strCardNo);
        }

        /// <summary>积分记录</summary>
        public static void ShowPointRecords(string strCardNo)
        {
            dlgMemberHistory.ShowDetail(strCardNo);
        }

        /// <summary>收支明细</summary>
        public static void ShowDetail(long nMemberID)
        {
            dlgMemberBalanceSheet.ShowDetail(nMemberID);
        }

        /// <summary>
        /// 输入管理员密码. Cancelling gives false, as does a wrong password.
        /// </summary>
        public static bool CheckAdminPassword()
        {
            // The using block disposes the form and its child controls on both return paths; the
            // password text is read at the return inside it, before disposal.
            using (XtraForm dlg = new XtraForm())
            {
                LabelControl lblPassword = new LabelControl();
                TextEdit txtPassword = new TextEdit();
                SimpleButton btnOK = new SimpleButton();
                SimpleButton btnCancel = new SimpleButton();

                lblPassword.Location = new System.Drawing.Point(12, 18);
                lblPassword.Text = "管理员密码:";
                txtPassword.Location = new System.Drawing.Point(90, 15);
                txtPassword.Size = new System.Drawing.Size(150, 21);
                txtPassword.Properties.PasswordChar = '*';
                btnOK.Location = new System.Drawing.Point(84, 50);
                btnOK.Text = "确定(&O)";
                // A DialogResult on a button closes the modal form with that result, and
                // AcceptButton and CancelButton below let Enter act as OK and Esc as Cancel.
                btnOK.DialogResult = DialogResult.OK;
                btnCancel.Location = new System.Drawing.Point(165, 50);
                btnCancel.Text = "取消(&C)";
                btnCancel.DialogResult = DialogResult.Cancel;

                dlg.Text = "输入管理员密码";
                dlg.ClientSize = new System.Drawing.Size(254, 85);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MaximizeBox = false;
                dlg.MinimizeBox = false;
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                dlg.Controls.AddRange(new Control[] { lblPassword, txtPassword, btnOK, btnCancel });

                // Closing from the title bar also returns false, and with no error message, unlike
                // a wrong password.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Trimming means " abc " is checked as "abc".
                return IsAdminPassword(txtPassword.Text.Trim());
            }
        }

        /// <summary>
        /// The administrator is user 1; passwords are kept as their MD5 hash.
        /// </summary>
        public static bool IsAdminPassword(string strPassword)
        {
            UserInfo admin = DataCRUD.GetUserInfo(1, "");
            // If user 1 is not found, admin is null and the check fails with the same message as a
            // wrong password.
            if (admin != null && MD5Hashing.HashString(strPassword) == admin.密码)
            {
                return true;
            }
            // Every false from this method has already shown this message, so callers need not
            // show their own.
            PublicFunc.MsgError("管理员密码错误！");
            return false;
        }
    }
}
