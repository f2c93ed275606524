/*
 * Shows a list of member point-of-sale records in a grid. ShowDetail builds the form, puts the
 * member number into the phone filter, picks a period and opens it as an MDI child.
 * InitControlValue sets up the grid columns according to the user's permissions, sets m_bLoaded
 * and runs the first query. RefreshTheData loads tb_posinfo rows joined to MemberInfo into a
 * DataTable bound to the grid, then Filter narrows that table locally. m_bLoaded makes
 * RefreshTheData, Filter and the custom summary do nothing until setup has finished, so events
 * raised during construction are ignored.
 */
using ZalneNex.Dev;
using ZalneNex.Utility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SQLHWnd = System.Int32;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Views.Base;
using obriTro.Data;
namespace obriTro.Member
{
    public partial class dlgMemberConsumeDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// 显示会员消费明细
        /// </summary>
        public static void ShowDetail(string strMemberNo)
        {
            dlgMemberConsumeDetail dlgMemberConsume = new dlgMemberConsumeDetail();
            // The member number goes into txtPhone, and Filter matches that text as a substring of
            // the MemberTel column.
            dlgMemberConsume.txtPhone.Text = strMemberNo;
            // Passing DateTime.MinValue selects period index 6 instead of setting explicit begin
            // and end dates.
            dlgMemberConsume.DateEdit_Choose(DateTime.MinValue, DateTime.MinValue);
            dlgMemberConsume.MdiParent = Main.Instance;
            dlgMemberConsume.Show();
        }

