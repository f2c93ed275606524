namespace obriTro.POS
{
    partial class dlgPosSetup
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.chkExitAfterPay = new DevExpress.XtraEditors.CheckEdit();
            this.lblAfterPay = new DevExpress.XtraEditors.LabelControl();
            this.chkHideAfterPay = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoLock = new DevExpress.XtraEditors.CheckEdit();
            this.lblLockHotkey = new DevExpress.XtraEditors.LabelControl();
            this.chkAdmin = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseMember = new DevExpress.XtraEditors.CheckEdit();
            this.tabSetup = new DevExpress.XtraTab.XtraTabControl();
            this.pageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.pageScale = new DevExpress.XtraTab.XtraTabPage();
            this.chkUseScale = new DevExpress.XtraEditors.CheckEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.cboPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBaudRate = new DevExpress.XtraEditors.LabelControl();
            this.lblDataIndex = new DevExpress.XtraEditors.LabelControl();
            this.lblEndRow = new DevExpress.XtraEditors.LabelControl();
            this.lblIndex1 = new DevExpress.XtraEditors.LabelControl();
            this.lblStartRow = new DevExpress.XtraEditors.LabelControl();
            this.cboIndex1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboIndexLast = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboStartIndex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHex1 = new DevExpress.XtraEditors.LabelControl();
            this.cboIndex4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboIndex3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboIndex2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDataLast = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDataFirst = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEndHexPrefix = new DevExpress.XtraEditors.LabelControl();
            this.lblHex4 = new DevExpress.XtraEditors.LabelControl();
            this.lblHex3 = new DevExpress.XtraEditors.LabelControl();
            this.lblIndex4 = new DevExpress.XtraEditors.LabelControl();
            this.lblHex2 = new DevExpress.XtraEditors.LabelControl();
            this.lblIndex3 = new DevExpress.XtraEditors.LabelControl();
            this.lblIndex2 = new DevExpress.XtraEditors.LabelControl();
            this.lblStartHexPrefix = new DevExpress.XtraEditors.LabelControl();
            this.cboIndex6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboIndex5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHex6 = new DevExpress.XtraEditors.LabelControl();
            this.lblHex5 = new DevExpress.XtraEditors.LabelControl();
            this.lblIndex6 = new DevExpress.XtraEditors.LabelControl();
            this.lblIndex5 = new DevExpress.XtraEditors.LabelControl();
            this.btnTestRead = new DevExpress.XtraEditors.SimpleButton();
            this.btnLockHotkey = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideAfterPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExitAfterPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).BeginInit();
            this.tabSetup.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndexLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseScale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(223, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "放弃修改并关闭";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCancel.SuperTip = superToolTip1;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::obriTro.Properties.Resources.M4uGkmSqaK();
            this.btnHelp.Location = new System.Drawing.Point(310, 350);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "查看帮助";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnHelp.SuperTip = superToolTip2;
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "管理密码";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(142, 350);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "保存设置并关闭";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnOK.SuperTip = superToolTip3;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkExitAfterPay
            // 
            this.chkExitAfterPay.EditValue = true;
            this.chkExitAfterPay.Location = new System.Drawing.Point(43, 35);
            this.chkExitAfterPay.Name = "chkExitAfterPay";
            this.chkExitAfterPay.Properties.Caption = "收款后自动退出";
            this.chkExitAfterPay.Properties.RadioGroupIndex = 0;
            this.chkExitAfterPay.Size = new System.Drawing.Size(216, 19);
            this.chkExitAfterPay.TabIndex = 1;
            // 
            // lblAfterPay
            // 
            this.lblAfterPay.Location = new System.Drawing.Point(13, 14);
            this.lblAfterPay.Name = "lblAfterPay";
            this.lblAfterPay.Size = new System.Drawing.Size(60, 14);
            this.lblAfterPay.TabIndex = 0;
            this.lblAfterPay.Text = "收款后退出:";
            // 
            // chkHideAfterPay
            // 
            this.chkHideAfterPay.Location = new System.Drawing.Point(43, 60);
            this.chkHideAfterPay.Name = "chkHideAfterPay";
            this.chkHideAfterPay.Properties.Caption = "收款后隐藏窗体，完成后显示";
            this.chkHideAfterPay.Properties.RadioGroupIndex = 0;
            this.chkHideAfterPay.Size = new System.Drawing.Size(216, 19);
            this.chkHideAfterPay.TabIndex = 2;
            this.chkHideAfterPay.TabStop = false;
            // 
            // chkAutoLock
            // 
            this.chkAutoLock.Location = new System.Drawing.Point(11, 85);
            this.chkAutoLock.Name = "chkAutoLock";
            this.chkAutoLock.Properties.Caption = "开机默认自动锁定，重启或退出恢复";
            this.chkAutoLock.Size = new System.Drawing.Size(234, 19);
            toolTipItem6.Text = "开机后自动锁定前台";
            superToolTip6.Items.Add(toolTipItem6);
            this.chkAutoLock.SuperTip = superToolTip6;
            this.chkAutoLock.TabIndex = 3;
            // 
            // lblLockHotkey
            // 
            this.lblLockHotkey.Location = new System.Drawing.Point(45, 110);
            this.lblLockHotkey.Name = "lblLockHotkey";
            this.lblLockHotkey.Size = new System.Drawing.Size(161, 14);
            this.lblLockHotkey.TabIndex = 4;
            this.lblLockHotkey.Text = "手动锁定热键:(only esc)";
            // 
            // chkAdmin
            // 
            this.chkAdmin.Location = new System.Drawing.Point(11, 151);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Properties.Caption = "管理员";
            this.chkAdmin.Size = new System.Drawing.Size(75, 19);
            toolTipItem5.Text = "输入管理员密码";
            superToolTip5.Items.Add(toolTipItem5);
            this.chkAdmin.SuperTip = superToolTip5;
            this.chkAdmin.TabIndex = 6;
            this.chkAdmin.CheckedChanged += new System.EventHandler(this.chkAdmin_CheckedChanged);
            // 
            // chkUseMember
            // 
            this.chkUseMember.Location = new System.Drawing.Point(11, 130);
            this.chkUseMember.Name = "chkUseMember";
            this.chkUseMember.Properties.Caption = "支持选理货员";
            this.chkUseMember.Size = new System.Drawing.Size(172, 19);
            toolTipItem4.Text = "前台收款时可选择理货员";
            superToolTip4.Items.Add(toolTipItem4);
            this.chkUseMember.SuperTip = superToolTip4;
            this.chkUseMember.TabIndex = 5;
            // 
            // tabSetup
            // 
            this.tabSetup.Location = new System.Drawing.Point(12, 12);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.SelectedTabPage = this.pageGeneral;
            this.tabSetup.Size = new System.Drawing.Size(378, 332);
            this.tabSetup.TabIndex = 1;
            this.tabSetup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageGeneral,
            this.pageScale});
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.btnLockHotkey);
            this.pageGeneral.Controls.Add(this.lblAfterPay);
            this.pageGeneral.Controls.Add(this.chkExitAfterPay);
            this.pageGeneral.Controls.Add(this.chkHideAfterPay);
            this.pageGeneral.Controls.Add(this.chkUseMember);
            this.pageGeneral.Controls.Add(this.chkAdmin);
            this.pageGeneral.Controls.Add(this.lblLockHotkey);
            this.pageGeneral.Controls.Add(this.chkAutoLock);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Size = new System.Drawing.Size(371, 302);
            this.pageGeneral.Text = "常规选项";
            // 
            // pageScale
            // 
            this.pageScale.Controls.Add(this.btnTestRead);
            this.pageScale.Controls.Add(this.lblPort);
            this.pageScale.Controls.Add(this.cboPort);
            this.pageScale.Controls.Add(this.chkUseScale);
            this.pageScale.Controls.Add(this.cboBaudRate);
            this.pageScale.Controls.Add(this.lblBaudRate);
            this.pageScale.Controls.Add(this.lblDataIndex);
            this.pageScale.Controls.Add(this.lblEndRow);
            this.pageScale.Controls.Add(this.lblIndex1);
            this.pageScale.Controls.Add(this.lblStartRow);
            this.pageScale.Controls.Add(this.cboIndex1);
            this.pageScale.Controls.Add(this.cboIndexLast);
            this.pageScale.Controls.Add(this.cboStartIndex);
            this.pageScale.Controls.Add(this.lblHex1);
            this.pageScale.Controls.Add(this.cboIndex4);
            this.pageScale.Controls.Add(this.cboIndex3);
            this.pageScale.Controls.Add(this.cboIndex2);
            this.pageScale.Controls.Add(this.cboDataLast);
            this.pageScale.Controls.Add(this.cboDataFirst);
            this.pageScale.Controls.Add(this.lblEndHexPrefix);
            this.pageScale.Controls.Add(this.lblHex4);
            this.pageScale.Controls.Add(this.lblHex3);
            this.pageScale.Controls.Add(this.lblIndex4);
            this.pageScale.Controls.Add(this.lblHex2);
            this.pageScale.Controls.Add(this.lblIndex3);
            this.pageScale.Controls.Add(this.lblIndex2);
            this.pageScale.Controls.Add(this.lblStartHexPrefix);
            this.pageScale.Controls.Add(this.cboIndex6);
            this.pageScale.Controls.Add(this.cboIndex5);
            this.pageScale.Controls.Add(this.lblHex6);
            this.pageScale.Controls.Add(this.lblHex5);
            this.pageScale.Controls.Add(this.lblIndex6);
            this.pageScale.Controls.Add(this.lblIndex5);
            this.pageScale.Name = "pageScale";
            this.pageScale.Size = new System.Drawing.Size(371, 302);
            toolTipItem7.Text = "设置电子秤的串口连接参数";
            superToolTip7.Items.Add(toolTipItem7);
            this.pageScale.SuperTip = superToolTip7;
            this.pageScale.Text = "连接秤";
            // 
            // chkUseScale
            // 
            this.chkUseScale.EditValue = true;
            this.chkUseScale.Location = new System.Drawing.Point(16, 14);
            this.chkUseScale.Name = "chkUseScale";
            this.chkUseScale.Properties.Caption = "使用称重模块";
            this.chkUseScale.Size = new System.Drawing.Size(240, 19);
            toolTipItem20.Text = "前台收款时读取电子秤重量";
            superToolTip20.Items.Add(toolTipItem20);
            this.chkUseScale.SuperTip = superToolTip20;
            this.chkUseScale.TabIndex = 0;
            this.chkUseScale.CheckedChanged += new System.EventHandler(this.chkUseScale_CheckedChanged);
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(36, 44);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(36, 14);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "端 口：";
            // 
            // cboPort
            // 
            this.cboPort.Location = new System.Drawing.Point(78, 41);
            this.cboPort.Name = "cboPort";
            this.cboPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPort.Properties.DropDownRows = 20;
            this.cboPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboPort.Size = new System.Drawing.Size(95, 21);
            toolTipItem19.Text = "电子秤连接的串口";
            superToolTip19.Items.Add(toolTipItem19);
            this.cboPort.SuperTip = superToolTip19;
            this.cboPort.TabIndex = 1;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.EnterMoveNextControl = true;
            this.cboBaudRate.Location = new System.Drawing.Point(250, 41);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBaudRate.Properties.DropDownRows = 20;
            this.cboBaudRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboBaudRate.Size = new System.Drawing.Size(77, 21);
            toolTipItem18.Text = "串口波特率";
            superToolTip18.Items.Add(toolTipItem18);
            this.cboBaudRate.SuperTip = superToolTip18;
            this.cboBaudRate.TabIndex = 3;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Location = new System.Drawing.Point(196, 44);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(48, 14);
            this.lblBaudRate.TabIndex = 2;
            this.lblBaudRate.Text = "波特率：";
            // 
            // lblDataIndex
            // 
            this.lblDataIndex.Location = new System.Drawing.Point(36, 71);
            this.lblDataIndex.Name = "lblDataIndex";
            this.lblDataIndex.Size = new System.Drawing.Size(60, 14);
            this.lblDataIndex.TabIndex = 4;
            this.lblDataIndex.Text = "数据位数：";
            // 
            // lblEndRow
            // 
            this.lblEndRow.Location = new System.Drawing.Point(73, 255);
            this.lblEndRow.Name = "lblEndRow";
            this.lblEndRow.Size = new System.Drawing.Size(96, 14);
            this.lblEndRow.TabIndex = 27;
            this.lblEndRow.Text = "终点符(十六进制)";
            // 
            // lblIndex1
            // 
            this.lblIndex1.Location = new System.Drawing.Point(73, 116);
            this.lblIndex1.Name = "lblIndex1";
            this.lblIndex1.Size = new System.Drawing.Size(36, 14);
            this.lblIndex1.TabIndex = 9;
            this.lblIndex1.Text = "下标3：";
            // 
            // lblStartRow
            // 
            this.lblStartRow.Location = new System.Drawing.Point(73, 93);
            this.lblStartRow.Name = "lblStartRow";
            this.lblStartRow.Size = new System.Drawing.Size(96, 14);
            this.lblStartRow.TabIndex = 5;
            this.lblStartRow.Text = "终点符(十六进制)";
            // 
            // cboIndex1
            // 
            this.cboIndex1.Location = new System.Drawing.Point(175, 113);
            this.cboIndex1.Name = "cboIndex1";
            this.cboIndex1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIndex1.Properties.DropDownRows = 20;
            this.cboIndex1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboIndex1.Size = new System.Drawing.Size(55, 21);
            toolTipItem14.Text = "数据下标1";
            superToolTip14.Items.Add(toolTipItem14);
            this.cboIndex1.SuperTip = superToolTip14;
            this.cboIndex1.TabIndex = 10;
            // 
            // cboIndexLast
            // 
            this.cboIndexLast.Location = new System.Drawing.Point(175, 252);
            this.cboIndexLast.Name = "cboIndexLast";
            this.cboIndexLast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIndexLast.Properties.DropDownRows = 20;
            this.cboIndexLast.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboIndexLast.Size = new System.Drawing.Size(55, 21);
            toolTipItem16.Text = "终点符所在的下标";
            superToolTip16.Items.Add(toolTipItem16);
            this.cboIndexLast.SuperTip = superToolTip16;
            this.cboIndexLast.TabIndex = 28;
            // 
            // cboStartIndex
            // 
            this.cboStartIndex.EditValue = "0";
            this.cboStartIndex.Location = new System.Drawing.Point(175, 90);
            this.cboStartIndex.Name = "cboStartIndex";
            this.cboStartIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStartIndex.Properties.ReadOnly = true;
            this.cboStartIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboStartIndex.Size = new System.Drawing.Size(55, 21);
            this.cboStartIndex.TabIndex = 6;
            // 
            // lblHex1
            // 
            this.lblHex1.Location = new System.Drawing.Point(237, 116);
            this.lblHex1.Name = "lblHex1";
            this.lblHex1.Size = new System.Drawing.Size(12, 14);
            this.lblHex1.TabIndex = 11;
            this.lblHex1.Text = "0x";
            // 
            // cboIndex4
            // 
            this.cboIndex4.Location = new System.Drawing.Point(175, 182);
            this.cboIndex4.Name = "cboIndex4";
            this.cboIndex4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIndex4.Properties.DropDownRows = 20;
            this.cboIndex4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboIndex4.Size = new System.Drawing.Size(55, 21);
            toolTipItem11.Text = "数据下标4";
            superToolTip11.Items.Add(toolTipItem11);
            this.cboIndex4.SuperTip = superToolTip11;
            this.cboIndex4.TabIndex = 19;
            // 
            // cboIndex3
            // 
            this.cboIndex3.Location = new System.Drawing.Point(175, 159);
            this.cboIndex3.Name = "cboIndex3";
            this.cboIndex3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIndex3.Properties.DropDownRows = 20;
            this.cboIndex3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboIndex3.Size = new System.Drawing.Size(55, 21);
            toolTipItem12.Text = "数据下标3";
            superToolTip12.Items.Add(toolTipItem12);
            this.cboIndex3.SuperTip = superToolTip12;
            this.cboIndex3.TabIndex = 16;
            // 
            // cboIndex2
            // 
            this.cboIndex2.Location = new System.Drawing.Point(175, 136);
            this.cboIndex2.Name = "cboIndex2";
            this.cboIndex2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIndex2.Properties.DropDownRows = 20;
            this.cboIndex2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboIndex2.Size = new System.Drawing.Size(55, 21);
            toolTipItem13.Text = "数据下标2";
            superToolTip13.Items.Add(toolTipItem13);
            this.cboIndex2.SuperTip = superToolTip13;
            this.cboIndex2.TabIndex = 13;
            // 
            // cboDataLast
            // 
            this.cboDataLast.Location = new System.Drawing.Point(282, 252);
            this.cboDataLast.Name = "cboDataLast";
            this.cboDataLast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDataLast.Properties.DropDownRows = 20;
            this.cboDataLast.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDataLast.Size = new System.Drawing.Size(55, 21);
            toolTipItem15.Text = "数据终点符（十六进制）";
            superToolTip15.Items.Add(toolTipItem15);
            this.cboDataLast.SuperTip = superToolTip15;
            this.cboDataLast.TabIndex = 30;
            // 
            // cboDataFirst
            // 
            this.cboDataFirst.Location = new System.Drawing.Point(282, 90);
            this.cboDataFirst.Name = "cboDataFirst";
            this.cboDataFirst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDataFirst.Properties.DropDownRows = 20;
            this.cboDataFirst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDataFirst.Size = new System.Drawing.Size(55, 21);
            toolTipItem17.Text = "数据起点符（十六进制）";
            superToolTip17.Items.Add(toolTipItem17);
            this.cboDataFirst.SuperTip = superToolTip17;
            this.cboDataFirst.TabIndex = 8;
            // 
            // lblEndHexPrefix
            // 
            this.lblEndHexPrefix.Location = new System.Drawing.Point(237, 255);
            this.lblEndHexPrefix.Name = "lblEndHexPrefix";
            this.lblEndHexPrefix.Size = new System.Drawing.Size(44, 14);
            this.lblEndHexPrefix.TabIndex = 29;
            this.lblEndHexPrefix.Text = "0x(保留)";
            // 
            // lblHex4
            // 
            this.lblHex4.Location = new System.Drawing.Point(237, 185);
            this.lblHex4.Name = "lblHex4";
            this.lblHex4.Size = new System.Drawing.Size(12, 14);
            this.lblHex4.TabIndex = 20;
            this.lblHex4.Text = "0x";
            // 
            // lblHex3
            // 
            this.lblHex3.Location = new System.Drawing.Point(237, 162);
            this.lblHex3.Name = "lblHex3";
            this.lblHex3.Size = new System.Drawing.Size(12, 14);
            this.lblHex3.TabIndex = 17;
            this.lblHex3.Text = "0x";
            // 
            // lblIndex4
            // 
            this.lblIndex4.Location = new System.Drawing.Point(73, 185);
            this.lblIndex4.Name = "lblIndex4";
            this.lblIndex4.Size = new System.Drawing.Size(48, 14);
            this.lblIndex4.TabIndex = 18;
            this.lblIndex4.Text = "起点符：";
            // 
            // lblHex2
            // 
            this.lblHex2.Location = new System.Drawing.Point(237, 141);
            this.lblHex2.Name = "lblHex2";
            this.lblHex2.Size = new System.Drawing.Size(12, 14);
            this.lblHex2.TabIndex = 14;
            this.lblHex2.Text = "0x";
            // 
            // lblIndex3
            // 
            this.lblIndex3.Location = new System.Drawing.Point(73, 162);
            this.lblIndex3.Name = "lblIndex3";
            this.lblIndex3.Size = new System.Drawing.Size(36, 14);
            this.lblIndex3.TabIndex = 15;
            this.lblIndex3.Text = "下标2：";
            // 
            // lblIndex2
            // 
            this.lblIndex2.Location = new System.Drawing.Point(73, 141);
            this.lblIndex2.Name = "lblIndex2";
            this.lblIndex2.Size = new System.Drawing.Size(36, 14);
            this.lblIndex2.TabIndex = 12;
            this.lblIndex2.Text = "下标1：";
            // 
            // lblStartHexPrefix
            // 
            this.lblStartHexPrefix.Location = new System.Drawing.Point(237, 93);
            this.lblStartHexPrefix.Name = "lblStartHexPrefix";
            this.lblStartHexPrefix.Size = new System.Drawing.Size(44, 14);
            this.lblStartHexPrefix.TabIndex = 7;
            this.lblStartHexPrefix.Text = "0x(保留)";
            // 
            // cboIndex6
            // 
            this.cboIndex6.Location = new System.Drawing.Point(175, 228);
            this.cboIndex6.Name = "cboIndex6";
            this.cboIndex6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIndex6.Properties.DropDownRows = 20;
            this.cboIndex6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboIndex6.Size = new System.Drawing.Size(55, 21);
            toolTipItem9.Text = "数据下标6";
            superToolTip9.Items.Add(toolTipItem9);
            this.cboIndex6.SuperTip = superToolTip9;
            this.cboIndex6.TabIndex = 25;
            // 
            // cboIndex5
            // 
            this.cboIndex5.Location = new System.Drawing.Point(175, 205);
            this.cboIndex5.Name = "cboIndex5";
            this.cboIndex5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIndex5.Properties.DropDownRows = 20;
            this.cboIndex5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboIndex5.Size = new System.Drawing.Size(55, 21);
            toolTipItem10.Text = "数据下标5";
            superToolTip10.Items.Add(toolTipItem10);
            this.cboIndex5.SuperTip = superToolTip10;
            this.cboIndex5.TabIndex = 22;
            // 
            // lblHex6
            // 
            this.lblHex6.Location = new System.Drawing.Point(237, 231);
            this.lblHex6.Name = "lblHex6";
            this.lblHex6.Size = new System.Drawing.Size(12, 14);
            this.lblHex6.TabIndex = 26;
            this.lblHex6.Text = "0x";
            // 
            // lblHex5
            // 
            this.lblHex5.Location = new System.Drawing.Point(237, 208);
            this.lblHex5.Name = "lblHex5";
            this.lblHex5.Size = new System.Drawing.Size(12, 14);
            this.lblHex5.TabIndex = 23;
            this.lblHex5.Text = "0x";
            // 
            // lblIndex6
            // 
            this.lblIndex6.Location = new System.Drawing.Point(73, 231);
            this.lblIndex6.Name = "lblIndex6";
            this.lblIndex6.Size = new System.Drawing.Size(48, 14);
            this.lblIndex6.TabIndex = 24;
            this.lblIndex6.Text = "终点符：";
            // 
            // lblIndex5
            // 
            this.lblIndex5.Location = new System.Drawing.Point(73, 208);
            this.lblIndex5.Name = "lblIndex5";
            this.lblIndex5.Size = new System.Drawing.Size(48, 14);
            this.lblIndex5.TabIndex = 21;
            this.lblIndex5.Text = "起点符：";
            // 
            // btnTestRead
            // 
            this.btnTestRead.Location = new System.Drawing.Point(262, 277);
            this.btnTestRead.Name = "btnTestRead";
            this.btnTestRead.Size = new System.Drawing.Size(75, 23);
            toolTipItem8.Text = "按当前设置读取秤的数据";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnTestRead.SuperTip = superToolTip8;
            this.btnTestRead.TabIndex = 31;
            this.btnTestRead.Text = "读值测试";
            this.btnTestRead.Click += new System.EventHandler(this.btnTestRead_Click);
            // 
            // btnLockHotkey
            // 
            this.btnLockHotkey.Location = new System.Drawing.Point(293, 106);
            this.btnLockHotkey.Name = "btnLockHotkey";
            this.btnLockHotkey.Size = new System.Drawing.Size(75, 23);
            toolTipItem21.Text = "设置手动锁定热键";
            superToolTip21.Items.Add(toolTipItem21);
            this.btnLockHotkey.SuperTip = superToolTip21;
            this.btnLockHotkey.TabIndex = 7;
            this.btnLockHotkey.Text = "OSD设置";
            this.btnLockHotkey.Click += new System.EventHandler(this.btnLockHotkey_Click);
            // 
            // dlgPosSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 385);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPosSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "前台设置";
            this.Load += new System.EventHandler(this.dlgPosSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideAfterPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExitAfterPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).EndInit();
            this.tabSetup.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageGeneral.PerformLayout();
            this.pageScale.ResumeLayout(false);
            this.pageScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndex1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndexLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseScale.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.CheckEdit chkExitAfterPay;
        private DevExpress.XtraEditors.LabelControl lblAfterPay;
        private DevExpress.XtraEditors.CheckEdit chkHideAfterPay;
        private DevExpress.XtraEditors.CheckEdit chkAutoLock;
        private DevExpress.XtraEditors.LabelControl lblLockHotkey;
        private DevExpress.XtraEditors.CheckEdit chkAdmin;
        private DevExpress.XtraEditors.CheckEdit chkUseMember;
        private DevExpress.XtraTab.XtraTabControl tabSetup;
        private DevExpress.XtraTab.XtraTabPage pageGeneral;
        private DevExpress.XtraTab.XtraTabPage pageScale;
        private DevExpress.XtraEditors.CheckEdit chkUseScale;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.ComboBoxEdit cboPort;
        private DevExpress.XtraEditors.ComboBoxEdit cboBaudRate;
        private DevExpress.XtraEditors.LabelControl lblBaudRate;
        private DevExpress.XtraEditors.LabelControl lblDataIndex;
        private DevExpress.XtraEditors.LabelControl lblEndRow;
        private DevExpress.XtraEditors.LabelControl lblIndex1;
        private DevExpress.XtraEditors.LabelControl lblStartRow;
        private DevExpress.XtraEditors.ComboBoxEdit cboIndex1;
        private DevExpress.XtraEditors.ComboBoxEdit cboIndexLast;
        private DevExpress.XtraEditors.ComboBoxEdit cboStartIndex;
        private DevExpress.XtraEditors.LabelControl lblHex1;
        private DevExpress.XtraEditors.ComboBoxEdit cboIndex4;
        private DevExpress.XtraEditors.ComboBoxEdit cboIndex3;
        private DevExpress.XtraEditors.ComboBoxEdit cboIndex2;
        private DevExpress.XtraEditors.ComboBoxEdit cboDataLast;
        private DevExpress.XtraEditors.ComboBoxEdit cboDataFirst;
        private DevExpress.XtraEditors.LabelControl lblEndHexPrefix;
        private DevExpress.XtraEditors.LabelControl lblHex4;
        private DevExpress.XtraEditors.LabelControl lblHex3;
        private DevExpress.XtraEditors.LabelControl lblIndex4;
        private DevExpress.XtraEditors.LabelControl lblHex2;
        private DevExpress.XtraEditors.LabelControl lblIndex3;
        private DevExpress.XtraEditors.LabelControl lblIndex2;
        private DevExpress.XtraEditors.LabelControl lblStartHexPrefix;
        private DevExpress.XtraEditors.ComboBoxEdit cboIndex6;
        private DevExpress.XtraEditors.ComboBoxEdit cboIndex5;
        private DevExpress.XtraEditors.LabelControl lblHex6;
        private DevExpress.XtraEditors.LabelControl lblHex5;
        private DevExpress.XtraEditors.LabelControl lblIndex6;
        private DevExpress.XtraEditors.LabelControl lblIndex5;
        private DevExpress.XtraEditors.SimpleButton btnTestRead;
        private DevExpress.XtraEditors.SimpleButton btnLockHotkey;
    }
}
