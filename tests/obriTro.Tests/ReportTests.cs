/*
 * Checks the sales reports and shift settlement against tickets saved with DataCRUD.SavePosInfo.
 * Each test reads back the data source a report's grid or chart is bound to. The constructor
 * receives A1 and B1 a day before Day1, in the categories 水果 and 饮料. The figures below treat both
 * goods as costing 2 and selling at 5 per unit; for example, 4 of B1 give 20 in sales and 12 in
 * profit. Sale stamps date, cashier and type on a NewSale ticket, and Rows exposes a grid table's
 * DefaultView for filtering. Switching the current user with DataUser.SetCurrentUser shows how
 * rights narrow or block report actions.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using obriTro.Basic;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Report;

namespace obriTro.Tests
{
    /// <summary>
    /// Sales reports and shift settlement, each on a fresh database made from Jxc.sql with sales saved by DataCRUD.SavePosInfo.
    /// </summary>
    public class ReportTests : TestDb
    {
        /// <summary>
        /// Day1 is three days ago at 10:00 and Day2 is yesterday at 15:00, so they fall on
        /// different days inside the default ranges. Whether they share a month depends on today,
        /// and the date and month assertions allow for both cases.
        /// </summary>
        static readonly DateTime Day1 = DateTime.Today.AddDays(-3).AddHours(10), Day2 = DateTime.Today.AddDays(-1).AddHours(15);

        public ReportTests()
        {
            NeedMain();
            Receive("A1", 100, 2, 5, strCategory: "水果", dtWhen: Day1.AddDays(-1));
            Receive("B1", 100, 2, 5, strCategory: "饮料", dtWhen: Day1.AddDays(-1));
        }

        /// <summary>A ticket through the till's own save; a return has negative counts and amounts.</summary>
        static PosInfo Sale(DateTime dtWhen, string strUser, PosType type, params object[] goodsAndCounts)
        {
            // NewSale builds the lines from alternating goods numbers and counts. The save must
            // succeed, and the returned ticket supplies the ID and 流水号 that the tests look up
            // later.
            PosInfo pos = NewSale(goodsAndCounts);
            pos.日期 = dtWhen;
            pos.收银员 = strUser;
            pos.类型 = type;
            Assert.True(DataCRUD.SavePosInfo(pos));
            return pos;
        }

        static DataView Rows(object form, string strGrid)
        {
            // This works only for grids bound to a DataTable. DefaultView is one shared view per
            // table, so a RowFilter set on it stays in place for later reads of the same table.
            return ((DataTable)Get<GridControl>(form, strGrid).DataSource).DefaultView;
        }

        [Fact]
        public void SalesListShowsEachSoldLineAndOnlyTheOwnSalesOfAClerk()
        {
            PosInfo mine = Sale(Day1, "admin", PosType.销售, "A1", 2, "B1", 1);
            PosInfo theirs = Sale(Day2, "clerk", PosType.销售, "A1", 3);
            dlgPosList list = new dlgPosList();
            Call(list, "dlgPosList_Load", null, EventArgs.Empty);
            DataView rows = Rows(list, "grdSaleList");
            // Three lines are listed: A1 and B1 from the admin ticket and A1 from the clerk's.
            Assert.Equal(3, rows.Count);
            rows.RowFilter = "barcode='B1'";
            Assert.Equal(mine.流水号, rows[0]["销售单号"]);
            // One B1 at 5 gives a sumMoney of 5.0.
            Assert.Equal(5.0, (double)rows[0]["sumMoney"]);

            // A memo edited from the list goes onto that ticket; Up (the previous ticket) serves only during a sale.
            rows.RowFilter = "userName='clerk'";
            // With the view filtered to the clerk, row 0 is the clerk's line. Pressing Up in the
            // memo dialog must not switch tickets, so the memo lands on theirs and not on mine.
            Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gvSaleList").FocusedRowHandle = 0;
            Answering(() => Call(list, "EditTicketMemo", null, EventArgs.Empty), f =>
            {
                Call(f, "dlgPosMemo_KeyDown", null, new KeyEventArgs(Keys.Up));
                Get<MemoEdit>(f, "txtMemo").Text = "换货";
                Call(f, "btnOK_Click", null, EventArgs.Empty);
                return true;
            });
            Assert.Equal("换货", DataCRUD.GetPosInfo(theirs.ID).备注);
            Assert.NotEqual("换货", DataCRUD.GetPosInfo(mine.ID).备注);

            // Whoever may only see their own sales gets the clerk's ticket alone, whatever the user filter says.
            UserInfo clerk = new UserInfo();
            clerk.ID = 2;
            clerk.姓名 = "clerk";
            clerk.权限 = ((int)PowerType.商品销售_查看本人统计).ToString();
            DataUser.SetCurrentUser(clerk);
            list = new dlgPosList();
            Call(list, "dlgPosList_Load", null, EventArgs.Empty);
            Assert.False(Get<ComboBoxEdit>(list, "cboUser").Enabled);
            rows = Rows(list, "grdSaleList");
            Assert.Equal(1, rows.Count);
            Assert.Equal(15.0, (double)rows[0]["sumMoney"]);

            // Deleting the focused (first) line, once confirmed, deletes its whole ticket.
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            list = new dlgPosList();
            Call(list, "dlgPosList_Load", null, EventArgs.Empty);
            Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gvSaleList").FocusedRowHandle = 0;
            Click(list, "tsmiDelete_Click");
            Assert.Null(DataCRUD.GetPosInfo(mine.ID));
            list.RefreshTheData(null, EventArgs.Empty);
            rows = Rows(list, "grdSaleList");
            Assert.Equal(1, rows.Count);
            Assert.Equal("clerk", rows[0]["userName"]);
        }

        [Fact]
        public void EditOrderShowsTheTicketAndSavesItsMemo()
        {
            PosInfo ticket = Sale(Day1, "admin", PosType.销售, "A1", 2, "B1", 1);
            // thisForm is a shared instance. LoadRecord finds the ticket by 流水号 and fills two
            // detail lines. Click is given DialogResult.OK as the answer for the save's prompt.
            obriTro.POS.dlgPOSBill bill = obriTro.POS.dlgPOSBill.thisForm;
            bill.LoadRecord(ticket.流水号);
            Assert.Equal(2, ((DataTable)Get<GridControl>(bill, "gridDetail").DataSource).Rows.Count);
            Get<TextEdit>(bill, "txtMemo").Text = "换货";
            Click(bill, "btnSave_Click", DialogResult.OK);
            Assert.Equal("换货", DataCRUD.GetPosInfo(ticket.ID).备注);
            bill.Close();
        }

        [Fact]
        public void SalesDetailOfATicketListsItsLinesWithAmountAndProfit()
        {
            PosInfo ticket = Sale(Day1, "admin", PosType.销售, "A1", 2, "B1", 4);
            Sale(Day2, "admin", PosType.销售, "A1", 1);
            // The ticket list's detail item opens the detail this way, with no date range.
            dlgPosDetail detail = new dlgPosDetail();
            // SetQuery is given the ticket's ID with DateTime.MinValue for both dates. Only that
            // ticket's two lines are listed, not the later A1 sale.
            Call(detail, "SetQuery", DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtPosID, new object[] { ticket.ID });
            Call(detail, "dlgPosDetail_Load", null, EventArgs.Empty);
            DataView rows = Rows(detail, "gridControl1");
            Assert.Equal(2, rows.Count);
            rows.RowFilter = "编号='B1'";
            // For B1: 4 × 5 = 20 in amount and 20 − 4 × 2 = 12 in profit. Both come back as
            // decimal.
            Assert.Equal(20m, rows[0]["总金额"]);
            Assert.Equal(12m, rows[0]["利润"]);
            Assert.Equal("饮料", rows[0]["类别"]);

            // The export offers the window's title with the time as the file name, whatever the filters.
            Get<ComboBoxEdit>(detail, "cmbGoodsType").Text = "饮料";
            // The export's prompt is answered with Cancel. Single requires exactly one prompt, and
            // its text must contain 销售明细 with today's date, even though a category filter is set.
            string strOffered = Answering(() => Call(detail, "OnExportExcelClick", null, EventArgs.Empty), null, DialogResult.Cancel).Single();
            Assert.Contains("销售明细" + DateTime.Now.ToString("yyyy-MM-dd"), strOffered);

            // 重置 clears the customer filter too.
            Get<TextEdit>(detail, "textEdit5").Text = "nobody";
            // No customer is called nobody, so the key-up filter empties the grid. Reset then
            // brings back both lines.
            Call(detail, "grdv_EditorKeyUp", null, EventArgs.Empty);
            Assert.Equal(0, Rows(detail, "gridControl1").Count);
            Call(detail, "kbtReset_Click", null, EventArgs.Empty);
            Assert.Equal(2, Rows(detail, "gridControl1").Count);
        }

        [Fact]
        public void SalesChartSumsEveryDayOfTheRangeNetOfReturns()
        {
            // 12.50 paid with 20: the sale counts what it came to, not what was tendered.
            PosInfo paid = NewSale("A1", 2.5);
            paid.日期 = Day1;
            paid.实收 = 20;
            paid.找零 = 7.5;
            Assert.True(DataCRUD.SavePosInfo(paid));
            Sale(Day1.AddHours(1), "admin", PosType.退货, "A1", -1);
            Sale(Day2, "admin", PosType.销售, "B1", 3);
            dlgPosAnalyse chart = new dlgPosAnalyse();
            Call(chart, "dlgPosAnalyse_Load", null, EventArgs.Empty);
            // It opens by month over the last twelve months.
            DataTable months = (DataTable)Get<DevExpress.XtraCharts.ChartControl>(chart, "chartControl1").DataSource;
            Assert.Equal(12, months.Rows.Count);
            // The first months are empty; the amounts keep their decimals.
            Assert.Equal(22.5, Convert.ToDouble(months.Compute("sum(销售金额)", "")));
            Assert.Equal(13.5, Convert.ToDouble(months.Compute("sum(利润)", "")));
            // Ticking chk_ck2 switches to days. Setting the dates rebinds the chart without
            // another call, so the data source is read again.
            Get<CheckEdit>(chart, "chk_ck2").Checked = true;
            Get<DateEdit>(chart, "dtp_startDate").EditValue = Day1.Date;
            Get<DateEdit>(chart, "dtp_endDate").EditValue = Day2.Date;
            DataTable days = (DataTable)Get<DevExpress.XtraCharts.ChartControl>(chart, "chartControl1").DataSource;
            // Day1 to Day2 covers three days. Day1 nets 12.5 − 5 = 7.5, the middle day is 0, and
            // Day2's profit is 9.
            Assert.Equal(3, days.Rows.Count);
            // Days of one month are labelled by their day of the month.
            Assert.Equal(Day1.Month == Day2.Month ? Day1.ToString("dd") : Day1.ToString("yyyy-MM-dd"), days.Rows[0]["日期"]);
            Assert.Equal(7.5, Convert.ToDouble(days.Rows[0]["销售金额"]));
            Assert.Equal(0.0, Convert.ToDouble(days.Rows[1]["销售金额"]));
            Assert.Equal(9.0, Convert.ToDouble(days.Rows[2]["利润"]));
        }

        [Fact]
        public void DayAndMonthSummaryGroupsTicketsByDayAndByMonth()
        {
            Sale(Day1, "admin", PosType.销售, "A1", 2);
            Sale(Day1.AddHours(2), "admin", PosType.销售, "B1", 1);
            Sale(Day2, "admin", PosType.销售, "A1", 3);
            dlgPosAnalyse_Date summary = new dlgPosAnalyse_Date();
            // The row whose 商品名称 is Day1's date holds 2 in 商品编号, 3 in 商品类别 and 15 in 库存数量. These
            // are the two tickets, their 2 + 1 units and 10 + 5 in money.
            Call(summary, "dlg_Load", null, EventArgs.Empty);
            DataView days = Rows(summary, "gridData");
            days.RowFilter = "商品名称='" + Day1.ToString("yyyy-MM-dd") + "'";
            Assert.Equal(2L, days[0]["商品编号"]);
            Assert.Equal(3.0, Convert.ToDouble(days[0]["商品类别"]));
            Assert.Equal(15.0, Convert.ToDouble(days[0]["库存数量"]));

            // Restricted to one category, the day keeps only that category's ticket.
            Get<ComboBoxEdit>(summary, "cmbClass").Text = "水果";
            summary.RefreshTheData(null, EventArgs.Empty);
            days = Rows(summary, "gridData");
            days.RowFilter = "商品名称='" + Day1.ToString("yyyy-MM-dd") + "'";
            Assert.Equal(1L, days[0]["商品编号"]);
            Assert.Equal(10.0, Convert.ToDouble(days[0]["库存数量"]));
            Get<ComboBoxEdit>(summary, "cmbClass").Text = "";

            // Ticking chkMonth regroups the tickets by month. In the same month as Day1, Day2's
            // row sums 10 + 5 + 15 = 30; otherwise it holds only Day2's 15.
            Get<CheckEdit>(summary, "chkMonth").Checked = true;
            DataView months = Rows(summary, "gridData");
            months.RowFilter = "商品名称='" + Day2.ToString("yyyy-MM") + "'";
            Assert.Equal(Day1.Month == Day2.Month ? 30.0 : 15.0, Convert.ToDouble(months[0]["库存数量"]));
        }

        [Fact]
        public void GoodsSummaryAddsUpTheSoldCountAndAmountOfEachGoods()
        {
            Sale(Day1, "admin", PosType.销售, "A1", 2, "B1", 1);
            Sale(Day2, "admin", PosType.销售, "A1", 3);
            dlgPosAnalyse_Goods summary = new dlgPosAnalyse_Goods();
            Call(summary, "dlgPosAnalyse_Goods_Load", null, EventArgs.Empty);
            // 自定义 is selected so that the typed start date applies. From Day1.Date, A1 sums 2 + 3
            // = 5 units and 25; from Day2.Date, only 3 units.
            Get<ComboBoxEdit>(summary, "cboDateCategory").SelectedItem = "自定义";
            Get<DateEdit>(summary, "dt1").DateTime = Day1.Date;
            summary.RefreshTheData(null, EventArgs.Empty);
            DataView goods = Rows(summary, "mGrid");
            goods.RowFilter = "编号='A1'";
            Assert.Equal(5.0, Convert.ToDouble(goods[0]["销售数量"]));
            Assert.Equal(25.0, Convert.ToDouble(goods[0]["销售金额"]));
            // The typed dates bound the sum.
            Get<DateEdit>(summary, "dt1").DateTime = Day2.Date;
            summary.RefreshTheData(null, EventArgs.Empty);
            goods = Rows(summary, "mGrid");
            goods.RowFilter = "编号='A1'";
            Assert.Equal(3.0, Convert.ToDouble(goods[0]["销售数量"]));
        }

        [Fact]
        public void SettlementOfAShiftIsSavedShownNetOfReturnsListedAndDeleted()
        {
            dlgSettlement dlg = new dlgSettlement();
            Call(dlg, "dlgSettlement_Load", null, EventArgs.Empty);
            // With no earlier settlement, the shift starts at midnight today.
            Assert.Equal(DateTime.Today, Get<DateEdit>(dlg, "dt上班时间").DateTime);
            // The cashier's password is asked before the shift is summed.
            Get<TextEdit>(dlg, "txt密码").Text = "wrong";
            // The wrong password leaves the private settlement field null, so nothing is summed.
            Click(dlg, "btn查询_Click", DialogResult.OK);
            Assert.Null(Get<SettlementInfo>(dlg, "settlement"));

            // A shift with two sales, a return and a top-up, as 查询 leaves it.
            SettlementInfo info = new SettlementInfo();
            info.时间 = DateTime.Now;
            info.收银员 = "admin";
            info.上班时间 = DateTime.Today;
            info.下班时间 = DateTime.Today.AddHours(18);
            info.销售_小票数量 = 2;
            info.销售_商品数量 = 5;
            info.销售_实收金额 = 25;
            info.销售_现金 = 25;
            info.退货_小票数量 = 1;
            info.退货_商品数量 = 1;
            info.退货_实退金额 = 5;
            info.销售_充值收款 = 100;
            info.销售_充值金额 = 120;
            Set(dlg, "settlement", info);
            Get<DateEdit>(dlg, "tm时间").DateTime = info.下班时间;
            Click(dlg, "btn结算_Click", DialogResult.OK);
            Assert.True(info.ID > 0);
            Assert.False(Get<SimpleButton>(dlg, "btn结算").Enabled);

            // The next shift starts where this one ended.
            dlgSettlement next = new dlgSettlement();
            Call(next, "dlgSettlement_Load", null, EventArgs.Empty);
            // The next dialog takes the saved 下班时间 as its start.
            Assert.Equal(info.下班时间, Get<DateEdit>(next, "dt上班时间").DateTime);

            // Viewing the saved settlement (the history's detail) reads every figure back and shows the net shift.
            dlgSettlement view = new dlgSettlement();
            // Setting EditID loads the saved record. It shows 2 + 1 = 3 tickets, 25 − 5 = 20 in
            // money and 5 − 1 = 4 units, plus the 100 received for the top-up (not the 120
            // credited). 查询 is disabled.
            view.EditID = info.ID;
            Call(view, "dlgSettlement_Load", null, EventArgs.Empty);
            Assert.Equal("3", Get<TextEdit>(view, "txt合计票数").Text);
            Assert.Equal(20.0, double.Parse(Get<TextEdit>(view, "txt合计金额").Text));
            Assert.Equal(4.0, double.Parse(Get<TextEdit>(view, "txt合计数量").Text));
            Assert.Equal(100.0, double.Parse(Get<TextEdit>(view, "txt充值收款").Text));
            Assert.False(Get<SimpleButton>(view, "btn查询").Enabled);

            dlgSettlementList list = new dlgSettlementList();
            Call(list, "dlgSettlementList_Load", null, EventArgs.Empty);
            // The list opens three years back, so today's settlement falls in range.
            Assert.Equal(DateTime.Today.AddYears(-3), Get<DateEdit>(list, "dtpFrom").DateTime.Date);
            DataView rows = Rows(list, "gridControl");
            Assert.Equal(1, rows.Count);
            Assert.Equal(25.0, Convert.ToDouble(rows[0]["销售_实收金额"]));
            // The operator and the code filter together.
            Assert.Empty(Answering(() => Get<TextEdit>(list, "txtKeyword").Text = "6901"));
            Assert.Equal(0, Rows(list, "gridControl").Count);
            Get<TextEdit>(list, "txtKeyword").Text = "";
            // Each figure shows its own value.
            DataGridView pane = Get<GridControl>(list, "gridControl").Controls.OfType<DataGridView>().Single();
            Assert.Equal("2.00", pane.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "销售_小票数量").FormattedValue);

            // Deleting takes its own right; the administrator's delete, once confirmed, removes the settlement.
            Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(list, "bandedGridView").FocusedRowHandle = 0;
            // The clerk's single right, 系统管理_交班结算, does not allow the delete, so the settlement
            // survives. The administrator's delete then removes it.
            UserInfo clerk = new UserInfo();
            clerk.ID = 2;
            clerk.权限 = ((int)PowerType.系统管理_交班结算).ToString();
            DataUser.SetCurrentUser(clerk);
            Click(list, "mnuDelete_Click");
            Assert.NotNull(DataCRUD.GetSettlementInfo(info.ID));
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            Click(list, "mnuDelete_Click");
            Assert.Null(DataCRUD.GetSettlementInfo(info.ID));
            list.RefreshTheData(null, EventArgs.Empty);
            Assert.Equal(0, Rows(list, "gridControl").Count);
        }
    }
}