        public dlgMemberConsumeDetail()
        {
            InitializeComponent();
            InitDateRegion();
        }
        #region 初始设置相关

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitControlValue(object sender, EventArgs e)
        {
            DevFunc.InitGrid(gridViewConsume, true, true, true, new GridColumn[] { colFlowNo });
            ThisPublic.InitGoodsCountPattern(colQuantity);
            gridViewConsume.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
            ThisPublic.InitMemberTypeInfo(cboMemberType);
            InitPopMenu();
            InitHelp();
            // A user without the view-cost power never sees the cost column, because it is removed
            // from the view.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                gridViewConsume.Columns.Remove(colCost);
            }
            if (DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                colProfitRate.SummaryItem.SummaryType = SummaryItemType.Custom;
                // The custom summary handler is attached only when profit may be viewed, so it
                // never reads colProfit after that column is removed below.
                gridViewConsume.CustomSummaryCalculate += new CustomSummaryEventHandler(GridControlView_CustomSummaryCalculate);
                // When m_nProfitRateType is 1, the column is unbound from the SQL 利润率 value, and
                // its total comes only from the custom summary handler.
                if (SysCfg.m_nProfitRateType == 1) colProfitRate.FieldName = "";
            }
            else
            {
                gridViewConsume.Columns.Remove(colProfit);
                gridViewConsume.Columns.Remove(colProfitRate);
            }
            DevColumnConfig.Instance.InitGridColumnConfig(gridViewConsume, contextMenuGrid, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // The flag is set only after every column change above is done, so the refresh that
            // follows is the first one that actually queries.
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.会员消费明细);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(btnHelp, ZalneNex.Utility.HelpType.会员消费明细);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(menuHelp, ZalneNex.Utility.HelpType.会员消费明细);
            DevComboBoxEdit.InitComboBox(cboPeriod);
        }

        private void InitDateRegion()
        {
            dtBeginDate.DateTime = DateTime.Now;
            dtEndDate.DateTime = DateTime.Now;
            // These handlers fire as the dates change during construction, but RefreshTheData
            // ignores them until m_bLoaded is set.
            dtBeginDate.EditValueChanged += new EventHandler(RefreshTheData);
            dtEndDate.EditValueChanged += new EventHandler(RefreshTheData);
            cboPeriod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboPeriod.Properties.Items.Add("");
            cboPeriod.Properties.Items.Add("");
            cboPeriod.Properties.Items.Add("");
            cboPeriod.Properties.Items.Add("");
            cboPeriod.Properties.Items.Add("");
            cboPeriod.Properties.Items.Add("");
            cboPeriod.Properties.Items.Add("");
            cboPeriod.SelectedIndexChanged += new EventHandler(comboFilter_SelectedIndexChanged);
            // This selection is made after the handler is subscribed, so setting it raises
            // comboFilter_SelectedIndexChanged.
            cboPeriod.SelectedIndex = 1;
        }
        #endregion
        #region 自定义操作函数与事件

        void GridControlView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Summaries can be calculated while the grid is still being configured, and this guard
            // skips them.
            if (m_bLoaded == false) return;
            GridColumnSummaryItem item = e.Item as GridColumnSummaryItem;
            if (item.FieldName == colAmount.FieldName || item.FieldName == "")
            {
                decimal mMoney;
                decimal mProifit;


                // The rate is worked out from the profit and amount column totals, not as an
                // average of per-row rates; for example, profit 250 over amount 1000 gives 0.25,
                // which the "P" format shows as a culture-formatted 25%.
                mProifit = Convert.ToDecimal(colProfit.SummaryItem.SummaryValue);

                mMoney = Convert.ToDecimal(colAmount.SummaryItem.SummaryValue);


                // When total amount is zero, no value is assigned, but the summary is still marked
                // ready, so no division by zero occurs.
                if (mMoney != 0)
                {
                    e.TotalValue = (mProifit / mMoney).ToString("P") + "";
                }
                e.TotalValueReady = true;
            }
        }
        /// <summary>
        /// 查询消费情况
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            string _sql = null;
            System.Data.DataTable _dt = null;
            if (m_bLoaded == false) return;

            // "where 1=1" lets each later condition be appended with " and". Cost is derived as
            // amount minus profit, the per-row rate becomes 0 for zero amounts, and issales is 1
            // only when 类型ID is 0.
            _sql = string.Format("select p.ID, p.日期, p.流水号, m.卡号 as MemberNo, m.姓名 as MemberName, m.电话 as MemberTel, m.证件号码 as IDCard, m.类型 as mgid, p.数量, p.金额, p.金额 - p.利润 as 成本, p.利润, (case when p.金额 <> 0 then p.利润 / p.金额 * 100 else 0 end) as 利润率, p.积分, p.现金, p.储值卡, p.收银员, p.备注, (case when p.类型ID = 0 then 1 else 0 end) as issales, replace(p.日期, 'T', ' ') as InStoreDate from tb_posinfo p inner join MemberInfo m on m.ID = p.会员ID where 1=1");
            // The date-range condition is added only when the period combo shows text.
            if (cboPeriod.Text != "")
            {
                _sql += string.Format(" and InStoreDate{0}", DevDateEdit.FormatBetweenDateTime(dtBeginDate, dtEndDate));
            }
            _sql += " order by p.日期 desc";

            _dt = DataMgr.Instance.ExecuteForTable(_sql);

            // Each refresh binds a new table, which carries no RowFilter, so Filter must run again
            // afterwards.
            gridConsume.DataSource = _dt;
            Filter();
        }

        /// <summary>
        /// 加载过滤条件
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded) return;
            string strTemp = "";

            // Single quotes are doubled so that input text stays a literal inside the DataView
            // expression; the like '%…%' patterns match anywhere in the value.
            if (!cboMemberType.Text.Trim().Equals(""))
                strTemp += string.Format("mgid='{0}' and ", cboMemberType.Text.Trim().Replace("'", "''"));
            if (!txtPhone.Text.Trim().Equals(""))
                strTemp += string.Format("MemberTel like '%{0}%' and ", txtPhone.Text.Trim().Replace("'", "''"));
            if (txtIDCard.EditValue != null && !txtIDCard.Text.Trim().Equals(""))
                strTemp += string.Format("IDCard like '%{0}%' and ", txtIDCard.Text.Trim().Replace("'", "''"));
            if (txtName.EditValue != null && !txtName.Text.Trim().Equals(""))
                strTemp += string.Format("MemberName like '%{0}%' and ", txtName.Text.Trim().Replace("'", "''"));

            // When both boxes or neither box are checked, no issales condition is added, so sales
            // and returns both appear.
            if (chkReturns.Checked && !chkSales.Checked)
            {
                strTemp += string.Format("issales = {0} and ", 0L);
            }
            else if (!chkReturns.Checked && chkSales.Checked)
            {
                strTemp += string.Format("issales = {0} and ", 1L);
            }

            if (strTemp.Length > 0)
            {
                // Each condition ends in " and ", so the last one is cut off; for example,
                // "mgid='A' and " becomes "mgid='A'".
                int nPos = strTemp.Length - " and ".Length;
                strTemp = strTemp.Substring(0, nPos);
            }
            try
            {
                (gridConsume.DataSource as DataTable).DefaultView.RowFilter = strTemp;
            }
            catch (Exception ex)
            {
                // An expression that DataView rejects is logged together with its text and is not
                // rethrown.
                DlLog.Log(ex, new string[] { strTemp });
            }
        }
        #endregion
        #region 查询相关

        /// <summary>
        /// 查询时间改变
        /// </summary>
        private void DateEdit_Choose(DateTime dtBegin, DateTime dtEnd)
        {
            // A MinValue begin date stands for "no explicit range" and picks the preset period
            // instead.
            if (dtBegin == DateTime.MinValue)
            {
                cboPeriod.SelectedIndex = 6;
                return;
            }
            // Index 0 is selected before the dates are set. Each date assignment raises
            // EditValueChanged, which calls RefreshTheData.
            cboPeriod.SelectedIndex = 0;
            dtBeginDate.EditValue = dtBegin;
            dtEndDate.EditValue = dtEnd;

        }

        #endregion
    }
}
