/*
 * Adds or edits one user record. Show opens the dialog, and an ID above zero puts it in edit mode,
 * where Load reads the stored user into the fields and the static m_editInfo. Save calls the base
 * Exec. The Add and Edit overrides each validate through CheckInput, build a record with
 * BuildUserInfo and pass it to DataCRUD.SaveUser, setting OK only on success. Both password boxes
 * share one handler that sets lblEqual's text, which CheckInput then reads back.
 */
namespace obriTro.SysManage.User
{
    using Data;
    using Data.Model;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using ZalneNex;
    using ZalneNex.Db;
    using ZalneNex.Dev;
    using ZalneNex.Utility;
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Temp;

    public class dlgUser : dlgBaseAddEdit
    {
        /// <summary>
        /// Static, so it holds whatever the last edit-mode Load read; Edit, BuildUserInfo and
        /// CheckInput use its ID and stored password hash.
        /// </summary>
        public static UserInfo m_editInfo;
        private LabelControl lblEqual;
        private CheckEdit checkEditModify;
        private CheckEdit checkEditManage;
        private LabelControl lblRight;
        private GroupControl groupUserInfo;
        private TextEdit txtMemo;
        private TextEdit txtPassword;
        private LabelControl lblMemo;
        private TextEdit txtUserName;
        private LabelControl lblPassword;
        private LabelControl lblUserName;
        private TextEdit txtRePassword;
        private SimpleButton btnHelp;
        private LabelControl lblRePassword;
        protected SimpleButton buttonExit;
        protected SimpleButton buttonSave;
        private IContainer components;

        public dlgUser()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// An ID of zero or below leaves EditID unset, so the dialog opens for adding.
        /// </summary>
        public static DialogResult Show(long nEditID)
        {
            dlgUser dlg = new dlgUser();
            if (nEditID > 0L)
            {
                dlg.EditID = nEditID;
            }
            return dlg.ShowDialog();
        }

