/*
 * Shows the goods table in a DevExpress banded grid and colours low-stock rows red. The Load
 * handler sets up the grid, editors and menus. It drops columns that the user's powers and the
 * cost settlement setting do not allow. Then it sets bLoading and calls RefreshTheData.
 * RefreshTheData queries T_Goods and adds a computed 差值 column through CheckStockAlarm. It then
 * binds the table and applies the text filter through Filter. gridView_CustomDrawCell reads 差值 to
 * colour rows, and bLoading keeps refresh and filtering inert until Load has finished.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using obriTro.Data;
using ZalneNex.Utility;

namespace obriTro.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dlgGoodsView()
        {
            // Runs before InitializeComponent, so it gets the form before the designer has created
            // its controls.
            ThisPublic.SetLanguage(this, new string[0]);
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad raises the Load event, so the form is brought to the front only after
            // dlgGoodsView_Load has filled the grid.
            Activate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoodsView_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(bandedGridView1, true, true, true, new GridColumn[1] { col39 });
            bandedGridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
            ThisPublic.InitGoodsPartInfo(comboBoxEdit3, GoodsPartInfo.供应商);
            ThisPublic.InitGoodsPartInfo(comboBoxEdit2, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(comboBoxEdit1, GoodsPartInfo.类别);
            ThisPublic.InitGoodsCountPattern(new GridColumn[5]
            {
                col16,
                col8,
                col11,
                col31,
                col38
            });
            ZalneNex.Dev.DevBaseEdit.DobleClickClear(new BaseEdit[7]
            {
                textEdit1,
                textEdit2,
                textEdit3,
                textEdit4,
                comboBoxEdit1,
                comboBoxEdit2,
                comboBoxEdit3
            });
            // col30 and col24 are removed for every user, whatever their powers.
            bandedGridView1.Columns.Remove(col30);
            bandedGridView1.Columns.Remove(col24);
            // Without the 其他功能_查看成本 power, all seven of these columns go. With it, one pair is
            // kept: a m_nCostSettleType of 0 keeps col17 and col20, and any other value keeps
            // col18 and col19.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                bandedGridView1.Columns.Remove(col21);
                bandedGridView1.Columns.Remove(col28);
                bandedGridView1.Columns.Remove(col18);
                bandedGridView1.Columns.Remove(col19);
                bandedGridView1.Columns.Remove(col17);
                bandedGridView1.Columns.Remove(col20);
                bandedGridView1.Columns.Remove(col9);
            }
            else if (SysCfg.m_nCostSettleType != 0)
            {
                bandedGridView1.Columns.Remove(col17);
                bandedGridView1.Columns.Remove(col20);
            }
            else
            {
                bandedGridView1.Columns.Remove(col18);
                bandedGridView1.Columns.Remove(col19);
            }
            if (!DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                bandedGridView1.Columns.Remove(col14);
                bandedGridView1.Columns.Remove(col15);
            }
            // Keys run from 1 to 7, and items 1, 2 and 5 start checked.
            checkedComboBoxEdit1.Properties.Items.Add(1, "Item 1", CheckState.Checked, true);
            checkedComboBoxEdit1.Properties.Items.Add(2, "Item 2", CheckState.Checked, true);
            checkedComboBoxEdit1.Properties.Items.Add(3, "Item 3", CheckState.Unchecked, true);
            checkedComboBoxEdit1.Properties.Items.Add(4, "Item 4", CheckState.Unchecked, true);
            checkedComboBoxEdit1.Properties.Items.Add(5, "Item 5", CheckState.Checked, true);
            checkedComboBoxEdit1.Properties.Items.Add(6, "Item 6", CheckState.Unchecked, true);
            checkedComboBoxEdit1.Properties.Items.Add(7, "Item 7", CheckState.Unchecked, true);
            InitPopMenu();
            InitHelpAndDateRange();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(bandedGridView1, contextMenuStrip1, Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // Set only after all setup is done, so any earlier RefreshTheData or Filter call
            // returns without touching the grid.
            bLoading = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitHelpAndDateRange()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.商品浏览);
            custemRefreshCombo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow row; int difference;
            // Rows are coloured only while the stock alarm setting is on. Grid rows with no
            // backing DataRow are left alone.
            if (!SysCfg.m_bUseLibAlarm)
            {
                return;
            }

            row = bandedGridView1.GetDataRow(e.RowHandle);
            if (row == null)
            {
                return;
            }

            // A DBNull 差值 counts as 0. Only the value 1, written by CheckStockAlarm, turns the
            // row's text red.
            difference = row["差值"] == DBNull.Value ? 0 : Convert.ToInt32(row["差值"]);
            if (difference <= 0)
            {
                return;
            }
            e.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            string filterStr; string specialGoods;
            DataTable data;
            if (!bLoading)
            {
                return;
            }
            // Ends any open cell edit before the grid's data source is replaced.
            bandedGridView1.CloseEditor();
            // The result is pasted as-is after "not in", so it must already be a valid SQL value
            // list. A null result becomes an empty string.
            specialGoods = string.Format("{0}", ThisPublic.GetSpecialGoods());
            // The goods list has no date column: the date range only bounds the per-goods in/sale
            // statistics opened from the menu. Special goods are left out unless they are to be shown.
            filterStr = SysCfg.m_bShowSpecialGoods ? "" : string.Format(" where 编号 not in {0}", specialGoods);
            data = DataMgr.Instance.ExecuteForTable("select * from T_Goods" + filterStr);
            gridControl1.DataSource = data;
            CheckStockAlarm(data);
            Filter();
            // Lets the grid repaint before control returns to the caller.
            Application.DoEvents();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void Filter()
        {
            string whereStr;
            if (!bLoading)
            {
                return;
            }
            // If the data source is not a DataTable, or the expression is invalid, the exception
            // is logged along with the filter text rather than thrown. In that case the previous
            // RowFilter stays in effect.
            whereStr = customFilter();
            try
            {
                ((DataTable)(gridControl1.DataSource as DataTable)).DefaultView.RowFilter = whereStr;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, new string[] { whereStr });
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckStockAlarm(DataTable dTable)
        {
            double amount, limit;
            // The column is added even when the alarm is off, so the draw handler can always read
            // it; it then stays DBNull. This needs a fresh table on each call, because adding 差值
            // twice to the same table throws.
            dTable.Columns.Add("差值", typeof(int));
            if (!SysCfg.m_bUseLibAlarm)
            {
                return;
            }

            foreach (DataRow r in (IEnumerable)dTable.Rows)
            {
                r["差值"] = 0;
                amount = r["库存数量"] == DBNull.Value ? 0d : Convert.ToDouble(r["库存数量"]);
                limit = r["库存报警"] == DBNull.Value ? 0d : Convert.ToDouble(r["库存报警"]);
                // With stock 3 and alarm 5 the row gets 1. With stock 5 and alarm 5 it stays 0. An
                // alarm of 0 or DBNull turns the check off for that row.
                if (limit > 0d && amount < limit)
                {
                    r["差值"] = 1;
                }
            }
        }
    }
}
