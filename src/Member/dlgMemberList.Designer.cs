namespace obriTro.Member
{
    partial class dlgMemberList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCreateLossCode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUseLossCode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUnlock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditMember = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuReadCard = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCreatePromoCode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCardLock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuManageColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCopyColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaleRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRechargeRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPointRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.groupFilter = new DevExpress.XtraEditors.GroupControl();
            this.calcDiscount = new DevExpress.XtraEditors.CalcEdit();
            this.checkPrintList = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.btnPromoCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnCardLock = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.comboCardState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelRemark = new DevExpress.XtraEditors.LabelControl();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.textName = new DevExpress.XtraEditors.TextEdit();
            this.textMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelMobile = new DevExpress.XtraEditors.LabelControl();
            this.gridViewMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLockIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastRecharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCounter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMembers = new DevExpress.XtraGrid.GridControl();
            this.contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilter)).BeginInit();
            this.groupFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCardState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMemberType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCreateLossCode,
            this.menuUseLossCode,
            this.menuUnlock,
            this.menuEditMember,
            this.menuSeparator1,
            this.menuReadCard,
            this.menuCreatePromoCode,
            this.menuExport,
            this.menuCardLock,
            this.menuSeparator2,
            this.menuManageColumns,
            this.menuSeparator3,
            this.menuCopyColumn,
            this.menuQuery,
            this.menuRefresh,
            this.menuSeparator4,
            this.menuClear,
            this.menuAdd,
            this.menuDelete,
            this.menuPrint,
            this.menuImport,
            this.menuSaleRecords,
            this.menuRechargeRecords,
            this.menuPointRecords,
            this.menuDetail});
            this.contextMenuGrid.Name = "contextMenuStrip1";
            this.contextMenuGrid.Size = new System.Drawing.Size(165, 314);
            // 
            // menuCreateLossCode
            // 
            this.menuCreateLossCode.Name = "menuCreateLossCode";
            this.menuCreateLossCode.Size = new System.Drawing.Size(164, 22);
            this.menuCreateLossCode.Text = "生成挂失码(&G)";
            // 
            // menuUseLossCode
            // 
            this.menuUseLossCode.Name = "menuUseLossCode";
            this.menuUseLossCode.Size = new System.Drawing.Size(164, 22);
            this.menuUseLossCode.Text = "使用挂失码(&H)";
            // 
            // menuUnlock
            // 
            this.menuUnlock.Name = "menuUnlock";
            this.menuUnlock.Size = new System.Drawing.Size(164, 22);
            this.menuUnlock.Text = "解锁(&U)";
            // 
            // menuEditMember
            // 
            this.menuEditMember.Name = "menuEditMember";
            this.menuEditMember.Size = new System.Drawing.Size(164, 22);
            this.menuEditMember.Text = "修改会员信息(&M)";
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "menuSeparator1";
            this.menuSeparator1.Size = new System.Drawing.Size(161, 6);
            // 
            // menuReadCard
            // 
            this.menuReadCard.Name = "menuReadCard";
            this.menuReadCard.Size = new System.Drawing.Size(164, 22);
            this.menuReadCard.Text = "读卡";
            // 
            // menuCreatePromoCode
            // 
            this.menuCreatePromoCode.Name = "menuCreatePromoCode";
            this.menuCreatePromoCode.Size = new System.Drawing.Size(164, 22);
            this.menuCreatePromoCode.Text = "生成推广码(&S)";
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(164, 22);
            this.menuExport.Text = "导出报表(&E)";
            // 
            // menuCardLock
            // 
            this.menuCardLock.Name = "menuCardLock";
            this.menuCardLock.Size = new System.Drawing.Size(164, 22);
            this.menuCardLock.Text = "使用次卡锁定(&U)";
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = "menuSeparator2";
            this.menuSeparator2.Size = new System.Drawing.Size(161, 6);
            // 
            // menuManageColumns
            // 
            this.menuManageColumns.Name = "menuManageColumns";
            this.menuManageColumns.Size = new System.Drawing.Size(164, 22);
            this.menuManageColumns.Text = "自动管理列(&B)";
            // 
            // menuSeparator3
            // 
            this.menuSeparator3.Name = "menuSeparator3";
            this.menuSeparator3.Size = new System.Drawing.Size(161, 6);
            // 
            // menuCopyColumn
            // 
            this.menuCopyColumn.Name = "menuCopyColumn";
            this.menuCopyColumn.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopyColumn.Size = new System.Drawing.Size(164, 22);
            this.menuCopyColumn.Text = "复制列(&C)";
            // 
            // menuQuery
            // 
            this.menuQuery.Name = "menuQuery";
            this.menuQuery.Size = new System.Drawing.Size(164, 22);
            this.menuQuery.Text = "查询(&R)";
            // 
            // menuRefresh
            // 
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Size = new System.Drawing.Size(164, 22);
            this.menuRefresh.Text = "刷新(&F5)";
            // 
            // menuSeparator4
            // 
            this.menuSeparator4.Name = "menuSeparator4";
            this.menuSeparator4.Size = new System.Drawing.Size(161, 6);
            // 
            // menuClear
            // 
            this.menuClear.Name = "menuClear";
            this.menuClear.Size = new System.Drawing.Size(164, 22);
            this.menuClear.Text = "清空";
            // 
            // menuAdd
            // 
            this.menuAdd.Name = "menuAdd";
            this.menuAdd.Size = new System.Drawing.Size(164, 22);
            this.menuAdd.Text = "新增会员(&A)";
            // 
            // menuDelete
            // 
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(164, 22);
            this.menuDelete.Text = "删除会员(&D)";
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(164, 22);
            this.menuPrint.Text = "打印(&P)";
            // 
            // menuImport
            // 
            this.menuImport.Name = "menuImport";
            this.menuImport.Size = new System.Drawing.Size(164, 22);
            this.menuImport.Text = "导入会员(&I)";
            // 
            // menuSaleRecords
            // 
            this.menuSaleRecords.Name = "menuSaleRecords";
            this.menuSaleRecords.Size = new System.Drawing.Size(164, 22);
            this.menuSaleRecords.Text = "消费记录";
            // 
            // menuRechargeRecords
            // 
            this.menuRechargeRecords.Name = "menuRechargeRecords";
            this.menuRechargeRecords.Size = new System.Drawing.Size(164, 22);
            this.menuRechargeRecords.Text = "充值记录";
            // 
            // menuPointRecords
            // 
            this.menuPointRecords.Name = "menuPointRecords";
            this.menuPointRecords.Size = new System.Drawing.Size(164, 22);
            this.menuPointRecords.Text = "积分记录";
            // 
            // menuDetail
            // 
            this.menuDetail.Name = "menuDetail";
            this.menuDetail.Size = new System.Drawing.Size(164, 22);
            this.menuDetail.Text = "收支明细";
            // 
            // groupFilter
            // 
            this.groupFilter.Controls.Add(this.calcDiscount);
            this.groupFilter.Controls.Add(this.checkPrintList);
            this.groupFilter.Controls.Add(this.checkPrint);
            this.groupFilter.Controls.Add(this.btnPromoCode);
            this.groupFilter.Controls.Add(this.btnBatchEdit);
            this.groupFilter.Controls.Add(this.btnRefresh);
            this.groupFilter.Controls.Add(this.btnQuery);
            this.groupFilter.Controls.Add(this.btnClear);
            this.groupFilter.Controls.Add(this.btnCardLock);
            this.groupFilter.Controls.Add(this.btnAdd);
            this.groupFilter.Controls.Add(this.btnReadCard);
            this.groupFilter.Controls.Add(this.comboCardState);
            this.groupFilter.Controls.Add(this.comboMemberType);
            this.groupFilter.Controls.Add(this.comboSearchType);
            this.groupFilter.Controls.Add(this.labelCode);
            this.groupFilter.Controls.Add(this.dateEnd);
            this.groupFilter.Controls.Add(this.dateStart);
            this.groupFilter.Controls.Add(this.labelRemark);
            this.groupFilter.Controls.Add(this.labelType);
            this.groupFilter.Controls.Add(this.textName);
            this.groupFilter.Controls.Add(this.textMobile);
            this.groupFilter.Controls.Add(this.labelAddress);
            this.groupFilter.Controls.Add(this.labelName);
            this.groupFilter.Controls.Add(this.labelMobile);
            this.groupFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupFilter.Location = new System.Drawing.Point(0, 410);
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.Size = new System.Drawing.Size(984, 85);
            this.groupFilter.TabIndex = 2;
            this.groupFilter.Text = "过滤条件";
            // 
            // calcDiscount
            // 
            this.calcDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcDiscount.EnterMoveNextControl = true;
            this.calcDiscount.Location = new System.Drawing.Point(466, 56);
            this.calcDiscount.Name = "calcDiscount";
            this.calcDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcDiscount.Properties.Precision = 2;
            this.calcDiscount.Size = new System.Drawing.Size(65, 21);
            this.calcDiscount.TabIndex = 13;
            this.calcDiscount.EditValueChanged += new System.EventHandler(this.btnFilter_Click);
            // 
            // checkPrintList
            // 
            this.checkPrintList.EditValue = true;
            this.checkPrintList.Location = new System.Drawing.Point(543, 56);
            this.checkPrintList.Name = "checkPrintList";
            this.checkPrintList.Properties.Caption = "显示停用";
            this.checkPrintList.Size = new System.Drawing.Size(55, 19);
            toolTipItem1.Text = "保存后打印";
            superToolTip1.Items.Add(toolTipItem1);
            this.checkPrintList.SuperTip = superToolTip1;
            this.checkPrintList.TabIndex = 15;
            this.checkPrintList.CheckedChanged += new System.EventHandler(this.chkFilterQy_CheckedChanged_1);
            // 
            // checkPrint
            // 
            this.checkPrint.EditValue = true;
            this.checkPrint.Location = new System.Drawing.Point(543, 28);
            this.checkPrint.Name = "checkPrint";
            this.checkPrint.Properties.Caption = "保存后打印";
            this.checkPrint.Size = new System.Drawing.Size(55, 19);
            toolTipItem2.Text = "保存后打印";
            superToolTip2.Items.Add(toolTipItem2);
            this.checkPrint.SuperTip = superToolTip2;
            this.checkPrint.TabIndex = 14;
            this.checkPrint.Visible = false;
            this.checkPrint.CheckedChanged += new System.EventHandler(this.usingWuli_CheckedChanged);
            // 
            // btnPromoCode
            // 
            this.btnPromoCode.Location = new System.Drawing.Point(606, 26);
            this.btnPromoCode.Name = "btnPromoCode";
            this.btnPromoCode.Size = new System.Drawing.Size(96, 23);
            toolTipItem3.Text = "生成推广码";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnPromoCode.SuperTip = superToolTip3;
            this.btnPromoCode.TabIndex = 16;
            this.btnPromoCode.Text = "生成推广码";
            // 
            // btnBatchEdit
            // 
            this.btnBatchEdit.Location = new System.Drawing.Point(606, 57);
            this.btnBatchEdit.Name = "btnBatchEdit";
            this.btnBatchEdit.Size = new System.Drawing.Size(96, 23);
            toolTipItem4.Text = "批量修改会员信息";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnBatchEdit.SuperTip = superToolTip4;
            this.btnBatchEdit.TabIndex = 17;
            this.btnBatchEdit.Text = "批量修改";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(898, 57);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "刷新会员列表";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnRefresh.SuperTip = superToolTip5;
            this.btnRefresh.TabIndex = 23;
            this.btnRefresh.Text = "刷新(&F5)";
            this.btnRefresh.Click += new System.EventHandler(this.RefreshTheData);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(898, 28);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "按条件查询会员";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnQuery.SuperTip = superToolTip6;
            this.btnQuery.TabIndex = 22;
            this.btnQuery.Text = "查询(&R)";
            this.btnQuery.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnClear
            // 
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Location = new System.Drawing.Point(808, 57);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "清空过滤条件";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnClear.SuperTip = superToolTip7;
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCardLock
            // 
            this.btnCardLock.Location = new System.Drawing.Point(718, 57);
            this.btnCardLock.Name = "btnCardLock";
            this.btnCardLock.Size = new System.Drawing.Size(75, 23);
            toolTipItem8.Text = "使用次卡锁定";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnCardLock.SuperTip = superToolTip8;
            this.btnCardLock.TabIndex = 19;
            this.btnCardLock.Text = "使用次卡锁定(&U)";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(808, 28);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            toolTipItem9.Text = "新增会员";
            superToolTip9.Items.Add(toolTipItem9);
            this.btnAdd.SuperTip = superToolTip9;
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.mnuAdd_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Location = new System.Drawing.Point(718, 28);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            toolTipItem10.Text = "读取会员卡";
            superToolTip10.Items.Add(toolTipItem10);
            this.btnReadCard.SuperTip = superToolTip10;
            this.btnReadCard.TabIndex = 18;
            this.btnReadCard.Text = "读卡";
            // 
            // comboCardState
            // 
            this.comboCardState.EnterMoveNextControl = true;
            this.comboCardState.Location = new System.Drawing.Point(296, 56);
            this.comboCardState.Name = "comboCardState";
            this.comboCardState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCardState.Size = new System.Drawing.Size(63, 21);
            superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem11.Text = "选择卡状态";
            superToolTip11.Items.Add(toolTipItem11);
            this.comboCardState.SuperTip = superToolTip11;
            this.comboCardState.TabIndex = 10;
            // 
            // comboMemberType
            // 
            this.comboMemberType.EnterMoveNextControl = true;
            this.comboMemberType.Location = new System.Drawing.Point(409, 56);
            this.comboMemberType.Name = "comboMemberType";
            this.comboMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMemberType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboMemberType.Size = new System.Drawing.Size(51, 21);
            this.comboMemberType.TabIndex = 12;
            this.comboMemberType.EditValueChanged += new System.EventHandler(this.btnFilter_Click);
            // 
            // comboSearchType
            // 
            this.comboSearchType.EnterMoveNextControl = true;
            this.comboSearchType.Location = new System.Drawing.Point(71, 28);
            this.comboSearchType.Name = "comboSearchType";
            this.comboSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSearchType.Properties.DropDownRows = 20;
            this.comboSearchType.Size = new System.Drawing.Size(89, 21);
            toolTipItem12.Text = "选择查询方式";
            superToolTip12.Items.Add(toolTipItem12);
            this.comboSearchType.SuperTip = superToolTip12;
            this.comboSearchType.TabIndex = 1;
            this.comboSearchType.EditValueChanged += new System.EventHandler(this.btnFilter_Click);
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(7, 31);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(60, 14);
            this.labelCode.TabIndex = 0;
            this.labelCode.Text = "会员编号:";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.EnterMoveNextControl = true;
            this.dateEnd.Location = new System.Drawing.Point(201, 56);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(89, 21);
            superToolTip13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem13.Text = "结束日期";
            superToolTip13.Items.Add(toolTipItem13);
            this.dateEnd.SuperTip = superToolTip13;
            this.dateEnd.TabIndex = 9;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.EnterMoveNextControl = true;
            this.dateStart.Location = new System.Drawing.Point(71, 56);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(89, 21);
            superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem14.Text = "开始日期";
            superToolTip14.Items.Add(toolTipItem14);
            this.dateStart.SuperTip = superToolTip14;
            this.dateStart.TabIndex = 7;
            // 
            // labelRemark
            // 
            this.labelRemark.Location = new System.Drawing.Point(166, 59);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(24, 14);
            this.labelRemark.TabIndex = 8;
            this.labelRemark.Text = "备注:";
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(7, 60);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(60, 14);
            this.labelType.TabIndex = 6;
            this.labelType.Text = "会员类型:";
            // 
            // textName
            // 
            this.textName.EnterMoveNextControl = true;
            this.textName.Location = new System.Drawing.Point(409, 28);
            this.textName.Name = "textName";
            this.textName.Properties.NullText = "请输入会员名";
            this.textName.Size = new System.Drawing.Size(122, 21);
            this.textName.TabIndex = 5;
            this.textName.EditValueChanged += new System.EventHandler(this.btnFilter_Click);
            // 
            // textMobile
            // 
            this.textMobile.EnterMoveNextControl = true;
            this.textMobile.Location = new System.Drawing.Point(217, 28);
            this.textMobile.Name = "textMobile";
            this.textMobile.Size = new System.Drawing.Size(142, 21);
            this.textMobile.TabIndex = 3;
            this.textMobile.EditValueChanged += new System.EventHandler(this.btnFilter_Click);
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(367, 60);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(36, 14);
            this.labelAddress.TabIndex = 11;
            this.labelAddress.Text = "地址:";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(367, 31);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(36, 14);
            this.labelName.TabIndex = 4;
            this.labelName.Text = "会员名:";
            // 
            // labelMobile
            // 
            this.labelMobile.Location = new System.Drawing.Point(175, 31);
            this.labelMobile.Name = "labelMobile";
            this.labelMobile.Size = new System.Drawing.Size(36, 14);
            this.labelMobile.TabIndex = 2;
            this.labelMobile.Text = "手机号:";
            // 
            // gridViewMembers
            // 
            this.gridViewMembers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colMark,
            this.colName,
            this.colMobile,
            this.colDiscount,
            this.colBalance,
            this.colLockIntegral,
            this.colCreateDate,
            this.colLastConsume,
            this.colFirstConsume,
            this.colLastRecharge,
            this.colBirthday,
            this.colRegisterDate,
            this.colType,
            this.colAge,
            this.colRemark,
            this.colImage,
            this.colCounter,
            this.colComputer,
            this.colIdCard,
            this.colAddress});
            this.gridViewMembers.GridControl = this.gridMembers;
            this.gridViewMembers.Name = "gridViewMembers";
            this.gridViewMembers.OptionsSelection.MultiSelect = true;
            this.gridViewMembers.OptionsView.ColumnAutoWidth = false;
            this.gridViewMembers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMembers.OptionsView.ShowGroupPanel = false;
            this.gridViewMembers.DoubleClick += new System.EventHandler(this.mnuEdit_Click);
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "编码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 45;
            // 
            // colMark
            // 
            this.colMark.AppearanceCell.Options.UseTextOptions = true;
            this.colMark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMark.AppearanceHeader.Options.UseTextOptions = true;
            this.colMark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMark.Caption = "标记";
            this.colMark.FieldName = "标记";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "会员名";
            this.colName.FieldName = "会员名";
            this.colName.Name = "colName";
            this.colName.SummaryItem.DisplayFormat = "共{0}人";
            this.colName.SummaryItem.FieldName = "会员名";
            this.colName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机号码";
            this.colMobile.FieldName = "手机号码";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 3;
            this.colMobile.Width = 140;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "会员折扣";
            this.colDiscount.FieldName = "会员折扣";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 4;
            // 
            // colBalance
            // 
            this.colBalance.AppearanceCell.Options.UseTextOptions = true;
            this.colBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.colBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBalance.Caption = "余额";
            this.colBalance.DisplayFormat.FormatString = "f2";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.SummaryItem.DisplayFormat = "{0:f2}";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 5;
            // 
            // colLockIntegral
            // 
            this.colLockIntegral.AppearanceCell.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.colLockIntegral.AppearanceCell.Options.UseFont = true;
            this.colLockIntegral.AppearanceCell.Options.UseTextOptions = true;
            this.colLockIntegral.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLockIntegral.AppearanceHeader.Options.UseTextOptions = true;
            this.colLockIntegral.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLockIntegral.Caption = "总锁积分";
            this.colLockIntegral.DisplayFormat.FormatString = "f2";
            this.colLockIntegral.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLockIntegral.FieldName = "LockIntegral";
            this.colLockIntegral.Name = "colLockIntegral";
            this.colLockIntegral.SummaryItem.DisplayFormat = "{0:f2}";
            this.colLockIntegral.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLockIntegral.Visible = true;
            this.colLockIntegral.VisibleIndex = 6;
            this.colLockIntegral.Width = 80;
            // 
            // colCreateDate
            // 
            this.colCreateDate.AppearanceCell.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCreateDate.Caption = "开卡日期";
            this.colCreateDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreateDate.FieldName = "开卡日期";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.SummaryItem.DisplayFormat = "{0:f2}";
            this.colCreateDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 7;
            // 
            // colLastConsume
            // 
            this.colLastConsume.AppearanceCell.Options.UseTextOptions = true;
            this.colLastConsume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLastConsume.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastConsume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLastConsume.Caption = "最近消费";
            this.colLastConsume.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastConsume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLastConsume.FieldName = "最近消费";
            this.colLastConsume.Name = "colLastConsume";
            this.colLastConsume.SummaryItem.DisplayFormat = "{0:f2}";
            this.colLastConsume.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLastConsume.Visible = true;
            this.colLastConsume.VisibleIndex = 8;
            // 
            // colFirstConsume
            // 
            this.colFirstConsume.AppearanceCell.Options.UseTextOptions = true;
            this.colFirstConsume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirstConsume.AppearanceHeader.Options.UseTextOptions = true;
            this.colFirstConsume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirstConsume.Caption = "首次消费";
            this.colFirstConsume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFirstConsume.FieldName = "FirstConsumeDateTime";
            this.colFirstConsume.Name = "colFirstConsume";
            this.colFirstConsume.Visible = true;
            this.colFirstConsume.VisibleIndex = 9;
            this.colFirstConsume.Width = 70;
            // 
            // colLastRecharge
            // 
            this.colLastRecharge.AppearanceCell.Options.UseTextOptions = true;
            this.colLastRecharge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastRecharge.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastRecharge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastRecharge.Caption = "最近续费";
            this.colLastRecharge.FieldName = "LastRecurrentDateTime";
            this.colLastRecharge.Name = "colLastRecharge";
            this.colLastRecharge.Visible = true;
            this.colLastRecharge.VisibleIndex = 10;
            this.colLastRecharge.Width = 80;
            // 
            // colBirthday
            // 
            this.colBirthday.AppearanceCell.Options.UseTextOptions = true;
            this.colBirthday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBirthday.AppearanceHeader.Options.UseTextOptions = true;
            this.colBirthday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBirthday.Caption = "出生日期";
            this.colBirthday.FieldName = "出生日期";
            this.colBirthday.Name = "colBirthday";
            this.colBirthday.SummaryItem.DisplayFormat = "{0}";
            this.colBirthday.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBirthday.Visible = true;
            this.colBirthday.VisibleIndex = 11;
            this.colBirthday.Width = 70;
            // 
            // colRegisterDate
            // 
            this.colRegisterDate.AppearanceCell.Options.UseTextOptions = true;
            this.colRegisterDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRegisterDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegisterDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRegisterDate.Caption = "注册日期";
            this.colRegisterDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colRegisterDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegisterDate.FieldName = "注册日期";
            this.colRegisterDate.Name = "colRegisterDate";
            this.colRegisterDate.SummaryItem.DisplayFormat = "{0:f2}";
            this.colRegisterDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRegisterDate.Visible = true;
            this.colRegisterDate.VisibleIndex = 12;
            this.colRegisterDate.Width = 80;
            // 
            // colType
            // 
            this.colType.Caption = "会员类型";
            this.colType.FieldName = "会员类型";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 13;
            // 
            // colAge
            // 
            this.colAge.AppearanceCell.Options.UseTextOptions = true;
            this.colAge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAge.AppearanceHeader.Options.UseTextOptions = true;
            this.colAge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAge.Caption = "年龄";
            this.colAge.FieldName = "年龄";
            this.colAge.Name = "colAge";
            this.colAge.Visible = true;
            this.colAge.VisibleIndex = 14;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
            this.colRemark.Width = 90;
            // 
            // colImage
            // 
            this.colImage.Caption = "图片";
            this.colImage.FieldName = "图片";
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 16;
            this.colImage.Width = 140;
            // 
            // colCounter
            // 
            this.colCounter.Caption = "开卡柜台";
            this.colCounter.FieldName = "开卡柜台";
            this.colCounter.Name = "colCounter";
            this.colCounter.Visible = true;
            this.colCounter.VisibleIndex = 17;
            // 
            // colComputer
            // 
            this.colComputer.Caption = "开卡机器";
            this.colComputer.FieldName = "开卡机器";
            this.colComputer.Name = "colComputer";
            this.colComputer.Visible = true;
            this.colComputer.VisibleIndex = 18;
            // 
            // colIdCard
            // 
            this.colIdCard.Caption = "身份证";
            this.colIdCard.FieldName = "身份证";
            this.colIdCard.Name = "colIdCard";
            this.colIdCard.Visible = true;
            this.colIdCard.VisibleIndex = 19;
            this.colIdCard.Width = 150;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "地址";
            this.colAddress.FieldName = "地址";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 20;
            this.colAddress.Width = 90;
            // 
            // gridMembers
            // 
            this.gridMembers.ContextMenuStrip = this.contextMenuGrid;
            this.gridMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMembers.Location = new System.Drawing.Point(0, 0);
            this.gridMembers.MainView = this.gridViewMembers;
            this.gridMembers.Name = "gridMembers";
            this.gridMembers.Size = new System.Drawing.Size(984, 410);
            this.gridMembers.TabIndex = 0;
            this.gridMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMembers});
            // 
            // dlgMemberList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 495);
            this.Controls.Add(this.gridMembers);
            this.Controls.Add(this.groupFilter);
            this.Name = "dlgMemberList";
            this.Text = "会员列表";
            this.Load += new System.EventHandler(this.dlgMemberList_Load);
            this.contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFilter)).EndInit();
            this.groupFilter.ResumeLayout(false);
            this.groupFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCardState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMemberType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMembers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupFilter;
        private DevExpress.XtraEditors.LabelControl labelRemark;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.CheckEdit checkPrint;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnReadCard;
        private DevExpress.XtraEditors.LabelControl labelAddress;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.CheckEdit checkPrintList;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.TextEdit textName;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelMobile;
        private DevExpress.XtraEditors.TextEdit textMobile;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuCreateLossCode;
        private System.Windows.Forms.ToolStripMenuItem menuUseLossCode;
        private System.Windows.Forms.ToolStripMenuItem menuUnlock;
        private System.Windows.Forms.ToolStripSeparator menuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuQuery;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colLockIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastConsume;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstConsume;
        private DevExpress.XtraGrid.Columns.GridColumn colLastRecharge;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterDate;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colAge;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraGrid.Columns.GridColumn colCounter;
        private DevExpress.XtraGrid.Columns.GridColumn colComputer;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCard;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.GridControl gridMembers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMembers;
        private System.Windows.Forms.ToolStripMenuItem menuReadCard;
        private System.Windows.Forms.ToolStripMenuItem menuEditMember;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuCardLock;
        private System.Windows.Forms.ToolStripMenuItem menuCreatePromoCode;
        private System.Windows.Forms.ToolStripMenuItem menuClear;
        private System.Windows.Forms.ToolStripMenuItem menuAdd;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuImport;
        private System.Windows.Forms.ToolStripMenuItem menuSaleRecords;
        private System.Windows.Forms.ToolStripMenuItem menuRechargeRecords;
        private System.Windows.Forms.ToolStripMenuItem menuPointRecords;
        private System.Windows.Forms.ToolStripMenuItem menuDetail;
        private System.Windows.Forms.ToolStripSeparator menuSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuRefresh;
        private System.Windows.Forms.ToolStripSeparator menuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuCopyColumn;
        private System.Windows.Forms.ToolStripMenuItem menuManageColumns;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnCardLock;
        private DevExpress.XtraEditors.SimpleButton btnPromoCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboSearchType;
        private DevExpress.XtraEditors.CalcEdit calcDiscount;
        private DevExpress.XtraEditors.SimpleButton btnBatchEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboMemberType;
        private DevExpress.XtraEditors.ComboBoxEdit comboCardState;
    }
}
