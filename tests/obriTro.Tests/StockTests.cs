/*
 * Drives the stock forms as a user would and then checks the database they write to. Each test
 * starts on the fresh database and reset settings that TestDb's constructor sets up, and seeds
 * goods with Receive. It then fills a form's private controls through Get and runs its handlers
 * through Call or Click, which answer any prompt Yes. Stock is read back through Goods and Scalar
 * queries. Tests run one at a time because the connection and SysCfg are static.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Basic;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Report;
using Xunit;

namespace obriTro.Tests
{
    /// <summary>
    /// Stock: receipts, issues, adjustment, replenishment, shelf-life alarm and stocktaking, through the forms' own handlers.
    /// </summary>
    public class StockTests : TestDb
    {
        public StockTests()
        {
            // The base constructor has already rebuilt the database; the forms also need a live
            // Main instance, so one is created if missing or disposed.
            NeedMain();
        }

        /// <summary>
        /// Looks the goods up by number on every call, so 库存数量 reflects the stock as it is after
        /// the last step.
        /// </summary>
        static GoodsInfo Goods(string no)
        {
            return DataCRUD.GetGoodsInfo_Barcode(no);
        }

        [Fact]
        public void ReceiptCreatesGoodsAndSupplierAndEachReceiptRaisesStock()
        {
            dlgGoodsIn dlg = new dlgGoodsIn();
            dlg.Show();
            Get<TextEdit>(dlg, "txt_GoodsCode").Text = "G1";
            // Setting Text does not fire a focus change, so the Leave handler is called directly;
            // this is what loads existing goods into the dialog.
            Call(dlg, "txt_GoodsCode_Leave", null, EventArgs.Empty);
            Get<TextEdit>(dlg, "txt_GoodsName").Text = "苹果";
            Get<ComboBoxEdit>(dlg, "cmb_Supplier").Text = "鲜果行";
            Get<CalcEdit>(dlg, "spin_Paid").Value = 2;
            Get<CalcEdit>(dlg, "spin_Price").Value = 3;
            Get<CalcEdit>(dlg, "spin_Qty").Value = 10;
            Click(dlg, "btnOK_Click");
            Assert.Equal(10, Goods("G1").库存数量);
            // The supplier typed into the combo is saved as a new T_CustomerInfo row, and exactly
            // one such row exists.
            Assert.Equal(1L, Scalar("select count(*) from T_CustomerInfo where 供货商 = '鲜果行'"));

            // The dialog stays open: the number loads the goods, and a second receipt adds to its stock.
            Get<TextEdit>(dlg, "txt_GoodsCode").Text = "G1";
            Call(dlg, "txt_GoodsCode_Leave", null, EventArgs.Empty);
            Assert.Equal("苹果", Get<TextEdit>(dlg, "txt_GoodsName").Text);
            Get<CalcEdit>(dlg, "spin_Qty").Value = 5;
            Click(dlg, "btnOK_Click");
            Assert.Equal(15, Goods("G1").库存数量);
            // Each confirmed receipt adds one row to gi, so two receipts give two rows.
            Assert.Equal(2L, Scalar("select count(*) from gi"));

            // A receipt without a goods name is refused.
            Get<TextEdit>(dlg, "txt_GoodsCode").Text = "G2";
            Get<TextEdit>(dlg, "txt_GoodsName").Text = "";
            // CheckInput shows a message before returning false; Answering dismisses it so the
            // call does not block.
            Answering(() => Assert.False((bool)Call(dlg, "CheckInput")));

            // An emptied production date derives nothing; once one is picked the expiry follows it again.
            Get<DateEdit>(dlg, "dte_ProduceDate").EditValue = null;
            Get<CalcEdit>(dlg, "spin_ShelfLife").Value = 30;
            Get<DateEdit>(dlg, "dte_ProduceDate").EditValue = new DateTime(2026, 1, 1);
            // The expiry is the production date plus the shelf-life days: 1 Jan 2026 plus 30 days
            // gives 31 Jan.
            Assert.Equal(new DateTime(2026, 1, 31), Get<DateEdit>(dlg, "dte_ValidDate").EditValue);
            dlg.Close();
        }

        [Fact]
        public void ReceiptIsEditedAndTheListDeletesTheSelectedOne()
        {
            Receive("G1", 10, 2);
            Receive("G1", 4, 2);
            // EditID is set before Show so the dialog loads the earliest receipt, the one for 10,
            // instead of a blank entry.
            dlgGoodsIn edit = new dlgGoodsIn { EditID = (long)Scalar("select min(ID) from gi") };
            edit.Show();
            Assert.Equal(10m, Get<CalcEdit>(edit, "spin_Qty").Value);
            Get<CalcEdit>(edit, "spin_Qty").Value = 8;
            Click(edit, "btnOK_Click");
            edit.Close();
            // Stock was 10 + 4 = 14; editing the receipt from 10 to 8 takes 2 off, leaving 12.
            Assert.Equal(12, Goods("G1").库存数量);

            dlgGoodsInDetail dlg = new dlgGoodsInDetail();
            dlg.Show();
            GridView view = Get<GridView>(dlg, "gridView1");
            Assert.Equal(2, view.RowCount);
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            // The 8 is the edited receipt. Receive sells at twice the cost, so the retail price is
            // 4, and the 12 units in stock give the amounts in the next check.
            Assert.Equal(8d, view.GetDataRow(0)["Qty"]);
            // 毛利率 is profit over the retail amount: (48 - 24) / 48.
            Assert.Equal("50.00%", Get<GridColumn>(dlg, "gridColProfitRate").SummaryItem.SummaryValue);
            Click(dlg, "CopyId_Click");
            // CopyId puts the goods number of the focused row on the clipboard.
            Assert.Equal("G1", Clipboard.GetText());
            Click(dlg, "Delete_Click");
            dlg.Close();
            Assert.Equal(1L, Scalar("select count(*) from gi"));
            // Deleting the selected 8-unit receipt takes its quantity off the stock: 12 − 8 = 4.
            Assert.Equal(4, Goods("G1").库存数量);
        }

        [Fact]
        public void IssueLowersStockAndDeletingItRestoresIt()
        {
            Receive("G1", 10, 2);
            dlgGoodsOut dlg = new dlgGoodsOut();
            dlg.Show();
            Get<TextEdit>(dlg, "txtNo").Text = "G1";
            Call(dlg, "txtNo_Leave", null, EventArgs.Empty);
            Get<CalcEdit>(dlg, "calcCount").Value = 4;
            // An emptied date is refused with a message, not a crash.
            Get<DateEdit>(dlg, "dateOut").EditValue = null;
            // Answering returns one entry per modal window it answered, so Single means exactly
            // one message appeared; the stock stays at 10.
            Assert.Single(Answering(() => Call(dlg, "btnOK_Click", null, EventArgs.Empty)));
            Assert.Equal(10, Goods("G1").库存数量);
            Get<DateEdit>(dlg, "dateOut").EditValue = DateTime.Now;
            Click(dlg, "btnOK_Click");
            dlg.Close();
            // Issuing 4 from 10 leaves 6.
            Assert.Equal(6, Goods("G1").库存数量);

            // The issue list's query is a decoder string; its delete works on the rows it is given.
            dlgGoodsOutDetail list = new dlgGoodsOutDetail();
            list.Show();
            // Each period shortcut sets the period it names.
            DateTime now = DateTime.Now;
            Get<ComboBoxEdit>(list, "comboBoxEdit1").Text = "本季度";
            Call(list, "快捷日期选择_SelectedIndexChanged", null, EventArgs.Empty);
            // dateEdit2 holds the period start; the quarter starts at month (m − 1) / 3 * 3 + 1,
            // so May gives (4 / 3) * 3 + 1 = April.
            Assert.Equal(new DateTime(now.Year, (now.Month - 1) / 3 * 3 + 1, 1), Get<DateEdit>(list, "dateEdit2").EditValue);
            Get<ComboBoxEdit>(list, "comboBoxEdit1").Text = "上月";
            Call(list, "快捷日期选择_SelectedIndexChanged", null, EventArgs.Empty);
            // Last month's start goes back one month from the first of this month, so January
            // gives the previous December.
            Assert.Equal(new DateTime(now.Year, now.Month, 1).AddMonths(-1), Get<DateEdit>(list, "dateEdit2").EditValue);
            // The grid is given a plain table of issue IDs so the delete handler has a row to act
            // on.
            Get<GridControl>(list, "gridControl1").DataSource = DataMgr.Instance.ExecuteForTable("select ID from tb_GoodsOutDetail");
            GridView view = Get<GridView>(list, "gridView1");
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            Click(list, "删除选定记录_Click");
            list.Close();
            // Deleting the single issue of 4 restores the stock to 6 + 4 = 10.
            Assert.Equal(10, Goods("G1").库存数量);
        }

        /// <summary>
        /// Loads the goods by number, enters the counted quantity and confirms; the form books the
        /// difference between counted and book stock.
        /// </summary>
        static void Adjust(string no, decimal counted)
        {
            dlgAdjustInventory dlg = new dlgAdjustInventory();
            dlg.Show();
            Get<TextEdit>(dlg, "txtBarCode").Text = no;
            Call(dlg, "txtBarCode_Leave", null, EventArgs.Empty);
            Get<CalcEdit>(dlg, "calAdjustNum").Value = counted;
            Click(dlg, "cmdOK_Click");
            dlg.Close();
        }

        [Fact]
        public void AdjustmentBooksTheDifferenceAsReceiptOrIssue()
        {
            Receive("G1", 10, 2);
            Adjust("G1", 12);
            Assert.Equal(12, Goods("G1").库存数量);
            // Counting 12 against a stock of 10 books a receipt of 2 in gi, marked with the 调库
            // bill type.
            Assert.Equal(2d, Scalar("select 数量 from gi where BillTypeID = " + (int)InOutType.调库));
            Adjust("G1", 7);
            Assert.Equal(7, Goods("G1").库存数量);
            // Counting 7 against 12 books an issue of 5 in tb_GoodsOutDetail.
            Assert.Equal(5d, Scalar("select 数量 from tb_GoodsOutDetail where BillTypeID = " + (int)InOutType.调库));
            // No difference books nothing.
            Adjust("G1", 7);
            // A count equal to the stock adds no issue row, so there is still only one.
            Assert.Equal(1L, Scalar("select count(*) from tb_GoodsOutDetail"));
        }

        [Fact]
        public void ReplenishListIsSavedAsPreparedReceipts()
        {
            Receive("G1", 1, 2);
            dlgReplenish dlg = new dlgReplenish();
            dlg.Show();
            // Ticking 指定数量 opens its quantity box.
            Get<CheckEdit>(dlg, "checkEdit1").Checked = true;
            Assert.True(Get<CalcEdit>(dlg, "calcEdit1").Enabled);
            DataTable goods = (DataTable)Get<GridControl>(dlg, "gridControlLeft").DataSource;
            DataTable list = (DataTable)Get<GridControl>(dlg, "gridControlRight").DataSource;
            // Copies the goods row from the left list into the right list as a replenishment line
            // of 5 units for 10, which is 5 at the cost of 2.
            list.ImportRow(goods.Select("商品条码 = 'G1'")[0]);
            list.Rows[0]["补货数量"] = 5d;
            list.Rows[0]["补货金额"] = 10d;
            Click(dlg, "btnSave_Click");
            dlg.Close();
            // Saving writes the line to 补货单 under the goods' GoodsID.
            Assert.Equal(5d, Scalar("select 数量 from 补货单 where GoodsID = " + Goods("G1").GoodsID));

            dlg = new dlgReplenish();
            dlg.Show();
            // A new dialog reloads the saved line, so the right-hand list already has it.
            Assert.Equal(1, ((DataTable)Get<GridControl>(dlg, "gridControlRight").DataSource).Rows.Count);
            dlg.Close();
        }

        [Fact]
        public void ShelfLifeAlarmFindsBatchesExpiringWithinTheAlarmDays()
        {
            Receive("G1", 3, 2, nShelfDays: 3);
            SysCfg.m_bUseExpirationAlarm = true;
            SysCfg.m_nExpirationDaysAlarm = 5;
            // The batch expires 3 days from today: an alarm window of 5 days includes it, a window
            // of 2 does not, and the alarm switched off never shows.
            Assert.True(dlgGoodsExpiration.NeedToShow());
            SysCfg.m_nExpirationDaysAlarm = 2;
            Assert.False(dlgGoodsExpiration.NeedToShow());
            SysCfg.m_bUseExpirationAlarm = false;
            Assert.False(dlgGoodsExpiration.NeedToShow());
        }

        [Fact]
        public void StocktakingBooksTheCountedDifferences()
        {
            Receive("A1", 10, 2);
            Receive("B1", 5, 2);
            dlgStocktaking dlg = new dlgStocktaking();
            dlg.Show();
            // The form's own stock query is a decoder string: the count is given the stock rows here.
            DataTable dt = DataMgr.Instance.ExecuteForTable("select 编号, 品名, 零售价 as 售价, 库存数量 as 数量1 from T_Goods where 编号 in ('A1', 'B1') order by 编号");
            // 数量1 is the book stock and 数量2 the counted quantity; the loss and gain columns are
            // filled in by the form's own handlers.
            foreach (string col in new[] { "数量2", "盘点数量", "损溢数量", "损溢金额" }) dt.Columns.Add(col, typeof(double));
            dt.Columns.Add("盘点时间", typeof(DateTime));
            dt.Columns.Add("备注", typeof(string));
            GridControl grid = Get<GridControl>(dlg, "gridControl");
            grid.DataSource = dt;
            // Stocktaking is started before anything is scanned or typed.
            Click(dlg, "btnStockTaking_Click");

            // A1 is scanned once; B1 is typed as 8.
            Get<ButtonEdit>(dlg, "buttonEdit1").Text = "A1";
            Call(dlg, "Barcode_KeyDown", Get<ButtonEdit>(dlg, "buttonEdit1"), new KeyEventArgs(Keys.Enter));
            dt = (DataTable)grid.DataSource;
            Assert.Equal(1d, dt.Rows[0]["数量2"]);
            // One Enter scan counts A1 as 1, so its difference is 1 − 10 = −9.
            Assert.Equal(-9d, dt.Rows[0]["损溢数量"]);
            GridView view = Get<GridView>(dlg, "gridView");
            // Row handle 1 is B1 because the rows are ordered by 编号; entering 8 against 5 gives a
            // difference of 3.
            Call(dlg, "GridView_CellValueChanged", view, new CellValueChangedEventArgs(view.GetRowHandle(1), view.Columns["数量2"], 8d));
            Assert.Equal(3d, dt.Rows[1]["损溢数量"]);

            Click(dlg, "EndStocktaking_Click");
            // Ending the count writes one StocktakingDetail row for each grid row, two here.
            Assert.Equal(2L, Scalar("select count(*) from StocktakingDetail"));
            Click(dlg, "BookStocktaking_Click");
            dlg.Close();
            Assert.Equal(1, Goods("A1").库存数量);
            // Booking sets each goods' stock to its counted quantity.
            Assert.Equal(8, Goods("B1").库存数量);
            Assert.Equal(2L, Scalar("select 类型 from 盘点单"));

            dlgStocktakingList list = new dlgStocktakingList();
            list.Show();
            // The stocktaking list shows the one stocktaking just booked.
            Assert.Equal(1, Get<GridView>(list, "gridView").RowCount);
            list.Close();
        }
    }
}
