/*
 * Maintains two special cart rows in the sale grid's DataTable. Row GoodsID 1 gathers
 * miscellaneous amounts, cost and points across calls, and row GoodsID 2 is overwritten with
 * negated deduction values. Either row is created through NewSpecialRow when it is missing, and
 * the static SelectRow overloads clear the grid selection and focus the matched row;
 * AddNoBarcodeGoods relies on that focus to find the row it adds points to. Two stock checks
 * driven by SysCfg flags skip special goods: ShowLibNegMsg only warns, while
 * CanSaleWhenNegativeInventory can refuse a sale. The remaining handlers toggle full screen and
 * select a zero amount in the input box.
 */
using System;
using System.Data;

using obriTro.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using obriTro.Data.Model;

namespace obriTro.POS
{
    /// <summary>
    /// 前台销售窗体。
    /// 主要包括：
    /// 1)开单特殊行的累计；
    /// 2)负库存检查与提示；
    /// 3)表格行选择；
    /// 4)全屏切换。
    /// </summary>
    public partial class dlgPos : XtraForm
    {
        /// <summary>
        /// 将金额累计到编号为1的特殊行。
        /// 如果不允许自动合并或该行不存在，则新建并初始化该行。
        /// </summary>
        /// <param name="dcDiscount">折扣金额</param>
        /// <param name="dcAmount">金额</param>
        /// <param name="dcCost">成本</param>
        private void AddMiscGoodsRow(double dcDiscount, double dcAmount, double dcCost)
        {
            // When m_bPosAutoCombineNo is false, row 1 is never looked up, so every call adds a
            // separate miscellaneous row.
            DataRow drRow = null;
            if (obriTro.Data.SysCfg.m_bPosAutoCombineNo)
            {
                drRow = SelectRow(gridViewMain, 1L);
            }
            if (drRow == null)
            {
                // A new row is seeded with zeros so that the accumulating lines below start from 0
                // instead of casting a DBNull value.
                drRow = NewSpecialRow("零散商品");
                drRow["数量"] = 0d;
                drRow["单价"] = 0;
                drRow["折扣"] = 100d;
                drRow["出库价"] = 0;
                drRow["折扣额"] = 0;
                drRow["金额"] = 0;
                drRow["成本价"] = 0;
            }
            // Quantity stays at 1, so the accumulated price is the line total. For example, calls
            // with amounts 10 and then 5 leave 单价 and 出库价 at 15.
            drRow["数量"] = 1;
            drRow["单价"] = (double)drRow["单价"] + dcAmount;
            drRow["折扣"] = 100d;
            drRow["出库价"] = (double)drRow["出库价"] + dcAmount;
            // The discount replaces any earlier value, but 金额 keeps its running total. For
            // example, a prior 金额 of 15 with amount 5 and discount 2 gives 18.
            drRow["折扣额"] = dcDiscount;
            drRow["金额"] = (double)drRow["金额"] + dcAmount - dcDiscount;
            drRow["成本价"] = (double)drRow["成本价"] + dcCost;
            drRow["折扣类型"] = DiscountType.dtNoDiscount;
            CalculateRow(drRow, true);
        }

        /// <summary>
        /// 设置编号为2的扣减行，金额与成本以负数写入。
        /// </summary>
        /// <param name="dcAmount">金额</param>
        /// <param name="dcCost">成本</param>
        private void SetDeductionRow(double dcAmount, double dcCost)
        {
            // Row 2 is overwritten on each call rather than accumulated. Negative values lower the
            // bill: an amount of 8 gives 单价 and 出库价 of -8.
            DataRow drRow = SelectRow(gridViewMain, 2L);
            // An existing GoodsID 2 row is reused and refocused by SelectRow; otherwise
            // NewSpecialRow adds and focuses a new one.
            if (drRow == null)
            {
                drRow = NewSpecialRow("扣减");
            }
            drRow["数量"] = 1;
            drRow["单价"] = -dcAmount;
            drRow["折扣"] = 100d;
            drRow["出库价"] = -dcAmount;
            drRow["折扣额"] = 0d;
            drRow["金额"] = -dcAmount;
            drRow["成本价"] = -dcCost;
            drRow["折扣类型"] = DiscountType.dtNoDiscount;
            CalculateRow(drRow, true);
        }

