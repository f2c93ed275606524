namespace obriTro.Member
{
    partial class dlgMemberConsumeDetail
    {
        private System.ComponentModel.IContainer components;
        /// <summary>Set at the end of Load; until then refresh, filter and the summary do nothing.</summary>
        private bool m_bLoaded;
        private DevExpress.XtraGrid.GridControl gridConsume;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
        private DevExpress.XtraEditors.DateEdit dtBeginDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboMemberType;
        private DevExpress.XtraEditors.CheckEdit chkSales;
        private DevExpress.XtraEditors.CheckEdit chkReturns;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsume;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFlowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberTel;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberType;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRate;
        private DevExpress.XtraGrid.Columns.GridColumn colPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraGrid.Columns.GridColumn colStore;
        private DevExpress.XtraGrid.Columns.GridColumn colCashier;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuCashier;
        private System.Windows.Forms.ToolStripMenuItem menuInStore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;

        /// <summary>
        /// The query panel above the members' sales, with the grid's menu. The controls keep the
        /// names the form's code gives them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridConsume = new DevExpress.XtraGrid.GridControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSales = new DevExpress.XtraEditors.CheckEdit();
            this.chkReturns = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.gridViewConsume = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCashier = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInStore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1.SuspendLayout();
            this.contextMenuGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridConsume
            // 
            this.gridConsume.MainView = this.gridViewConsume;
            this.gridConsume.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewConsume });
            this.gridConsume.Name = "DyqDbJW41m";
            this.gridConsume.ContextMenuStrip = this.contextMenuGrid;
            this.gridConsume.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(900, 90);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.Text = "日期:";
            // 
            // cboPeriod
            // 
            this.cboPeriod.Location = new System.Drawing.Point(50, 28);
            this.cboPeriod.Name = "pxFqTGAYdC";
            this.cboPeriod.Size = new System.Drawing.Size(90, 21);
            // 
            // dtBeginDate
            // 
            this.dtBeginDate.Location = new System.Drawing.Point(146, 28);
            this.dtBeginDate.Name = "rMoqU5Ni90";
            this.dtBeginDate.Size = new System.Drawing.Size(100, 21);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(250, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 14);
            this.labelControl2.Text = "至";
            // 
            // dtEndDate
            // 
            this.dtEndDate.Location = new System.Drawing.Point(268, 28);
            this.dtEndDate.Name = "IsxqBgvcrk";
            this.dtEndDate.Size = new System.Drawing.Size(100, 21);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(380, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.Text = "会员类型:";
            // 
            // cboMemberType
            // 
            this.cboMemberType.Location = new System.Drawing.Point(440, 28);
            this.cboMemberType.Name = "bIrqNE7Kk5";
            this.cboMemberType.Size = new System.Drawing.Size(100, 21);
            // 
            // chkSales
            // 
            this.chkSales.Location = new System.Drawing.Point(550, 29);
            this.chkSales.Name = "IBtqon0sBK";
            this.chkSales.Size = new System.Drawing.Size(60, 19);
            this.chkSales.Properties.Caption = "销售";
            this.chkSales.Checked = true;
            this.chkSales.CheckedChanged += new System.EventHandler(this.FirstCheck_CheckedChanged);
            // 
            // chkReturns
            // 
            this.chkReturns.Location = new System.Drawing.Point(610, 29);
            this.chkReturns.Name = "TjKq5Z29NF";
            this.chkReturns.Size = new System.Drawing.Size(60, 19);
            this.chkReturns.Properties.Caption = "退货";
            this.chkReturns.Checked = true;
            this.chkReturns.CheckedChanged += new System.EventHandler(this.SecondCheck_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.Text = "电话:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(50, 58);
            this.txtPhone.Name = "OKuq2AKj0m";
            this.txtPhone.Size = new System.Drawing.Size(90, 21);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(146, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 14);
            this.labelControl5.Text = "证件号:";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(196, 58);
            this.txtIDCard.Name = "tMVqrhK8ok";
            this.txtIDCard.Size = new System.Drawing.Size(120, 21);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(326, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.Text = "姓名:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(366, 58);
            this.txtName.Name = "FZhqOn1xAG";
            this.txtName.Size = new System.Drawing.Size(100, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(690, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询(&F)";
            this.btnSearch.Click += new System.EventHandler(this.SearchClick);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(770, 57);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清空";
            this.btnReset.Click += new System.EventHandler(this.ModifyFilter);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(770, 27);
            this.btnHelp.Name = "oChDPiWvXS";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.Text = "帮助";
            // 
            // gridViewConsume
            // 
            this.gridViewConsume.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate, this.colFlowNo, this.colMemberNo, this.colMemberName, this.colMemberTel, this.colMemberType, this.colQuantity, this.colAmount, this.colCost, this.colProfit, this.colProfitRate, this.colPoint, this.colCash, this.colStore, this.colCashier, this.colMemo});
            this.gridViewConsume.GridControl = this.gridConsume;
            this.gridViewConsume.Name = "GTkDVuaG9B";
            this.gridViewConsume.OptionsView.ShowGroupPanel = false;
            this.gridViewConsume.OptionsView.ShowFooter = true;
            // 
            // colDate
            // 
            this.colDate.Name = "colDate";
            this.colDate.Caption = "日期";
            this.colDate.FieldName = "日期";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            // 
            // colFlowNo
            // 
            this.colFlowNo.Name = "lxBqMe5S6I";
            this.colFlowNo.Caption = "流水号";
            this.colFlowNo.FieldName = "流水号";
            this.colFlowNo.Visible = true;
            this.colFlowNo.VisibleIndex = 1;
            // 
            // colMemberNo
            // 
            this.colMemberNo.Name = "colMemberNo";
            this.colMemberNo.Caption = "卡号";
            this.colMemberNo.FieldName = "MemberNo";
            this.colMemberNo.Visible = true;
            this.colMemberNo.VisibleIndex = 2;
            // 
            // colMemberName
            // 
            this.colMemberName.Name = "colMemberName";
            this.colMemberName.Caption = "姓名";
            this.colMemberName.FieldName = "MemberName";
            this.colMemberName.Visible = true;
            this.colMemberName.VisibleIndex = 3;
            // 
            // colMemberTel
            // 
            this.colMemberTel.Name = "colMemberTel";
            this.colMemberTel.Caption = "电话";
            this.colMemberTel.FieldName = "MemberTel";
            this.colMemberTel.Visible = true;
            this.colMemberTel.VisibleIndex = 4;
            // 
            // colMemberType
            // 
            this.colMemberType.Name = "colMemberType";
            this.colMemberType.Caption = "会员类型";
            this.colMemberType.FieldName = "mgid";
            this.colMemberType.Visible = true;
            this.colMemberType.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.Name = "PutDxw1FDC";
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "数量";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:f2}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colAmount
            // 
            this.colAmount.Name = "FKLDFQNc3n";
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "金额";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.SummaryItem.DisplayFormat = "{0:f2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCost
            // 
            this.colCost.Name = "Iwdq9M87JG";
            this.colCost.Caption = "成本";
            this.colCost.FieldName = "成本";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 8;
            this.colCost.SummaryItem.DisplayFormat = "{0:f2}";
            this.colCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colProfit
            // 
            this.colProfit.Name = "TfAqSYH58s";
            this.colProfit.Caption = "利润";
            this.colProfit.FieldName = "利润";
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 9;
            this.colProfit.SummaryItem.DisplayFormat = "{0:f2}";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colProfitRate
            // 
            this.colProfitRate.Name = "tCkqwkMNmy";
            this.colProfitRate.Caption = "利润率";
            this.colProfitRate.FieldName = "利润率";
            this.colProfitRate.Visible = true;
            this.colProfitRate.VisibleIndex = 10;
            // 
            // colPoint
            // 
            this.colPoint.Name = "colPoint";
            this.colPoint.Caption = "积分";
            this.colPoint.FieldName = "积分";
            this.colPoint.Visible = true;
            this.colPoint.VisibleIndex = 11;
            this.colPoint.SummaryItem.DisplayFormat = "{0:f2}";
            this.colPoint.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCash
            // 
            this.colCash.Name = "colCash";
            this.colCash.Caption = "现金";
            this.colCash.FieldName = "现金";
            this.colCash.Visible = true;
            this.colCash.VisibleIndex = 12;
            this.colCash.SummaryItem.DisplayFormat = "{0:f2}";
            this.colCash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colStore
            // 
            this.colStore.Name = "colStore";
            this.colStore.Caption = "储值卡";
            this.colStore.FieldName = "储值卡";
            this.colStore.Visible = true;
            this.colStore.VisibleIndex = 13;
            this.colStore.SummaryItem.DisplayFormat = "{0:f2}";
            this.colStore.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCashier
            // 
            this.colCashier.Name = "colCashier";
            this.colCashier.Caption = "收银员";
            this.colCashier.FieldName = "收银员";
            this.colCashier.Visible = true;
            this.colCashier.VisibleIndex = 14;
            // 
            // colMemo
            // 
            this.colMemo.Name = "colMemo";
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "备注";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 15;
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCashier, this.menuInStore, this.toolStripSeparator1, this.menuPrint, this.menuExport, this.menuCopy, this.toolStripSeparator2, this.menuHelp});
            // 
            // menuCashier
            // 
            this.menuCashier.Name = "XFcDyRkQ1O";
            this.menuCashier.Text = "收银台";
            // 
            // menuInStore
            // 
            this.menuInStore.Name = "AgIDmjag9y";
            this.menuInStore.Text = "入库";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "gQFDgcR0wb";
            this.menuPrint.Text = "打印(&P)";
            // 
            // menuExport
            // 
            this.menuExport.Name = "dw7Dz9d7lv";
            this.menuExport.Text = "导出(&X)";
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "PJxqA8EPsm";
            this.menuCopy.Text = "复制(&C)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "B31q8Dv5Wi";
            this.menuHelp.Text = "帮助(&H)";
            // 
            // dlgMemberConsumeDetail
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "dlgMemberConsumeDetail";
            this.Text = "会员消费明细";
            this.Load += new System.EventHandler(this.InitControlValue);
            this.Controls.Add(this.gridConsume);
            this.Controls.Add(this.groupControl1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cboPeriod);
            this.groupControl1.Controls.Add(this.dtBeginDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cboMemberType);
            this.groupControl1.Controls.Add(this.chkSales);
            this.groupControl1.Controls.Add(this.chkReturns);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtPhone);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtIDCard);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnHelp);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.contextMenuGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
