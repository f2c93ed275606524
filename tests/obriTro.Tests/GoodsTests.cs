/*
 * Drives the goods and master-data dialogs through their private handlers and checks what each one
 * writes to the database. Each test builds a form, fills its text boxes or swaps in a hand-built
 * grid table, and invokes handlers by name with Click, Set and Get. It then reads the result back
 * with Scalar or DataCRUD. The constructor runs before every test, so each test starts from the
 * same two goods, A1 and B1. The browser tests show the form and pump messages before reading the
 * grid; the other tests call their Load handler by name or never load.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using obriTro.Basic;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Report;
using obriTro.SysManage;

namespace obriTro.Tests
{
    /// <summary>
    /// Goods and master data: each job through its form's own handlers, on a fresh database made from Jxc.sql.
    /// </summary>
    public class GoodsTests : TestDb
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so NeedMain and both Receive calls run before
        /// every test. The last Receive argument is the goods name: A1 becomes 品A1, which the copy
        /// test searches for. The browser's low-stock check relies on A1's received stock being
        /// under 20.
        /// </summary>
        public GoodsTests()
        {
            NeedMain();
            foreach (string strNo in new[] { "A1", "B1" })
                Receive(strNo, 10, 2, 5, "品" + strNo);
        }

        [Fact]
        public void PointSetupSavesThePointPriceOfTheGoodsOnTheRight()
        {
            // The dialog is never shown. Its right grid gets a table whose column names are the
            // ones the save handler reads, and the Price column carries the goods number (A1, B1),
            // not a price.
            dlgPointSetup dlg = new dlgPointSetup();
            DataTable dt = new DataTable();
            dt.Columns.Add("Selected", typeof(bool));
            dt.Columns.Add("Qty", typeof(double));
            dt.Columns.Add("Price", typeof(string));
            // A1 is ticked with quantity 3 and B1 is unticked with no quantity. After the save A1
            // reads 3 and B1 reads 0.
            dt.Rows.Add(true, 3d, "A1");
            dt.Rows.Add(false, DBNull.Value, "B1");
            Get<DevExpress.XtraGrid.GridControl>(dlg, "gridRight").DataSource = dt;
            Click(dlg, "btnSave_Click");
            Assert.Equal(3d, Convert.ToDouble(Scalar("select 积分价格 from T_Goods where 编号='A1'")));
            Assert.Equal(0d, Convert.ToDouble(Scalar("select 积分价格 from T_Goods where 编号='B1'")));

            // Clearing a ticked row's quantity unticks it.
            Get<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "viewRight").SetRowCellValue(0, "Qty", DBNull.Value);
            // The quantity is cleared through viewRight, not through the table. The following save
            // writes 0 for A1, the same value an unticked row gets.
            Click(dlg, "btnSave_Click");
            Assert.Equal(0d, Convert.ToDouble(Scalar("select 积分价格 from T_Goods where 编号='A1'")));

            // Select all ticks a row without a quantity with the quantity 1.
            dt.Rows.RemoveAt(0);
            // Once A1's row is removed, only B1 remains, with a DBNull quantity. Ticking
            // chkAllRight and saving gives it 1.
            Get<DevExpress.XtraEditors.CheckEdit>(dlg, "chkAllRight").Checked = true;
            Click(dlg, "btnSave_Click");
            Assert.Equal(1d, Convert.ToDouble(Scalar("select 积分价格 from T_Goods where 编号='B1'")));
        }

        [Fact]
        public void DiscountSetupSavesTheDiscountFlagAndSpecialPrice()
        {
            // Only A1 is listed, with IsSpecial false and 4.5 in SalesPrice_Customer.
            // getOperCondition is invoked like a click and saves the grid.
            dlgGoodsDiscountSetup dlg = new dlgGoodsDiscountSetup();
            DataTable dt = new DataTable();
            dt.Columns.Add("IsSpecial", typeof(bool));
            dt.Columns.Add("SalesPrice_Customer", typeof(double));
            dt.Columns.Add("BarCode", typeof(string));
            dt.Rows.Add(false, 4.5d, "A1");
            Get<DevExpress.XtraGrid.GridControl>(dlg, "gridRight").DataSource = dt;
            Click(dlg, "getOperCondition");
            // Scalar returns integer columns as long, so the expected values are 0L and 1L. With
            // an int literal, Assert.Equal would compare a boxed int with a boxed long and fail.
            // B1 is not in the grid and reads 1 afterwards.
            Assert.Equal(0L, Scalar("select 参与打折 from T_Goods where 编号='A1'"));
            Assert.Equal(4.5d, Convert.ToDouble(Scalar("select 会员价 from T_Goods where 编号='A1'")));
            Assert.Equal(1L, Scalar("select 参与打折 from T_Goods where 编号='B1'"));
        }

        [Fact]
        public void SalesGuidesAreAddedRenamedAndDeleted()
        {
            dlgSeller dlg = new dlgSeller();
            TextEdit txtName = Get<TextEdit>(dlg, "txtName");
            // The list is loaded before the add. btnEdit_Click and btnDelete_Click then act on the
            // one guide the add created.
            dlg.RefreshTheData(null, EventArgs.Empty);
            txtName.Text = "张三";
            Click(dlg, "btnAdd_Click");
            txtName.Text = "李四";
            Click(dlg, "btnEdit_Click");
            // group_concat over the single row yields just 李四, so the rename replaced 张三 rather
            // than adding a second row.
            Assert.Equal("李四", Scalar("select group_concat(销售员) from T_Seller"));
            Click(dlg, "btnDelete_Click");
            Assert.Equal(0L, Scalar("select count(*) from T_Seller"));
        }

        [Fact]
        public void GoodsCopyMakesANewGoodsAndRefusesATakenNumber()
        {
            dlgGoodsCopy dlg = new dlgGoodsCopy();
            // m_info is set by reflection to A1's record before the Load handler runs, so the form
            // opens as a copy of A1.
            Set(dlg, "m_info", DataCRUD.GetGoodsInfo("A1"));
            Click(dlg, "dlgGoodsCopy_Load");
            Get<TextEdit>(dlg, "txtNo").Text = "B1";
            // B1 is already taken, so the save is refused and txtNo carries 编号已经存在.
            Click(dlg, "btnOK_Click");
            Assert.Equal("编号已经存在", Get<TextEdit>(dlg, "txtNo").ErrorText);
            Get<TextEdit>(dlg, "txtNo").Text = "C1";
            Click(dlg, "btnOK_Click");
            Assert.Equal("品A1", DataCRUD.GetGoodsInfo_Barcode("C1").品名);
            // Two goods named 品A1 show that C1 was added as a new row while A1 stayed as it was.
            Assert.Equal(2L, Scalar("select count(*) from T_Goods where 品名='品A1'"));
        }

        [Fact]
        public void GoodsEditorSavesTheEditedGoods()
        {
            dlgGoods dlg = new dlgGoods();
            // sStartNo is set to A1 before Load, so the editor opens that goods. The price is
            // typed as decimal 6.5m and read back through GoodsInfo as the double 6.5.
            Set(dlg, "sStartNo", "A1");
            Click(dlg, "dlgGoods_Load");
            Get<TextEdit>(dlg, "edtEditName").Text = "红苹果";
            Get<CalcEdit>(dlg, "edtPriceOutput").Value = 6.5m;
            Click(dlg, "btnOk_Click");
            GoodsInfo goods = DataCRUD.GetGoodsInfo_Barcode("A1");
            Assert.Equal("红苹果", goods.品名);
            Assert.Equal(6.5, goods.零售价);
        }

        [Fact]
        public void SupplierIsAddedAndADuplicateNameRefused()
        {
            // Each pass uses a fresh dialog with the same name. The first save leaves an empty
            // ErrorText, meaning it was accepted. The second is refused with 供货商名称已经存在, and the
            // count afterwards shows that only one 果园 row exists.
            foreach (string strExpected in new[] { "", "供货商名称已经存在" })
            {
                dlgCustomer dlg = new dlgCustomer();
                Click(dlg, "dlgCustomer_Load");
                Get<TextEdit>(dlg, "txtName").Text = "果园";
                Get<TextEdit>(dlg, "txtPhone").Text = "123";
                Click(dlg, "btn_save_Click");
                Assert.Equal(strExpected, Get<TextEdit>(dlg, "txtName").ErrorText);
            }
            Assert.Equal(1L, Scalar("select count(*) from T_CustomerInfo where 供货商='果园'"));
        }

        [Fact]
        public void GoodsCategoriesAreAddedRenamedWithTheirGoodsAndDeleted()
        {
            // A1 is placed in category 水果 directly in T_Goods before the category row exists. This
            // lets the rename be checked to carry over to the goods.
            DataMgr.Instance.ExecuteNonQuery("update T_Goods set 类别='水果' where 编号='A1'");
            dlgGoodsCategory dlg = new dlgGoodsCategory();
            TextEdit txtName = Get<TextEdit>(dlg, "txtName");
            dlg.RefreshTheData(null, EventArgs.Empty);
            txtName.Text = "水果";
            Click(dlg, "btnAdd_Click");
            // Adding the same name a second time is refused with 类别名称已经存在.
            Click(dlg, "btnAdd_Click");
            Assert.Equal("类别名称已经存在", txtName.ErrorText);
            txtName.Text = "鲜果";
            // Renaming to 鲜果 changes both the GoodsCategory row and A1's 类别. The delete then
            // removes the only category.
            Click(dlg, "btnEdit_Click");
            Assert.Equal("鲜果", Scalar("select group_concat(CategoryName) from GoodsCategory"));
            Assert.Equal("鲜果", Scalar("select 类别 from T_Goods where 编号='A1'"));
            Click(dlg, "btnDelete_Click");
            Assert.Equal(0L, Scalar("select count(*) from GoodsCategory"));
        }

        [Fact]
        public void PackSplitRelationIsAddedAndSavedAndABadQuantityRefused()
        {
            dlgUnbox dlg = new dlgUnbox();
            Click(dlg, "dlgUnbox_Load");
            Get<TextEdit>(dlg, "txtProductCode").Text = "A1";
            Get<TextEdit>(dlg, "txtPartCode").Text = "B1";
            Get<CalcEdit>(dlg, "calcQuantity").Value = 1m;
            // A quantity of 1 is refused with 请正确输入拆装数量, so no relation is added.
            Click(dlg, "btnAdd_Click");
            Assert.Equal("请正确输入拆装数量", Get<CalcEdit>(dlg, "calcQuantity").ErrorText);
            Get<CalcEdit>(dlg, "calcQuantity").Value = 12m;
            // With 12 the add succeeds, and btnOK_Click writes the relation.
            Click(dlg, "btnAdd_Click");
            Click(dlg, "btnOK_Click");
            // The join checks that UnboxTemp links A1 as BoxGoodsID and B1 as EntryGoodsID, with a
            // Count of 12. The row count of 1 shows that the refused add left nothing behind.
            Assert.Equal(12d, Convert.ToDouble(Scalar("select u.Count from UnboxTemp u inner join T_Goods b on b.GoodsID = u.BoxGoodsID "
                + "inner join T_Goods e on e.GoodsID = u.EntryGoodsID where b.编号='A1' and e.编号='B1'")));
            Assert.Equal(1L, Scalar("select count(*) from UnboxTemp"));
        }

        [Fact]
        public void TaxFreeSetupListsTheSuppliersAndTicksTheSelectedOnes()
        {
            // Both suppliers exist, but only 果园 supplies goods: A1 and B1. The search 果 matches
            // only that supplier.
            DataCRUD.SaveCustomerInfo("果园");
            DataCRUD.SaveCustomerInfo("菜场");
            DataMgr.Instance.ExecuteNonQuery("update T_Goods set 供应商='果园' where 编号 in ('A1','B1')");
            dlgGoodsTaxFreeSetup dlg = new dlgGoodsTaxFreeSetup();
            // Show raises the form's Load, and DoEvents processes pending messages, before the
            // search handler is called.
            dlg.Show();
            Application.DoEvents();
            Get<TextEdit>(dlg, "edtSearch").Text = "果";
            Click(dlg, "cbPartName_SelectedIndexChanged");
            DataTable dt = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "dgc1").DataSource;
            Assert.Equal("果园", dt.Rows.Cast<DataRow>().Single()["SupplyName"]);
            // Count is 2 for the two goods of 果园. After select-all, IsSel holds the string "1",
            // not a bool.
            Assert.Equal(2L, dt.Rows[0]["Count"]);
            Click(dlg, "linkSelectAll_Click");
            Assert.Equal("1", dt.Rows[0]["IsSel"]);
            dlg.Close();
        }
        /// <summary>
        /// Shows the goods browser and pumps pending messages so its grid is bound before a test
        /// reads it. The caller closes the form.
        /// </summary>
        static dlgGoodsView OpenBrowser()
        {
            dlgGoodsView dlg = new dlgGoodsView();
            dlg.Show();
            Application.DoEvents();
            return dlg;
        }

        [Fact]
        public void BrowserListsTheGoodsMarksLowStockRedAndTakesGoodsOffTheShelfAndBack()
        {
            // With the stock alarm on and A1's 库存报警 raised to 20, A1 gets 差值 1 and B1 gets 0. The
            // int literals match only if the column holds Int32.
            SysCfg.m_bUseLibAlarm = true;
            DataMgr.Instance.ExecuteNonQuery("update T_Goods set 库存报警=20 where 编号='A1'");
            dlgGoodsView dlg = OpenBrowser();
            DataTable dt = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridControl1").DataSource;
            // The goods numbers are sorted before comparing, so the grid's own row order does not
            // matter.
            Assert.Equal(new[] { "A1", "B1" }, dt.Rows.Cast<DataRow>().Select(r => r["编号"].ToString()).OrderBy(x => x).ToArray());
            Assert.Equal(1, dt.Select("编号='A1'")[0]["差值"]);
            Assert.Equal(0, dt.Select("编号='B1'")[0]["差值"]);

            var view = Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(dlg, "bandedGridView1");
            // Row 0 is selected and its GoodsID is read from the same row, so the status checks
            // follow whichever goods comes first. Scalar returns long, hence the casts of
            // SaleStatus.
            view.SelectRow(0);
            object id = view.GetDataRow(0)["GoodsID"];
            Click(dlg, "tsmiOutStock_Click");
            Assert.Equal((long)SaleStatus.OutOfStock, Scalar("select 状态 from T_Goods where GoodsID=" + id));
            Click(dlg, "tsmiSale_Click");
            Assert.Equal((long)SaleStatus.OnSale, Scalar("select 状态 from T_Goods where GoodsID=" + id));
            dlg.Close();
        }

        [Fact]
        public void BrowserRefusesToDeleteGoodsInUse()
        {
            // C1 is a copy of A1 saved directly, with no stock received. With every row selected,
            // the delete removes only C1 and leaves A1 and B1, which the constructor's Receive
            // calls put in use.
            GoodsInfo copy = DataCRUD.GetGoodsInfo("A1");
            copy.编号 = "C1";
            copy.品名 = "新品";
            DataCRUD.SaveGoodsInfoCopy(copy);
            dlgGoodsView dlg = OpenBrowser();
            var view = Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(dlg, "bandedGridView1");
            for (int i = 0; i < view.RowCount; i++)
                view.SelectRow(i);
            Click(dlg, "barBtnDelete_ItemClick");
            Assert.Equal(0L, Scalar("select count(*) from T_Goods where 编号='C1'"));
            Assert.Equal(2L, Scalar("select count(*) from T_Goods where 编号 in ('A1','B1')"));
            dlg.Close();
        }
    }
}
