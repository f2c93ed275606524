using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using Xunit;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.POS;

namespace obriTro.Tests
{
    /// <summary>
    /// The till (POS.dlgPos): it opens on Init_Data's sale table; its checkout runs on a sale table with the names its
    /// plain code reads (Init_Data's own names are behind the string decoder, README "The till"); and the return dialog's checkout.
    /// </summary>
    public class TillTests : TestDb
    {
        dlgPos m_pos;

        dlgPos OpenTill()
        {
            SysCfg.m_bManualPrint = true;
            SysCfg.m_bShowPosOK = false;
            m_pos = new dlgPos();
            ((Form)m_pos).Show();
            return m_pos;
        }

        public override void Dispose()
        {
            if (m_pos != null)
                m_pos.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Goods 6900000000011, 矿泉水 at 2 (cost 1), ten in stock; returns its GoodsID.
        /// </summary>
        static long AddWater()
        {
            DataMgr.Instance.ExecuteNonQuery("insert into T_Goods(编号, 品名, 零售价, 进价, 库存数量) values('6900000000011', '矿泉水', 2, 1, 10)");
            return (long)Scalar("select max(GoodsID) from T_Goods");
        }

        /// <summary>
        /// A new line of the table (not added yet): three 矿泉水 at 2, 6 in all, 3 profit.
        /// </summary>
        static DataRow WaterLine(DataTable table, long nGoodsID)
        {
            DataRow row = table.NewRow();
            row["GoodsID"] = nGoodsID;
            row["编号"] = "6900000000011";
            row["品名"] = "矿泉水";
            row["数量"] = 3d;
            row["出库价"] = row["单价"] = 2d;
            row["金额"] = 6d;
            row["成本价"] = 1d;
            row["利润"] = 3d;
            return row;
        }

        [Fact]
        public void TillOpensOnAnEmptySaleTableOfTypedColumns()
        {
            DataTable table = (DataTable)Get<GridControl>(OpenTill(), "gridMain").DataSource;
            Assert.Equal(0, table.Rows.Count);
            Assert.Equal(28, table.Columns.Count);
            Assert.Equal(typeof(long), table.Columns[0].DataType);
            Assert.Equal(new[] { typeof(DateTime), typeof(double), typeof(long), typeof(string) },
                table.Columns.Cast<DataColumn>().Select(c => c.DataType).Distinct().OrderBy(t => t.Name));
            Assert.Equal(DataCRUD.GetNewFlowNo(), Get<LabelControl>(m_pos, "lblTop1").Text);
        }

        [Fact]
        public void CashCheckoutSavesTheSaleWithItsChangeAndTakesTheStock()
        {
            long nGoodsID = AddWater();
            OpenTill();
            DataTable table = new DataTable();
            foreach (string strCol in new[] { "编号", "品名", "规格", "单位", "货号", "供应商", "备注", "生产批号" })
                table.Columns.Add(strCol, typeof(string));
            foreach (string strCol in new[] { "数量", "出库价", "单价", "会员价", "折扣", "成本价", "金额", "积分价格", "积分数量", "折扣额", "积分", "利润" })
                table.Columns.Add(strCol, typeof(double)).DefaultValue = 0d;
            foreach (string strCol in new[] { "GoodsID", "参与打折", "参与积分", "免税", "折扣类型", "保质期" })
                table.Columns.Add(strCol, typeof(long)).DefaultValue = 0L;
            table.Columns.Add("生产日期", typeof(DateTime));
            table.Columns.Add("到期日期", typeof(DateTime));
            Get<GridControl>(m_pos, "gridMain").DataSource = table;
            // The paid box's check refuses all input while its decoder text is "" (README): taken off here.
            TextEdit paid = Get<TextEdit>(m_pos, "txtAmount2");
            paid.EditValueChanging -= (ChangingEventHandler)Delegate.CreateDelegate(typeof(ChangingEventHandler), m_pos, "comboBoxEdit1_EditValueChanging");

            // A scale barcode holding only the money, for goods without a retail price, is dropped.
            SysCfg.m_bUseScaleBar = SysCfg.m_bUseScaleBar_Money = true;
            SysCfg.m_bUseScaleBar_Price = SysCfg.m_bUseScaleBar_Weight = false;
            Assert.Null(Call(m_pos, "CreateRowGoodsSelected", "20001230000000599", new GoodsInfo { 编号 = "2000123" }));

            // Nothing to sell: refused before any payment.
            Click(m_pos, "btnCashPay_Click");
            Assert.Equal(0L, Scalar("select count(*) from tb_posinfo"));

            DataRow row = WaterLine(table, nGoodsID);
            row["折扣"] = 100d;
            table.Rows.Add(row);
            Call(m_pos, "RecalcSaleTotals");

            // Too little paid: refused, nothing saved.
            paid.Text = "5";
            Click(m_pos, "btnCashPay_Click");
            Assert.Equal(0L, Scalar("select count(*) from tb_posinfo"));

            paid.Text = "10";
            Click(m_pos, "btnCashPay_Click");
            PosInfo saved = DataCRUD.GetPosInfo((long)Scalar("select max(ID) from tb_posinfo"));
            Assert.Equal(PosType.销售, saved.类型);
            Assert.Equal(6d, saved.应收);
            Assert.Equal(4d, saved.找零);
            Assert.Equal(6d, saved.现金);
            Assert.Equal(3d, Convert.ToDouble(saved.DataPosDetail.Rows[0]["数量"]));
            Assert.Equal(7d, Convert.ToDouble(Scalar("select 库存数量 from T_Goods where GoodsID = ?", nGoodsID)));
            // The till starts the next sale empty.
            Assert.Equal(0, table.Rows.Count);

            // A bank card paying on its own leaves the cash box empty; the sale is still saved.
            SysCfg.m_bUseUnionPay = true;
            ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig = ZalneNex.Dev.DevForm.CustomPayConfig.Parse(SysCfg.m_strCustomPay);
            row = WaterLine(table, nGoodsID);
            row["折扣"] = 100d;
            table.Rows.Add(row);
            Call(m_pos, "RecalcSaleTotals");
            paid.Text = "";
            Answering(() => Call(m_pos, "UnionPayIndependent"), f =>
            {
                f.BeginInvoke((Action)(() =>
                {
                    Get<CalcEdit>(f, "cashEdit").Value = 6;
                    Call(f, "submitButton_Click", null, EventArgs.Empty);
                }));
                return true;
            });
            Assert.Equal(2L, Scalar("select count(*) from tb_posinfo"));
        }

        [Fact]
        public void ReturnPutsStockBackAndTakesThePointsOff()
        {
            long nGoodsID = AddWater();
            DataMgr.Instance.ExecuteNonQuery("insert into MemberInfo(卡号, 姓名, 积分, 账户余额, 开卡日期, 生日) values('M001', '李四', 50, 0, '2024-01-01', '2000-01-01'), ('M002', '王五', 0, 0, '2024-01-01', '2000-01-01')");
            long nMemberID = (long)Scalar("select ID from MemberInfo where 卡号 = 'M001'");

            SysCfg.m_bManualPrint = true;
            dlgPosReturn frm = new dlgPosReturn();
            Call(frm, "InitBill");
            // The cashier types the member's card number.
            Get<ButtonEdit>(frm, "text_member").Text = "M001";
            Call(frm, "QueryMember");
            DataTable table = (DataTable)Get<GridControl>(frm, "gcGoods").DataSource;
            DataRow row = WaterLine(table, nGoodsID);
            row["积分"] = 6d;
            table.Rows.Add(row);
            frm.m_dbTotalPoint = 6;
            Call(frm, "btnCheckout_Click", null, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(13d, Convert.ToDouble(Scalar("select 库存数量 from T_Goods where GoodsID = ?", nGoodsID)));
            Assert.Equal(44d, DataCRUD.GetMemberInfo(nMemberID).积分);
            PosInfo saved = DataCRUD.GetPosInfo((long)Scalar("select max(ID) from tb_posinfo"));
            Assert.Equal(PosType.退货, saved.类型);
            Assert.Equal(nMemberID, saved.会员ID);
            Assert.Equal(-3d, Convert.ToDouble(saved.DataPosDetail.Rows[0]["数量"]));
            frm.Dispose();
        }
    }
}
