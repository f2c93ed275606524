namespace obriTro.Report
{
    partial class dlgPosList
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpQuery;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateType;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.ComboBoxEdit cboUser;
        private DevExpress.XtraEditors.LabelControl lblShop;
        private DevExpress.XtraEditors.ComboBoxEdit cboShop;
        private DevExpress.XtraEditors.LabelControl lblPayType;
        private DevExpress.XtraEditors.ComboBoxEdit cboPayType;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.TextEdit txtCustomer;
        private DevExpress.XtraEditors.CheckEdit chkNormal;
        private DevExpress.XtraEditors.CheckEdit chkDeleted;
        private DevExpress.XtraEditors.SimpleButton btnTimePeriod;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl grdSaleList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSaleList;
        private DevExpress.XtraGrid.Columns.GridColumn colFlowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colTicketProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colAfterTax;
        private DevExpress.XtraGrid.Columns.GridColumn colPayType;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherPay;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn[] colCustomPay;
        private System.Windows.Forms.ContextMenuStrip gridMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuReprint;
        private System.Windows.Forms.ToolStripMenuItem mnuMemo;
        private System.Windows.Forms.ToolStripMenuItem mnuCheck;
        private System.Windows.Forms.ToolStripMenuItem mnuEditOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuShowBill;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraGrid.Columns.GridColumn NewColumn(string strName, string strCaption, string strField, int nIndex)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.Name = strName;
            column.Caption = strCaption;
            column.FieldName = strField;
            column.Visible = true;
            column.VisibleIndex = nIndex;
            column.OptionsColumn.AllowEdit = false;
            return column;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpQuery = new DevExpress.XtraEditors.GroupControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.cboDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.cboUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShop = new DevExpress.XtraEditors.LabelControl();
            this.cboShop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPayType = new DevExpress.XtraEditors.LabelControl();
            this.cboPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
            this.chkNormal = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.btnTimePeriod = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grdSaleList = new DevExpress.XtraGrid.GridControl();
            this.gvSaleList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReprint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowBill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // grpQuery
            this.grpQuery.Controls.Add(this.lblDate);
            this.grpQuery.Controls.Add(this.cboDateType);
            this.grpQuery.Controls.Add(this.dateBegin);
            this.grpQuery.Controls.Add(this.lblTo);
            this.grpQuery.Controls.Add(this.dateEnd);
            this.grpQuery.Controls.Add(this.btnTimePeriod);
            this.grpQuery.Controls.Add(this.lblUser);
            this.grpQuery.Controls.Add(this.cboUser);
            this.grpQuery.Controls.Add(this.lblShop);
            this.grpQuery.Controls.Add(this.cboShop);
            this.grpQuery.Controls.Add(this.lblPayType);
            this.grpQuery.Controls.Add(this.cboPayType);
            this.grpQuery.Controls.Add(this.lblBarcode);
            this.grpQuery.Controls.Add(this.txtBarcode);
            this.grpQuery.Controls.Add(this.lblCustomer);
            this.grpQuery.Controls.Add(this.txtCustomer);
            this.grpQuery.Controls.Add(this.chkNormal);
            this.grpQuery.Controls.Add(this.chkDeleted);
            this.grpQuery.Controls.Add(this.btnCancel);
            this.grpQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQuery.Location = new System.Drawing.Point(0, 0);
            this.grpQuery.Name = "grpQuery";
            this.grpQuery.Size = new System.Drawing.Size(984, 86);
            this.grpQuery.Text = "查询条件";
            // first row: dates
            this.lblDate.Location = new System.Drawing.Point(12, 30);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "日期";
            this.cboDateType.Location = new System.Drawing.Point(48, 27);
            this.cboDateType.Name = "cboDateType";
            this.cboDateType.Size = new System.Drawing.Size(90, 20);
            this.dateBegin.Location = new System.Drawing.Point(144, 27);
            this.dateBegin.Name = "dtBegin";
            this.dateBegin.Size = new System.Drawing.Size(140, 20);
            this.lblTo.Location = new System.Drawing.Point(290, 30);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "至";
            this.dateEnd.Location = new System.Drawing.Point(308, 27);
            this.dateEnd.Name = "dtEnd";
            this.dateEnd.Size = new System.Drawing.Size(140, 20);
            this.btnTimePeriod.Location = new System.Drawing.Point(454, 26);
            this.btnTimePeriod.Name = "btnTimePeriod";
            this.btnTimePeriod.Size = new System.Drawing.Size(75, 23);
            this.btnTimePeriod.Text = "时间段";
            this.btnTimePeriod.Click += new System.EventHandler(this.ConfigTimePeriod_Click);
            this.chkNormal.EditValue = true;
            this.chkNormal.Location = new System.Drawing.Point(540, 28);
            this.chkNormal.Name = "chkNormal";
            this.chkNormal.Properties.Caption = "正常";
            this.chkNormal.Size = new System.Drawing.Size(60, 19);
            this.chkNormal.CheckedChanged += new System.EventHandler(this.OnFirstFilterCheckedChanged);
            this.chkDeleted.EditValue = true;
            this.chkDeleted.Location = new System.Drawing.Point(606, 28);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Properties.Caption = "已删除";
            this.chkDeleted.Size = new System.Drawing.Size(70, 19);
            this.chkDeleted.CheckedChanged += new System.EventHandler(this.OnSecondFilterCheckedChanged);
            this.btnCancel.Location = new System.Drawing.Point(690, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "显示全部";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // second row: filters on the loaded rows
            this.lblUser.Location = new System.Drawing.Point(12, 58);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "收银员";
            this.cboUser.Location = new System.Drawing.Point(54, 55);
            this.cboUser.Name = "cboUser";
            this.cboUser.Size = new System.Drawing.Size(90, 20);
            this.cboUser.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblShop.Location = new System.Drawing.Point(152, 58);
            this.lblShop.Name = "lblShop";
            this.lblShop.Text = "导购员";
            this.cboShop.Location = new System.Drawing.Point(194, 55);
            this.cboShop.Name = "cboShop";
            this.cboShop.Size = new System.Drawing.Size(90, 20);
            this.cboShop.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblPayType.Location = new System.Drawing.Point(292, 58);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Text = "付款方式";
            this.cboPayType.Location = new System.Drawing.Point(344, 55);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(90, 20);
            this.cboPayType.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblBarcode.Location = new System.Drawing.Point(442, 58);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Text = "商品编号";
            this.txtBarcode.Location = new System.Drawing.Point(494, 55);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(100, 20);
            this.txtBarcode.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblCustomer.Location = new System.Drawing.Point(602, 58);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "会员";
            this.txtCustomer.Location = new System.Drawing.Point(632, 55);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(100, 20);
            this.txtCustomer.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            // grdSaleList
            this.grdSaleList.ContextMenuStrip = this.gridMenu;
            this.grdSaleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSaleList.MainView = this.gvSaleList;
            this.grdSaleList.Name = "grdSaleList";
            this.grdSaleList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSaleList });
            // gvSaleList
            this.colFlowNo = NewColumn("colFlowNo", "销售单号", "销售单号", 0);
            this.colDate = NewColumn("colDate", "日期", "datetime", 1);
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUser = NewColumn("colUser", "收银员", "userName", 2);
            this.colBarcode = NewColumn("colBarcode", "商品编号", "barcode", 3);
            this.colGoodsName = NewColumn("colGoodsName", "商品名称", "goodsName", 4);
            this.colPrice = NewColumn("colPrice", "单价", "price", 5);
            this.colNumbers = NewColumn("colNumbers", "数量", "numbers", 6);
            this.colNumbers.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoney = NewColumn("colMoney", "金额", "sumMoney", 7);
            this.colMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoney.SummaryItem.DisplayFormat = "{0:n2}";
            this.colCost = NewColumn("colCost", "成本", "sumCost", 8);
            this.colCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCost.SummaryItem.DisplayFormat = "{0:n2}";
            this.colProfit = NewColumn("colProfit", "利润", "profit", 9);
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.SummaryItem.DisplayFormat = "{0:n2}";
            this.colTicketProfit = NewColumn("colTicketProfit", "小票利润", "ticketProfit", 10);
            this.colTax = NewColumn("colTax", "税额", "tax", 11);
            this.colAfterTax = NewColumn("colAfterTax", "税后额", "afterTax", 12);
            this.colPayType = NewColumn("colPayType", "付款方式", "payType", 13);
            this.colCash = NewColumn("colCash", "现金", "cash", 14);
            this.colCard = NewColumn("colCard", "储值卡", "card", 15);
            this.colOtherPay = NewColumn("colOtherPay", "其它支付", "otherPay", 16);
            this.colCustomer = NewColumn("colCustomer", "会员", "retailCustomer", 17);
            this.colMemo = NewColumn("colMemo", "备注", "销售备注", 18);
            this.colCustomPay = new DevExpress.XtraGrid.Columns.GridColumn[ZalneNex.Dev.DevForm.CustomPayConfig.MAX_COUNT];
            for (int i = 0; i < this.colCustomPay.Length; i++)
            {
                this.colCustomPay[i] = NewColumn(string.Format("guLix{0}", i), string.Format("支付{0}", i + 1), string.Format("CustomPay{0}", i + 1), 19 + i);
            }
            this.gvSaleList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colFlowNo, this.colDate, this.colUser, this.colBarcode, this.colGoodsName, this.colPrice, this.colNumbers,
                this.colMoney, this.colCost, this.colProfit, this.colTicketProfit, this.colTax, this.colAfterTax,
                this.colPayType, this.colCash, this.colCard, this.colOtherPay, this.colCustomer, this.colMemo });
            this.gvSaleList.Columns.AddRange(this.colCustomPay);
            this.gvSaleList.GridControl = this.grdSaleList;
            this.gvSaleList.Name = "gvSaleList";
            this.gvSaleList.OptionsSelection.MultiSelect = true;
            this.gvSaleList.OptionsView.ShowFooter = true;
            this.gvSaleList.DoubleClick += new System.EventHandler(this.TriggerMenuItem);
            // gridMenu
            this.gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuDetail, this.mnuReprint, this.mnuMemo, this.mnuCheck, this.mnuEditOrder, this.mnuShowBill, this.mnuDelete,
                this.toolStripSeparator1, this.mnuRefresh, this.mnuPrint, this.mnuExport, this.mnuHelp });
            this.gridMenu.Name = "gridMenu";
            this.mnuDetail.Name = "mnuDetail";
            this.mnuDetail.Text = "小票明细";
            this.mnuReprint.Name = "mnuReprint";
            this.mnuReprint.Text = "重打小票";
            this.mnuMemo.Name = "mnuMemo";
            this.mnuMemo.Text = "修改备注";
            this.mnuMemo.Click += new System.EventHandler(this.EditTicketMemo);
            this.mnuCheck.Name = "mnuCheck";
            this.mnuCheck.Text = "对账标记";
            this.mnuCheck.Click += new System.EventHandler(this.ToggleSelectedTickets);
            this.mnuEditOrder.Name = "mnuEditOrder";
            this.mnuEditOrder.Text = "修改单据";
            this.mnuShowBill.Name = "mnuShowBill";
            this.mnuShowBill.Text = "销售单据";
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Text = "删除";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Text = "刷新";
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Text = "打印";
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.Text = "导出Excel";
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "帮助";
            // dlgPosList
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.grdSaleList);
            this.Controls.Add(this.grpQuery);
            this.Name = "dlgPosList";
            this.Text = "销售统计";
            this.Load += new System.EventHandler(this.dlgPosList_Load);
            this.ResumeLayout(false);
        }
    }
}
