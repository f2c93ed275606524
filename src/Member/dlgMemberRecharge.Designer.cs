namespace obriTro.Member
{
    partial class dlgMemberRecharge
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.calcBalance = new DevExpress.XtraEditors.CalcEdit();
            this.lblBalance2 = new DevExpress.XtraEditors.LabelControl();
            this.calcOldBalance = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemberName = new DevExpress.XtraEditors.TextEdit();
            this.lblBankOutNo = new DevExpress.XtraEditors.LabelControl();
            this.txtMemberNo = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.chkIsDisPrint = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.dtpDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.memberReal = new DevExpress.XtraEditors.MemoEdit();
            this.calcNewBalance = new DevExpress.XtraEditors.CalcEdit();
            this.lblNewBalance = new DevExpress.XtraEditors.LabelControl();
            this.calcCost = new DevExpress.XtraEditors.CalcEdit();
            this.calcPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblCost = new DevExpress.XtraEditors.LabelControl();
            this.lblRealMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblFlowNo = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.cbPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPayType = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcOldBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDisPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memberReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcNewBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.calcBalance);
            this.groupBox1.Controls.Add(this.lblBalance2);
            this.groupBox1.Controls.Add(this.calcOldBalance);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.lblHelp);
            this.groupBox1.Controls.Add(this.cbType);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.txtMemberName);
            this.groupBox1.Controls.Add(this.lblBankOutNo);
            this.groupBox1.Controls.Add(this.txtMemberNo);
            this.groupBox1.Controls.Add(this.lblMemberNo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "会员信息";
            // 
            // calcBalance
            // 
            this.calcBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcBalance.EnterMoveNextControl = true;
            this.calcBalance.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcBalance.Location = new System.Drawing.Point(87, 138);
            this.calcBalance.Name = "calcBalance";
            this.calcBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcBalance.Properties.Precision = 2;
            this.calcBalance.Properties.ReadOnly = true;
            this.calcBalance.Size = new System.Drawing.Size(173, 21);
            this.calcBalance.TabIndex = 9;
            // 
            // lblBalance2
            // 
            this.lblBalance2.Location = new System.Drawing.Point(16, 141);
            this.lblBalance2.Name = "lblBalance2";
            this.lblBalance2.Size = new System.Drawing.Size(60, 14);
            this.lblBalance2.TabIndex = 8;
            this.lblBalance2.Text = "余额:";
            // 
            // calcOldBalance
            // 
            this.calcOldBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcOldBalance.EnterMoveNextControl = true;
            this.calcOldBalance.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcOldBalance.Location = new System.Drawing.Point(87, 111);
            this.calcOldBalance.Name = "calcOldBalance";
            this.calcOldBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcOldBalance.Properties.Precision = 2;
            this.calcOldBalance.Properties.ReadOnly = true;
            this.calcOldBalance.Size = new System.Drawing.Size(173, 21);
            this.calcOldBalance.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 114);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "原余额:";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = global::obriTro.Properties.Resources.help;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(227, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem1.Text = "点击查看帮助";
            superToolTip1.Items.Add(toolTipItem1);
            this.lblHelp.SuperTip = superToolTip1;
            this.lblHelp.TabIndex = 30;
            this.lblHelp.Text = "帮助";
            // 
            // cbType
            // 
            this.cbType.EnterMoveNextControl = true;
            this.cbType.Location = new System.Drawing.Point(87, 31);
            this.cbType.Name = "cbType";
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.Properties.ReadOnly = true;
            this.cbType.Size = new System.Drawing.Size(173, 21);
            toolTipItem2.Text = "从列表中选择";
            superToolTip2.Items.Add(toolTipItem2);
            this.cbType.SuperTip = superToolTip2;
            this.cbType.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "单据类型:";
            // 
            // txtMemberName
            // 
            this.txtMemberName.EnterMoveNextControl = true;
            this.txtMemberName.Location = new System.Drawing.Point(87, 84);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Properties.ReadOnly = true;
            this.txtMemberName.Size = new System.Drawing.Size(173, 21);
            toolTipItem3.Text = "会员的姓名";
            superToolTip3.Items.Add(toolTipItem3);
            this.txtMemberName.SuperTip = superToolTip3;
            this.txtMemberName.TabIndex = 5;
            // 
            // lblBankOutNo
            // 
            this.lblBankOutNo.Location = new System.Drawing.Point(40, 87);
            this.lblBankOutNo.Name = "lblBankOutNo";
            this.lblBankOutNo.Size = new System.Drawing.Size(36, 14);
            this.lblBankOutNo.TabIndex = 4;
            this.lblBankOutNo.Text = "会员姓名:";
            // 
            // txtMemberNo
            // 
            this.txtMemberNo.EnterMoveNextControl = true;
            this.txtMemberNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMemberNo.Location = new System.Drawing.Point(87, 57);
            this.txtMemberNo.Name = "txtMemberNo";
            this.txtMemberNo.Properties.ReadOnly = true;
            this.txtMemberNo.Size = new System.Drawing.Size(173, 21);
            toolTipItem4.Text = "会员的卡号";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtMemberNo.SuperTip = superToolTip4;
            this.txtMemberNo.TabIndex = 3;
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.Location = new System.Drawing.Point(40, 60);
            this.lblMemberNo.Name = "lblMemberNo";
            this.lblMemberNo.Size = new System.Drawing.Size(36, 14);
            this.lblMemberNo.TabIndex = 2;
            this.lblMemberNo.Text = "会员卡号:";
            // 
            // chkIsDisPrint
            // 
            this.chkIsDisPrint.EditValue = true;
            this.chkIsDisPrint.Location = new System.Drawing.Point(14, 225);
            this.chkIsDisPrint.Name = "chkIsDisPrint";
            this.chkIsDisPrint.Properties.Caption = "直接打印";
            this.chkIsDisPrint.Size = new System.Drawing.Size(62, 19);
            toolTipItem5.Text = "保存后直接打印充值单";
            superToolTip5.Items.Add(toolTipItem5);
            this.chkIsDisPrint.SuperTip = superToolTip5;
            this.chkIsDisPrint.TabIndex = 12;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(115, 460);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "保存并关闭";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnOK.SuperTip = superToolTip6;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.OnOK);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 460);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "放弃并关闭";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnCancel.SuperTip = superToolTip7;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtpDate2);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.memberReal);
            this.groupBox2.Controls.Add(this.calcNewBalance);
            this.groupBox2.Controls.Add(this.lblNewBalance);
            this.groupBox2.Controls.Add(this.calcCost);
            this.groupBox2.Controls.Add(this.chkIsDisPrint);
            this.groupBox2.Controls.Add(this.calcPrice);
            this.groupBox2.Controls.Add(this.lblCost);
            this.groupBox2.Controls.Add(this.lblRealMoney);
            this.groupBox2.Controls.Add(this.lblFlowNo);
            this.groupBox2.Controls.Add(this.lblPrice);
            this.groupBox2.Controls.Add(this.cbPayType);
            this.groupBox2.Controls.Add(this.lblPayType);
            this.groupBox2.Location = new System.Drawing.Point(12, 192);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(277, 251);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "充值信息";
            // 
            // dtpDate2
            // 
            this.dtpDate2.EditValue = null;
            this.dtpDate2.EnterMoveNextControl = true;
            this.dtpDate2.Location = new System.Drawing.Point(87, 26);
            this.dtpDate2.Name = "dtpDate2";
            this.dtpDate2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtpDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDate2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpDate2.Size = new System.Drawing.Size(173, 21);
            this.dtpDate2.TabIndex = 1;
            this.dtpDate2.EditValueChanged += new System.EventHandler(this.OnAfterChangeDate);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "充值日期:";
            // 
            // memberReal
            // 
            this.memberReal.EnterMoveNextControl = true;
            this.memberReal.Location = new System.Drawing.Point(87, 162);
            this.memberReal.Name = "memberReal";
            this.memberReal.Size = new System.Drawing.Size(173, 57);
            toolTipItem8.Text = "输入备注";
            superToolTip8.Items.Add(toolTipItem8);
            this.memberReal.SuperTip = superToolTip8;
            this.memberReal.TabIndex = 11;
            // 
            // calcNewBalance
            // 
            this.calcNewBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcNewBalance.EnterMoveNextControl = true;
            this.calcNewBalance.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcNewBalance.Location = new System.Drawing.Point(87, 134);
            this.calcNewBalance.Name = "calcNewBalance";
            this.calcNewBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcNewBalance.Properties.Precision = 2;
            this.calcNewBalance.Properties.ReadOnly = true;
            this.calcNewBalance.Size = new System.Drawing.Size(173, 21);
            toolTipItem9.Text = "输入金额";
            superToolTip9.Items.Add(toolTipItem9);
            this.calcNewBalance.SuperTip = superToolTip9;
            this.calcNewBalance.TabIndex = 9;
            // 
            // lblNewBalance
            // 
            this.lblNewBalance.Location = new System.Drawing.Point(16, 137);
            this.lblNewBalance.Name = "lblNewBalance";
            this.lblNewBalance.Size = new System.Drawing.Size(60, 14);
            this.lblNewBalance.TabIndex = 8;
            this.lblNewBalance.Text = "充值后余额:";
            // 
            // calcCost
            // 
            this.calcCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcCost.EnterMoveNextControl = true;
            this.calcCost.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcCost.Location = new System.Drawing.Point(87, 80);
            this.calcCost.Name = "calcCost";
            this.calcCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcCost.Properties.Precision = 2;
            this.calcCost.Size = new System.Drawing.Size(173, 21);
            toolTipItem10.Text = "输入金额";
            superToolTip10.Items.Add(toolTipItem10);
            this.calcCost.SuperTip = superToolTip10;
            this.calcCost.TabIndex = 5;
            this.calcCost.EditValueChanged += new System.EventHandler(this.OnAfterChangeCost);
            // 
            // calcPrice
            // 
            this.calcPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcPrice.EnterMoveNextControl = true;
            this.calcPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcPrice.Location = new System.Drawing.Point(87, 107);
            this.calcPrice.Name = "calcPrice";
            this.calcPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPrice.Properties.Precision = 2;
            this.calcPrice.Size = new System.Drawing.Size(173, 21);
            toolTipItem11.Text = "输入金额";
            superToolTip11.Items.Add(toolTipItem11);
            this.calcPrice.SuperTip = superToolTip11;
            this.calcPrice.TabIndex = 7;
            this.calcPrice.EditValueChanged += new System.EventHandler(this.OnAfterChangePrice2);
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(16, 83);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(60, 14);
            this.lblCost.TabIndex = 4;
            this.lblCost.Text = "应处理额:";
            // 
            // lblRealMoney
            // 
            this.lblRealMoney.Location = new System.Drawing.Point(16, 164);
            this.lblRealMoney.Name = "lblRealMoney";
            this.lblRealMoney.Size = new System.Drawing.Size(60, 14);
            this.lblRealMoney.TabIndex = 10;
            this.lblRealMoney.Text = "备注:";
            // 
            // lblFlowNo
            // 
            this.lblFlowNo.Location = new System.Drawing.Point(87, 228);
            this.lblFlowNo.Name = "lblFlowNo";
            this.lblFlowNo.Size = new System.Drawing.Size(132, 14);
            this.lblFlowNo.TabIndex = 6;
            this.lblFlowNo.Text = "单据编号:";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(16, 110);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(60, 14);
            this.lblPrice.TabIndex = 6;
            this.lblPrice.Text = "系统充值金额:";
            // 
            // cbPayType
            // 
            this.cbPayType.EnterMoveNextControl = true;
            this.cbPayType.Location = new System.Drawing.Point(87, 53);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPayType.Size = new System.Drawing.Size(173, 21);
            toolTipItem12.Text = "从列表中选择";
            superToolTip12.Items.Add(toolTipItem12);
            this.cbPayType.SuperTip = superToolTip12;
            this.cbPayType.TabIndex = 3;
            // 
            // lblPayType
            // 
            this.lblPayType.Location = new System.Drawing.Point(16, 56);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(60, 14);
            this.lblPayType.TabIndex = 2;
            this.lblPayType.Text = "支付方式:";
            // 
            // dlgMemberRecharge
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 495);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMemberRecharge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcOldBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDisPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memberReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcNewBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.TextEdit txtMemberName;
        private DevExpress.XtraEditors.LabelControl lblBankOutNo;
        private DevExpress.XtraEditors.TextEdit txtMemberNo;
        private DevExpress.XtraEditors.LabelControl lblMemberNo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.CheckEdit chkIsDisPrint;
        private DevExpress.XtraEditors.CalcEdit calcOldBalance;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.CalcEdit calcPrice;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbPayType;
        private DevExpress.XtraEditors.LabelControl lblPayType;
        private DevExpress.XtraEditors.CalcEdit calcNewBalance;
        private DevExpress.XtraEditors.LabelControl lblNewBalance;
        private DevExpress.XtraEditors.CalcEdit calcCost;
        private DevExpress.XtraEditors.LabelControl lblCost;
        private DevExpress.XtraEditors.LabelControl lblRealMoney;
        private DevExpress.XtraEditors.MemoEdit memberReal;
        private DevExpress.XtraEditors.DateEdit dtpDate2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcBalance;
        private DevExpress.XtraEditors.LabelControl lblBalance2;
        private DevExpress.XtraEditors.LabelControl lblFlowNo;
    }
}