        /// <summary>
        /// 新建特殊商品行（零散商品为编号1的商品，扣减为编号2的商品），加入购物车并选中。
        /// </summary>
        /// <param name="strName">品名</param>
        private DataRow NewSpecialRow(string strName)
        {
            // The grid must be bound to a DataTable. Otherwise the as cast yields null and NewRow
            // throws NullReferenceException.
            DataTable dtSelected = gridMain.DataSource as DataTable;
            DataRow drRow = dtSelected.NewRow();
            // Any name other than "扣减" maps to GoodsID 1 with code "99", so the "零散商品" row from
            // AddMiscGoodsRow becomes row 1.
            drRow["GoodsID"] = strName == "扣减" ? 2L : 1L;
            drRow["编号"] = strName == "扣减" ? "#" : "99";
            drRow["品名"] = strName;
            drRow["规格"] = "";
            drRow["单位"] = "";
            drRow["货号"] = "";
            drRow["会员价"] = 0d;
            drRow["利润"] = 0d;
            drRow["参与打折"] = 0L;
            drRow["参与积分"] = (long)IntegralType.itNone;
            drRow["积分价格"] = 0d;
            drRow["积分数量"] = 0d;
            drRow["积分"] = 0d;
            drRow["供应商"] = "";
            drRow["备注"] = "";
            drRow["生产批号"] = "";
            drRow["免税"] = 0L;
            // The row must be added before SelectRow, which scans tbSource.Rows and returns null
            // for a detached row.
            dtSelected.Rows.Add(drRow);
            SelectRow(gridViewMain, drRow);
            return drRow;
        }

        /// <summary>
        /// 无条码商品（*）：成本、金额记入零散商品行，积分加在该行上。
        /// </summary>
        private void AddNoBarcodeGoods(double dcCost, double dcMoney, double dcPoint)
        {
            AddMiscGoodsRow(0d, dcMoney, dcCost);
            // This relies on AddMiscGoodsRow having focused the miscellaneous row through
            // SelectRow. A freshly created row starts 积分 at 0, so the cast succeeds.
            DataRow drRow = gridViewMain.GetFocusedDataRow();
            drRow["积分"] = (double)drRow["积分"] + dcPoint;
            RecalcSaleTotals();
        }

        /// <summary>
        /// 库存不足时提示。
        /// </summary>
        /// <param name="strNo">商品编号</param>
        /// <param name="dcCount">销售数量</param>
        public void ShowLibNegMsg(string strNo, double dcCount)
        {
            // This check only warns and never blocks the sale. It runs only when the alarm flag is
            // on.
            if (!obriTro.Data.SysCfg.m_bAlarmWhenGoodsNeg)
            {
                return;
            }
            if (IsSpecialGoodsByCode(strNo))
            {
                return;
            }
            GoodsInfo goods = DataCRUD.GetGoodsInfo_Barcode(strNo);
            // With stock 3, a count of 5 shows the message. A count equal to the stock is not
            // reported.
            if (goods.库存数量 < dcCount)
            {
                string strMsg = "";
                // UnboxB only changes the wording here. Stock that can be split from sets is not
                // added, unlike in CanSaleWhenNegativeInventory.
                if (goods.拆装 == (long)UnboxType.UnboxB)
                {
                    strMsg = String.Format("商品{0}库存不足（拆分商品），当前库存{1}，销售数量{2}。", strNo, goods.库存数量, dcCount);
                }
                else
                {
                    strMsg = String.Format("商品{0}库存不足，当前库存{1}，销售数量{2}。", strNo, goods.库存数量, dcCount);
                }
                XtraMessageBox.Show(strMsg);
            }
        }

        /// <summary>
        /// 判断是否允许以指定数量销售。
        /// 拆分商品的可售数量包括可由套装拆出的数量。
        /// </summary>
        /// <param name="nID">商品ID</param>
        /// <param name="dbNewCount">销售数量</param>
        /// <returns>是否允许销售</returns>
        public bool CanSaleWhenNegativeInventory(long nID, double dbNewCount)
        {
            // When negative sales are allowed by configuration, the method returns true before any
            // goods lookup or message.
            if (obriTro.Data.SysCfg.m_bCanSaleWhenNegative)
            {
                return true;
            }
            if (IsSpecialGoodsById(nID))
            {
                return true;
            }
            GoodsInfo goods = (GoodsInfo)GetGoodsInfoById(nID);
            string strMsg = "";
            // An empty strMsg doubles as the "allowed" result; only a shortfall sets it.
            if (goods.库存数量 < dbNewCount)
            {
                if (goods.拆装 != (long)UnboxType.UnboxB)
                {
                    strMsg = String.Format("商品{0}库存不足，当前库存{1}，需要数量{2}，不允许负库存销售。", goods.编号, goods.库存数量, dbNewCount);
                }
                else
                {
                    // Split goods may also draw on stock from sets. For example, stock 2 and split
                    // stock 3 allow a need of 4 (5 ≥ 4) but refuse a need of 6.
                    double dcSplitCount = GetUnboxAStock(goods.GoodsID);
                    if (dcSplitCount + goods.库存数量 < dbNewCount)
                    {
                        strMsg = String.Format("商品{0}库存不足，当前库存{1}，需要数量{2}，不允许负库存销售。", goods.编号, goods.库存数量, dbNewCount);
                    }
                }
            }
            if (String.IsNullOrEmpty(strMsg))
            {
                return true;
            }
            // A refusal always shows its message before returning false.
            XtraMessageBox.Show(strMsg);
            return false;
        }

