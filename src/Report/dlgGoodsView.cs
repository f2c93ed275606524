using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dlgGoodsView()
        {
            ThisPublic.SetLanguage(this, new string[0]);
            InitializeComponent();
            v5B85xExxq();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Activate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoodsView_Load(object sender, EventArgs e)
        {
            ThisPublic.InitGridView(OlW8ZMnd9e, true, true, true, new GridColumn[1] { iGSkGFlNZQ });
            OlW8ZMnd9e.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
            ThisPublic.InitGoodsPartCombo(Ek3k7evLRv, GoodsPartInfo.供应商);
            ThisPublic.InitGoodsPartCombo(Ugx8pTn1DO, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartCombo(RND8goqN0b, GoodsPartInfo.类别);
            ThisPublic.InitGoodsCountPattern(new GridColumn[5]
            {
                Xpu8fSHvv8,
                EYO8V16xkM,
                DiW8EuiUxr,
                QoskEkxgAw,
                QZxkxlGhX0
            });
            ThisPublic.InitEdits(new BaseEdit[7]
            {
                lRo8mi3o4r,
                Q5Q8d2jX5n,
                j0r8DJ8aUh,
                lTyk06XjGx,
                RND8goqN0b,
                Ugx8pTn1DO,
                Ek3k7evLRv
            });
            OlW8ZMnd9e.Columns.Remove(XU9k45h2IX);
            OlW8ZMnd9e.Columns.Remove(GB48KYGTtv);
            // Without the cost right all cost columns go. Otherwise the cost settlement type
            // decides which pair of cost columns is removed.
            if (!ThisPublic.HasPower(PowerType.其他功能_查看成本))
            {
                OlW8ZMnd9e.Columns.Remove(cBe8CQ1qwn);
                OlW8ZMnd9e.Columns.Remove(bBv8hKRwB2);
                OlW8ZMnd9e.Columns.Remove(KpBkPbvIwo);
                OlW8ZMnd9e.Columns.Remove(Rc2kdeDLpH);
                OlW8ZMnd9e.Columns.Remove(e34kp8IBlS);
                OlW8ZMnd9e.Columns.Remove(eEfkDjpsRM);
                OlW8ZMnd9e.Columns.Remove(kL3knt6OMs);
            }
            else if (SysCfg.m_nCostSettleType != 0)
            {
                OlW8ZMnd9e.Columns.Remove(e34kp8IBlS);
                OlW8ZMnd9e.Columns.Remove(eEfkDjpsRM);
            }
            else
            {
                OlW8ZMnd9e.Columns.Remove(KpBkPbvIwo);
                OlW8ZMnd9e.Columns.Remove(Rc2kdeDLpH);
            }
            if (!ThisPublic.HasPower(PowerType.其他功能_查看利润))
            {
                OlW8ZMnd9e.Columns.Remove(TxG8Fi2DNS);
                OlW8ZMnd9e.Columns.Remove(QoXkq5Q0dD);
            }
            // Items 1, 2 and 5 start checked.
            nytkstA0OX.Properties.Items.Add(1, "Item 1", CheckState.Checked, true);
            nytkstA0OX.Properties.Items.Add(2, "Item 2", CheckState.Checked, true);
            nytkstA0OX.Properties.Items.Add(3, "Item 3", CheckState.Unchecked, true);
            nytkstA0OX.Properties.Items.Add(4, "Item 4", CheckState.Unchecked, true);
            nytkstA0OX.Properties.Items.Add(5, "Item 5", CheckState.Checked, true);
            nytkstA0OX.Properties.Items.Add(6, "Item 6", CheckState.Unchecked, true);
            nytkstA0OX.Properties.Items.Add(7, "Item 7", CheckState.Unchecked, true);
            InitPopMenu();
            InitHelpAndDateRange();
            ThisPublic.GridCfg.Init(OlW8ZMnd9e, eIBki4vtFL, Name, ThisPublic.HasPower(PowerType.其他功能_列配置), ThisPublic.HasPower(PowerType.其他功能_列配置));
            // Set before the first refresh, otherwise that call would return at once.
            GrDQInxuW5 = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitHelpAndDateRange()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.商品浏览);
            ThisPublic.InitDateRangeCombo(ulrkOKdrER);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs f)
        {
            DataRow m; int o;
            if (!SysCfg.m_bUseLibAlarm)
            {
                return;
            }

            m = OlW8ZMnd9e.GetDataRow(f.RowHandle);
            // GetDataRow gives null for rows with no data row behind them, such as group rows.
            if (m == null)
            {
                return;
            }

            // A null difference is treated as 0. Only positive values turn the cell text red.
            o = m["差值"] == DBNull.Value ? 0 : Convert.ToInt32(m["差值"]);
            if (o <= 0)
            {
                return;
            }
            f.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            string filterStr; string specialGoods;
            DataTable data;
            // The flag is set only at the end of the Load handler, so refreshes and filters raised
            // while controls are still being set up do nothing.
            if (!GrDQInxuW5)
            {
                return;
            }
            // Commits any open cell editor before the grid gets a new data source.
            OlW8ZMnd9e.CloseEditor();
            specialGoods = string.Format("{0}", ThisPublic.GetSpecialGoods());
            // "全部" selects all dates, so no date range goes into the filter.
            if (ulrkOKdrER.Text == "全部")
            {
                filterStr = string.Format("{0}", SysCfg.m_bShowSpecialGoods ? "" : string.Format("{0}", specialGoods));
            }
            else
            {
                // Both dates are formatted as yyyy-MM-dd. The special-goods text is left out when
                // special goods are to be shown.
                filterStr = string.Format("{2}{0}','{1}", ylT8vNIjIn.DateTime.ToString("yyyy-MM-dd"), PUakkyO3Fx.DateTime.ToString("yyyy-MM-dd"), SysCfg.m_bShowSpecialGoods ? "" : string.Format("{0}", specialGoods));
            }
            data = ThisPublic.GetDataTable(ThisPublic.GetConnection(), filterStr);
            // The grid is bound before the alarm column is added, and Filter must run after both
            // so the row filter applies to the new table's view.
            fgh8Y0WcaT.DataSource = data;
            CheckStockAlarm(data);
            Filter();
            // Lets the grid repaint before control returns.
            Application.DoEvents();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void Filter()
        {
            string whereStr;
            if (!GrDQInxuW5)
            {
                return;
            }
            whereStr = KJK8oseTWQ();
            try
            {
                ((DataTable)(fgh8Y0WcaT.DataSource as DataTable)).DefaultView.RowFilter = whereStr;
            }
            catch (Exception ex)
            {
                // An invalid filter expression throws when it is assigned. The error is reported
                // with the filter text, and the grid keeps its current rows.
                ThisPublic.HandleError(ex, new string[] { whereStr });
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckStockAlarm(DataTable dTable)
        {
            double amount, limit;
            // The column is added before the alarm setting is checked, so every loaded table has
            // it even when alarms are off.
            dTable.Columns.Add("差值", typeof(int));
            if (!SysCfg.m_bUseLibAlarm)
            {
                return;
            }

            foreach (DataRow r in (IEnumerable)dTable.Rows)
            {
                // Rows default to 0. A null quantity or limit counts as 0, and a limit of 0 or
                // less never flags a row. For example, quantity 3 with limit 5 gives 1.
                r["差值"] = 0;
                amount = r["数量"] == DBNull.Value ? 0d : Convert.ToDouble(r["数量"]);
                limit = r["进价"] == DBNull.Value ? 0d : Convert.ToDouble(r["进价"]);
                if (limit > 0d && amount < limit)
                {
                    r["差值"] = 1;
                }
            }
        }
    }
}
