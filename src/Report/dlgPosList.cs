/*
 * Lists sales records in a grid and filters them in two stages. On load, columns are removed or
 * tagged according to the user's permissions, tax settings and custom payment setup, and then the
 * first query runs. RefreshTheData builds SQL from the date range, an optional time-of-day window
 * and an own-sales restriction, and loads the result into a DataTable with computed amount and
 * cost columns. Filter then narrows that table's default view in memory by user, pay type, shop,
 * barcode, deleted state and customer. Both methods do nothing until the load handler has finished
 * setting up the controls.
 */
namespace obriTro.Report
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZalneNex.Dev;
    using ZalneNex.Dev.DevForm;
    using ZalneNex.Interface;
    using ZalneNex.Utility;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using obriTro.Data;
    using obriTro.POS.Print;

    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Set only at the end of dlgPosList_Load, so RefreshTheData and Filter return early if
        /// control events fire while the form is still being initialised.
        /// </summary>
        private bool m_bLoaded;
        /// <summary>
        /// When true, m_TimeStart and m_TimeEnd are inserted as text into a "time(datetime)
        /// between" condition in RefreshTheData.
        /// </summary>
        public bool m_UsingTimePeriod;
        public string m_TimeStart;
        public string m_TimeEnd;
        public readonly string m_strTimeConfigKey = "LastTimeSaleList";

        public dlgPosList()
        {
            // A saved form configuration is applied only when one exists for this form.
            if (FormConfig.GetFormCfg(this) != null)
            {
                FormConfig.ApplyFormCfg(this, new string[0]);
            }
            this.InitializeComponent();
            this.InitDateTypes();
        }

        private void ShowSalesHelp()
        {
            HelpManager.Instance.Add(this, HelpType.销售统计);
            this.cboDateType.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgPosList_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(this.gvSaleList, true, true, true, new GridColumn[] { this.colFlowNo });
            ThisPublic.InitGoodsCountPattern(new GridColumn[] { this.colNumbers });
            this.gvSaleList.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gvSaleList_CustomDrawCell);
            ThisPublic.InitOperatorComboInfo(this.cboUser);
            ThisPublic.InitComboSellers(this.cboShop);
            ThisPublic.InitComboPayType(this.cboPayType);
            DevBaseEdit.DobleClickClear(new DevExpress.XtraEditors.BaseEdit[] { this.txtBarcode, this.txtCustomer, this.cboUser, this.cboPayType });
            // Users who may see only their own sales cannot pick another user, and RefreshTheData
            // also limits the query to their own name.
            if (!DataUser.HasPower(PowerType.商品销售_统计) && DataUser.HasPower(PowerType.商品销售_查看本人统计))
            {
                this.cboUser.Enabled = false;
            }
            this.InitPopMenu();
            // Columns are removed here, not hidden, before InitGridColumnConfig runs, so the
            // column configuration only sees the columns that remain.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                this.gvSaleList.Columns.Remove(this.colCost);
            }
            if (!DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                this.gvSaleList.Columns.Remove(this.colProfit);
                this.gvSaleList.Columns.Remove(this.colTicketProfit);
            }
            LangManage manage = LangManage.Instance;
            if (!manage.m_bUseLang || (manage.m_taxType == 0))
            {
                this.gvSaleList.Columns.Remove(this.colTax);
                this.gvSaleList.Columns.Remove(this.colAfterTax);
            }
            GridColumn column = null;
            int usedCount = 0;
            // With union pay on, each configured custom pay entry k attaches its config object to
            // column guLix{k}, and usedCount ends equal to the list's count.
            if (obriTro.Data.SysCfg.m_bUseUnionPay)
            {
                int k = 0;
                while (k < ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list.Count)
                {
                    column = this.gvSaleList.Columns.ColumnByName(string.Format("guLix{0}", k));
                    if (column != null)
                    {
                        column.Tag = ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list[k];
                    }
                    k++;
                }
                usedCount = k;
            }
            else
            {
                this.gvSaleList.Columns.Remove(this.colOtherPay);
            }
            // Removes the unused pay columns. For example, with 3 configured entries and MAX_COUNT
            // 5, guLix3 and guLix4 are removed. With union pay off, usedCount is 0, so every guLix
            // column is removed.
            for (int j = usedCount; j < ZalneNex.Dev.DevForm.CustomPayConfig.MAX_COUNT; j++)
            {
                column = this.gvSaleList.Columns.ColumnByName(string.Format("guLix{0}", j));
                if (column != null)
                {
                    this.gvSaleList.Columns.Remove(column);
                }
            }
            DevColumnConfig.Instance.InitGridColumnConfig(this.gvSaleList, this.gridMenu, base.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // The time period is loaded before m_bLoaded is set, so the first refresh already uses
            // any saved time-of-day window.
            this.LoadTimePeriod();
            this.m_bLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
            this.ShowSalesHelp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormConfig.GetFormCfg(this) != null)
            {
                FormConfig.LoadFormCfg(this);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!this.m_bLoaded)
            {
                return;
            }
            DevGrid.BeginRefresh(this.gvSaleList);
            // "where 1=1" lets every later condition be appended the same way, starting with " and
            // ".
            string sqlWhere = string.Format("select * from sales where 1=1", new object[0]);
            if (!DataUser.HasPower(PowerType.商品销售_统计) && DataUser.HasPower(PowerType.商品销售_查看本人统计))
            {
                sqlWhere = sqlWhere + string.Format(" and userName='{0}'", (DataUser.CurrentUser.姓名 ?? "").Replace("'", "''"));
            }
            // When the date type text is "对账", no date range condition is added, so the query
            // covers all dates.
            if (this.cboDateType.Text != "对账")
            {
                sqlWhere = sqlWhere + string.Format(" and datetime {0}", DevDateEdit.FormatBetweenDateTime(this.dateBegin, this.dateEnd));
            }
            if (this.m_UsingTimePeriod)
            {
                sqlWhere = sqlWhere + string.Format(" and time(datetime) between '{0}' and '{1}'", this.m_TimeStart, this.m_TimeEnd);
            }
            sqlWhere = sqlWhere + " order by datetime";
            DataTable table = DataMgr.Instance.ExecuteForTable(sqlWhere);
            // These computed columns are evaluated by the DataTable. For example, price 2.5 and
            // numbers 4 give sumMoney 10.
            table.Columns.Add("sumMoney", typeof(double)).Expression = "price*numbers";
            table.Columns.Add("sumCost", typeof(double)).Expression = "cbjxs*numbers";
            this.grdSaleList.DataSource = table;
            // The new table replaces the data source, so the in-memory filter has to be applied
            // again to its view.
            this.Filter();
            GridEndRefresh();
        }

        private void gvSaleList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow data = this.gvSaleList.GetDataRow(e.RowHandle);
            if (data != null)
            {
                // A deleted row gets a strikeout font and returns at once, so it never receives
                // the checkState colour. The casts assume both fields come back as Int64.
                if ((long) data["isdel"] == 1L)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                    return;
                }
                long checkState = (long) data["checkState"];
                if (checkState == 1L)
                {
                    e.Appearance.ForeColor = Color.FromArgb(255, 128, 255);
                }
            }
        }

        protected void Filter()
        {
            if (!this.m_bLoaded)
            {
                return;
            }
            // Each condition is added with a leading " and ", and single quotes in user text are
            // doubled.
            string filter = "";
            if (this.cboUser.Text.Trim() != "")
            {
                filter = filter + string.Format(" and userName='{0}'", this.cboUser.Text.Trim().Replace("'", "''"));
            }
            if (this.cboPayType.Text.Trim() != "")
            {
                filter = filter + string.Format(" and payType='{0}'", this.cboPayType.Text.Trim().Replace("'", "''"));
            }
            if (this.cboShop.Text.Trim() != "")
            {
                filter = filter + string.Format(" and shopName='{0}'", this.cboShop.Text.Trim().Replace("'", "''"));
            }
            if (this.txtBarcode.Text.Trim() != "")
            {
                filter = filter + string.Format(" and barcode like '%{0}%'", this.txtBarcode.Text.Trim().Replace("'", "''"));
            }
            // When both boxes or neither box is checked, no isdel condition is added and all rows
            // are shown.
            if (this.chkNormal.Checked && !this.chkDeleted.Checked)
            {
                filter = filter + string.Format(" and isdel={0}", 0L);
            }
            else if (!this.chkNormal.Checked && this.chkDeleted.Checked)
            {
                filter = filter + string.Format(" and isdel={0}", 1L);
            }
            if (this.txtCustomer.Text.Trim() != "")
            {
                filter = filter + string.Format(" and retailCustomer like '%{0}%'", this.txtCustomer.Text.Trim().Replace("'", "''"));
            }
            // Strips the first " and ". For example, " and userName='a' and isdel=0" becomes
            // "userName='a' and isdel=0". An empty filter stays empty and shows every row.
            if (filter.Length > 0)
            {
                filter = filter.Remove(0, " and ".Length);
            }
            try
            {
                (this.grdSaleList.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception exception)
            {
                // An invalid filter expression is logged together with the filter text instead of
                // being raised to the user.
                DlLog.Log(exception, new string[] { filter });
            }
        }
    }
}