        /// <summary>
        /// 按编号选中表格中的行。
        /// </summary>
        /// <param name="gridView">表格视图</param>
        /// <param name="nID">行编号</param>
        /// <returns>选中的行，没找到返回null</returns>
        public static DataRow SelectRow(GridView gridView, long nID)
        {
            DataTable tbSource = gridView.GridControl.DataSource as DataTable;
            int nIndex = 0;
            // nIndex is the row's position in the DataTable and is passed to GetRowHandle as a
            // data source index. Only the first row with a matching GoodsID is used.
            foreach (DataRow dr in tbSource.Rows)
            {
                // GoodsID must hold a boxed long, or the cast throws.
                if ((long)dr["GoodsID"] != nID)
                {
                    nIndex++;
                    continue;
                }
                // The existing selection is cleared first, so the matched row ends up the only
                // selected row.
                int[] nSelectedRows = gridView.GetSelectedRows();
                for (int i = 0; i < nSelectedRows.Length; i++)
                {
                    gridView.UnselectRow(nSelectedRows[i]);
                }
                // GetRowHandle turns the data source index into a row handle, so the correct row
                // is focused even when the view's order differs from the table.
                int nRowHandle = gridView.GetRowHandle(nIndex);
                gridView.FocusedRowHandle = nRowHandle;
                gridView.SelectRow(nRowHandle);
                return dr;
            }
            return null;
        }

        /// <summary>
        /// 选中表格中的指定行。
        /// </summary>
        /// <param name="gridView">表格视图</param>
        /// <param name="drToSel">要选中的行</param>
        /// <returns>选中的行，没找到返回null</returns>
        public static DataRow SelectRow(GridView gridView, DataRow drToSel)
        {
            DataTable tbSource = gridView.GridControl.DataSource as DataTable;
            int nIndex = 0;
            // This overload matches by DataRow reference rather than by GoodsID. A row not in the
            // bound table yields null and leaves the selection unchanged.
            foreach (DataRow dr in tbSource.Rows)
            {
                if (dr != drToSel)
                {
                    nIndex++;
                    continue;
                }
                int[] nSelectedRows = gridView.GetSelectedRows();
                for (int i = 0; i < nSelectedRows.Length; i++)
                {
                    gridView.UnselectRow(nSelectedRows[i]);
                }
                int nRowHandle = gridView.GetRowHandle(nIndex);
                gridView.FocusedRowHandle = nRowHandle;
                gridView.SelectRow(nRowHandle);
                return dr;
            }
            return null;
        }

        /// <summary>
        /// 刷新状态标签。
        /// </summary>
        private void UpdateStatusLabel()
        {
            // The top label shows the value returned by GetNewFlowNo, cast to string.
            lblTop1.Text = (string)GetNewFlowNo();
        }

        /// <summary>
        /// 全屏菜单点击。
        /// </summary>
        private void barFullScreen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check item's current Checked state decides which mode is applied.
            SetFullScreen(barCheckItem1.Checked);
        }

        /// <summary>
        /// 切换全屏显示。
        /// </summary>
        /// <param name="bFullScreen">是否全屏</param>
        private void SetFullScreen(bool bFullScreen)
        {
            barCheckItem1.Caption = bFullScreen ? "退出全屏" : "全屏";
            if (bFullScreen)
            {
                // The form drops to a normal sizable window first, so the following Maximized
                // state applies to the borderless frame and covers the whole screen.
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Normal;
                this.TopMost = false;
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.TopMost = true;
            }
            else
            {
                // Leaving full screen restores the border and keeps the window maximized.
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// 输入框为零值时全选，便于直接覆盖输入。
        /// </summary>
        private void txtInput_Enter(object sender, EventArgs e)
        {
            // Entering selects both "0" and "0.00", so typing replaces the zero outright.
            if (txtAmount2.Text == "0" || txtAmount2.Text == "0.00")
            {
                txtAmount2.SelectAll();
            }
        }

        /// <summary>
        /// 输入框为零值时全选。
        /// </summary>
        private void txtInput_Click(object sender, EventArgs e)
        {
            // A click selects only the exact text "0".
            if (txtAmount2.Text == "0")
            {
                txtAmount2.SelectAll();
            }
        }
    }
}
