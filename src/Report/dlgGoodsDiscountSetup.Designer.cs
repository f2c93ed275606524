namespace obriTro.Report
{
    partial class dlgGoodsDiscountSetup
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraGrid.GridControl gridLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLeft;
        private DevExpress.XtraGrid.GridControl gridRight;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRight;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colRateLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceRight;
        private DevExpress.XtraGrid.Columns.GridColumn colRateRight;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.ComboBoxEdit cbTypeLeft;
        private DevExpress.XtraEditors.ComboBoxEdit cbTypeRight;
        private DevExpress.XtraEditors.TextEdit txtFilter;
        private DevExpress.XtraEditors.TextEdit txtFilterRight;
        private DevExpress.XtraEditors.SimpleButton btnClearLeft;
        private DevExpress.XtraEditors.SimpleButton btnClearRight;
        private DevExpress.XtraEditors.CheckEdit chkAllLeft;
        private DevExpress.XtraEditors.CheckEdit chkAllRight;
        private DevExpress.XtraEditors.CheckEdit chkDiscount;
        private DevExpress.XtraEditors.CheckEdit chkPercent;
        private DevExpress.XtraEditors.CalcEdit calcPercent;
        private DevExpress.XtraEditors.CheckEdit chkReduce;
        private DevExpress.XtraEditors.CalcEdit calcReduce;
        private DevExpress.XtraEditors.CheckEdit chkSetFlag;
        private DevExpress.XtraEditors.CheckEdit chkFlag;
        private DevExpress.XtraEditors.SimpleButton btnMoveRight;
        private DevExpress.XtraEditors.SimpleButton btnMoveLeft;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.ContextMenuStrip menuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuCheckAll;
        private System.Windows.Forms.ToolStripMenuItem menuUncheckAll;
        private string m_strCostField;
        private bool m_bInit = false;
        private bool m_bCellChanging = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string GetString(int id)
        {
            return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

        /// <summary>
        /// 一个表格的列：勾选、条码、零售价、进价、特价、变动率、参与打折
        /// </summary>
        private static void AddColumns(DevExpress.XtraGrid.Views.Grid.GridView view, out DevExpress.XtraGrid.Columns.GridColumn colPrice, out DevExpress.XtraGrid.Columns.GridColumn colRate)
        {
            string[] fields = { "IsDefault", "BarCode", "SalesPrice", "Price", "SalesPrice_Customer", "ChangerRate", "IsSpecial" };
            string[] captions = { "选择", "编号", "零售价", "进价", "特价", "变动率", "参与打折" };
            colPrice = colRate = null;
            for (int i = 0; i < fields.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Caption = captions[i];
                col.FieldName = fields[i];
                col.Name = fields[i];
                col.Visible = true;
                col.VisibleIndex = i;
                view.Columns.Add(col);
                if (fields[i] == "Price")
                    colPrice = col;
                else if (fields[i] == "ChangerRate")
                    colRate = col;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridLeft = new DevExpress.XtraGrid.GridControl();
            this.viewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridRight = new DevExpress.XtraGrid.GridControl();
            this.viewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.cbTypeLeft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbTypeRight = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFilter = new DevExpress.XtraEditors.TextEdit();
            this.txtFilterRight = new DevExpress.XtraEditors.TextEdit();
            this.btnClearLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearRight = new DevExpress.XtraEditors.SimpleButton();
            this.chkAllLeft = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllRight = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkPercent = new DevExpress.XtraEditors.CheckEdit();
            this.calcPercent = new DevExpress.XtraEditors.CalcEdit();
            this.chkReduce = new DevExpress.XtraEditors.CheckEdit();
            this.calcReduce = new DevExpress.XtraEditors.CalcEdit();
            this.chkSetFlag = new DevExpress.XtraEditors.CheckEdit();
            this.chkFlag = new DevExpress.XtraEditors.CheckEdit();
            this.btnMoveRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.menuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            // 
            // menuGrid
            // 
            this.menuCheckAll.Text = "勾选选中行";
            this.menuCheckAll.Click += new System.EventHandler(this.CheckAll_Click);
            this.menuUncheckAll.Text = "取消勾选选中行";
            this.menuUncheckAll.Click += new System.EventHandler(this.UncheckAll_Click);
            this.menuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuCheckAll, this.menuUncheckAll });
            // 
            // left side: goods without a discount rule
            // 
            this.gridLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLeft.MainView = this.viewLeft;
            this.gridLeft.ContextMenuStrip = this.menuGrid;
            this.viewLeft.GridControl = this.gridLeft;
            AddColumns(this.viewLeft, out this.colPriceLeft, out this.colRateLeft);
            this.gridLeft.Click += new System.EventHandler(this.gridBandView1_Click);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeft.Height = 34;
            this.cbTypeLeft.Location = new System.Drawing.Point(4, 6);
            this.cbTypeLeft.Size = new System.Drawing.Size(100, 21);
            this.cbTypeLeft.SelectedIndexChanged += new System.EventHandler(this.LeftFilter_Changed);
            this.txtFilter.Location = new System.Drawing.Point(110, 6);
            this.txtFilter.Size = new System.Drawing.Size(100, 21);
            this.txtFilter.EditValueChanged += new System.EventHandler(this.txtFilter_EditValueChanged);
            this.btnClearLeft.Location = new System.Drawing.Point(214, 5);
            this.btnClearLeft.Size = new System.Drawing.Size(40, 23);
            this.btnClearLeft.Text = "清除";
            this.btnClearLeft.Click += new System.EventHandler(this.ClearLeftFilter_Click);
            this.chkAllLeft.Location = new System.Drawing.Point(260, 7);
            this.chkAllLeft.Properties.Caption = "全选";
            this.chkAllLeft.CheckedChanged += new System.EventHandler(this.btnSelectAll_Click);
            this.panelLeft.Controls.Add(this.cbTypeLeft);
            this.panelLeft.Controls.Add(this.txtFilter);
            this.panelLeft.Controls.Add(this.btnClearLeft);
            this.panelLeft.Controls.Add(this.chkAllLeft);
            this.splitMain.Panel1.Controls.Add(this.gridLeft);
            this.splitMain.Panel1.Controls.Add(this.panelLeft);
            // 
            // right side: goods with a discount rule
            // 
            this.gridRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRight.MainView = this.viewRight;
            this.gridRight.ContextMenuStrip = this.menuGrid;
            this.viewRight.GridControl = this.gridRight;
            AddColumns(this.viewRight, out this.colPriceRight, out this.colRateRight);
            this.gridRight.Click += new System.EventHandler(this.gridBandView2_Click);
            this.viewRight.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridBandView1_CellValueChanged);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRight.Height = 34;
            this.cbTypeRight.Location = new System.Drawing.Point(4, 6);
            this.cbTypeRight.Size = new System.Drawing.Size(100, 21);
            this.cbTypeRight.SelectedIndexChanged += new System.EventHandler(this.RightFilter_Changed);
            this.txtFilterRight.Location = new System.Drawing.Point(110, 6);
            this.txtFilterRight.Size = new System.Drawing.Size(100, 21);
            this.txtFilterRight.EditValueChanged += new System.EventHandler(this.txtFilterRight_EditValueChanged);
            this.btnClearRight.Location = new System.Drawing.Point(214, 5);
            this.btnClearRight.Size = new System.Drawing.Size(40, 23);
            this.btnClearRight.Text = "清除";
            this.btnClearRight.Click += new System.EventHandler(this.ClearRightFilter_Click);
            this.chkAllRight.Location = new System.Drawing.Point(260, 7);
            this.chkAllRight.Properties.Caption = "全选";
            this.chkAllRight.CheckedChanged += new System.EventHandler(this.btnSelectAllGoods_Click);
            this.panelRight.Controls.Add(this.cbTypeRight);
            this.panelRight.Controls.Add(this.txtFilterRight);
            this.panelRight.Controls.Add(this.btnClearRight);
            this.panelRight.Controls.Add(this.chkAllRight);
            this.splitMain.Panel2.Controls.Add(this.gridRight);
            this.splitMain.Panel2.Controls.Add(this.panelRight);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.SplitterPosition = 420;
            // 
            // panelBottom: the rule applied to the goods moved to the right
            // 
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Height = 70;
            this.chkDiscount.Location = new System.Drawing.Point(8, 8);
            this.chkDiscount.Size = new System.Drawing.Size(85, 19);
            this.chkDiscount.Properties.Caption = "设置特价";
            this.chkDiscount.CheckedChanged += new System.EventHandler(this.chkDiscount_Goods1_CheckedChanged);
            this.chkPercent.Location = new System.Drawing.Point(100, 8);
            this.chkPercent.Size = new System.Drawing.Size(115, 19);
            this.chkPercent.Properties.Caption = "按零售价百分比";
            this.chkPercent.Properties.RadioGroupIndex = 1;
            this.chkPercent.Checked = true;
            this.chkPercent.CheckedChanged += new System.EventHandler(this.chkDiscount_Customer0_CheckedChanged);
            this.calcPercent.Location = new System.Drawing.Point(222, 7);
            this.calcPercent.Size = new System.Drawing.Size(70, 21);
            this.calcPercent.EditValue = 100m;
            this.chkReduce.Location = new System.Drawing.Point(300, 8);
            this.chkReduce.Size = new System.Drawing.Size(115, 19);
            this.chkReduce.Properties.Caption = "按零售价减去";
            this.chkReduce.Properties.RadioGroupIndex = 1;
            this.chkReduce.CheckedChanged += new System.EventHandler(this.checkDiscout_Goods0_CheckedChanged);
            this.calcReduce.Location = new System.Drawing.Point(410, 7);
            this.calcReduce.Size = new System.Drawing.Size(70, 21);
            this.calcReduce.Properties.ReadOnly = true;
            this.chkSetFlag.Location = new System.Drawing.Point(8, 38);
            this.chkSetFlag.Size = new System.Drawing.Size(115, 19);
            this.chkSetFlag.Properties.Caption = "设置参与打折";
            this.chkSetFlag.CheckedChanged += new System.EventHandler(this.chkDiscount_Goods0_CheckedChanged);
            this.chkFlag.Location = new System.Drawing.Point(130, 38);
            this.chkFlag.Size = new System.Drawing.Size(115, 19);
            this.chkFlag.Properties.Caption = "参与打折";
            this.chkFlag.Properties.ReadOnly = true;
            this.chkFlag.CheckedChanged += new System.EventHandler(this.checkDiscout_Customer0_CheckedChanged);
            this.btnMoveRight.Location = new System.Drawing.Point(500, 6);
            this.btnMoveRight.Text = "设置 >>";
            this.btnMoveRight.Click += new System.EventHandler(this.MoveToRight_Click);
            this.btnMoveLeft.Location = new System.Drawing.Point(500, 36);
            this.btnMoveLeft.Text = "<< 取消";
            this.btnMoveLeft.Click += new System.EventHandler(this.MoveToLeft_Click);
            this.btnSave.Location = new System.Drawing.Point(700, 20);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.getOperCondition);
            this.panelBottom.Controls.Add(this.chkDiscount);
            this.panelBottom.Controls.Add(this.chkPercent);
            this.panelBottom.Controls.Add(this.calcPercent);
            this.panelBottom.Controls.Add(this.chkReduce);
            this.panelBottom.Controls.Add(this.calcReduce);
            this.panelBottom.Controls.Add(this.chkSetFlag);
            this.panelBottom.Controls.Add(this.chkFlag);
            this.panelBottom.Controls.Add(this.btnMoveRight);
            this.panelBottom.Controls.Add(this.btnMoveLeft);
            this.panelBottom.Controls.Add(this.btnSave);
            // 
            // dlgGoodsDiscountSetup
            // 
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panelBottom);
            this.Name = "dlgGoodsDiscountSetup";
            this.Text = "商品折扣设置";
            this.Load += new System.EventHandler(this.dlgGoodsDiscountSetup_Load);
        }
    }
}
