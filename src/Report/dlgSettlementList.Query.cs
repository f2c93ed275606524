/*
 * Lists saved settlements from the settlement table for a chosen period, then narrows the rows in
 * memory by operator and keyword. Init fills the period combo and hooks the date pickers, and the
 * Load handler prepares the grid, operator combo and help before running the first query.
 * RefreshTheData queries the database, binds the result and calls Filter, which sets a RowFilter
 * on the bound table's default view. The m_bLoaded flag makes both return at once while false, so
 * handlers can change several controls and query only once. A double-click or the menu item opens
 * the focused settlement's detail.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;

namespace obriTro.Report
{
    public partial class dlgSettlementList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Opens the list as a modal dialog for one keyword and period. No query runs here because
        /// m_bLoaded is still false; the first query runs in the Load handler during ShowDialog. A
        /// dt1 of DateTime.MinValue selects the last period item, which drops the date condition.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            var result = new dlgSettlementList();
            result.txtKeyword.Text = strGoodsNo;
            result.SetDateRange(dt1, dt2);
            result.ShowDialog();
        }

        /// <summary>
        /// Init runs before Load, so the picker and combo events it raises reach RefreshTheData
        /// while m_bLoaded is false and do nothing.
        /// </summary>
        public dlgSettlementList()
        {
            InitializeComponent();
            Init();
        }

        private void dlgSettlementList_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(bandedGridView, new GridColumn[0]);
            bandedGridView.DoubleClick += new EventHandler(bandedGridView_DoubleClick);
            ThisPublic.InitOperatorComboInfo(cboFlowType);
            InitPopMenu();
            InitHelp();
            // Defaults the operator to the current user, and only admins can change it. Filter
            // then hides the rows of other operators for everyone else.
            cboFlowType.Text = DataUser.CurrentUser.姓名;
            cboFlowType.Enabled = DataUser.IsAdmin();
            DevColumnConfig.Instance.InitGridColumnConfig(bandedGridView, gridMenu, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // The flag must be set before this call, or RefreshTheData would return without
            // loading anything.
            m_bLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.交班统计);
            HelpManager.Instance.Add(lblStart, HelpType.交班统计);
            HelpManager.Instance.Add(grpSearch, HelpType.交班统计);

            TipManager.SetTipInfo(cboViewType);
        }

        private void Init()
        {
            dtpFrom.EditValue = DateTime.Now;
            dtpTo.EditValue = DateTime.Now;
            dtpFrom.EditValueChanged += new EventHandler(RefreshTheData);
            dtpTo.EditValueChanged += new EventHandler(RefreshTheData);
            cboViewType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboViewType.Properties.Items.Add("当日");
            cboViewType.Properties.Items.Add("最近3年");
            cboViewType.Properties.Items.Add("本月");
            cboViewType.Properties.Items.Add("上月");
            cboViewType.Properties.Items.Add("本季度");
            cboViewType.Properties.Items.Add("今年");
            cboViewType.Properties.Items.Add("全部");
            // Item order matters: SetDateRange selects index 6 to reach the last item, which skips
            // the date condition.
            cboViewType.SelectedIndexChanged += new EventHandler(dtp1_ValueChanged);
            // Fires dtp1_ValueChanged, which sets a three-year range. Its refresh is skipped
            // because the form is not loaded yet.
            cboViewType.SelectedIndex = 1;
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;
            bandedGridView.ClearColumnsFilter();
            // The outer select takes each column from side A when it has a value and from side B
            // otherwise. Missing amounts become 0, so names found on only one side of the join
            // still show numbers.
            // One row per saved settlement of the settlement table, newest first.
            string sql = string.Format("select ID as id, ID as 序, 收银员 as 操作员, '' as 商品编码, * from {0}", DataConst.TABLE_NAME_SETTLEMENT);

            object[] pars = new object[0];
            if (cboViewType.Text != "全部")
            {
                // The upper bound is the end of the To day. For example, a To value of the 15th at
                // any hour becomes the 15th at 23:59:59, so the whole day is included by the
                // inclusive between.
                sql = sql + " where 时间 between ? and ?";
                pars = new object[] { ((DateTime)dtpFrom.EditValue).Date.ToString(DataConst.SYS_TIME_FORMAT), ((DateTime)dtpTo.EditValue).Date.AddDays(1).AddSeconds(-1).ToString(DataConst.SYS_TIME_FORMAT) };
            }
            sql = sql + " order by 时间 desc";
                var dt = DataMgr.Instance.ExecuteForTable(sql, pars);

            gridControl.DataSource = dt;
            // Filter must run after binding, because the row filter belongs to the new table's
            // view.
            Filter();
            // Lets the grid repaint before the handler returns.
            Application.DoEvents();
        }

        protected void Filter()
        {
            if (!m_bLoaded)
                return;
            string whereSql = "";
            // Each condition starts with " and " so they can be joined. The first " and " is then
            // removed, and a single quote is doubled so the value stays inside the filter string.
            if (cboFlowType.Text.Trim() != "")
                whereSql = whereSql + string.Format(" and (操作员='{0}')", cboFlowType.Text.Trim().Replace("'", "''"));
            if (txtKeyword.Text.Trim() != "")
                whereSql = whereSql + string.Format(" and (商品编码 = '{0}')", txtKeyword.Text.Trim().Replace("'", "''"));
            // With both fields set, for example, the text becomes "(操作员='x') and (商品编码 = 'y')"
            // once the leading five characters are removed.
            if (whereSql.Length > 0)
                whereSql = whereSql.Remove(0, " and ".Length);
            // An invalid expression throws; the message is shown with the filter text as caption,
            // and the view's previous filter stays in place.
            try
            {
                (gridControl.DataSource as DataTable).DefaultView.RowFilter = whereSql;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, whereSql, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dtp1_ValueChanged(object sender, EventArgs e)
        {
            // Clears the flag so setting both pickers does not run a query for each one. The flag
            // is restored only if it was set on entry, so a call made while loading stays inert.
            bool isLoaded = m_bLoaded;
            if (isLoaded)
                m_bLoaded = false;
            switch (cboViewType.Text)
            {
                case "当日":
                    dtpFrom.EditValue = dtpTo.EditValue = DateTime.Now;
                    break;
                case "最近3年":
                    dtpFrom.EditValue = DateTime.Now.AddYears(-3);
                    dtpTo.EditValue = DateTime.Now;
                    break;
                case "本月":
                    // The end date is the first of the month plus one month minus one day. For
                    // example, February in a leap year ends on the 29th.
                    dtpFrom.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM") + "-01");
                    dtpTo.EditValue = ((DateTime)dtpFrom.EditValue).AddMonths(1).AddDays(-1.0);
                    break;
                case "上月":
                    {
                        DateTime now1 = DateTime.Now;
                        now1 = now1.AddMonths(-1);
                        dtpFrom.EditValue = DateTime.Parse(now1.ToString("yyyy-MM") + "-01");
                        dtpTo.EditValue = ((DateTime)dtpFrom.EditValue).AddMonths(1).AddDays(-1.0);
                        break;
                    }
                case "本季度":
                    {
                        // Gives the first month of the quarter: August gives (8-1)/3*3+1 = 7. The
                        // end is then July 1 plus three months minus a day, which is September 30.
                        int now1 = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        dtpFrom.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy") + "-" + now1.ToString() + "-01");
                        dtpTo.EditValue = ((DateTime)dtpFrom.EditValue).AddMonths(3).AddDays(-1.0);
                        break;
                    }
                case "今年":
                    dtpFrom.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy") + "-01-01");
                    dtpTo.EditValue = ((DateTime)dtpFrom.EditValue).AddYears(1).AddDays(-1.0);
                    break;
                // The pickers keep their dates but are disabled, and RefreshTheData omits the date
                // condition.
                case "全部":
                    break;
            }
            dtpFrom.Enabled = (cboViewType.Text != "全部");
            dtpTo.Enabled = (cboViewType.Text != "全部");
            if (isLoaded)
                m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }


        private void SetDateRange(DateTime dt1, DateTime dt2)
        {
            if (dt1 == DateTime.MinValue)
            {
                cboViewType.SelectedIndex = 6;
            }
            else
            {
                // The combo keeps its current item, so the where clause uses these dates unless
                // that item is the last one.
                dtpFrom.EditValue = dt1;
                dtpTo.EditValue = dt2;
            }
        }

        /// <summary>
        /// Reapplies only the in-memory filter on the loaded rows, without querying again.
        /// </summary>
        private void butSerch_Click(object sender, EventArgs e)
        { 	Filter();
        }

        private void butAllShow_Click(object sender, EventArgs e)
        {
            // Setting the combo text raises its change handler while the flag is false, so nothing
            // reloads until the single refresh below. Non-admins keep their own operator name.
            m_bLoaded = false;
            if (DataUser.IsAdmin())
                cboFlowType.Text = "";
            txtKeyword.Text = "";
            cboViewType.Text = "全部";
            m_bLoaded = true;
        RefreshTheData(null, EventArgs.Empty);
        }

        private void butSetting_Click(object sender, EventArgs e)
        {
            Main.Instance.配置();
            // Reloads after the settings dialog closes, since it may have changed the data.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            HelpManager.Instance.ShowHelp(this, HelpType.交班统计);
        }

        private void bandedGridView_DoubleClick(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void ShowDetails()
        {
            // Users without this power get no detail, and no message is shown.
            if (!DataUser.HasPower(PowerType.系统管理_交班结算统计))
            {
                return;
            }
            DataRow selectData = bandedGridView.GetFocusedDataRow();
            if (selectData == null)
            {
                return;
            }
            // 序 is the ID alias from the query. The unboxing cast succeeds only if the stored
            // value is exactly a long.
            long settlementId = (long)selectData["序"];
            obriTro.Basic.dlgSettlement.Show(settlementId);
        }
    }
}
