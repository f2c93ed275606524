/*
 * Builds and maintains the detail rows of the POS return dialog, which sit in the DataTable bound
 * to gcGoods. PreReturnGoods turns a scanned code and its looked-up goods into a row. When the
 * code is a scale barcode, it first decodes the embedded price, weight and amount and applies the
 * SysCfg switches to settle quantity, unit price and discount type. It then either merges into an
 * existing row with the same 编号 or appends a new row, and clears text_bh along the way.
 * AddOtherDetail adds an extra amount, cost and points into a detail row, and UpdateTotalLabel
 * refreshes the summary label and member display.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the row that now holds the item, or null when the scale code cannot be decoded
        /// or the enabled scale modes cannot produce a quantity. text_bh is cleared on those mode
        /// failures but not when GetScaleBarWeight itself fails.
        /// </summary>
        private DataRow PreReturnGoods(string goodsID, GoodsInfo vvGoods)
        {
            bool isScaleBar = false;
            // Plain barcode defaults: one unit at 零售价 with no discount, unless the scale branch
            // below overrides them.
            double quantity = 1;
            double price = vvGoods.零售价;
            double salePrice = vvGoods.零售价;
            double amount = vvGoods.零售价;
            double vipPrice = vvGoods.会员价;
            DiscountType discountType = DiscountType.dtNoDiscount;

            // 电子秤/电子价签，重新计算数量/金额
            if (vvGoods.编号 != goodsID && goodsID.StartsWith(vvGoods.编号))
            {
                // A scale code is recognised only when the scanned code is longer than the goods
                // 编号 and begins with it, e.g. 编号 "2100" scanned as "210001234".
                double scalePrice, scaleQuantity, scaleAmount;
                if (!DataCRUD.GetScaleBarWeight(goodsID, out scalePrice, out scaleQuantity, out scaleAmount))
                    return null;

                // In money mode the embedded amount is kept as is, and the remaining switches
                // decide whether price or weight also come from the code.
                if (SysCfg.m_bUseScaleBar_Money)
                {
                    amount = scaleAmount;
                    if (SysCfg.m_bUseScaleBar_Price)
                    {
                        salePrice = scalePrice;
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            price = salePrice;
                            vipPrice = salePrice;
                        }
                        if (SysCfg.m_bUseScaleBar_Weight)
                        {
                            quantity = scaleQuantity;
                        }
                        else
                        {
                            if (price == 0)
                            {
                                text_bh.Text = "";
                                return null;
                            }
                            // Quantity is derived back from the amount, e.g. amount 10 at price 5
                            // gives 2. A zero price is rejected just above so this cannot divide
                            // by zero.
                            quantity = DlMath.Round(amount / price);
                            discountType = DiscountType.dtDiscountPrice;
                        }
                    }
                    else if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        quantity = scaleQuantity;
                        if (quantity == 0)
                        {
                            text_bh.Text = "";
                            return null;
                        }
                        // Unit price is derived from amount and weight, e.g. 9 over 1.5 gives 6.
                        salePrice = DlMath.Round(amount / quantity);
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            price = salePrice;
                            vipPrice = salePrice;
                        }
                        discountType = DiscountType.dtMoney;
                    }
                    else if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        quantity = 1;
                        salePrice = amount;
                        price = salePrice;
                        vipPrice = salePrice;
                        discountType = DiscountType.dtDiscountPrice;
                    }
                    else
                    {
                        // Quantity is kept to three decimals, e.g. amount 7 at 2 per unit gives
                        // 3.5.
                        quantity = DlMath.Round(amount / salePrice, 3);
                        discountType = DiscountType.dtMoney;
                    }
                }
                else if (SysCfg.m_bUseScaleBar_Price)
                {
                    salePrice = scalePrice;
                    if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        price = salePrice;
                        vipPrice = salePrice;
                    }
                    if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        quantity = scaleQuantity;
                        // Amount is rebuilt from weight and price, e.g. 0.5 × 8 = 4.
                        amount = DlMath.Round(quantity * salePrice);
                    }
                    else
                    {
                        quantity = 1;
                        amount = salePrice;
                        discountType = DiscountType.dtDiscountPrice;
                    }
                }
                else if (SysCfg.m_bUseScaleBar_Weight)
                {
                    quantity = scaleQuantity;
                    amount = DlMath.Round(quantity * salePrice);
                }
                else
                {
                    // No scale mode is enabled, so a scale code cannot be priced and is refused.
                    text_bh.Text = "";
                    return null;
                }

                isScaleBar = true;
            }

            DataTable table = gcGoods.DataSource as DataTable;
            // Scale items and ordinary items have separate merge switches.
            bool combine = isScaleBar ? SysCfg.m_bScaleBarCombine : SysCfg.m_bPosAutoCombineNo;

            if (combine)
            {
                //检测是否存在同样的号码，增加数量
                foreach (DataRow dr in table.Rows)
                {
                    // Matching uses 编号 only, so a merge happens whatever the existing row's price
                    // or discount.
                    if (dr["编号"].ToString() != vvGoods.编号)
                        continue;

                    text_bh.Text = "";
                    // For dtDiscountPrice rows, 金额 is also grown by quantity × 单价 before
                    // CalcRow(dr, true) runs on the row.
                    dr["数量"] = (double)dr["数量"] + quantity;
                    if ((DiscountType)(long)dr["折扣类型"] == DiscountType.dtDiscountPrice)
                        dr["金额"] = (double)dr["金额"] + DlMath.Round(quantity * (double)dr["单价"]);

                    if (SysCfg.m_bUseScannerSound)
                        Console.Beep();

                    CalcRow(dr, true);
                    // The merge path returns here without refocusing the grid, calling
                    // ApplyMemberPrice or calling CalcTotals.
                    return dr;
                }
            }

            DataRow newDr = table.NewRow();

            newDr["品名"] = vvGoods.品名;

            newDr["规格"] = vvGoods.规格;

            newDr["单位"] = vvGoods.单位;

            newDr["货号"] = vvGoods.货号;

            newDr["GoodsID"] = vvGoods.GoodsID;

            newDr["编号"] = vvGoods.编号;

            newDr["数量"] = quantity;

            newDr["出库价"] = price;

            newDr["单价"] = salePrice;

            newDr["金额"] = amount;

            // Stores the sale price as a percentage of 出库价, e.g. 4.5 / 5 × 100 = 90.
            newDr["折扣"] = DlMath.Round(salePrice / price * 100d);

            newDr["会员价"] = vipPrice;

            // Falls back to 进价 when 库存均价 is zero.
            newDr["成本价"] = vvGoods.库存均价 == 0 ? vvGoods.进价 : vvGoods.库存均价;

            newDr["积分数量"] = vvGoods.积分数量;

            newDr["积分"] = 0d;

            newDr["积分价格"] = vvGoods.积分价格;

            newDr["参与积分"] = vvGoods.参与积分;

            newDr["备注"] = vvGoods.备注;

            // The date columns are filled only when 使用保质期 is positive; otherwise they keep the
            // table defaults.
            if (vvGoods.使用保质期 > 0)
            {
                newDr["生产日期"] = vvGoods.生产日期;

                newDr["保质期"] = vvGoods.保质期;

                newDr["到期日期"] = vvGoods.到期日期;
            }

            newDr["供应商"] = vvGoods.供应商;

            newDr["参与打折"] = vvGoods.参与打折;

            newDr["生产批号"] = vvGoods.生产批号;

            newDr["免税"] = vvGoods.免税;

            newDr["折扣类型"] = discountType;

            table.Rows.Add(newDr);
            text_bh.Text = "";

            if (SysCfg.m_bUseScannerSound)
                Console.Beep();

            // The table index is converted to a view row handle so focus lands on the new row even
            // when the grid is sorted or filtered.
            gvGoodsList.FocusedRowHandle = gvGoodsList.GetRowHandle(table.Rows.IndexOf(newDr));
            // Member pricing is applied before CalcTotals so the totals reflect it.
            ApplyMemberPrice(newDr, true);
            CalcTotals();

            return newDr;
        }

        private void AddOtherDetail(double cost, double amount, double points)
        {
            DataRow dr = null;

            // With auto-combine on, the row at handle 1 is reused when the view has one; otherwise
            // a fresh row comes from NewDetailRow("").
            if (SysCfg.m_bPosAutoCombineNo)
                dr = gvGoodsList.GetDataRow(1);

            if (dr == null)
            {
                // The accumulating columns start at zero so the additions below work on a new row.
                dr = NewDetailRow("");
                dr["数量"] = 0d;
                dr["出库价"] = 0;
                dr["折扣"] = 100d;
                dr["折扣额"] = 0d;
                dr["金额"] = 0;
                dr["成本价"] = 0;
                dr["利润"] = 0;
                dr["参与打折"] = 0;
                dr["参与积分"] = 0;
                dr["积分价格"] = 0;
                dr["积分数量"] = 0;
                dr["积分"] = 0;
            }

            // Quantity is always set to 1, while 出库价 and 金额 accumulate, e.g. two calls with amount
            // 5 give 10. 成本价 is overwritten, but 利润 accumulates amount minus cost.
            dr["数量"] = 1;
            dr["出库价"] = (double)dr["出库价"] + amount;
            dr["折扣"] = 100d;
            dr["折扣额"] = 0d;
            dr["金额"] = (double)dr["金额"] + amount;
            dr["成本价"] = cost;
            dr["利润"] = (double)dr["利润"] + amount - cost;
            dr["参与打折"] = 0;
            dr["参与积分"] = 0;
            // The same points value is added to 积分价格, 积分数量 and 积分.
            dr["积分价格"] = (double)dr["积分价格"] + points;
            dr["积分数量"] = (double)dr["积分数量"] + points;
            dr["积分"] = (double)dr["积分"] + points;

            CalcRow(dr, true);
        }

        private void UpdateTotalLabel()
        {
            // Shows m_dbTotalCount and m_dbShouldPay in the label, then ShowMemberInfo updates the
            // member display.
            lblTotal.Text = string.Format("累计减免：{0} | 折扣率：{1}", m_dbTotalCount, m_dbShouldPay);
            ShowMemberInfo();
        }
    }
}
