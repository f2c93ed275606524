/*
 * Runs the startup login. On load it opens the database and loads the configuration, closing with
 * Cancel if the database cannot be opened, then fills the user list unless the configuration
 * requires typing the name. The login button passes the trimmed name and password to CheckLogin,
 * which looks the user up, checks the password hash and makes that user current before the dialog
 * returns OK. OpenData, GetUserNames and IsPassword are static and need no form instance; dlgLock
 * and dlgReLogin call IsPassword for the same check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Data.Model;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    /// <summary>
    /// 登录: 打开数据库, 读取配置, 选择用户并校验密码
    /// </summary>
    public class dlgLogin : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlUser;
        private DevExpress.XtraEditors.LabelControl labelControlPass;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUser;
        private DevExpress.XtraEditors.TextEdit textPass;
        private DevExpress.XtraEditors.SimpleButton button登录;
        private DevExpress.XtraEditors.SimpleButton button退出;

        public dlgLogin()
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
            this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPass = new DevExpress.XtraEditors.LabelControl();
            this.cmbUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textPass = new DevExpress.XtraEditors.TextEdit();
            this.button登录 = new DevExpress.XtraEditors.SimpleButton();
            this.button退出 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlUser
            // 
            this.labelControlUser.Location = new System.Drawing.Point(30, 28);
            this.labelControlUser.Name = "labelControlUser";
            this.labelControlUser.Size = new System.Drawing.Size(48, 14);
            this.labelControlUser.TabIndex = 0;
            this.labelControlUser.Text = "用户名：";
            // 
            // labelControlPass
            // 
            this.labelControlPass.Location = new System.Drawing.Point(30, 62);
            this.labelControlPass.Name = "labelControlPass";
            this.labelControlPass.Size = new System.Drawing.Size(48, 14);
            this.labelControlPass.TabIndex = 2;
            this.labelControlPass.Text = "密  码：";
            // 
            // cmbUser
            // 
            this.cmbUser.Location = new System.Drawing.Point(90, 25);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(180, 21);
            this.cmbUser.TabIndex = 1;
            // 
            // textPass
            // 
            this.textPass.Location = new System.Drawing.Point(90, 59);
            this.textPass.Name = "textPass";
            this.textPass.Properties.PasswordChar = '*';
            this.textPass.Size = new System.Drawing.Size(180, 21);
            this.textPass.TabIndex = 3;
            // 
            // button登录
            // 
            this.button登录.Location = new System.Drawing.Point(90, 100);
            this.button登录.Name = "button登录";
            this.button登录.Size = new System.Drawing.Size(80, 25);
            this.button登录.TabIndex = 4;
            this.button登录.Text = "登录(&L)";
            this.button登录.Click += new System.EventHandler(this.button登录_Click);
            // 
            // button退出
            // 
            this.button退出.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button退出.Location = new System.Drawing.Point(190, 100);
            this.button退出.Name = "button退出";
            this.button退出.Size = new System.Drawing.Size(80, 25);
            this.button退出.TabIndex = 5;
            this.button退出.Text = "退出(&X)";
            // 
            // dlgLogin
            // 
            this.AcceptButton = this.button登录;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button退出;
            this.ClientSize = new System.Drawing.Size(310, 145);
            this.Controls.Add(this.labelControlUser);
            this.Controls.Add(this.cmbUser);
            this.Controls.Add(this.labelControlPass);
            this.Controls.Add(this.textPass);
            this.Controls.Add(this.button登录);
            this.Controls.Add(this.button退出);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Load += new System.EventHandler(this.dlgLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPass.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private void dlgLogin_Load(object sender, EventArgs e)
        {
            // OpenData has to succeed before the user list is read, since GetUserNames queries the
            // database.
            if (!OpenData())
            {
                PublicFunc.MsgError("打开数据库失败：" + DataConst.DbFilePath);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            this.Text = "用户登录 - " + SysCfg.AppCaptionVersionNo;

            // 设置了"登录必须输入用户名"时, 不列出用户
            if (!SysCfg.m_bLoginMustInput)
            {
                foreach (string strName in GetUserNames())
                {
                    cmbUser.Properties.Items.Add(strName);
                }
                // With no users the box stays empty and the name must be typed.
                if (cmbUser.Properties.Items.Count > 0)
                    cmbUser.SelectedIndex = 0;
            }
            textPass.Focus();
        }

        /// <summary>
        /// 打开数据库, 读取配置
        /// </summary>
        public static bool OpenData()
        {
            // Configuration is loaded only after the database opens; on failure nothing is loaded
            // and false is returned.
            if (!DataMgr.Instance.OpenDb()) return false;

            SysCfg.LoadConfig();
            SysCfg.LoadDbConfig();
            return true;
        }

        /// <summary>
        /// 用户列表
        /// </summary>
        public static string[] GetUserNames()
        {
            DataTable dt = DataCRUD.GetUser();
            string[] names = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Names keep the row order of DataCRUD.GetUser; an empty table gives an empty
                // array.
                names[i] = dt.Rows[i][SQL.FLD_USER_NAME].ToString();
            }
            return names;
        }

        private void button登录_Click(object sender, EventArgs e)
        {
            if (CheckLogin(cmbUser.Text.Trim(), textPass.Text.Trim()))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 校验用户名和密码, 通过后设为当前用户
        /// </summary>
        public bool CheckLogin(string strName, string strPassword)
        {
            // Each failed check puts its own message on the field concerned and returns false
            // without changing the current user.
            if (strName.Length == 0)
            {
                DevFunc.TextEditMsgError(cmbUser, "请输入用户名.");
                return false;
            }

            UserInfo info = DataCRUD.GetUserInfo(0, strName);
            if (info == null)
            {
                DevFunc.TextEditMsgError(cmbUser, "用户不存在.");
                return false;
            }

            if (!IsPassword(info, strPassword))
            {
                DevFunc.TextEditMsgError(textPass, "密码错误.");
                return false;
            }

            DataUser.SetCurrentUser(info);
            return true;
        }

        /// <summary>
        /// 是否该用户的密码: 密码按 dlgUser / dlgPassword 的方式以 MD5 保存
        /// </summary>
        internal static bool IsPassword(UserInfo info, string strPassword)
        {
            // The stored value must equal the MD5Hashing.HashString result for the entered text
            // character for character.
            return info.密码 == MD5Hashing.HashString(strPassword);
        }
    }
}
