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
            // Set before the form is shown, so the first data refresh already filters on this
            // member number.
            dlgMemberConsume.OKuq2AKj0m.Text = strMemberNo;
            // A MinValue start date makes DateEdit_Choose select entry 6 and ignore both dates.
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
            DevFunc.InitGrid(GTkDVuaG9B, true, true, true, new GridColumn[] { lxBqMe5S6I });
            ThisPublic.InitGoodsCountPattern(PutDxw1FDC);
            GTkDVuaG9B.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
            ThisPublic.InitMemberTypeInfo(bIrqNE7Kk5);
            InitPopMenu();
            InitHelp();
            // Without permission the cost column is removed from the grid, not just hidden.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                GTkDVuaG9B.Columns.Remove(Iwdq9M87JG);
            }
            if (DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                tCkqwkMNmy.SummaryItem.SummaryType = SummaryItemType.Custom;
                // The custom summary handler is attached only when profit may be viewed, so it
                // never reads TfAqSYH58s after that column is removed below.
                GTkDVuaG9B.CustomSummaryCalculate += new CustomSummaryEventHandler(GridControlView_CustomSummaryCalculate);
                if (SysCfg.m_nProfitRateType == 1) tCkqwkMNmy.FieldName = "";
            }
            else
            {
                GTkDVuaG9B.Columns.Remove(TfAqSYH58s);
                GTkDVuaG9B.Columns.Remove(tCkqwkMNmy);
            }
            DevColumnConfig.Instance.InitGridColumnConfig(GTkDVuaG9B, QBQDGdX919, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // Must be set before the refresh below, because RefreshTheData, Filter and the summary
            // handler all return early while it is false.
            GYWqeGN03k = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.会员消费明细);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(oChDPiWvXS, ZalneNex.Utility.HelpType.会员消费明细);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(B31q8Dv5Wi, ZalneNex.Utility.HelpType.会员消费明细);
            DevComboBoxEdit.InitComboBox(pxFqTGAYdC);
        }

        private void InitDateRegion()
        {
            rMoqU5Ni90.DateTime = DateTime.Now;
            IsxqBgvcrk.DateTime = DateTime.Now;
            // These handlers fire as the dates change during construction, but RefreshTheData
            // ignores them until GYWqeGN03k is set.
            rMoqU5Ni90.EditValueChanged += new EventHandler(RefreshTheData);
            IsxqBgvcrk.EditValueChanged += new EventHandler(RefreshTheData);
            pxFqTGAYdC.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            pxFqTGAYdC.Properties.Items.Add("");
            pxFqTGAYdC.Properties.Items.Add("");
            pxFqTGAYdC.Properties.Items.Add("");
            pxFqTGAYdC.Properties.Items.Add("");
            pxFqTGAYdC.Properties.Items.Add("");
            pxFqTGAYdC.Properties.Items.Add("");
            pxFqTGAYdC.Properties.Items.Add("");
            // Attached before the index is set, so selecting entry 1 runs the handler.
            pxFqTGAYdC.SelectedIndexChanged += new EventHandler(comboFilter_SelectedIndexChanged);
            pxFqTGAYdC.SelectedIndex = 1;
        }
        #endregion
        #region 自定义操作函数与事件

        void GridControlView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (GYWqeGN03k == false) return;
            GridColumnSummaryItem item = e.Item as GridColumnSummaryItem;
            if (item.FieldName == FKLDFQNc3n.FieldName || item.FieldName == "")
            {
                decimal mMoney;
                decimal mProifit;


                mProifit = Convert.ToDecimal(TfAqSYH58s.SummaryItem.SummaryValue);

                mMoney = Convert.ToDecimal(FKLDFQNc3n.SummaryItem.SummaryValue);


                // A zero money total leaves TotalValue unset instead of dividing by zero.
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
            if (GYWqeGN03k == false) return;

            _sql = string.Format("select p.ID, p.日期, p.流水号, m.卡号 as MemberNo, m.姓名 as MemberName, m.电话 as MemberTel, m.证件号码 as IDCard, m.类型 as mgid, p.数量, p.金额, p.金额 - p.利润 as 成本, p.利润, (case when p.金额 <> 0 then p.利润 / p.金额 * 100 else 0 end) as 利润率, p.积分, p.现金, p.储值卡, p.收银员, p.备注, (case when p.类型ID = 0 then 1 else 0 end) as issales, replace(p.日期, 'T', ' ') as InStoreDate from tb_posinfo p inner join MemberInfo m on m.ID = p.会员ID where 1=1");
            if (pxFqTGAYdC.Text != "")
            {
                // The date range is applied only when the period combo shows text.
                _sql += string.Format(" and InStoreDate{0}", DevDateEdit.FormatBetweenDateTime(rMoqU5Ni90, IsxqBgvcrk));
            }
            _sql += " order by p.日期 desc";

            _dt = DataMgr.Instance.ExecuteForTable(_sql);

            DyqDbJW41m.DataSource = _dt;
            Filter();
        }

        /// <summary>
        /// 加载过滤条件
        /// </summary>
        protected void Filter()
        {
            if (!GYWqeGN03k) return;
            string strTemp = "";

            if (!bIrqNE7Kk5.Text.Trim().Equals(""))
                strTemp += string.Format("mgid='{0}' and ", bIrqNE7Kk5.Text.Trim().Replace("'", "''"));
            if (!OKuq2AKj0m.Text.Trim().Equals(""))
                strTemp += string.Format("MemberTel like '%{0}%' and ", OKuq2AKj0m.Text.Trim().Replace("'", "''"));
            if (tMVqrhK8ok.EditValue != null && !tMVqrhK8ok.Text.Trim().Equals(""))
                strTemp += string.Format("IDCard like '%{0}%' and ", tMVqrhK8ok.Text.Trim().Replace("'", "''"));
            if (FZhqOn1xAG.EditValue != null && !FZhqOn1xAG.Text.Trim().Equals(""))
                strTemp += string.Format("MemberName like '%{0}%' and ", FZhqOn1xAG.Text.Trim().Replace("'", "''"));

            // When both boxes or neither box is checked, no issales condition is added, so sales
            // and returns both show.
            if (TjKq5Z29NF.Checked && !IBtqon0sBK.Checked)
            {
                strTemp += string.Format("issales = {0} and ", 0L);
            }
            else if (!TjKq5Z29NF.Checked && IBtqon0sBK.Checked)
            {
                strTemp += string.Format("issales = {0} and ", 1L);
            }

            if (strTemp.Length > 0)
            {
                // Drops the final " and ". For "mgid=3 and " (11 characters), it keeps the first
                // 6, giving "mgid=3".
                int nPos = strTemp.Length - " and ".Length;
                strTemp = strTemp.Substring(0, nPos);
            }
            try
            {
                (DyqDbJW41m.DataSource as DataTable).DefaultView.RowFilter = strTemp;
            }
            catch (Exception ex)
            {
                // A filter expression that fails to parse is logged together with the expression
                // text and is not rethrown.
                DlLog.Log(ex, new string[] { strTemp });
            }
        }
        #endregion
        #region 查询相关

        /// <summary>
        /// 查询时间改变
        /// </summary>
        private void DateEdit_Choose(DateTime e, DateTime f)
        {
            if (e == DateTime.MinValue)
            {
                pxFqTGAYdC.SelectedIndex = 6;
                return;
            }
            // Index 0 is selected before the explicit start and end dates are written.
            pxFqTGAYdC.SelectedIndex = 0;
            rMoqU5Ni90.EditValue = e;
            IsxqBgvcrk.EditValue = f;

        }

        #endregion
    }
}
