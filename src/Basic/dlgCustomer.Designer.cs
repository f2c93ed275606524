namespace obriTro.Basic
{
    partial class dlgCustomer
    {
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            this.grpCustomer = new DevExpress.XtraEditors.GroupControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRequired = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBank = new DevExpress.XtraEditors.TextEdit();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.lblQQ = new DevExpress.XtraEditors.LabelControl();
            this.lblBank = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).BeginInit();
            this.grpCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCustomer
            // 
            this.grpCustomer.Controls.Add(this.lblHelp);
            this.grpCustomer.Controls.Add(this.txtRemark);
            this.grpCustomer.Controls.Add(this.lblAccount);
            this.grpCustomer.Controls.Add(this.lblAddress);
            this.grpCustomer.Controls.Add(this.lblRemark);
            this.grpCustomer.Controls.Add(this.cbo_Type);
            this.grpCustomer.Controls.Add(this.lblRequired);
            this.grpCustomer.Controls.Add(this.lblType);
            this.grpCustomer.Controls.Add(this.txtContact);
            this.grpCustomer.Controls.Add(this.txtMobile);
            this.grpCustomer.Controls.Add(this.txtAccount);
            this.grpCustomer.Controls.Add(this.txtAccountName);
            this.grpCustomer.Controls.Add(this.txtAddress);
            this.grpCustomer.Controls.Add(this.txtBank);
            this.grpCustomer.Controls.Add(this.txtQQ);
            this.grpCustomer.Controls.Add(this.txtEmail);
            this.grpCustomer.Controls.Add(this.txtPhone);
            this.grpCustomer.Controls.Add(this.lblAccountName);
            this.grpCustomer.Controls.Add(this.lblMobile);
            this.grpCustomer.Controls.Add(this.lblQQ);
            this.grpCustomer.Controls.Add(this.lblBank);
            this.grpCustomer.Controls.Add(this.lblEmail);
            this.grpCustomer.Controls.Add(this.lblContact);
            this.grpCustomer.Controls.Add(this.lblPhone);
            this.grpCustomer.Controls.Add(this.txtName);
            this.grpCustomer.Controls.Add(this.lblName);
            this.grpCustomer.Location = new System.Drawing.Point(12, 12);
            this.grpCustomer.Name = "groupControl1";
            this.grpCustomer.Size = new System.Drawing.Size(422, 400);
            this.grpCustomer.TabIndex = 0;
            this.grpCustomer.Text = "客户资料";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = obriTro.Properties.Resources.M4uGkmSqaK();
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(372, 0);
            this.lblHelp.Name = "màחmyLabelControl1";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem1.Text = "提示信息1";
            superToolTip1.Items.Add(toolTipItem1);
            this.lblHelp.SuperTip = superToolTip1;
            this.lblHelp.TabIndex = 30;
            this.lblHelp.Text = "[帮助]";
            // 
            // txtRemark
            // 
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(74, 331);
            this.txtRemark.Name = "备注";
            this.txtRemark.Size = new System.Drawing.Size(325, 57);
            toolTipItem2.Text = "提示信息2";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtRemark.SuperTip = superToolTip2;
            this.txtRemark.TabIndex = 23;
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(27, 308);
            this.lblAccount.Name = "_labelControl4";
            this.lblAccount.Size = new System.Drawing.Size(36, 14);
            this.lblAccount.TabIndex = 20;
            this.lblAccount.Text = "账 号：";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(27, 223);
            this.lblAddress.Name = "_myLabelControl20";
            this.lblAddress.Size = new System.Drawing.Size(36, 14);
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = "地 址：";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(27, 333);
            this.lblRemark.Name = "_myLabelControl22";
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 22;
            this.lblRemark.Text = "备 注：";
            // 
            // cbo_Type
            // 
            this.cbo_Type.EnterMoveNextControl = true;
            this.cbo_Type.Location = new System.Drawing.Point(74, 30);
            this.cbo_Type.Name = "类型";
            this.cbo_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Type.Size = new System.Drawing.Size(325, 21);
            toolTipItem3.Text = "提示信息3";
            superToolTip3.Items.Add(toolTipItem3);
            this.cbo_Type.SuperTip = superToolTip3;
            this.cbo_Type.TabIndex = 1;
            // 
            // lblRequired
            // 
            this.lblRequired.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Appearance.Options.UseForeColor = true;
            this.lblRequired.Location = new System.Drawing.Point(405, 60);
            this.lblRequired.Name = "_myLabelControl28";
            this.lblRequired.Size = new System.Drawing.Size(7, 14);
            toolTipItem4.Text = "提示信息4";
            superToolTip4.Items.Add(toolTipItem4);
            this.lblRequired.SuperTip = superToolTip4;
            this.lblRequired.TabIndex = 28;
            this.lblRequired.Text = "*";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(27, 33);
            this.lblType.Name = "_myLabelControl6";
            this.lblType.Size = new System.Drawing.Size(36, 14);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "类 型：";
            // 
            // txtContact
            // 
            this.txtContact.EnterMoveNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(74, 84);
            this.txtContact.Name = "联系人";
            this.txtContact.Size = new System.Drawing.Size(325, 21);
            toolTipItem5.Text = "提示信息5";
            superToolTip5.Items.Add(toolTipItem5);
            this.txtContact.SuperTip = superToolTip5;
            this.txtContact.TabIndex = 5;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(74, 138);
            this.txtMobile.Name = "手机";
            this.txtMobile.Size = new System.Drawing.Size(325, 21);
            toolTipItem6.Text = "提示信息6";
            superToolTip6.Items.Add(toolTipItem6);
            this.txtMobile.SuperTip = superToolTip6;
            this.txtMobile.TabIndex = 9;
            // 
            // txtAccount
            // 
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(74, 304);
            this.txtAccount.Name = "银行账号";
            this.txtAccount.Size = new System.Drawing.Size(325, 21);
            toolTipItem7.Text = "提示信息7";
            superToolTip7.Items.Add(toolTipItem7);
            this.txtAccount.SuperTip = superToolTip7;
            this.txtAccount.TabIndex = 21;
            // 
            // txtAccountName
            // 
            this.txtAccountName.EnterMoveNextControl = true;
            this.txtAccountName.Location = new System.Drawing.Point(74, 277);
            this.txtAccountName.Name = "户名";
            this.txtAccountName.Size = new System.Drawing.Size(325, 21);
            toolTipItem8.Text = "提示信息8";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtAccountName.SuperTip = superToolTip8;
            this.txtAccountName.TabIndex = 19;
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(74, 219);
            this.txtAddress.Name = "地址";
            this.txtAddress.Size = new System.Drawing.Size(325, 21);
            toolTipItem9.Text = "提示信息7";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtAddress.SuperTip = superToolTip9;
            this.txtAddress.TabIndex = 15;
            // 
            // txtBank
            // 
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(74, 250);
            this.txtBank.Name = "开户行";
            this.txtBank.Size = new System.Drawing.Size(325, 21);
            toolTipItem10.Text = "提示信息9";
            superToolTip10.Items.Add(toolTipItem10);
            this.txtBank.SuperTip = superToolTip10;
            this.txtBank.TabIndex = 17;
            // 
            // txtQQ
            // 
            this.txtQQ.EnterMoveNextControl = true;
            this.txtQQ.Location = new System.Drawing.Point(74, 192);
            this.txtQQ.Name = "QQ";
            this.txtQQ.Size = new System.Drawing.Size(325, 21);
            toolTipItem11.Text = "提示信息8";
            superToolTip11.Items.Add(toolTipItem11);
            this.txtQQ.SuperTip = superToolTip11;
            this.txtQQ.TabIndex = 13;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(74, 165);
            this.txtEmail.Name = "邮箱";
            this.txtEmail.Size = new System.Drawing.Size(325, 21);
            toolTipItem12.Text = "提示信息9";
            superToolTip12.Items.Add(toolTipItem12);
            this.txtEmail.SuperTip = superToolTip12;
            this.txtEmail.TabIndex = 11;
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(74, 111);
            this.txtPhone.Name = "电话";
            this.txtPhone.Size = new System.Drawing.Size(325, 21);
            toolTipItem13.Text = "提示信息10";
            superToolTip13.Items.Add(toolTipItem13);
            this.txtPhone.SuperTip = superToolTip13;
            this.txtPhone.TabIndex = 7;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(27, 281);
            this.lblAccountName.Name = "_myLabelControl8";
            this.lblAccountName.Size = new System.Drawing.Size(36, 14);
            this.lblAccountName.TabIndex = 18;
            this.lblAccountName.Text = "户 名：";
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(27, 142);
            this.lblMobile.Name = "_myLabelControl10";
            this.lblMobile.Size = new System.Drawing.Size(36, 14);
            this.lblMobile.TabIndex = 8;
            this.lblMobile.Text = "手 机：";
            // 
            // lblQQ
            // 
            this.lblQQ.Location = new System.Drawing.Point(27, 196);
            this.lblQQ.Name = "_myLabelControl12";
            this.lblQQ.Size = new System.Drawing.Size(36, 14);
            this.lblQQ.TabIndex = 12;
            this.lblQQ.Text = "QQ：";
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(15, 254);
            this.lblBank.Name = "_myLabelControl6";
            this.lblBank.Size = new System.Drawing.Size(48, 14);
            this.lblBank.TabIndex = 16;
            this.lblBank.Text = "开户行：";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(27, 169);
            this.lblEmail.Name = "_myLabelControl12";
            this.lblEmail.Size = new System.Drawing.Size(36, 14);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "邮 箱：";
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(15, 87);
            this.lblContact.Name = "_myLabelControl4";
            this.lblContact.Size = new System.Drawing.Size(48, 14);
            this.lblContact.TabIndex = 4;
            this.lblContact.Text = "联系人：";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(27, 115);
            this.lblPhone.Name = "_myLabelControl18";
            this.lblPhone.Size = new System.Drawing.Size(36, 14);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "电 话：";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(74, 57);
            this.txtName.Name = "供货商名";
            this.txtName.Size = new System.Drawing.Size(325, 21);
            toolTipItem14.Text = "提示信息11";
            superToolTip14.Items.Add(toolTipItem14);
            this.txtName.SuperTip = superToolTip14;
            this.txtName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(15, 60);
            this.lblName.Name = "_myLabelControl2";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "供货商：";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(234, 418);
            this.btn_save.Name = "ɾ³ýToolStripButton";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            toolTipItem15.Text = "提示信息12";
            superToolTip15.Items.Add(toolTipItem15);
            this.btn_save.SuperTip = superToolTip15;
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "保  留";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(336, 418);
            this.btn_cancel.Name = "æö¯³öToolStripButton";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem16.Text = "提示信息13";
            superToolTip16.Items.Add(toolTipItem16);
            this.btn_cancel.SuperTip = superToolTip16;
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "取  消";
            // 
            // dlgCustomer
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(449, 449);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.grpCustomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户";
            this.Load += new System.EventHandler(this.dlgCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpCustomer;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Type;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.LabelControl lblRequired;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraEditors.LabelControl lblQQ;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraEditors.TextEdit txtBank;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.LabelControl lblBank;

        private obriTro.Data.Model.CustomerInfo m_info = null;
        private bool m_bReadOnly = false;
    }
}
