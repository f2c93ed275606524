/*
 * Shows goods-in detail rows in a grid, loaded from the GoodsInDetail table and narrowed by a date
 * range and by text and combo filters. The two static ShowDetail entry points prefill a goods
 * number or vendor field and a date range before the form is shown non-modally. Load sets up the
 * grid, combos, help and the columns that depend on user powers, sets m_bInit, and then calls
 * RefreshTheData. RefreshTheData queries the table, adding a date clause unless the date combo
 * reads "全部", binds the result, and calls Filter to set a DataView RowFilter. m_bInit keeps
 * refresh, filtering and the custom summary idle until Load has finished.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// InitGoodsCountPattern receives this column during Load.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// This column and gridColInAmount are removed from the view during Load when the user
        /// lacks the cost-view power.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColInAmount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit comboGys;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboClass;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboKind;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.TextEdit txtBrand;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.ContextMenuStrip popMenu1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        /// <summary>
        /// The custom summary for this column is computed from the totals of gridColAmount and
        /// gridColProfit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColProfitRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColProfit;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private DevExpress.XtraEditors.TextEdit txtPosition;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        /// <summary>
        /// Unless this combo reads "全部", the query is limited to the range in dateStart and
        /// dateEnd.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboDate;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            // The goods number is set before Show because Load runs on first show and its refresh
            // reads this box through Filter.
            dlgGoodsInDetail dlg = new dlgGoodsInDetail();
            dlg.txtGoodsNo.Text = strGoodsNo;
            // SetDateRange runs after the constructor's InitDateRange, so the caller's range is
            // the one in effect at the first refresh.
            dlg.SetDateRange(dt1, dt2);
            dlg.Show();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowDetail(string strCustomerName)
        {
            dlgGoodsInDetail dlg = new dlgGoodsInDetail();
            // The vendor combo is prefilled before Show, so the first refresh already filters on
            // VendorCounter.
            dlg.comboGys.Text = strCustomerName;
            // MinValue and MaxValue pass the widest possible range to SetDateRange.
            dlg.SetDateRange(DateTime.MinValue, DateTime.MaxValue);
            dlg.Show();
        }

        /// <summary>
        /// Stays false until the end of Load. RefreshTheData, Filter and the summary handler return
        /// early while it is false, so nothing queries or filters during designer setup.
        /// </summary>
        private bool m_bInit = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dlgGoodsInDetail()
        {
            InitializeComponent();
            InitDateRange();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoodsInDetail_Load(object sender, EventArgs e)
        {
            // gridColumn17 is the only column passed in the array argument.
            ZalneNex.Dev.DevFunc.InitGrid(gridView1, true, true, true, new GridColumn[] { gridColumn17 });
            ThisPublic.InitGoodsCountPattern(new GridColumn[] { gridColCount });
            ThisPublic.InitGoodsPartInfo(comboGys, GoodsPartInfo.供应商);
            ThisPublic.InitGoodsPartInfo(comboKind, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(comboClass, GoodsPartInfo.类别);
            // These editors are registered with DobleClickClear, the same set of controls Filter
            // reads.
            ZalneNex.Dev.DevBaseEdit.DobleClickClear(new BaseEdit[] { txtGoodsNo, txtGoodsName, txtBrand, txtPosition, comboClass, comboKind, comboGys });
            InitPopMenu();
            InitHelp();
            // Columns are removed, not hidden, so they are absent from the view for users without
            // this power.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                gridView1.Columns.Remove(gridColInPrice);
                gridView1.Columns.Remove(gridColInAmount);
            }
            // The custom summary handler is attached only in this branch; without profit power
            // both profit columns are removed and the handler never runs.
            if (DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                gridColProfitRate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);
                // Only the caption changes here. The handler matches on FieldName, which it checks
                // against both "毛利率" and "利润率".
                if (SysCfg.m_nProfitRateType == 1)
                {
                    gridColProfitRate.Caption = "利润率";
                }
            }
            else
            {
                gridView1.Columns.Remove(gridColProfit);
                gridView1.Columns.Remove(gridColProfitRate);
            }
            // The form's Name is passed with popMenu1, and the same column-config power check
            // supplies both flags.
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView1, popMenu1, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // The flag is set just before the first refresh, so this call is the first one to get
            // past the guard.
            m_bInit = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitHelp()
        {
            HelpManager.Instance.SetFormHelp(this, HelpType.入库统计);
            HelpManager.Instance.SetItemHelp(btnHelp, HelpType.入库统计);
            HelpManager.Instance.SetItemHelp(menuHelp, HelpType.入库统计);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(comboDate);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (!m_bInit)
                return;
            // The cast result is used without a null check.
            GridColumnSummaryItem gridSumItem = e.Item as GridColumnSummaryItem;
            if (gridSumItem.FieldName == "毛利率" || gridSumItem.FieldName == "利润率")
            {
                // Uses the totals of the amount and profit columns. The shown value is profit /
                // amount * 100 with two decimals plus "%". For example, amount 200 and profit
                // 50 give "25.00%".
                decimal amount = Convert.ToDecimal(gridColAmount.SummaryItem.SummaryValue);
                decimal profit = Convert.ToDecimal(gridColProfit.SummaryItem.SummaryValue);
                // With a zero amount total, TotalValueReady stays unset, so no value is shown and
                // no division by zero happens.
                if (amount == 0)
                    return;
                e.TotalValue = (profit / amount * 100).ToString("F2") + "%";
                e.TotalValueReady = true;
            }
        }

        #region IRefresh 成员
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bInit)
                return;
            // BeginRefresh and EndRefresh bracket the rebind and the filtering.
            ZalneNex.Dev.DevGrid.BeginRefresh(gridView1);
            // Every row in the date range is loaded. The text filters run client-side through
            // RowFilter, so a filter change needs only Filter and not a new query.
            string strSql = "SELECT * FROM GoodsInDetail";
            // The date range applies unless the date combo is set to "全部".
            if (comboDate.Text != "全部")
            {
                // The 日期 column is passed through datetime() before it is compared with the clause
                // text built by FormatBetweenDateTime.
                strSql += string.Format(" WHERE datetime(日期){0}", ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dateStart, dateEnd));
            }
            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
            // A new table is bound on each refresh, so its DefaultView has no filter until Filter
            // sets one.
            gridControl1.DataSource = dt;
            Filter();
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void Filter()
        {
            if (!m_bInit)
                return;
            // Each active filter adds " and condition". For example, class A and brand B give "
            // and Class = 'A' and brand = 'B'", and the leading " and " is cut off below.
            string strWhere = "";
            // 类别
            if (comboClass.Text.Trim() != "")
            {
                strWhere += string.Format(" and Class = '{0}'", EscapeFilterValue(comboClass.Text.Trim()));
            }
            if (txtGoodsNo.Text.Trim() != "")
            {
                strWhere += string.Format(" and GoodsNo = '{0}'", EscapeFilterValue(txtGoodsNo.Text.Trim()));
            }
            // 规格
            if (comboKind.Text.Trim() != "")
            {
                strWhere += string.Format(" and Kind = '{0}'", EscapeFilterValue(comboKind.Text.Trim()));
            }
            // The goods name also needs a non-null EditValue. It matches as a substring through
            // like '%…%', while the other fields need an exact match.
            if (txtGoodsName.EditValue != null && txtGoodsName.Text.Trim() != "")
            {
                strWhere += string.Format(" and GoodsName like '%{0}%'", EscapeFilterValue(txtGoodsName.Text.Trim()));
            }
            if (txtBrand.Text.Trim() != "")
            {
                strWhere += string.Format(" and brand = '{0}'", EscapeFilterValue(txtBrand.Text.Trim()));
            }
            // 供应商
            if (comboGys.Text.Trim() != "")
            {
                strWhere += string.Format(" and VendorCounter = '{0}'", EscapeFilterValue(comboGys.Text.Trim()));
            }
            if (txtPosition.Text.Trim() != "")
            {
                strWhere += string.Format(" and Position = '{0}'", EscapeFilterValue(txtPosition.Text.Trim()));
            }
            // With no active filters the string stays empty, and an empty RowFilter shows all
            // loaded rows.
            if (strWhere.Length > 0)
                strWhere = strWhere.Remove(0, " and ".Length);
            // If the filter text is rejected, or DataSource is not a DataTable, the exception is
            // logged with the filter text and not rethrown.
            try
            {
                (gridControl1.DataSource as DataTable).DefaultView.RowFilter = strWhere;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, new string[] { strWhere });
            }
        }
        #endregion

        /// <summary>
        /// Doubles single quotes, so O'Brien becomes O''Brien and stays inside the quoted literal
        /// in RowFilter.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value.Replace("'", "''");
        }
    }
}
