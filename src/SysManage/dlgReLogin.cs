/*
 * Lets another cashier log in while the program runs. btnOK_Click looks up the typed name and
 * checks the password with dlgLogin.IsPassword. Only if both pass does it make that user current
 * and return OK; Cancel leaves the current user as it was.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Data.Model;
using ZalneNex.Dev;

namespace obriTro.SysManage
{
    /// <summary>
    /// 重新登录：换一个收银员登录，成功后成为当前用户。
    /// </summary>
    public class dlgReLogin : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblUser;
        private TextEdit txtUser;
        private LabelControl lblPassword;
        private TextEdit txtPassword;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public dlgReLogin()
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
            this.lblUser = new LabelControl();
            this.txtUser = new TextEdit();
            this.lblPassword = new LabelControl();
            this.txtPassword = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblUser.Location = new System.Drawing.Point(18, 22);
            this.lblUser.Text = "用户名";
            this.txtUser.Location = new System.Drawing.Point(90, 18);
            this.txtUser.Size = new System.Drawing.Size(200, 24);
            this.txtUser.EnterMoveNextControl = true;
            this.lblPassword.Location = new System.Drawing.Point(18, 58);
            this.lblPassword.Text = "登录口令";
            this.txtPassword.Location = new System.Drawing.Point(90, 54);
            this.txtPassword.Size = new System.Drawing.Size(200, 24);
            this.txtPassword.Properties.PasswordChar = '*';
            this.btnOK.Location = new System.Drawing.Point(90, 96);
            this.btnOK.Size = new System.Drawing.Size(95, 30);
            this.btnOK.Text = "登录";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 96);
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 140);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgReLogin";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "重新登录";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strName = txtUser.Text.Trim();
            if (strName == "")
            {
                DevFunc.TextEditMsgError(txtUser, "请输入用户名.");
                return;
            }
            UserInfo info = DataCRUD.GetUserInfo(0, strName);
            // An unknown user and a wrong password give the same message, shown on the password
            // box; the password is trimmed before hashing.
            if (info == null || !dlgLogin.IsPassword(info, txtPassword.Text.Trim()))
            {
                DevFunc.TextEditMsgError(txtPassword, "用户名或登录口令不正确.");
                return;
            }
            DataUser.SetCurrentUser(info);
            this.DialogResult = DialogResult.OK;
        }
    }
}
