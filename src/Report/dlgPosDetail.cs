/*
 * Shows sale line details for posted receipts in a grid, filtered by the query type and argument
 * the form was opened with, the date range and an optional time period. ShowDetail creates the
 * form and sets the query before showing it. The Load handler then prepares columns, combos and
 * permissions, sets m_IsLoaded and runs the first RefreshTheData. RefreshTheData builds one SQL
 * query, adds computed amount, cost and profit columns to the returned table and binds it, and
 * Filter narrows that table in memory through its view's row filter. The m_IsLoaded flag is shared
 * state: refresh, filtering and the profit-rate summary all do nothing until loading has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using ZalneNex;
using ZalneNex.Utility;
using System.Data.SQLite;
using System.Data;
using obriTro.Data;
using ZalneNex.Dev;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Interface;
using DevExpress.Data;



namespace obriTro.Report
{
    public partial class dlgPosDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 属性
        #endregion
        #region 成员
        /// <summary>
        /// Chooses which WHERE clause RefreshTheData appends; Single matches none of its cases, so
        /// only the date, time and permission filters apply.
        /// </summary>
        DetailQueryType m_QueryType = DetailQueryType.Single;
        object[] m_QueryArgs;
        /// <summary>
        /// Stays false until dlgPosDetail_Load has configured the grid, so refreshes and summaries
        /// triggered earlier by control events are ignored.
        /// </summary>
        bool m_IsLoaded;
        public bool m_UsingTimePeriod;
		/// <summary>
		/// Start and end day strings for the optional time-period filter; the constructor defaults
		/// them to seven days ago and today, in the year/month/day character format.
		/// </summary>
		public string m_TimeStart;
		public string m_TimeEnd;
        /// <summary>
        /// Assigned once in the constructor; readonly keeps it fixed for the form's lifetime.
        /// </summary>
        public readonly string m_strTimeConfigKey;
        private System.ComponentModel.IContainer components;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GroupControl groupControl1;
        private GridColumn colAmount;
        private GridColumn colTotal;
        private SimpleButton simpleButton1;
        private ComboBoxEdit cmbSaleMan;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private LabelControl labelControl2;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private GridColumn colCost;
        private GridColumn colProfit;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem5;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private TextEdit textEdit2;
        private LabelControl labelControl3;
        private TextEdit textEdit3;
        private LabelControl labelControl4;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private ComboBoxEdit cmbGoodsType;
        private LabelControl labelControl5;
        private GridColumn colProfitRate;
        private ComboBoxEdit cmbSupplier;
        private LabelControl labelControl6;
        private TextEdit textEdit4;
        private LabelControl labelControl7;
        private SimpleButton simpleButton7;
        private ToolStripMenuItem toolStripMenuItem6;
        private ComboBoxEdit cmbDateRange;
        private DateEdit dateEnd;
        private DateEdit dateStart;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private TextEdit textEdit5;
        private LabelControl labelControl10;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl11;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn colCostPrice;
        private LabelControl labelControl12;
        private ToolStripMenuItem toolStripMenuItem7;
        #endregion
        #region 静态
        //显示详细
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            // The form is owned by the main window and shown modelessly, so several detail windows
            // can be open at once. SetQuery runs before Show so the query is already set when Load
            // triggers the first refresh.
            dlgPosDetail dlg = new dlgPosDetail();
            Main.Instance.AddOwnedForm(dlg);
            dlg.SetQuery(dt1, dt2, dqtType,args);
            dlg.Show();
        }
        #endregion
        public dlgPosDetail()
        {
            m_TimeStart = DateTime.Now.AddDays(-7).Date.ToString("yyyy年MM月dd日");
            m_TimeEnd = DateTime.Now.Date.ToString("yyyy年MM月dd日");
            m_strTimeConfigKey = "LastTimeSaleProfitDetail";
            // Saved configuration is applied here before the designer controls exist, and
            // LoadFormCfg is called in OnLoad once they do.
            if (FormConfig.GetFormCfg(this) != null)
            {
                FormConfig.ApplyFormCfg(this, new string[0]);
            }
            this.InitializeComponent();
            InitControls();
        }
        #region 事件
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, so the stored form configuration is loaded
            // after the Load handlers have run.
            base.OnLoad(e);
            if (FormConfig.GetFormCfg(this) != null)
            {
                FormConfig.LoadFormCfg(this);
            }
        }
        private void dlgPosDetail_Load(object sender, EventArgs e)
        {
            // colAmount gets the goods-count display pattern, and each combo is filled from its
            // source before SetEnterNext chains the Enter key through the edits in the listed
            // order.
            DevFunc.InitGrid(gridView1, true, true, true, new GridColumn[] { gridColumn17 });
            GridColumn[] columns = new GridColumn[1];
            columns[0] = colAmount;
            ThisPublic.InitGoodsCountPattern(columns);
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.OnGridCustomDrawCell);
            ThisPublic.InitComboSellers(cmbSaleMan);
            ThisPublic.InitGoodsPartInfo(cmbGoodsType, GoodsPartInfo.类别);
            ThisPublic.InitGoodsPartInfo(cmbSupplier, GoodsPartInfo.供应商);
            ThisPublic.InitMemberTypeInfo(comboBoxEdit1);
            DevTextEdit.SetEnterNext(new BaseEdit[] { textEdit1, textEdit3, textEdit2, textEdit4, textEdit5, cmbGoodsType, cmbSaleMan, comboBoxEdit1, cmbSupplier });
            // A user without full detail rights but with own-detail rights cannot change the
            // salesman combo; RefreshTheData separately restricts rows by the statistics rights.
            if (!DataUser.HasPower(PowerType.商品销售_明细))
            {
                if (DataUser.HasPower(PowerType.商品销售_查看本人明细))
                {
                    cmbSaleMan.Enabled = false;
                }
            }
            InitPopMenu();
            InitToolStrip();
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                gridView1.Columns.Remove(colCost);
                gridView1.Columns.Remove(colCostPrice);
            }
            // With profit rights, the rate column gets a custom summary computed in
            // gridView1_CustomSummaryCalculate, and its field switches to the second field name
            // when the profit-rate setting is 1. Without them, both profit columns are removed, as
            // the cost columns are above.
            if (DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                colProfitRate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
                if (SysCfg.m_nProfitRateType == 1)
                {
                    colProfitRate.FieldName = "GctFwdeSbke";
                }
            }
            else
            {
                gridView1.Columns.Remove(colProfit);
                gridView1.Columns.Remove(colProfitRate);
            }
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, contextMenuStrip1, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // m_IsLoaded is set only after all grid setup, immediately before the first refresh,
            // because RefreshTheData returns early while it is false.
            LoadTimeConfig();
            m_IsLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            decimal total, profit;
            GridColumnSummaryItem gcsi;
            // Summary events raised during setup are skipped; after that, the rate is built from
            // the already computed total and profit summaries.
            if (m_IsLoaded)
            {
                gcsi = e.Item as GridColumnSummaryItem;
            }
            else
            {
                return;
            }
            if (gcsi.FieldName == "ePRZmBzHTU" || gcsi.FieldName == "GctFwdeSbke")
            {
                // Both summaries are cast to decimal, so colTotal and colProfit must hold decimal
                // sums. The cost amount (total minus profit) and the total are passed: a total of
                // 100 and a profit of 30 pass 70 and 100, and the result is shown with two
                // decimals and a percent sign.
                total = (decimal)this.colTotal.SummaryItem.SummaryValue;
                profit = (decimal)this.colProfit.SummaryItem.SummaryValue;
                e.TotalValue = obriTro.Data.ThisPublic.CalcProfitPercent(total - profit, total).ToString("F2") + "%";
                e.TotalValueReady = true;
            }
        }
        private void InitToolStrip()
        {
            HelpManager.Instance.Add(this, HelpType.销售明细);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(cmbDateRange);
		}
        #endregion
        #region 接口函数
        //刷新
        public void RefreshTheData(object sender, EventArgs e)
        {
            string strSql;
            DataTable dt;//保存结果
            if (!m_IsLoaded)
            {
                return;
            }
            // BeginRefresh and EndRefresh bracket both the reload of the data source and the
            // reapplied row filter.
            DevGrid.BeginRefresh(gridView1);
            // Only receipts with billstatus 0 are read. Sale lines are joined to their receipt
            // header on PosID, and several columns are constants such as 0 or '' aliased for the
            // grid.
            strSql = string.Format("select s.rowid as id,s.gpid as 商品ID,s.gpno  as 编号,g.posid as 销售单号,s.Amount as 数量,s.Price as 单价,s.Cost 成本,s.OutPrice 售价,g.SelledTime 日期,g.SaleManName 业务员,g.unitName as 客户,s.title 名称,s.OutPrice 当前售价,s.OutPrice as 当前优惠,0 上次价,0 上次优惠,'' 上次售货时间,s.typename 类别,s.supplier 供应商,g.posid 小票号,g.isreturn 退货,g.memo 备注,g.membertype 会员类型,g.流水号 流水号,0 是否为典当单 from GoodsSelledPosDetail s join GoodsPosInfo g on g.PosID=s.PosID where   g.billstatus =0 ");
            switch (m_QueryType)
            {
                case DetailQueryType.dqtGoodsType:
                    // Every query type reads only m_QueryArgs[0], so these cases need at least one
                    // argument. Goods type and goods code use substring LIKE matching, while the
                    // goods ID and receipt must match exactly.
                    strSql = strSql.Trim() + string.Format(" and s.typename like '%{0}%'", SqlText(m_QueryArgs[0]));
                    break;
                case DetailQueryType.dqtGoodsID:
                    strSql = strSql.Trim() + string.Format(" and s.gpid='{0}'", SqlText(m_QueryArgs[0]));
                    break;
                case DetailQueryType.dqtPosID:
                case DetailQueryType.CommGoods:
                    strSql = strSql.Trim() + string.Format(" and g.posid='{0}'", SqlText(m_QueryArgs[0]));
                    break;
                case DetailQueryType.商品明细:
                    strSql = strSql.Trim() + string.Format(" and s.gpid='{0}'", SqlText(m_QueryArgs[0]));
                    break;
                case DetailQueryType.dqtGoodsNo:
                    strSql = strSql.Trim() + string.Format(" and s.gpNo like '%{0}%'", SqlText(m_QueryArgs[0]));
                    break;
            }
            // Users lacking full statistics rights but holding own-statistics rights only see
            // receipts whose salesman name equals their own name.
            if (!DataUser.HasPower(PowerType.商品销售_统计))
            {
                if (DataUser.HasPower(PowerType.商品销售_查看本人统计))
                {
                    strSql = strSql.Trim() + string.Format(" and g.SaleManName='{0}'", SqlText(DataUser.CurrentUser.姓名));
                }
            }
            // The date pickers filter unless the range combo is set to 自定义, which SetQuery selects
            // when no date range is given.
            if (!object.Equals(cmbDateRange.EditValue, "自定义"))
            {
                strSql = strSql.Trim() + string.Format(" and g.SelledTime {0} ", DevDateEdit.FormatBetweenDateTime(dateStart, dateEnd));
            }
            if (m_UsingTimePeriod)
            {
				// The end bound appends 24:00:00 to the end day, so sales made during the whole
				// end day still compare below it. Both bounds are exclusive, and the day strings
				// are escaped before insertion.
				strSql += string.Format(" and g.selledTime > '{0}' and g.selledTime < '{1} 24:00:00' ", SqlText(m_TimeStart), SqlText(m_TimeEnd));
            }
            // Newest sales come first.
            strSql += " order by g.SelledTime desc ";
            dt = DataMgr.Instance.ExecuteForTable(strSql);
            // The DataTable evaluates these expressions per row. 利润 refers to the two columns
            // before it, so they must be added in this order: a price of 12.5, an amount of 4 and
            // a cost of 8 give 50, 32 and a profit of 18.
            dt.Columns.Add("总金额", typeof(decimal)).Expression = "售价 * 数量";
            dt.Columns.Add("成本金额", typeof(decimal)).Expression = "成本 * 数量";
            dt.Columns.Add("利润", typeof(decimal)).Expression = "总金额 - 成本金额";
            gridControl1.DataSource = dt;
            // The in-memory filter from GetWhere is reapplied to each new table's default view,
            // since a fresh DataTable starts unfiltered.
            Filter();
            DevGrid.EndRefresh();
        }
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, for
            // example a'b becomes a''b; a null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
		protected void Filter() {
			// Does nothing before loading completes.
			if (this.m_IsLoaded) {
				string strFilter = this.GetWhere();
				DataView dv=null;	
				try {	
					dv = (gridControl1.DataSource as DataTable).DefaultView;
					dv.RowFilter = strFilter;
				} catch (Exception ex) {					
					ZalneNex.Dev.PublicFunc.MsgError(ex.Message + "\n" + strFilter);
				}
			}
		}
        #endregion		
    }
}
