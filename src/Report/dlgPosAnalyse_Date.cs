/*
 * Totals point-of-sale bills per day or per month over a chosen date range, with optional class,
 * supplier, goods-number and bill-number filters, and shows the totals in a grid. The constructor
 * fills the range combo, whose handler sets both date editors. dlg_Load then prepares the grid,
 * sets bLoaded and runs the first query. RefreshTheData builds one query that left-joins a
 * generated list of periods to grouped bill totals, binds the resulting DataTable and reapplies
 * the row filter. Changes to the dates, the range combo and chkMonth all lead back to
 * RefreshTheData, which does nothing until bLoaded is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using obriTro.Data;
using ZalneNex;


namespace obriTro.Report
{
    /// <summary>
    /// 销售日月统计
    /// </summary>
    public partial class dlgPosAnalyse_Date : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Gate for RefreshTheData and Filter. It stays false through construction and most of
        /// dlg_Load, so the events raised while the controls are being set up run no query.
        /// </summary>
        private bool bLoaded;

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgPosAnalyse_Date()
        {
            InitializeComponent();

            // The combo's SelectedIndex is set here, so its handler already fills the date
            // editors. Its refresh call returns early because bLoaded is still false.
            InitCombox();
        }

        private void dlg_Load(object sender, System.EventArgs e)
        {
            DevFunc.InitGrid(this.gridViewData, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            //商品数量格式设置
            ThisPublic.InitGoodsCountPattern(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGoodsCount });

            ThisPublic.InitGoodsPartInfo(this.cmbSupplier, GoodsPartInfo.供应商);
            ThisPublic.InitGoodsPartInfo(this.cmbClass, GoodsPartInfo.类别);

            InitPopMenu();
            InitHelp();

            // The rate is computed by the grid from two bound columns. The Iif yields 0 when 库存数量
            // is 0, which avoids a division by zero. For example, 利润 20 over 库存数量 100 displays as
            // 20.00% with the p2 format.
            colProfitRate.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colProfitRate.UnboundExpression = "Iif([库存数量] = 0, 0, [利润] / [库存数量])";
            colProfitRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colProfitRate.DisplayFormat.FormatString = "p2";

            //其他功能_查看利润
            if (DataUser.HasPower(PowerType.其他功能_查看利润) == false)
            {
                // Both profit columns are removed before the column configuration is set up, so a
                // user without the profit right never has them in the configurable set.
                this.gridViewData.Columns.Remove(this.colProfit);
                this.gridViewData.Columns.Remove(this.colProfitRate);
            }

            //可显示列配置
            DevColumnConfig.Instance.InitGridColumnConfig(this.gridViewData, 
                this.popMenu, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));

            // Set only after every control is ready. The refresh that follows is the first one
            // that actually queries.
            this.bLoaded = true;

            //刷新
            this.RefreshTheData(null, System.EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.销售日月统计);
            HelpManager.Instance.AddClick(this.btnHelp, HelpType.销售日月统计);
            HelpManager.Instance.AddClick(this.menuHelp, HelpType.销售日月统计);
            // The menuHelp item and btnHelp both open the same help entry as the form itself.
            TipManager.SetTipInfo(this.cmbDateType);
        }

        private void InitCombox()
        {
            this.dateStart.EditValue = DateTime.Now;
            this.dateEnd.EditValue = DateTime.Now;
            // Each date editor refreshes on its own change. A preset that sets both dates would
            // therefore query twice, unless the range-combo handler suppresses it.
            this.dateStart.EditValueChanged += new EventHandler(this.RefreshTheData);
            this.dateEnd.EditValueChanged += new EventHandler(this.RefreshTheData);

            this.cmbDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            string[] strType = new string[6] { 
                "今天", "最近30天", "本月", 
                "上月", "本季", "本年"
            };
            foreach (string item in strType)
            {
                this.cmbDateType.Properties.Items.Add(item);
            }
            this.cmbDateType.SelectedIndexChanged += new EventHandler(this.cmbDateType_SelectedIndexChanged);
            // Index 1 makes the last 30 days the default range.
            this.cmbDateType.SelectedIndex = 1;
        }

        private void cmbDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // bLoaded is cleared while both dates are assigned, so their EditValueChanged handlers
            // return early. It is then restored, and a single refresh runs at the end. When the
            // form is not yet loaded, bLoaded stays false and that last refresh also returns
            // early.
            bool bOldLoaded = this.bLoaded;
            if (bOldLoaded)
            {
                this.bLoaded = false;
            }

            string strType = this.cmbDateType.Text;
            switch (strType)
            {
                case "今天":
                    this.dateStart.EditValue = this.dateEnd.EditValue = DateTime.Now;
                    break;
                case "最近30天":
                    this.dateStart.EditValue = DateTime.Now.AddDays(-30);
                    this.dateEnd.EditValue = DateTime.Now;
                    break;
                case "本月":
                    // Formatting with the day fixed to 01 and parsing back gives the first of the
                    // month. Adding one month and subtracting a day gives that month's last day,
                    // whether the month has 28, 30 or 31 days.
                    this.dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(1).AddDays(-1);
                    break;
                case "上月":
                    this.dateStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(1).AddDays(-1);
                    break;
                case "本季":
                    // Rounds down to the first month of the quarter. For month 8: (8-1)/3*3+1 =
                    // 2*3+1 = 7. Q in the format string is copied literally and then replaced,
                    // which gives year-7-01. The end date is that start plus 3 months minus a day,
                    // the last day of September.
                    int nMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    string strDate = DateTime.Now.ToString("yyyy-Q-01").Replace("Q", nMonth.ToString());
                    this.dateStart.EditValue = DateTime.Parse(strDate);
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(3).AddDays(-1);
                    break;
                case "本年":
                    this.dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddYears(1).AddDays(-1);
                    break;
            }

            this.dateStart.Enabled = this.cmbDateType.Text != "自定义";
            this.dateEnd.Enabled = this.cmbDateType.Text != "自定义";

            if (bOldLoaded)
            {
                this.bLoaded = true;
            }
            this.RefreshTheData(null, System.EventArgs.Empty);
        }

        private static string SqlText(string strValue)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil.
            return strValue.Replace("'", "''");
        }

        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (!this.bLoaded)
            {
                return;
            }
            // A cleared date editor holds a non-DateTime value. In that case no query runs, and
            // the grid keeps its previous result.
            if (!(this.dateStart.EditValue is DateTime) || !(this.dateEnd.EditValue is DateTime))
            {
                return;
            }

            string strSql = "";
            string strPeriod = "";
            DateTime dtStart = (DateTime)this.dateStart.EditValue;
            DateTime dtEnd = (DateTime)this.dateEnd.EditValue;
            // Time parts are dropped so the range and the generated period strings start at whole
            // days.
            dtStart = dtStart.Date;
            dtEnd = dtEnd.Date;
            string strWhere = string.Format(" a.bill_date {0}", DevDateEdit.FormatBetweenDate(dtStart, dtEnd));

            string strFilter = "";
            if (this.cmbClass.Text.Trim() != "")
            {
                strFilter += string.Format(" and g.class_name = '{0}'", SqlText(this.cmbClass.Text.Trim()));
            }
            if (this.txtGoodsNo.Text.Trim() != "")
            {
                strFilter += string.Format(" and g.goods_no like '%{0}%'", SqlText(this.txtGoodsNo.Text.Trim()));
            }
            if (this.txtBillNo.EditValue != null && this.txtBillNo.Text.Trim() != "")
            {
                strFilter += string.Format(" and a.bill_no like '%{0}%'", SqlText(this.txtBillNo.Text.Trim()));
            }
            if (this.cmbSupplier.Text.Trim() != "")
            {
                strFilter += string.Format(" and g.supplier = '{0}'", SqlText(this.cmbSupplier.Text.Trim()));
            }

            string strGroupField;
            string strDateFormat;
            if (this.chkDay.Checked)
            {
                // The SQL grouping key and the C# format must produce identical strings, because
                // the join matches p.period to s.period as text. date() gives yyyy-MM-dd, and
                // strftime('%Y-%m') below gives yyyy-MM.
                strGroupField = "date(a.bill_date)";
                strDateFormat = "yyyy-MM-dd";
                strPeriod = string.Format("select '{0}' as period", dtStart.ToString(strDateFormat));

                TimeSpan ts = dtEnd.Subtract(dtStart);
                // Limits the length of the union-all chain. More than 500 days shows an error and
                // returns, and the grid keeps its old data.
                if (ts.Days > 500)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("按天统计的日期范围不能超过500天");
                    return;
                }
                // Builds one row per day. For three days it yields: select 'd1' as period union
                // all select 'd2' union all select 'd3'. If the end date is before the start, the
                // loop does not run and only the start row remains.
                for (DateTime dt = dtStart.AddDays(1); dt <= dtEnd; dt = dt.AddDays(1))
                {
                    strPeriod += string.Format(" union all select '{0}'", dt.ToString(strDateFormat));
                }
            }
            else
            {
                strGroupField = "strftime('%Y-%m', a.bill_date)";
                strDateFormat = "yyyy-MM";
                // Both ends are moved to the first of their month, so stepping by months reaches
                // the end month. For example, the 15th of January to the 10th of March yields
                // January, February and March.
                dtStart = new DateTime(dtStart.Year, dtStart.Month, 1);
                dtEnd = new DateTime(dtEnd.Year, dtEnd.Month, 1);
                strPeriod = string.Format("select '{0}' as period", dtStart.ToString(strDateFormat));
                for (DateTime dt = dtStart.AddMonths(1); dt <= dtEnd; dt = dt.AddMonths(1))
                {
                    strPeriod += string.Format(" union all select '{0}'", dt.ToString(strDateFormat));
                }
            }

            // The goods table is joined only when a filter is present. Without a filter, detail
            // lines are counted even if no goods row matches them. With a filter, the inner join
            // drops such lines.
            if (strFilter == "")
            {
                // The left join from the period list keeps every period, and ifnull turns periods
                // without sales into zero rows. The output aliases must match the grid columns'
                // FieldName values: 库存数量 and 利润 feed the unbound rate expression, and 商品类别 feeds
                // the row filter.
                strSql = string.Format("select p.period as 商品名称, ifnull(s.bill_count, 0) as 商品编号, ifnull(s.goods_count, 0) as 商品类别, "
                    + "ifnull(s.sale_money, 0) as 库存数量, ifnull(s.profit, 0) as 利润, ifnull(s.real_money, 0) as pprice "
                    + "from ({0}) p left join (select {1} as period, count(distinct a.bill_no) as bill_count, sum(d.gcount) as goods_count, "
                    + "sum(d.money) as sale_money, sum(d.money - d.cost) as profit, sum(d.real_money) as real_money "
                    + "from pos_bill a inner join pos_bill_detail d on a.bill_no = d.bill_no "
                    + "where {2} group by {1}) s on p.period = s.period order by p.period", strPeriod, strGroupField, strWhere);
            }
            else
            {
                strWhere += strFilter;
                strSql = string.Format("select p.period as 商品名称, ifnull(s.bill_count, 0) as 商品编号, ifnull(s.goods_count, 0) as 商品类别, "
                    + "ifnull(s.sale_money, 0) as 库存数量, ifnull(s.profit, 0) as 利润, ifnull(s.real_money, 0) as pprice "
                    + "from ({0}) p left join (select {1} as period, count(distinct a.bill_no) as bill_count, sum(d.gcount) as goods_count, "
                    + "sum(d.money) as sale_money, sum(d.money - d.cost) as profit, sum(d.real_money) as real_money "
                    + "from pos_bill a inner join pos_bill_detail d on a.bill_no = d.bill_no "
                    + "inner join goods g on d.goods_no = g.goods_no "
                    + "where {2} group by {1}) s on p.period = s.period order by p.period", strPeriod, strGroupField, strWhere);
            }

            DataTable dtbl = DataMgr.Instance.ExecuteForTable(strSql);
            // Each refresh binds a new DataTable, so the row filter is lost and has to be
            // reapplied.
            this.gridData.DataSource = dtbl;
            this.Filter();
        }

        protected void Filter()
        {
            if (!this.bLoaded)
            {
                return;
            }
            string strFilter = "";
            if (this.chkFilter.Checked)
            {
                // When checked, hides periods whose 商品类别 value is 0. That column is filled from
                // goods_count, so these are periods with no quantity sold.
                strFilter = "[商品类别] <> 0";
            }
            try
            {
                (this.gridData.DataSource as DataTable).DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                // A failed filter is logged together with the filter text instead of being thrown
                // to the user.
                DlLog.Log(ex, new string[] { strFilter });
            }
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(this.gridData, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(this.gridData, this.Text);
        }

        public void InitPopMenu()
        {
            // menuHelp is not wired here, because InitHelp attaches its click.
            this.menuPrint.Click += new EventHandler(this.menuPreview_Click);
            this.menuExport.Click += new EventHandler(this.menuExport_Click);
            this.menuCopy.Click += new EventHandler(this.menuCopy_Click);
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshTheData(null, System.EventArgs.Empty);
        }
        //导出Excel
        private void menuExport_Click(object sender, System.EventArgs e)
        {
            this.Export();
        }
        //打印预览
        private void menuPreview_Click(object sender, System.EventArgs e)
        {
            this.Print(true);
        }

        private void menuCopy_Click(object sender, System.EventArgs e)
        {
            ThisPublic.Copy(this.gridViewData);
        }

        private void chkFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Filter();
        }
    }
}

namespace obriTro.Report
{
    partial class dlgPosAnalyse_Date : ZalneNex.Interface.IRefresh
    {
        /// <summary>
        /// The context menu of gridData. Its items get their handlers in InitPopMenu and InitHelp,
        /// not in the designer code.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip popMenu;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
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
            this.colBillCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpCondition = new DevExpress.XtraEditors.GroupControl();
            this.chkFilter = new DevExpress.XtraEditors.CheckEdit();
            this.chkMonth = new DevExpress.XtraEditors.CheckEdit();
            this.chkDay = new DevExpress.XtraEditors.CheckEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.cmbClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblClass = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEnd = new DevExpress.XtraEditors.LabelControl();
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.lblBillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsNo = new DevExpress.XtraEditors.LabelControl();
            this.colPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.popMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSaleMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpCondition)).BeginInit();
            this.grpCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.popMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // popMenu
            // 
            this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuPrint,
            this.menuExport,
            this.menuSeparator,
            this.menuHelp});
            this.popMenu.Name = "popMenu";
            this.popMenu.Size = new System.Drawing.Size(162, 98);
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(161, 22);
            this.menuPrint.Text = "打印(&P)";
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(161, 22);
            this.menuExport.Text = "导出Excel(&X)";
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = "menuSeparator";
            this.menuSeparator.Size = new System.Drawing.Size(158, 6);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(161, 22);
            this.menuHelp.Text = "列配置(&Z)";
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopy.Size = new System.Drawing.Size(161, 22);
            this.menuCopy.Text = "复制(&C)";
            // 
            // grpCondition
            // 
            this.grpCondition.Controls.Add(this.chkFilter);
            this.grpCondition.Controls.Add(this.chkMonth);
            this.grpCondition.Controls.Add(this.chkDay);
            this.grpCondition.Controls.Add(this.btnExport);
            this.grpCondition.Controls.Add(this.btnPrint);
            this.grpCondition.Controls.Add(this.btnHelp);
            this.grpCondition.Controls.Add(this.btnRefresh);
            this.grpCondition.Controls.Add(this.cmbDateType);
            this.grpCondition.Controls.Add(this.cmbSupplier);
            this.grpCondition.Controls.Add(this.lblSupplier);
            this.grpCondition.Controls.Add(this.cmbClass);
            this.grpCondition.Controls.Add(this.lblClass);
            this.grpCondition.Controls.Add(this.dateEnd);
            this.grpCondition.Controls.Add(this.dateStart);
            this.grpCondition.Controls.Add(this.txtBillNo);
            this.grpCondition.Controls.Add(this.lblEnd);
            this.grpCondition.Controls.Add(this.lblStart);
            this.grpCondition.Controls.Add(this.lblBillNo);
            this.grpCondition.Controls.Add(this.txtGoodsNo);
            this.grpCondition.Controls.Add(this.lblGoodsNo);
            this.grpCondition.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpCondition.Location = new System.Drawing.Point(0, 345);
            this.grpCondition.Name = "grpCondition";
            this.grpCondition.Size = new System.Drawing.Size(984, 87);
            this.grpCondition.TabIndex = 1;
            this.grpCondition.Text = "条件设定";
            // 
            // chkMonth
            // 
            this.chkMonth.Location = new System.Drawing.Point(12, 55);
            this.chkMonth.Name = "chkMonth";
            this.chkMonth.Properties.Caption = "负库存商品";
            this.chkMonth.Properties.RadioGroupIndex = 0;
            this.chkMonth.Size = new System.Drawing.Size(75, 19);
            this.chkMonth.TabIndex = 15;
            this.chkMonth.TabStop = false;
            this.chkMonth.CheckedChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // chkDay
            // 
            this.chkDay.EditValue = true;
            this.chkDay.Location = new System.Drawing.Point(12, 29);
            this.chkDay.Name = "chkDay";
            this.chkDay.Properties.Caption = "加载历史图表数据";
            this.chkDay.Properties.RadioGroupIndex = 0;
            this.chkDay.Size = new System.Drawing.Size(75, 19);
            this.chkDay.TabIndex = 0;
            // 
            // chkFilter
            // 
            this.chkFilter.Location = new System.Drawing.Point(628, 29);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Properties.Caption = "合并同类型相同商品";
            this.chkFilter.Size = new System.Drawing.Size(167, 19);
            this.chkFilter.TabIndex = 19;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(720, 55);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "打印统计结果";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrint.SuperTip = superToolTip2;
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new System.EventHandler(this.menuPreview_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::obriTro.Properties.Resources.M4uGkmSqaK();
            this.btnHelp.Location = new System.Drawing.Point(904, 56);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "查看本功能的帮助";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelp.SuperTip = superToolTip3;
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "列配置(&Z)";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(812, 56);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "将统计结果导出到Excel文件";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnExport.SuperTip = superToolTip1;
            this.btnExport.TabIndex = 17;
            this.btnExport.Text = "导出Excel(&X)";
            this.btnExport.Click += new System.EventHandler(this.menuExport_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(628, 54);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "重新统计数据";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnRefresh.SuperTip = superToolTip4;
            this.btnRefresh.TabIndex = 14;
            this.btnRefresh.Text = "本年";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmbDateType
            // 
            this.cmbDateType.EnterMoveNextControl = true;
            this.cmbDateType.Location = new System.Drawing.Point(367, 56);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateType.Size = new System.Drawing.Size(63, 21);
            superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem5.Text = "选择统计的日期范围";
            superToolTip5.Items.Add(toolTipItem5);
            this.cmbDateType.SuperTip = superToolTip5;
            this.cmbDateType.TabIndex = 11;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.EnterMoveNextControl = true;
            this.cmbSupplier.Location = new System.Drawing.Point(504, 56);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSupplier.Properties.DropDownRows = 20;
            this.cmbSupplier.Size = new System.Drawing.Size(110, 21);
            toolTipItem6.Text = "按供应商筛选";
            superToolTip6.Items.Add(toolTipItem6);
            this.cmbSupplier.SuperTip = superToolTip6;
            this.cmbSupplier.TabIndex = 13;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(451, 59);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(48, 14);
            this.lblSupplier.TabIndex = 12;
            this.lblSupplier.Text = "供应商：";
            // 
            // cmbClass
            // 
            this.cmbClass.EnterMoveNextControl = true;
            this.cmbClass.Location = new System.Drawing.Point(142, 27);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClass.Properties.DropDownRows = 20;
            this.cmbClass.Size = new System.Drawing.Size(89, 21);
            toolTipItem7.Text = "按商品类别筛选";
            superToolTip7.Items.Add(toolTipItem7);
            this.cmbClass.SuperTip = superToolTip7;
            this.cmbClass.TabIndex = 2;
            // 
            // lblGoodsNo
            // 
            this.lblGoodsNo.Location = new System.Drawing.Point(238, 30);
            this.lblGoodsNo.Name = "lblGoodsNo";
            this.lblGoodsNo.Size = new System.Drawing.Size(77, 14);
            this.lblGoodsNo.TabIndex = 3;
            this.lblGoodsNo.Text = "商品编号模糊：";
            // 
            // lblClass
            // 
            this.lblClass.Location = new System.Drawing.Point(100, 30);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(36, 14);
            this.lblClass.TabIndex = 1;
            this.lblClass.Text = "商品类：";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.EnterMoveNextControl = true;
            this.dateEnd.Location = new System.Drawing.Point(272, 56);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(89, 21);
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem8.Text = "统计的截止日期";
            superToolTip8.Items.Add(toolTipItem8);
            this.dateEnd.SuperTip = superToolTip8;
            this.dateEnd.TabIndex = 10;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.EnterMoveNextControl = true;
            this.dateStart.Location = new System.Drawing.Point(142, 55);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(89, 21);
            superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem9.Text = "统计的起始日期";
            superToolTip9.Items.Add(toolTipItem9);
            this.dateStart.SuperTip = superToolTip9;
            this.dateStart.TabIndex = 8;
            // 
            // txtBillNo
            // 
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(504, 27);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.NullText = "(全部)";
            this.txtBillNo.Size = new System.Drawing.Size(110, 21);
            toolTipItem10.Text = "按单据号模糊筛选";
            superToolTip10.Items.Add(toolTipItem10);
            this.txtBillNo.SuperTip = superToolTip10;
            this.txtBillNo.TabIndex = 6;
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(237, 58);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(24, 14);
            this.lblEnd.TabIndex = 9;
            this.lblEnd.Text = "止于";
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(100, 58);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(36, 14);
            this.lblStart.TabIndex = 7;
            this.lblStart.Text = "起于：";
            // 
            // lblBillNo
            // 
            this.lblBillNo.Location = new System.Drawing.Point(463, 30);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(36, 14);
            this.lblBillNo.TabIndex = 5;
            this.lblBillNo.Text = "单据号";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.Location = new System.Drawing.Point(321, 27);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(109, 21);
            toolTipItem11.Text = "按商品编号模糊筛选";
            superToolTip11.Items.Add(toolTipItem11);
            this.txtGoodsNo.SuperTip = superToolTip11;
            this.txtGoodsNo.TabIndex = 4;
            // 
            // gridViewData
            // 
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeriod,
            this.colBillCount,
            this.colGoodsCount,
            this.colSaleMoney,
            this.colProfit,
            this.colProfitRate,
            this.colRealMoney});
            this.gridViewData.GridControl = this.gridData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsSelection.MultiSelect = true;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            // 
            // colBillCount
            // 
            this.colBillCount.AppearanceCell.Options.UseTextOptions = true;
            this.colBillCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBillCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillCount.Caption = "商品编号";
            this.colBillCount.DisplayFormat.FormatString = "f0";
            this.colBillCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillCount.FieldName = "商品编号";
            this.colBillCount.Name = "colBillCount";
            this.colBillCount.SummaryItem.DisplayFormat = "{0:f0}";
            this.colBillCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBillCount.Visible = true;
            this.colBillCount.VisibleIndex = 1;
            // 
            // colGoodsCount
            // 
            this.colGoodsCount.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsCount.Caption = "商品类别";
            this.colGoodsCount.DisplayFormat.FormatString = "f0";
            this.colGoodsCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoodsCount.FieldName = "商品类别";
            this.colGoodsCount.Name = "colGoodsCount";
            this.colGoodsCount.SummaryItem.DisplayFormat = "{0:f0}";
            this.colGoodsCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGoodsCount.Visible = true;
            this.colGoodsCount.VisibleIndex = 2;
            this.colGoodsCount.Width = 80;
            // 
            // colPeriod
            // 
            this.colPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.colPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPeriod.AppearanceHeader.Options.UseTextOptions = true;
            this.colPeriod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPeriod.Caption = "商品名称";
            this.colPeriod.FieldName = "商品名称";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.SummaryItem.DisplayFormat = "共 {0:f0} 笔";
            this.colPeriod.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPeriod.Visible = true;
            this.colPeriod.VisibleIndex = 0;
            this.colPeriod.Width = 130;
            // 
            // colSaleMoney
            // 
            this.colSaleMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colSaleMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSaleMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaleMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSaleMoney.Caption = "库存数量";
            this.colSaleMoney.DisplayFormat.FormatString = "f2";
            this.colSaleMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaleMoney.FieldName = "库存数量";
            this.colSaleMoney.Name = "colSaleMoney";
            this.colSaleMoney.SummaryItem.DisplayFormat = "{0:f02}";
            this.colSaleMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSaleMoney.Visible = true;
            this.colSaleMoney.VisibleIndex = 3;
            this.colSaleMoney.Width = 100;
            // 
            // colRealMoney
            // 
            this.colRealMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colRealMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRealMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRealMoney.Caption = "pprice";
            this.colRealMoney.DisplayFormat.FormatString = "f2";
            this.colRealMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealMoney.FieldName = "pprice";
            this.colRealMoney.Name = "colRealMoney";
            this.colRealMoney.SummaryItem.DisplayFormat = "{0:f02}";
            this.colRealMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealMoney.Visible = true;
            this.colRealMoney.VisibleIndex = 6;
            this.colRealMoney.Width = 100;
            // 
            // colProfit
            // 
            this.colProfit.AppearanceCell.Options.UseTextOptions = true;
            this.colProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfit.AppearanceHeader.Options.UseTextOptions = true;
            this.colProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfit.Caption = "利润";
            this.colProfit.DisplayFormat.FormatString = "f2";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "利润";
            this.colProfit.Name = "colProfit";
            this.colProfit.SummaryItem.DisplayFormat = "{0:f02}";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 4;
            this.colProfit.Width = 100;
            // 
            // colProfitRate
            // 
            this.colProfitRate.AppearanceCell.Options.UseTextOptions = true;
            this.colProfitRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfitRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colProfitRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfitRate.Caption = "利润率";
            this.colProfitRate.FieldName = "profitRate";
            this.colProfitRate.Name = "colProfitRate";
            this.colProfitRate.Visible = true;
            this.colProfitRate.VisibleIndex = 5;
            // 
            // gridData
            // 
            this.gridData.ContextMenuStrip = this.popMenu;
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.MainView = this.gridViewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(984, 345);
            this.gridData.TabIndex = 0;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // dlgPosAnalyse_Date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.gridData);
            this.Controls.Add(this.grpCondition);
            this.Name = "dlgPosAnalyse_Date";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "销售日月统计";
            this.Load += new System.EventHandler(this.dlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCondition)).EndInit();
            this.grpCondition.ResumeLayout(false);
            this.grpCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.popMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private DevExpress.XtraEditors.GroupControl grpCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriod;
        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDateType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit cmbClass;
        private DevExpress.XtraEditors.LabelControl lblClass;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.LabelControl lblBillNo;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleMoney;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colRealMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        /// <summary>
        /// chkMonth and chkDay share RadioGroupIndex 0, so checking one unchecks the other. Only
        /// chkMonth has a CheckedChanged handler, so switching in either direction refreshes
        /// through it. RefreshTheData reads chkDay to choose daily or monthly grouping.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMonth;
        private DevExpress.XtraEditors.CheckEdit chkDay;
        /// <summary>
        /// Its handler only reapplies the row filter on the current table, without querying again.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRate;
    }
}
