namespace obriTro.Report
{
    partial class dlgPosList
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpQuery;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.ComboBoxEdit S1qxctxIfx;
        private DevExpress.XtraEditors.DateEdit XAMxAC7dmm;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit hcExSaGPA6;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.ComboBoxEdit fiTxiCrnMb;
        private DevExpress.XtraEditors.LabelControl lblShop;
        private DevExpress.XtraEditors.ComboBoxEdit QpDxDEVY5j;
        private DevExpress.XtraEditors.LabelControl lblPayType;
        private DevExpress.XtraEditors.ComboBoxEdit icZFOLYhiU;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit yayx6VQ4em;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.TextEdit OWwFNFZqsM;
        private DevExpress.XtraEditors.CheckEdit EMixpYSkd7;
        private DevExpress.XtraEditors.CheckEdit Xsnxv8blp3;
        private DevExpress.XtraEditors.SimpleButton btnTimePeriod;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl Pt6xxVKTL1;
        private DevExpress.XtraGrid.Views.Grid.GridView MjpxVHkDhU;
        private DevExpress.XtraGrid.Columns.GridColumn fBWFiyhQbF;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn c8gxnLsVDZ;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraGrid.Columns.GridColumn oN9FS00ThV;
        private DevExpress.XtraGrid.Columns.GridColumn ufcxKgiajh;
        private DevExpress.XtraGrid.Columns.GridColumn mVDFwOQaNs;
        private DevExpress.XtraGrid.Columns.GridColumn VfEFrgOXFx;
        private DevExpress.XtraGrid.Columns.GridColumn SoiF2SUsJe;
        private DevExpress.XtraGrid.Columns.GridColumn colPayType;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn idBxmBC2ml;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn[] colCustomPay;
        private System.Windows.Forms.ContextMenuStrip biaxTsqoSv;
        private System.Windows.Forms.ToolStripMenuItem eJkxUHrKoE;
        private System.Windows.Forms.ToolStripMenuItem RXhxBSFNpL;
        private System.Windows.Forms.ToolStripMenuItem mnuMemo;
        private System.Windows.Forms.ToolStripMenuItem mnuCheck;
        private System.Windows.Forms.ToolStripMenuItem dUXxYEMXMT;
        private System.Windows.Forms.ToolStripMenuItem NHIxeZxYBV;
        private System.Windows.Forms.ToolStripMenuItem aPGxZup066;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem d68xG8i7Ql;
        private System.Windows.Forms.ToolStripMenuItem v4mx0ixU7P;
        private System.Windows.Forms.ToolStripMenuItem dqDxuko0yd;
        private System.Windows.Forms.ToolStripMenuItem ifBxbXCnmB;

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
            this.S1qxctxIfx = new DevExpress.XtraEditors.ComboBoxEdit();
            this.XAMxAC7dmm = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.hcExSaGPA6 = new DevExpress.XtraEditors.DateEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.fiTxiCrnMb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShop = new DevExpress.XtraEditors.LabelControl();
            this.QpDxDEVY5j = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPayType = new DevExpress.XtraEditors.LabelControl();
            this.icZFOLYhiU = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.yayx6VQ4em = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.OWwFNFZqsM = new DevExpress.XtraEditors.TextEdit();
            this.EMixpYSkd7 = new DevExpress.XtraEditors.CheckEdit();
            this.Xsnxv8blp3 = new DevExpress.XtraEditors.CheckEdit();
            this.btnTimePeriod = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Pt6xxVKTL1 = new DevExpress.XtraGrid.GridControl();
            this.MjpxVHkDhU = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.biaxTsqoSv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eJkxUHrKoE = new System.Windows.Forms.ToolStripMenuItem();
            this.RXhxBSFNpL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.dUXxYEMXMT = new System.Windows.Forms.ToolStripMenuItem();
            this.NHIxeZxYBV = new System.Windows.Forms.ToolStripMenuItem();
            this.aPGxZup066 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.d68xG8i7Ql = new System.Windows.Forms.ToolStripMenuItem();
            this.v4mx0ixU7P = new System.Windows.Forms.ToolStripMenuItem();
            this.dqDxuko0yd = new System.Windows.Forms.ToolStripMenuItem();
            this.ifBxbXCnmB = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // grpQuery
            this.grpQuery.Controls.Add(this.lblDate);
            this.grpQuery.Controls.Add(this.S1qxctxIfx);
            this.grpQuery.Controls.Add(this.XAMxAC7dmm);
            this.grpQuery.Controls.Add(this.lblTo);
            this.grpQuery.Controls.Add(this.hcExSaGPA6);
            this.grpQuery.Controls.Add(this.btnTimePeriod);
            this.grpQuery.Controls.Add(this.lblUser);
            this.grpQuery.Controls.Add(this.fiTxiCrnMb);
            this.grpQuery.Controls.Add(this.lblShop);
            this.grpQuery.Controls.Add(this.QpDxDEVY5j);
            this.grpQuery.Controls.Add(this.lblPayType);
            this.grpQuery.Controls.Add(this.icZFOLYhiU);
            this.grpQuery.Controls.Add(this.lblBarcode);
            this.grpQuery.Controls.Add(this.yayx6VQ4em);
            this.grpQuery.Controls.Add(this.lblCustomer);
            this.grpQuery.Controls.Add(this.OWwFNFZqsM);
            this.grpQuery.Controls.Add(this.EMixpYSkd7);
            this.grpQuery.Controls.Add(this.Xsnxv8blp3);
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
            this.S1qxctxIfx.Location = new System.Drawing.Point(48, 27);
            this.S1qxctxIfx.Name = "cboDateType";
            this.S1qxctxIfx.Size = new System.Drawing.Size(90, 20);
            this.XAMxAC7dmm.Location = new System.Drawing.Point(144, 27);
            this.XAMxAC7dmm.Name = "dtBegin";
            this.XAMxAC7dmm.Size = new System.Drawing.Size(140, 20);
            this.lblTo.Location = new System.Drawing.Point(290, 30);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "至";
            this.hcExSaGPA6.Location = new System.Drawing.Point(308, 27);
            this.hcExSaGPA6.Name = "dtEnd";
            this.hcExSaGPA6.Size = new System.Drawing.Size(140, 20);
            this.btnTimePeriod.Location = new System.Drawing.Point(454, 26);
            this.btnTimePeriod.Name = "btnTimePeriod";
            this.btnTimePeriod.Size = new System.Drawing.Size(75, 23);
            this.btnTimePeriod.Text = "时间段";
            this.btnTimePeriod.Click += new System.EventHandler(this.ConfigTimePeriod_Click);
            this.EMixpYSkd7.EditValue = true;
            this.EMixpYSkd7.Location = new System.Drawing.Point(540, 28);
            this.EMixpYSkd7.Name = "chkNormal";
            this.EMixpYSkd7.Properties.Caption = "正常";
            this.EMixpYSkd7.Size = new System.Drawing.Size(60, 19);
            this.EMixpYSkd7.CheckedChanged += new System.EventHandler(this.OnFirstFilterCheckedChanged);
            this.Xsnxv8blp3.EditValue = true;
            this.Xsnxv8blp3.Location = new System.Drawing.Point(606, 28);
            this.Xsnxv8blp3.Name = "chkDeleted";
            this.Xsnxv8blp3.Properties.Caption = "已删除";
            this.Xsnxv8blp3.Size = new System.Drawing.Size(70, 19);
            this.Xsnxv8blp3.CheckedChanged += new System.EventHandler(this.OnSecondFilterCheckedChanged);
            this.btnCancel.Location = new System.Drawing.Point(690, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "显示全部";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // second row: filters on the loaded rows
            this.lblUser.Location = new System.Drawing.Point(12, 58);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "收银员";
            this.fiTxiCrnMb.Location = new System.Drawing.Point(54, 55);
            this.fiTxiCrnMb.Name = "cboUser";
            this.fiTxiCrnMb.Size = new System.Drawing.Size(90, 20);
            this.fiTxiCrnMb.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblShop.Location = new System.Drawing.Point(152, 58);
            this.lblShop.Name = "lblShop";
            this.lblShop.Text = "导购员";
            this.QpDxDEVY5j.Location = new System.Drawing.Point(194, 55);
            this.QpDxDEVY5j.Name = "cboShop";
            this.QpDxDEVY5j.Size = new System.Drawing.Size(90, 20);
            this.QpDxDEVY5j.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblPayType.Location = new System.Drawing.Point(292, 58);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Text = "付款方式";
            this.icZFOLYhiU.Location = new System.Drawing.Point(344, 55);
            this.icZFOLYhiU.Name = "cboPayType";
            this.icZFOLYhiU.Size = new System.Drawing.Size(90, 20);
            this.icZFOLYhiU.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblBarcode.Location = new System.Drawing.Point(442, 58);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Text = "商品编号";
            this.yayx6VQ4em.Location = new System.Drawing.Point(494, 55);
            this.yayx6VQ4em.Name = "txtBarcode";
            this.yayx6VQ4em.Size = new System.Drawing.Size(100, 20);
            this.yayx6VQ4em.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            this.lblCustomer.Location = new System.Drawing.Point(602, 58);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "会员";
            this.OWwFNFZqsM.Location = new System.Drawing.Point(632, 55);
            this.OWwFNFZqsM.Name = "txtCustomer";
            this.OWwFNFZqsM.Size = new System.Drawing.Size(100, 20);
            this.OWwFNFZqsM.EditValueChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            // Pt6xxVKTL1
            this.Pt6xxVKTL1.ContextMenuStrip = this.biaxTsqoSv;
            this.Pt6xxVKTL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pt6xxVKTL1.MainView = this.MjpxVHkDhU;
            this.Pt6xxVKTL1.Name = "grdSaleList";
            this.Pt6xxVKTL1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.MjpxVHkDhU });
            // MjpxVHkDhU
            this.fBWFiyhQbF = NewColumn("colFlowNo", "销售单号", "销售单号", 0);
            this.colDate = NewColumn("colDate", "日期", "datetime", 1);
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUser = NewColumn("colUser", "收银员", "userName", 2);
            this.colBarcode = NewColumn("colBarcode", "商品编号", "barcode", 3);
            this.colGoodsName = NewColumn("colGoodsName", "商品名称", "goodsName", 4);
            this.colPrice = NewColumn("colPrice", "单价", "price", 5);
            this.c8gxnLsVDZ = NewColumn("colNumbers", "数量", "numbers", 6);
            this.c8gxnLsVDZ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoney = NewColumn("colMoney", "金额", "sumMoney", 7);
            this.colMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoney.SummaryItem.DisplayFormat = "{0:n2}";
            this.oN9FS00ThV = NewColumn("colCost", "成本", "sumCost", 8);
            this.oN9FS00ThV.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.oN9FS00ThV.SummaryItem.DisplayFormat = "{0:n2}";
            this.ufcxKgiajh = NewColumn("colProfit", "利润", "profit", 9);
            this.ufcxKgiajh.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ufcxKgiajh.SummaryItem.DisplayFormat = "{0:n2}";
            this.mVDFwOQaNs = NewColumn("colTicketProfit", "小票利润", "ticketProfit", 10);
            this.VfEFrgOXFx = NewColumn("colTax", "税额", "tax", 11);
            this.SoiF2SUsJe = NewColumn("colAfterTax", "税后额", "afterTax", 12);
            this.colPayType = NewColumn("colPayType", "付款方式", "payType", 13);
            this.colCash = NewColumn("colCash", "现金", "cash", 14);
            this.colCard = NewColumn("colCard", "储值卡", "card", 15);
            this.idBxmBC2ml = NewColumn("colOtherPay", "其它支付", "otherPay", 16);
            this.colCustomer = NewColumn("colCustomer", "会员", "retailCustomer", 17);
            this.colMemo = NewColumn("colMemo", "备注", "销售备注", 18);
            this.colCustomPay = new DevExpress.XtraGrid.Columns.GridColumn[ZalneNex.Dev.DevForm.CustomPayConfig.MAX_COUNT];
            for (int i = 0; i < this.colCustomPay.Length; i++)
            {
                this.colCustomPay[i] = NewColumn(string.Format("guLix{0}", i), string.Format("支付{0}", i + 1), string.Format("CustomPay{0}", i + 1), 19 + i);
            }
            this.MjpxVHkDhU.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.fBWFiyhQbF, this.colDate, this.colUser, this.colBarcode, this.colGoodsName, this.colPrice, this.c8gxnLsVDZ,
                this.colMoney, this.oN9FS00ThV, this.ufcxKgiajh, this.mVDFwOQaNs, this.VfEFrgOXFx, this.SoiF2SUsJe,
                this.colPayType, this.colCash, this.colCard, this.idBxmBC2ml, this.colCustomer, this.colMemo });
            this.MjpxVHkDhU.Columns.AddRange(this.colCustomPay);
            this.MjpxVHkDhU.GridControl = this.Pt6xxVKTL1;
            this.MjpxVHkDhU.Name = "gvSaleList";
            this.MjpxVHkDhU.OptionsSelection.MultiSelect = true;
            this.MjpxVHkDhU.OptionsView.ShowFooter = true;
            this.MjpxVHkDhU.DoubleClick += new System.EventHandler(this.TriggerMenuItem);
            // biaxTsqoSv
            this.biaxTsqoSv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.eJkxUHrKoE, this.RXhxBSFNpL, this.mnuMemo, this.mnuCheck, this.dUXxYEMXMT, this.NHIxeZxYBV, this.aPGxZup066,
                this.toolStripSeparator1, this.d68xG8i7Ql, this.v4mx0ixU7P, this.dqDxuko0yd, this.ifBxbXCnmB });
            this.biaxTsqoSv.Name = "gridMenu";
            this.eJkxUHrKoE.Name = "mnuDetail";
            this.eJkxUHrKoE.Text = "小票明细";
            this.RXhxBSFNpL.Name = "mnuReprint";
            this.RXhxBSFNpL.Text = "重打小票";
            this.mnuMemo.Name = "mnuMemo";
            this.mnuMemo.Text = "修改备注";
            this.mnuMemo.Click += new System.EventHandler(this.EditTicketMemo);
            this.mnuCheck.Name = "mnuCheck";
            this.mnuCheck.Text = "对账标记";
            this.mnuCheck.Click += new System.EventHandler(this.ToggleSelectedTickets);
            this.dUXxYEMXMT.Name = "mnuEditOrder";
            this.dUXxYEMXMT.Text = "修改单据";
            this.NHIxeZxYBV.Name = "mnuShowBill";
            this.NHIxeZxYBV.Text = "销售单据";
            this.aPGxZup066.Name = "mnuDelete";
            this.aPGxZup066.Text = "删除";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.d68xG8i7Ql.Name = "mnuRefresh";
            this.d68xG8i7Ql.Text = "刷新";
            this.v4mx0ixU7P.Name = "mnuPrint";
            this.v4mx0ixU7P.Text = "打印";
            this.dqDxuko0yd.Name = "mnuExport";
            this.dqDxuko0yd.Text = "导出Excel";
            this.ifBxbXCnmB.Name = "mnuHelp";
            this.ifBxbXCnmB.Text = "帮助";
            // dlgPosList
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.Pt6xxVKTL1);
            this.Controls.Add(this.grpQuery);
            this.Name = "dlgPosList";
            this.Text = "销售统计";
            this.Load += new System.EventHandler(this.dlgPosList_Load);
            this.ResumeLayout(false);
        }
    }
}
