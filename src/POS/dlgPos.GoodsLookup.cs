/*
 * Turns a scanned or typed code into a line of the sale grid. FindGoods looks the code up, either
 * within the current query results or with a fresh query, and handles three cases: no match,
 * several matches (shown in the top grid for picking) or a single match. A single match goes to
 * CreateRowGoodsSelected, which decodes scale barcodes into quantity, price and amount according
 * to SysCfg flags. It then merges the result into an existing grid row with the same goods code or
 * adds a new row, and both paths check negative-inventory rules first. Both methods share
 * buttonEditTop, whose text is cleared after a handled scan, and the DataTable bound to gridMain.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 查找指定条形码的商品
        /// 如果找到唯一商品，则返回已选商品DataRow,否则返回 null
        /// </summary>
        /// <param name="strBarCode"></param>
        /// <returns></returns>
        private DataRow FindGoods(string strBarCode)
        {
            DataTable dtGoods = null;
            string strMsg = null;
            GoodsInfo gInfo = null;

            // With immediate querying on, TableGoodsQuery already holds the results of the typed
            // text, so the lookup searches those rows instead of running a new query.
            if (SysCfg.m_bPosQueryImediately)
            {//直输查询时,在查询结果中查找
                dtGoods = DataCRUD.GetGoodsInfo_Pos(TableGoodsQuery, strBarCode);
            }
            else
            {
                dtGoods = DataCRUD.GetGoodsInfo_Pos(strBarCode);
            }

            // A null table and an empty table are treated alike: the input is cleared so the next
            // scan starts fresh, and the error text keeps the code that failed.
            if (dtGoods == null || dtGoods.Rows.Count == 0)
            {
                strMsg = "未找到商品：" + strBarCode;
                buttonEditTop.ErrorText = strMsg;
                buttonEditTop.Text = "";
                return null;
            }

            // Null is also returned here, so a caller cannot tell "not found" from "awaiting a
            // choice" by the return value alone. Focusing row 0 lets keyboard selection start at
            // the top.
            if (dtGoods.Rows.Count > 1)
            {//多个商品时显示查询结果供选择
                gridTop.Visible = true;
                gridTop.DataSource = dtGoods;
                gridTop.Focus();
                gridViewTop.FocusedRowHandle = 0;
                return null;
            }

            gInfo = (GoodsInfo)GetGoodsInfoByRow(dtGoods.Rows[0]);
            return CreateRowGoodsSelected(strBarCode, gInfo);
        }

        /// <summary>
        /// 创建已选中商品 DataRow
        /// </summary>
        /// <param name="gInfo"></param>
        /// <returns></returns>
        private DataRow CreateRowGoodsSelected(string strBarCode, GoodsInfo gInfo)
        {
            // Defaults for an ordinary barcode: one unit at retail price, with amount equal to
            // price and a price-based discount type.
            bool bScaleBar = false;
            double dNum = 1;
            double dOriginalPrice = gInfo.零售价;
            double dPrice = gInfo.零售价;
            double dMoney = gInfo.零售价;
            double dVipPrice = gInfo.会员价;
            DiscountType discountType = DiscountType.dtDiscountPrice;

            //条码与商品编号不同且包含商品编号时,为电子秤条码
            if (gInfo.编号 != strBarCode && strBarCode.Contains(gInfo.编号))
            {
                double dScaleWeight = 0;
                double dScalePrice = 0;
                double dScaleMoney = 0;
                // A parse failure drops the scan without clearing the input text.
                if (!DataCRUD.GetScaleBarWeight(strBarCode, out dScalePrice, out dScaleWeight, out dScaleMoney))
                    return null;

                // When the barcode carries an amount, that amount is kept, and the other parts
                // decide how quantity is derived.
                if (SysCfg.m_bUseScaleBar_Money)
                {//条码含金额
                    dMoney = dScaleMoney;
                    if (SysCfg.m_bUseScaleBar_Price)
                    {
                        dPrice = dScalePrice;
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            dOriginalPrice = dScalePrice;
                            dVipPrice = dScalePrice;
                        }

                        if (SysCfg.m_bUseScaleBar_Weight)
                        {
                            dNum = dScaleWeight;
                        }
                        else
                        {
                            // A zero scanned price would make the division below infinite or NaN,
                            // so the scan is dropped instead.
                            if (dPrice == 0)
                            {
                                buttonEditTop.Text = "";
                                return null;
                            }
                            //用金额和单价计算重量
                            dNum = Math.Round(dMoney / dPrice, 3);
                            discountType = DiscountType.dtMoney;
                        }
                    }
                    else if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        dNum = dScaleWeight;
                        if (dNum == 0)
                        {
                            buttonEditTop.Text = "";
                            return null;
                        }
                        //用金额和重量计算单价
                        dPrice = ZalneNex.Utility.DlMath.Round(dMoney / dNum);
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            dOriginalPrice = dPrice;
                            dVipPrice = dPrice;
                        }
                        discountType = DiscountType.dtMoney;
                    }
                    else if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {//金额作为单价
                        dNum = 1;
                        dPrice = dMoney;
                        dOriginalPrice = dPrice;
                        dVipPrice = dPrice;
                    }
                    else
                    {//用金额和零售价计算重量
                        // Here the divisor is the retail price; a zero price drops the scan, as in
                        // the branch with a scanned price.
                        if (dPrice == 0)
                        {
                            buttonEditTop.Text = "";
                            return null;
                        }
                        dNum = Math.Round(dMoney / dPrice, 3);
                        discountType = DiscountType.dtMoney;
                    }
                }
                else if (SysCfg.m_bUseScaleBar_Price)
                {//条码含单价
                    // The barcode carries a unit price. With weight, the amount is recomputed, for
                    // example 0.5 × 25 = 12.50; without weight, it is one unit at that price.
                    dPrice = dScalePrice;
                    if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        dOriginalPrice = dPrice;
                        dVipPrice = dPrice;
                    }

                    if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        dNum = dScaleWeight;
                        dMoney = ZalneNex.Utility.DlMath.Round(dNum * dPrice);
                    }
                    else
                    {
                        dNum = 1;
                        dMoney = dPrice;
                    }
                }
                else if (SysCfg.m_bUseScaleBar_Weight)
                {//条码含重量
                    // The barcode carries only a weight, so the item's retail price sets the
                    // amount.
                    dNum = dScaleWeight;
                    dOriginalPrice = gInfo.零售价;
                    dPrice = gInfo.零售价;
                    dMoney = ZalneNex.Utility.DlMath.Round(dNum * dPrice);
                }
                else
                {
                    // None of the barcode parts is enabled, so the scan cannot be priced and is
                    // dropped.
                    buttonEditTop.Text = "";
                    return null;
                }
                // Marks the line as a scale item so merging below follows m_bScaleBarCombine
                // rather than m_bPosAutoCombineNo.
                bScaleBar = true;
            }

            DataTable dtSelected = gridMain.DataSource as DataTable;

            //合并相同商品
            if ((bScaleBar && SysCfg.m_bScaleBarCombine) || (!bScaleBar && SysCfg.m_bPosAutoCombineNo))
            {
                foreach (DataRow rowExist in dtSelected.Rows)
                {
                    // Matching is on the goods code stored in 编号, not on the scanned string. So
                    // different scale barcodes for the same item merge into one line.
                    if (rowExist["编号"].ToString() != gInfo.编号)
                        continue;
                    buttonEditTop.Text = "";
                    // The check uses the combined quantity. If it fails, the existing row is
                    // returned unchanged, so a non-null result does not always mean quantity was
                    // added.
                    if (!CanSaleWhenNegativeInventory((long)rowExist["GoodsID"], (double)rowExist["数量"] + dNum))
                        return rowExist;

                    //设置数量
                    rowExist["数量"] = (double)rowExist["数量"] + dNum;
                    // Only price-based lines have their amount increased by quantity × unit price.
                    // Money-type lines keep their stored amount here, before CalculateRow runs.
                    if ((DiscountType)(long)rowExist["折扣类型"] == DiscountType.dtDiscountPrice)
                        rowExist["金额"] = (double)rowExist["金额"] + ZalneNex.Utility.DlMath.Round(dNum * (double)rowExist["单价"]);

                    ShowLibNegMsg(gInfo.编号, (double)rowExist["数量"]);
                    if (SysCfg.m_bUseScannerSound)
                        Console.Beep();
                    SelectRowById(gridViewMain, gInfo.GoodsID);
                    CalculateRow(rowExist, true);
                    // Returns on the first matching row, so at most one existing line is updated.
                    return rowExist;
                }
            }

            // A new line is checked with only the scanned quantity.
            if (!CanSaleWhenNegativeInventory(gInfo.GoodsID, dNum))
            {
                buttonEditTop.Text = "";
                return null;
            }

            DataRow row = dtSelected.NewRow();
            row["GoodsID"] = gInfo.GoodsID;
            row["编号"] = gInfo.编号;
            row["品名"] = gInfo.品名;
            row["规格"] = gInfo.规格;
            row["单位"] = gInfo.单位;
            row["货号"] = gInfo.货号;
            row["数量"] = dNum;
            row["出库价"] = dOriginalPrice;
            row["单价"] = dPrice;
            row["会员价"] = dVipPrice;
            // Discount is stored as a percentage of the original price; for example, price 20
            // against 25 gives 80.
            row["折扣"] = ZalneNex.Utility.DlMath.Round(dPrice / dOriginalPrice * 100d);
            // GetCostPrice picks the cost from the purchase price and the average inventory price.
            row["成本价"] = GetCostPrice(gInfo.进价, gInfo.库存均价);
            row["金额"] = dMoney;
            row["参与打折"] = gInfo.参与打折;
            row["参与积分"] = gInfo.参与积分;
            row["积分价格"] = gInfo.积分价格;
            row["积分数量"] = gInfo.积分数量;
            row["折扣额"] = 0d;
            row["积分"] = 0d;
            row["供应商"] = gInfo.供应商;
            row["备注"] = gInfo.备注;
            // The date fields are filled only when the item uses shelf life; otherwise they keep
            // the column defaults.
            if (gInfo.使用保质期 > 0)
            {
                row["生产日期"] = gInfo.生产日期;
                row["保质期"] = gInfo.保质期;
                row["到期日期"] = gInfo.到期日期;
            }
            row["生产批号"] = gInfo.生产批号;
            row["免税"] = gInfo.免税;
            // The enum stored here is read back as a long when a later scan merges into this row.
            row["折扣类型"] = discountType;
            dtSelected.Rows.Add(row);

            ShowLibNegMsg(gInfo.编号, dNum);
            buttonEditTop.Text = "";
            if (SysCfg.m_bUseScannerSound)
                Console.Beep();
            // The new row is selected and member pricing applied only after it is added to the
            // table, and the sale totals are recalculated last so they include it.
            SelectRowByRow(gridViewMain, row);
            ApplyMemberPrice(row, true);
            RecalcSaleTotals();
            return row;
        }
    }
}
