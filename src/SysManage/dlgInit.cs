/*
 * Re-initializes the database behind a password check and a second confirmation. When the form
 * loads, it shows a warning that business data will be cleared and registers
 * database-initialization help. On the initialize button, the trimmed password is hashed and
 * compared with the current user's stored value. Next comes a number-confirmation dialog, then
 * DataMgr.Instance.InitDb runs with the supplier option's state. Only a successful InitDb sets
 * DialogResult to OK; the exit button is wired as Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Properties;
using DevExpress.Utils;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    /// <summary>
    /// 初始化
    /// </summary>
    public class dlgInit : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PictureEdit picEditTitle;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblDbInit;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txt1;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkEditCreateModel;
        private DevExpress.XtraEditors.CheckEdit chkEditSupply;
        private bool bLoad = false;

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblDbInit = new DevExpress.XtraEditors.LabelControl();
            this.picEditTitle = new DevExpress.XtraEditors.PictureEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txt1 = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkEditCreateModel = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditSupply = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCreateModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditSupply.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // groupControl2
            //
            this.groupControl2.Controls.Add(this.lblDbInit);
            this.groupControl2.Controls.Add(this.picEditTitle);
            this.groupControl2.Location = new System.Drawing.Point(11, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(373, 126);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "初始化数据库";
            //
            // lblDbInit
            //
            this.lblDbInit.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblDbInit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDbInit.Appearance.Options.UseFont = true;
            this.lblDbInit.Appearance.Options.UseForeColor = true;
            this.lblDbInit.Appearance.Options.UseTextOptions = true;
            this.lblDbInit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDbInit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDbInit.Location = new System.Drawing.Point(51, 26);
            this.lblDbInit.Name = "lblDbInit";
            this.lblDbInit.Size = new System.Drawing.Size(314, 91);
            this.lblDbInit.TabIndex = 1;
            this.lblDbInit.Text = "初始化数据库";
            //
            // picEditTitle
            //
            this.picEditTitle.EditValue = global::obriTro.Properties.Resources.database;
            this.picEditTitle.Location = new System.Drawing.Point(5, 26);
            this.picEditTitle.Name = "picEditTitle";
            this.picEditTitle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEditTitle.Properties.Appearance.Options.UseBackColor = true;
            this.picEditTitle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditTitle.Size = new System.Drawing.Size(40, 40);
            this.picEditTitle.TabIndex = 0;
            //
            // groupControl3
            //
            this.groupControl3.Controls.Add(this.txt1);
            this.groupControl3.Location = new System.Drawing.Point(12, 207);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(373, 64);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "密码";
            //
            // txt1
            //
            this.txt1.Location = new System.Drawing.Point(51, 32);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(290, 21);
            toolTipItem1.Text = "请输入当前用户的密码！";
            superToolTip1.Items.Add(toolTipItem1);
            this.txt1.SuperTip = superToolTip1;
            this.txt1.TabIndex = 0;
            //
            // btnExit
            //
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(220, 277);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "进入";
            //
            // btnOk
            //
            this.btnOk.Location = new System.Drawing.Point(130, 277);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "点我初始化数据库！";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnOk.SuperTip = superToolTip2;
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "初始化";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnHelp
            //
            this.btnHelp.Image = global::obriTro.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(310, 277);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "查看帮助！";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelp.SuperTip = superToolTip3;
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "帮助";
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.chkEditCreateModel);
            this.groupControl1.Controls.Add(this.chkEditSupply);
            this.groupControl1.Location = new System.Drawing.Point(12, 143);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(373, 58);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "初始化类型";
            //
            // chkEditCreateModel
            //
            this.chkEditCreateModel.Location = new System.Drawing.Point(179, 33);
            this.chkEditCreateModel.Name = "chkEditCreateModel";
            this.chkEditCreateModel.Properties.Caption = "创建模拟数据";
            this.chkEditCreateModel.Properties.RadioGroupIndex = 1;
            this.chkEditCreateModel.Size = new System.Drawing.Size(75, 19);
            toolTipItem4.Text = "创建模拟数据";
            superToolTip4.Items.Add(toolTipItem4);
            this.chkEditCreateModel.SuperTip = superToolTip4;
            this.chkEditCreateModel.TabIndex = 1;
            this.chkEditCreateModel.TabStop = false;
            //
            // chkEditSupply
            //
            this.chkEditSupply.EditValue = true;
            this.chkEditSupply.Location = new System.Drawing.Point(34, 33);
            this.chkEditSupply.Name = "chkEditSupply";
            this.chkEditSupply.Properties.Caption = "初始化供应商";
            this.chkEditSupply.Properties.RadioGroupIndex = 1;
            this.chkEditSupply.Size = new System.Drawing.Size(75, 19);
            toolTipItem5.Text = "初始化供应商";
            superToolTip5.Items.Add(toolTipItem5);
            this.chkEditSupply.SuperTip = superToolTip5;
            this.chkEditSupply.TabIndex = 0;
            //
            // dlgInit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 307);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "初始化";
            this.Load += new System.EventHandler(this.dlgInit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEditTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCreateModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditSupply.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public dlgInit()
        {
            InitializeComponent();
        }

        private void dlgInit_Load(object sender, System.EventArgs e)
        {
            // This replaces the designer placeholder text at load time, so the red label shows the
            // warning rather than the group title.
            this.lblDbInit.Text = "初始化将清除系统中的业务数据，请谨慎操作！";
            LoadHelp();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string mtxt1 = "";
            bool bInit = false;
            
            // Trimming first means " abc " and "abc" produce the same hash, so stray spaces around
            // the password are ignored.
            mtxt1 = (string)MD5Hashing.HashString(txt1.Text.Trim());
            if (mtxt1 != DataUser.CurrentUser.密码)
            {
                // On a mismatch the error is attached to the password box, and the dialog stays
                // open for another try.
                DevFunc.TextEditMsgError(this.txt1, Resources.StrError_PwdError);
                return;
            }
            else
            {
                // This is a second gate after the password check; declining it returns before any
                // data is touched.
                if (!ZalneNex.Dev.DevForm.dlgNumberConfirm.Show())
                {
                    return;
                }
                // Both check edits share RadioGroupIndex 1, so they behave as radio buttons and
                // only this one's state is passed on. With supplier init checked (the default),
                // InitDb gets true; picking the mock-data option gives false.
                bInit = chkEditSupply.Checked;
                // On failure DialogResult stays unset, so the modal dialog does not close.
                if (!DataMgr.Instance.InitDb(bInit))
                {
                    PublicFunc.MsgError(Resources.StrError_InitFault);
                    return;
                }
                else
                {
                    PublicFunc.MsgSuccess(Resources.StrInfo_InitSuccess);
                    // Setting DialogResult on a modal form closes it and tells the caller
                    // initialization succeeded.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            string mtxt1 = "";
            bool bInit = false;
            string mPwd = DataUser.CurrentUser.密码;
            if (bLoad)
            {
                mtxt1 = (string)MD5Hashing.HashString(txt1.Text.Trim());
                if (mtxt1 != mPwd)
                {
                    DevFunc.TextEditMsgError(this.txt1, Resources.StrError_PwdError);
                    return;
                }
                if (!PublicFunc.MsgQuestion("确定要初始化数据库吗？"))
                {
                    bLoad = false;
                    return;
                }
                bInit = chkEditSupply.Checked;
                if (!DataMgr.Instance.InitDb(bInit))
                {
                    PublicFunc.MsgError(Resources.StrError_InitFault);
                    return;
                }
                PublicFunc.MsgSuccess(Resources.StrInfo_InitSuccess);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                mtxt1 = (string)MD5Hashing.HashString(txt1.Text.Trim());
                if (mtxt1 != mPwd)
                {
                    DevFunc.TextEditMsgError(this.txt1, Resources.StrError_PwdError);
                    return;
                }
                bLoad = true;
                txt1.Text = "";
                DevFunc.TextEditMsgError(this.txt1, "请再次输入密码确认！");
            }
        }

        /// <summary>
        /// 数据库初始化帮助
        /// </summary>
        private void LoadHelp()
        {
            // The form and the help button are registered under the same help topic.
            HelpManager.Instance.Add(this, HelpType.数据库初始化);
            HelpManager.Instance.AddClick(btnHelp, HelpType.数据库初始化);
        }
    }
}
