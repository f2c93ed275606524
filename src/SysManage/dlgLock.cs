/*
 * Asks the current cashier for their login password before the locked till can be used again.
 * ShowLock opens the dialog modally over the given owner, and the form stays topmost. btnOK_Click
 * checks the entered text against the current user through dlgLogin.IsPassword, and only a match
 * sets DialogResult.OK, so cancelling or closing returns false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using ZalneNex.Dev;

namespace obriTro.SysManage
{
    /// <summary>
    /// 解锁：输入当前收银员的登录口令。
    /// </summary>
    public class dlgLock : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblInfo;
        private LabelControl lblPassword;
        private TextEdit txtPassword;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// 口令正确时返回true
        /// </summary>
        public static bool ShowLock(Form owner)
        {
            dlgLock dlg = new dlgLock();
            return dlg.ShowDialog(owner) == DialogResult.OK;
        }

        public dlgLock()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInfo = new LabelControl();
            this.lblPassword = new LabelControl();
            this.txtPassword = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(18, 18);
            this.lblPassword.Location = new System.Drawing.Point(18, 54);
            this.lblPassword.Text = "登录口令";
            this.txtPassword.Location = new System.Drawing.Point(90, 50);
            this.txtPassword.Size = new System.Drawing.Size(200, 24);
            this.txtPassword.Properties.PasswordChar = '*';
            this.btnOK.Location = new System.Drawing.Point(90, 92);
            this.btnOK.Size = new System.Drawing.Size(95, 30);
            this.btnOK.Text = "解锁";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 92);
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 136);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgLock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "收银台已锁定";
            this.TopMost = true;
            this.Load += new EventHandler(this.dlgLock_Load);
            this.ResumeLayout(false);
        }

        private void dlgLock_Load(object sender, EventArgs e)
        {
            lblInfo.Text = string.Format("收银员：{0}", DataUser.CurrentUser.姓名);
            txtPassword.Select();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed, as at login; a wrong password keeps the dialog open
            // with an error on the password box.
            if (!dlgLogin.IsPassword(DataUser.CurrentUser, txtPassword.Text.Trim()))
            {
                DevFunc.TextEditMsgError(txtPassword, "登录口令不正确.");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