        private void dlgUser_Load(object sender, EventArgs e)
        {
            if (base.m_bIsEdit)
            {
                m_editInfo = DataCRUD.GetUserInfo(base.m_nEditID, "");
                this.txtUserName.Text = m_editInfo.姓名;
                this.txtMemo.Text = m_editInfo.备注;
                // 类型 is a bit set: bit 1 drives checkEditManage and bit 2 drives checkEditModify,
                // so a stored 3 checks both and a 2 checks only modify.
                this.checkEditManage.Checked = (m_editInfo.类型 & 1L) == 1L;
                this.checkEditModify.Checked = (m_editInfo.类型 & 2L) == 2L;
            }
            this.InitHelp();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.用户管理);
            HelpManager.Instance.AddClick(this.btnHelp, HelpType.用户管理);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            base.Exec();
        }

        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            string strPassword = this.txtPassword.Text.Trim();
            string strRePassword = this.txtRePassword.Text.Trim();
            // Compares the trimmed texts of both boxes, so two empty boxes count as equal.
            this.lblEqual.Text = (strPassword == strRePassword) ? "正常" : "用户名与密码不能相等";
        }

        protected override bool Add()
        {
            if (!this.CheckInput(false))
            {
                return false;
            }
            UserInfo info = this.BuildUserInfo();
            if (!DataCRUD.SaveUser(info))
            {
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return false;
            }
            this.DialogResult = DialogResult.OK;
            return true;
        }

        protected override bool Edit()
        {
            if (!this.CheckInput(true))
            {
                return false;
            }
            UserInfo info = this.BuildUserInfo();
            // An empty password box keeps the stored hash, because BuildUserInfo always hashes the
            // box text, empty or not.
            if (this.txtPassword.Text.Trim().Length == 0)
            {
                info.密码 = m_editInfo.密码;
            }
            if (!DataCRUD.SaveUser(info))
            {
                ZalneNex.Dev.PublicFunc.MsgError("修改失败");
                return false;
            }
            this.DialogResult = DialogResult.OK;
            return true;
        }

        private UserInfo BuildUserInfo()
        {
            UserInfo info = new UserInfo();
            // The name is stored trimmed and lower-cased, so "Admin " is saved as "admin"; the
            // duplicate checks in CheckInput use the trimmed text without lower-casing.
            info.姓名 = this.txtUserName.Text.Trim().ToLower();
            info.密码 = MD5Hashing.HashString(this.txtPassword.Text.Trim());
            info.备注 = this.txtMemo.Text.Trim();
            if (this.checkEditManage.Checked)
            {
                info.类型 = 1L;
            }
            // Adds rather than sets: both boxes give 1 + 2 = 3, modify alone gives 0 + 2 = 2, and
            // manage alone gives 1.
            if (this.checkEditModify.Checked)
            {
                info.类型 += 2L;
            }
            if (base.m_bIsEdit)
            {
                info.ID = m_editInfo.ID;
            }
            return info;
        }

        private bool CheckInput(bool bIsEdit)
        {
            if (DevFunc.TextEditMsgEmpty(this.txtUserName, "用户名不能为空"))
            {
                return false;
            }
            // Matches the exact string set in txtPassword_EditValueChanged, so both places must
            // change together.
            if (this.lblEqual.Text == "用户名与密码不能相等")
            {
                DevFunc.TextEditMsgError(this.txtRePassword, "密码不能为空");
                this.txtRePassword.SelectAll();
                return false;
            }
            // Adding checks the name against every User row; editing also passes the loaded
            // record's ID to IsExistToEdit.
            if (!bIsEdit)
            {
                if (Sqlite.IsExistToAdd("User", "姓名", this.txtUserName.Text.Trim()))
                {
                    DevFunc.TextEditMsgError(this.txtUserName, "登录名已存在");
                    return false;
                }
            }
            else if (Sqlite.IsExistToEdit("User", m_editInfo.ID, "姓名", this.txtUserName.Text.Trim()))
            {
                DevFunc.TextEditMsgError(this.txtUserName, "登录名已存在");
                return false;
            }
            return true;
        }

        private void checkEditManage_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the last checked box re-checks the other one, so 类型 is never built as
            // zero. The re-check fires the other handler, which finds one box checked and does
            // nothing.
            if (!this.checkEditManage.Checked && !this.checkEditModify.Checked)
            {
                this.checkEditModify.Checked = true;
            }
        }

        private void checkEditModify_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkEditManage.Checked && !this.checkEditModify.Checked)
            {
                this.checkEditManage.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both permission boxes start checked, so a new user defaults to 类型 3.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            this.groupUserInfo = new GroupControl();
            this.lblEqual = new LabelControl();
            this.txtMemo = new TextEdit();
            this.txtRePassword = new TextEdit();
            this.txtPassword = new TextEdit();
            this.lblMemo = new LabelControl();
            this.lblRePassword = new LabelControl();
            this.txtUserName = new TextEdit();
            this.lblPassword = new LabelControl();
            this.lblUserName = new LabelControl();
            this.buttonExit = new SimpleButton();
            this.buttonSave = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.lblRight = new LabelControl();
            this.checkEditManage = new CheckEdit();
            this.checkEditModify = new CheckEdit();
            ((ISupportInitialize) this.groupUserInfo).BeginInit();
            this.groupUserInfo.SuspendLayout();
            ((ISupportInitialize) this.txtMemo.Properties).BeginInit();
            ((ISupportInitialize) this.txtRePassword.Properties).BeginInit();
            ((ISupportInitialize) this.txtPassword.Properties).BeginInit();
            ((ISupportInitialize) this.txtUserName.Properties).BeginInit();
            ((ISupportInitialize) this.checkEditManage.Properties).BeginInit();
            ((ISupportInitialize) this.checkEditModify.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // groupUserInfo
            // 
            this.groupUserInfo.Controls.Add(this.checkEditModify);
            this.groupUserInfo.Controls.Add(this.checkEditManage);
            this.groupUserInfo.Controls.Add(this.lblEqual);
            this.groupUserInfo.Controls.Add(this.txtMemo);
            this.groupUserInfo.Controls.Add(this.txtRePassword);
            this.groupUserInfo.Controls.Add(this.txtPassword);
            this.groupUserInfo.Controls.Add(this.lblRight);
            this.groupUserInfo.Controls.Add(this.lblMemo);
            this.groupUserInfo.Controls.Add(this.lblRePassword);
            this.groupUserInfo.Controls.Add(this.txtUserName);
            this.groupUserInfo.Controls.Add(this.lblPassword);
            this.groupUserInfo.Controls.Add(this.lblUserName);
            this.groupUserInfo.Location = new Point(12, 12);
            this.groupUserInfo.Name = "gpUserInfo";
            this.groupUserInfo.Size = new Size(356, 177);
            this.groupUserInfo.TabIndex = 0;
            this.groupUserInfo.Text = "用户信息";
            // 
            // lblEqual
            // 
            this.lblEqual.Appearance.ForeColor = Color.Red;
            this.lblEqual.Appearance.Options.UseForeColor = true;
            this.lblEqual.Location = new Point(331, 84);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new Size(9, 14);
            this.lblEqual.TabIndex = 6;
            this.lblEqual.Text = "正常";
            // 
            // txtMemo
            // 
            this.txtMemo.EnterMoveNextControl = true;
            this.txtMemo.Location = new Point(103, 110);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.MaxLength = 500;
            this.txtMemo.Size = new Size(222, 21);
            toolTipItem1.Text = "原始注册用户名";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtMemo.SuperTip = superToolTip1;
            this.txtMemo.TabIndex = 10;
            // 
            // txtRePassword
            // 
            this.txtRePassword.EnterMoveNextControl = true;
            this.txtRePassword.Location = new Point(103, 81);
            this.txtRePassword.Name = "txtPassword";
            this.txtRePassword.Properties.PasswordChar = '*';
            this.txtRePassword.Size = new Size(222, 21);
            toolTipItem2.Text = "离开时将自动修改登录名";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtRePassword.SuperTip = superToolTip2;
            this.txtRePassword.TabIndex = 5;
            this.txtRePassword.EditValueChanged += new EventHandler(this.txtPassword_EditValueChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new Point(103, 53);
            this.txtPassword.Name = "txtOldPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new Size(222, 21);
            toolTipItem3.Text = "请设置姓名";
            superToolTip3.Items.Add(toolTipItem3);
            this.txtPassword.SuperTip = superToolTip3;
            this.txtPassword.TabIndex = 3;
            this.txtPassword.EditValueChanged += new EventHandler(this.txtPassword_EditValueChanged);
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new Point(43, 113);
            this.lblMemo.Name = "lblRePassword";
            this.lblMemo.Size = new Size(53, 14);
            this.lblMemo.TabIndex = 9;
            this.lblMemo.Text = "备注";
            // 
            // lblRePassword
            // 
            this.lblRePassword.Location = new Point(18, 84);
            this.lblRePassword.Name = "lblExitPasswd";
            this.lblRePassword.Size = new Size(78, 14);
            this.lblRePassword.TabIndex = 4;
            this.lblRePassword.Text = "原始密码";
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new Point(103, 26);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(222, 21);
            toolTipItem4.Text = "原始密码需要修改后才可保存生效";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtUserName.SuperTip = superToolTip4;
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(18, 56);
            this.lblPassword.Name = "lblOldPasswd";
            this.lblPassword.Size = new Size(78, 14);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "登录用户名";
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new Point(19, 29);
            this.lblUserName.Name = "端子编码";
            this.lblUserName.Size = new Size(77, 14);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "用户名";
            // 
            // buttonExit
            // 
            this.buttonExit.DialogResult = DialogResult.Cancel;
            this.buttonExit.Location = new Point(206, 195);
            this.buttonExit.Name = "btnExit";
            this.buttonExit.Size = new Size(75, 23);
            toolTipItem5.Text = "登录时自动修改注册用户名，即保证与登录用户名一切";
            superToolTip5.Items.Add(toolTipItem5);
            this.buttonExit.SuperTip = superToolTip5;
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "取消(&X)";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new Point(119, 195);
            this.buttonSave.Name = "buttonOK";
            this.buttonSave.Size = new Size(75, 23);
            toolTipItem6.Text = "以现用户名密码登录";
            superToolTip6.Items.Add(toolTipItem6);
            this.buttonSave.SuperTip = superToolTip6;
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "确定(&S)";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = Resources.M4uGkmSqaK();
            this.btnHelp.Location = new Point(293, 195);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            toolTipItem7.Text = "注册用户名注册时已确定,不能是中文,不能修改";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnHelp.SuperTip = superToolTip7;
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "帮助(&H)";
            // 
            // lblRight
            // 
            this.lblRight.Location = new Point(42, 139);
            this.lblRight.Name = "端子机型";
            this.lblRight.Size = new Size(54, 14);
            this.lblRight.TabIndex = 11;
            this.lblRight.Text = "特殊权限";
            // 
            // checkEditManage
            // 
            this.checkEditManage.EditValue = true;
            this.checkEditManage.Location = new Point(101, 137);
            this.checkEditManage.Name = "checkEditManage";
            this.checkEditManage.Properties.Caption = "权限管理";
            this.checkEditManage.Size = new Size(81, 19);
            this.checkEditManage.TabIndex = 0;
            this.checkEditManage.CheckedChanged += new EventHandler(this.checkEditManage_CheckedChanged);
            // 
            // checkEditModify
            // 
            this.checkEditModify.EditValue = true;
            this.checkEditModify.Location = new Point(226, 137);
            this.checkEditModify.Name = "checkEditModify";
            this.checkEditModify.Properties.Caption = "允许修改注册用户名";
            this.checkEditModify.Size = new Size(88, 19);
            this.checkEditModify.TabIndex = 1;
            this.checkEditModify.CheckedChanged += new EventHandler(this.checkEditModify_CheckedChanged);
            // 
            // dlgUser
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new Size(380, 230);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupUserInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dlg_User";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "示例收银系统-用户编辑";
            this.Load += new EventHandler(this.dlgUser_Load);
            ((ISupportInitialize) this.groupUserInfo).EndInit();
            this.groupUserInfo.ResumeLayout(false);
            this.groupUserInfo.PerformLayout();
            ((ISupportInitialize) this.txtMemo.Properties).EndInit();
            ((ISupportInitialize) this.txtRePassword.Properties).EndInit();
            ((ISupportInitialize) this.txtPassword.Properties).EndInit();
            ((ISupportInitialize) this.txtUserName.Properties).EndInit();
            ((ISupportInitialize) this.checkEditManage.Properties).EndInit();
            ((ISupportInitialize) this.checkEditModify.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
