/*
 * Lets the signed-in user change their login password. The designer code builds three masked text
 * boxes. The new and retype boxes drive a live mismatch label, and the change button runs the
 * submit handler. On submit, the new and retype entries must match. Next, the MD5 hash of the
 * trimmed old entry must equal the hash cached on the current user. Only then is the hashed new
 * password written through the data layer, and the cached hash is replaced only if that write
 * reports success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using obriTro.Data;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    using obriTro.Data.Model;

    public class dlgPassword : DevExpress.XtraEditors.XtraForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.PictureBox picCheck;
        private System.Windows.Forms.Label labelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlUser;
        private DevExpress.XtraEditors.LabelControl labelControlPass;
        private DevExpress.XtraEditors.LabelControl labelControlRetype;
        private DevExpress.XtraEditors.LabelControl labelControlFailMessage;
        private DevExpress.XtraEditors.SimpleButton button帮助;
        private DevExpress.XtraEditors.TextEdit textRetypePass;
        private DevExpress.XtraEditors.TextEdit textPass;
        private DevExpress.XtraEditors.TextEdit textOldPass;
        private DevExpress.XtraEditors.SimpleButton button退出;
        private DevExpress.XtraEditors.SimpleButton button登录;

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPassword));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.labelUsername = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.picCheck = new System.Windows.Forms.PictureBox();
            this.labelMain = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textRetypePass = new DevExpress.XtraEditors.TextEdit();
            this.textPass = new DevExpress.XtraEditors.TextEdit();
            this.textOldPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFailMessage = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRetype = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPass = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
            this.button登录 = new DevExpress.XtraEditors.SimpleButton();
            this.button退出 = new DevExpress.XtraEditors.SimpleButton();
            this.button帮助 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRetypePass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelUsername.Location = new System.Drawing.Point(102, 46);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(119, 14);
            this.labelUsername.TabIndex = 1;
            this.labelUsername.Text = "如忘记登录口令，请联系管理员.";
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogo.Location = new System.Drawing.Point(90, 37);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(288, 1);
            this.picLogo.TabIndex = 5;
            this.picLogo.TabStop = false;
            // 
            // picCheck
            // 
            this.picCheck.Image = ((System.Drawing.Image)(resources.GetObject("picCheck.Image")));
            this.picCheck.Location = new System.Drawing.Point(5, 15);
            this.picCheck.Name = "picCheck";
            this.picCheck.Size = new System.Drawing.Size(64, 64);
            this.picCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCheck.TabIndex = 4;
            this.picCheck.TabStop = false;
            // 
            // labelMain
            // 
            this.labelMain.AutoSize = true;
            this.labelMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMain.Location = new System.Drawing.Point(89, 15);
            this.labelMain.Name = "labelMain";
            this.labelMain.Size = new System.Drawing.Size(83, 12);
            this.labelMain.TabIndex = 0;
            this.labelMain.Text = "修改登录口令";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textRetypePass);
            this.panelControl1.Controls.Add(this.textPass);
            this.panelControl1.Controls.Add(this.textOldPass);
            this.panelControl1.Controls.Add(this.labelControlFailMessage);
            this.panelControl1.Controls.Add(this.labelControlRetype);
            this.panelControl1.Controls.Add(this.labelControlPass);
            this.panelControl1.Controls.Add(this.labelControlUser);
            this.panelControl1.Controls.Add(this.labelUsername);
            this.panelControl1.Controls.Add(this.picCheck);
            this.panelControl1.Controls.Add(this.picLogo);
            this.panelControl1.Controls.Add(this.labelMain);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(413, 195);
            this.panelControl1.TabIndex = 0;
            // 
            // textRetypePass
            // 
            this.textRetypePass.EnterMoveNextControl = true;
            this.textRetypePass.Location = new System.Drawing.Point(165, 154);
            this.textRetypePass.Name = "textRetypePass";
            this.textRetypePass.Properties.PasswordChar = '*';
            this.textRetypePass.Size = new System.Drawing.Size(193, 21);
            toolTipItem1.Text = "请再次输入新的口令.";
            superToolTip1.Items.Add(toolTipItem1);
            this.textRetypePass.SuperTip = superToolTip1;
            this.textRetypePass.TabIndex = 7;
            this.textRetypePass.EditValueChanged += new System.EventHandler(this.SetMessege);
            this.textRetypePass.Click += new System.EventHandler(this.SetMessege);
            // 
            // textPass
            // 
            this.textPass.EnterMoveNextControl = true;
            this.textPass.Location = new System.Drawing.Point(165, 124);
            this.textPass.Name = "textPass";
            this.textPass.Properties.PasswordChar = '*';
            this.textPass.Size = new System.Drawing.Size(193, 21);
            toolTipItem2.Text = "请输入新的口令.";
            superToolTip2.Items.Add(toolTipItem2);
            this.textPass.SuperTip = superToolTip2;
            this.textPass.TabIndex = 5;
            this.textPass.EditValueChanged += new System.EventHandler(this.SetMessege);
            this.textPass.Click += new System.EventHandler(this.SetMessege);
            // 
            // textOldPass
            // 
            this.textOldPass.EnterMoveNextControl = true;
            this.textOldPass.Location = new System.Drawing.Point(165, 95);
            this.textOldPass.Name = "textOldPass";
            this.textOldPass.Properties.PasswordChar = '*';
            this.textOldPass.Size = new System.Drawing.Size(193, 21);
            toolTipItem3.Text = "请输入原始口令.";
            superToolTip3.Items.Add(toolTipItem3);
            this.textOldPass.SuperTip = superToolTip3;
            this.textOldPass.TabIndex = 3;
            // 
            // labelControlFailMessage
            // 
            this.labelControlFailMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlFailMessage.Appearance.Options.UseForeColor = true;
            this.labelControlFailMessage.Location = new System.Drawing.Point(364, 157);
            this.labelControlFailMessage.Name = "labelControlFailMessage";
            this.labelControlFailMessage.Size = new System.Drawing.Size(19, 14);
            this.labelControlFailMessage.TabIndex = 8;
            this.labelControlFailMessage.Text = "_____";
            // 
            // labelControlRetype
            // 
            this.labelControlRetype.Location = new System.Drawing.Point(91, 157);
            this.labelControlRetype.Name = "labelControlRetype";
            this.labelControlRetype.Size = new System.Drawing.Size(60, 14);
            this.labelControlRetype.TabIndex = 6;
            this.labelControlRetype.Text = "重复口令：";
            // 
            // labelControlPass
            // 
            this.labelControlPass.Location = new System.Drawing.Point(91, 98);
            this.labelControlPass.Name = "labelControlPass";
            this.labelControlPass.Size = new System.Drawing.Size(60, 14);
            this.labelControlPass.TabIndex = 4;
            this.labelControlPass.Text = "原始口令：";
            // 
            // labelControlUser
            // 
            this.labelControlUser.Location = new System.Drawing.Point(91, 127);
            this.labelControlUser.Name = "labelControlUser";
            this.labelControlUser.Size = new System.Drawing.Size(60, 14);
            this.labelControlUser.TabIndex = 2;
            this.labelControlUser.Text = "新的口令：";
            // 
            // button登录
            // 
            this.button登录.Location = new System.Drawing.Point(183, 213);
            this.button登录.Name = "button登录";
            this.button登录.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "修改登录口令.";
            superToolTip4.Items.Add(toolTipItem4);
            this.button登录.SuperTip = superToolTip4;
            this.button登录.TabIndex = 1;
            this.button登录.Text = "修改(&C)";
            this.button登录.Click += new System.EventHandler(this.MySubmit);
            // 
            // button退出
            // 
            this.button退出.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button退出.Location = new System.Drawing.Point(267, 213);
            this.button退出.Name = "button退出";
            this.button退出.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "退出.";
            superToolTip5.Items.Add(toolTipItem5);
            this.button退出.SuperTip = superToolTip5;
            this.button退出.TabIndex = 2;
            this.button退出.Text = "退出(&E)";
            // 
            // button帮助
            // 
            this.button帮助.Image = global::obriTro.Properties.Resources.help;
            this.button帮助.Location = new System.Drawing.Point(351, 213);
            this.button帮助.Name = "button帮助";
            this.button帮助.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "帮助.";
            superToolTip6.Items.Add(toolTipItem6);
            this.button帮助.SuperTip = superToolTip6;
            this.button帮助.TabIndex = 49;
            this.button帮助.Text = "帮助(&H)";
            // 
            // dlgPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button退出;
            this.ClientSize = new System.Drawing.Size(438, 244);
            this.Controls.Add(this.button帮助);
            this.Controls.Add(this.button退出);
            this.Controls.Add(this.button登录);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改登录口令";
            this.Load += new System.EventHandler(this.MyLoad);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRetypePass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldPass.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public dlgPassword()
        {
            InitializeComponent();
        }

        #region ======= 事件处理 =======

        /// <summary>
        /// 设置帮助
        /// </summary>
        private void SetHelp()
        {
            // Registers both the form and the help button's click under the same help topic; runs
            // from the Load handler.
            HelpManager.Instance.Add(this, HelpType.修改密码 );
            HelpManager.Instance.AddClick(this.button帮助, HelpType.修改密码 );
        }

        private void MyLoad(object sender, EventArgs e)
        {          
            SetHelp();
        }

        /// <summary>
        /// 修改登录口令
        /// </summary>
        private void MySubmit(object sender, EventArgs e)
        {
            string s_NewPasswordl;
            string s_Pswd;
            string s_Pswd2;
            UserInfo userInfo = new UserInfo(); 
            bool b_Ret;

            #region 检查新的密码
            // Both entries are trimmed, so "abc " and "abc" count as equal, and two empty boxes
            // also pass this check.
            s_NewPasswordl = textPass.Text.Trim();
            if (s_NewPasswordl != textRetypePass.Text.Trim())
            {
                DevFunc.TextEditMsgError(textPass, "输入的重复密码和新的密码不一致.");
                return;
            }
            #endregion

            #region 检查原始密码
            s_Pswd2 = DataUser.CurrentUser.密码;
            // The old entry is trimmed before hashing, the same way the new password is hashed
            // below, and the two hash strings are compared with plain equality.
            s_Pswd = MD5Hashing.HashString(textOldPass.Text.Trim());
            if (s_Pswd != s_Pswd2)
            {
                DevFunc.TextEditMsgError(textOldPass, "输入的原始密码和现在的密码不一致.");
                return;
            }
            #endregion

            #region 更新数据库
            // Only ID and 密码 are filled on this fresh UserInfo, so that is all EditUserPswd is
            // given.
            userInfo.ID= DataUser.CurrentUser.ID;
            userInfo.密码 = MD5Hashing.HashString(textPass.Text.Trim());

            b_Ret = obriTro.Data.DataCRUD.EditUserPswd(userInfo);
            // On failure the dialog stays open and the cached hash keeps its old value.
            if(b_Ret == false)
            {
                ZalneNex.Dev.PublicFunc.MsgError("修改登录密码失败.");
            }
            else
            {
                ZalneNex.Dev.PublicFunc.MsgSuccess("修改登录密码成功.");
                // Keeps the in-memory user in step with the stored hash, so a second change in the
                // same session checks against the new password.
                DataUser.CurrentUser.密码 = userInfo.密码;
                this.Close();
            }
            #endregion

        }

        /// <summary>
        /// Runs on every edit or click in the new and retype boxes; "_____" is shown whenever the
        /// trimmed values match, including when both are empty.
        /// </summary>
        private void SetMessege(object sender, EventArgs e)
        {
            if (textPass.Text.Trim() == textRetypePass.Text.Trim())
            {
                labelControlFailMessage.Text = "_____";
            }
            else
            {
                labelControlFailMessage.Text = "重复密码和密码不一致...";
            }
        }
        #endregion

    }
}
