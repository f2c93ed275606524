/*
 * Handles pricing on the sale grid, whose DataTable holds one row per item. Choosing a member in
 * SetMemberInfo reprices the rows through ApplyMemberPrice, which picks a discount type and its
 * input value. CalculateRow then derives the other price, discount, margin and points columns from
 * that input. Quantity changes from ChangeNumber also run through CalculateRow. Sale totals are
 * refreshed by RecalcSaleTotals once per batch of rows rather than once per row.
 */
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace obriTro.POS
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using obriTro;
    using obriTro.Data;
    using obriTro.Data.Model;
    using ZalneNex;
    using System.Media;

    public partial class dlgPos : XtraForm
    {
        public void SetMemberInfo(MemberInfo info)
        {
            // m_bCanSetMember guards against nested calls: a call made while another is still
            // running returns without changing anything.
            if (!this.m_bCanSetMember)
            {
                return;
            }
            this.m_bCanSetMember = false;
            // If ShowMemberPwd returns false, the member is dropped, so the sale goes ahead as if
            // no member had been chosen.
            if (info != null && !ShowMemberPwd(info))
            {
                info = null;
            }
            bool memberChanged = false;
            // The rows count as changed when going from a member to none, from none to a member,
            // or to a member with another ID. Choosing the same ID again replaces m_member but
            // does not reprice the rows.
            if (this.m_member != null)
            {
                if (info == null)
                {
                    memberChanged = true;
                }
                else if (this.m_member.ID != info.ID)
                {
                    memberChanged = true;
                }
            }
            else if (info != null)
            {
                memberChanged = true;
            }
            this.m_member = info;
            if (memberChanged)
            {
                DataTable dataTable = this.gridMain.DataSource as DataTable;
                if (dataTable != null)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        long num = Convert.ToInt64(dataRow["GoodsID"]);
                        // Rows whose GoodsID is 1 or 2 keep their current price and are never
                        // repriced for a member.
                        if (num != 1L && num != 2L)
                        {
                            this.ApplyMemberPrice(dataRow, false);
                        }
                    }
                }
                // Totals are refreshed once here because each row was repriced with totals turned
                // off.
                this.RecalcSaleTotals();
            }
            this.ShowMemberInfo();
            this.m_bCanSetMember = true;
        }

        /// <summary>
        /// Column 单价 holds the unit price charged and 折扣 holds that price as a percentage of
        /// 出库价. The discount type decides which of price, rate or amount is the input and which
        /// are derived.
        /// </summary>
        private void CalculateRow(DataRow dataRow, bool calculateTotal)
        {
            // Any discount type not listed below leaves 单价, 折扣 and 金额 as they are, and only the
            // shared steps after the switch run.
            double number = (double)dataRow["数量"];
            DiscountType discountType = (DiscountType)((long)dataRow["折扣类型"]);
            switch (discountType)
            {
                case DiscountType.dtNoDiscount:
                    dataRow["单价"] = dataRow["出库价"];
                    dataRow["折扣"] = 100.0;
                    dataRow["金额"] = ZalneNex.Utility.DlMath.Round((double)dataRow["单价"] * number);
                    break;
                case DiscountType.dtDiscountRate:
                    // Example: 出库价 10, 折扣 85 and 数量 2 give 单价 8.5 and 金额 17.
                    dataRow["单价"] = ZalneNex.Utility.DlMath.Round((double)dataRow["出库价"] * (double)dataRow["折扣"] / 100.0);
                    dataRow["金额"] = ZalneNex.Utility.DlMath.Round((double)dataRow["单价"] * number);
                    break;
                // For dtMoney, 金额 is the input. For example, 金额 17, 数量 2 and 出库价 10 give 单价 8.5
                // and 折扣 85.
                case DiscountType.dtMoney:
                    dataRow["单价"] = ZalneNex.Utility.DlMath.Round((double)dataRow["金额"] / number);
                    dataRow["折扣"] = ZalneNex.Utility.DlMath.Round((double)dataRow["单价"] / (double)dataRow["出库价"] * 100.0);
                    break;
                // For dtDiscountPrice, 单价 is the input, and 折扣 and 金额 are derived from it.
                case DiscountType.dtDiscountPrice:
                    dataRow["折扣"] = ZalneNex.Utility.DlMath.Round((double)dataRow["单价"] / (double)dataRow["出库价"] * 100.0);
                    dataRow["金额"] = ZalneNex.Utility.DlMath.Round((double)dataRow["单价"] * number);
                    break;
            }
            dataRow["金额"] = GetPosRowMoney((double)dataRow["金额"]);
            // 折扣额 is the full-price amount minus the charged amount. With 出库价 10, 数量 2 and 金额 17
            // it comes to 20 − 17 = 3.
            dataRow["折扣额"] = ZalneNex.Utility.DlMath.Round((double)dataRow["出库价"] * number) - (double)dataRow["金额"];
            dataRow["利润"] = ZalneNex.Utility.DlMath.Round((double)dataRow["金额"] - ZalneNex.Utility.DlMath.Round((double)dataRow["成本价"] * number));
            // With itPrice, 积分 is 金额 divided by 积分价格. With itCount, it is 数量 times 积分数量. Any other
            // type leaves 积分 unchanged.
            IntegralType integralType = (IntegralType)((long)dataRow["参与积分"]);
            switch (integralType)
            {
                case IntegralType.itPrice:
                    dataRow["积分"] = ZalneNex.Utility.DlMath.Round((double)dataRow["金额"] / (double)dataRow["积分价格"]);
                    break;
                case IntegralType.itCount:
                    dataRow["积分"] = ZalneNex.Utility.DlMath.Round(number * (double)dataRow["积分数量"]);
                    break;
            }
            if (calculateTotal)
            {
                this.RecalcSaleTotals();
            }
        }

        /// <summary>
        /// Each row is recalculated with totals turned off, and then the totals are refreshed at
        /// most once at the end.
        /// </summary>
        private void RecalculateAllRows(bool calculateTotal)
        {
            DataTable dataTable = this.gridMain.DataSource as DataTable;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                this.CalculateRow(dataRow, false);
            }
            if (calculateTotal)
            {
                this.RecalcSaleTotals();
            }
        }

        /// <summary>
        /// Chooses a discount type and writes only its input column (折扣 or 单价). It then lets
        /// CalculateRow derive the rest without refreshing totals, so the caller must refresh
        /// totals itself.
        /// </summary>
        private void ApplyMemberPrice(DataRow dataRow, bool keepDiscountType)
        {
            DiscountType discountType = DiscountType.dtDefault;
            double salePrice = (double)dataRow["出库价"];
            double price = salePrice;
            double discountRate = 100.0;
            bool ifDiscount = (long)dataRow["参与打折"] == 1L;
            if (this.m_member == null)
            {
                if (keepDiscountType)
                {
                    discountType = (DiscountType)((long)dataRow["折扣类型"]);
                    discountRate = ZalneNex.Utility.DlMath.Round(price / salePrice * 100.0, 2);
                }
                else
                {
                    discountType = DiscountType.dtNoDiscount;
                }
            }
            else
            {
                double memberPrice = (double)dataRow["会员价"];
                // discountPrice is the sale price scaled by the member's rate. For example, 出库价 10
                // and 会员折扣 90 give 9.
                double discountPrice = ZalneNex.Utility.DlMath.Round(salePrice * this.m_member.会员折扣 / 100.0);
                if (this.m_member.使用会员价 > 0L)
                {
                    // When the member uses both the member price and a discount rate, and the
                    // row's 参与打折 is 1, ThisPublic.GetGoodsPrice picks between the two prices.
                    // Through useDiscount it reports whether the rate-based price was chosen.
                    if (this.m_member.使用折扣率 > 0L && ifDiscount)
                    {
                        bool useDiscount = false;
                        price = ThisPublic.GetGoodsPrice(memberPrice, discountPrice, ref useDiscount);
                        if (useDiscount)
                        {
                            discountRate = this.m_member.会员折扣;
                            discountType = DiscountType.dtDiscountRate;
                        }
                        else
                        {
                            discountType = DiscountType.dtDiscountPrice;
                            price = memberPrice;
                        }
                    }
                    else
                    {
                        discountType = DiscountType.dtDiscountPrice;
                        price = memberPrice;
                    }
                }
                else if (this.m_member.使用折扣率 > 0L && ifDiscount)
                {
                    discountRate = this.m_member.会员折扣;
                    discountType = DiscountType.dtDiscountRate;
                }
                else
                {
                    discountType = DiscountType.dtNoDiscount;
                }
            }
            // Only the field that CalculateRow treats as input for the chosen type is set.
            // dtDefault matches no case, so the row's existing values are left in place.
            switch (discountType)
            {
                case DiscountType.dtNoDiscount:
                    dataRow["折扣"] = 100.0;
                    dataRow["单价"] = salePrice;
                    break;
                case DiscountType.dtDiscountRate:
                    dataRow["折扣"] = discountRate;
                    break;
                case DiscountType.dtDiscountPrice:
                    dataRow["单价"] = price;
                    break;
            }
            dataRow["折扣类型"] = discountType;
            this.CalculateRow(dataRow, false);
        }

        private void ChangeNumber(DataRow dataRow, double crementValue)
        {
            // The new quantity is rounded to three decimals before it is checked. For example, 1.5
            // + 1 gives 2.5.
            double num = (double)dataRow["数量"] + crementValue;
            num = ZalneNex.Utility.DlMath.Round(num, 3);
            if (num <= 0.0)
            {
                XtraMessageBox.Show("销售数量必须大于0！");
                return;
            }
            // If CanSaleWhenNegativeInventory returns false, the quantity is left unchanged.
            if (!this.CanSaleWhenNegativeInventory((long)dataRow["GoodsID"], num))
            {
                return;
            }
            dataRow["数量"] = num;
            DiscountType discountType = (DiscountType)((long)dataRow["折扣类型"]);
            // A dtMoney row is switched to dtDiscountPrice so that the unit price stays fixed and
            // 金额 follows the new quantity. Otherwise CalculateRow would divide the old 金额 by the
            // new quantity.
            if (discountType == DiscountType.dtMoney)
            {
                dataRow["折扣类型"] = DiscountType.dtDiscountPrice;
            }
            this.CalculateRow(dataRow, true);
            // The inventory message is built from the row's 编号 and the quantity just stored.
            this.ShowLibNegMsg(dataRow["编号"].ToString(), num);
        }

        private void gridViewMain_DoubleClick(object sender, EventArgs e)
        {
            this.EditFocusedNumber();
        }

        private void EditFocusedNumber()
        {
            // With no focused row there is nothing to edit. Otherwise the current 数量 is passed to
            // ShowEditCount, and the row and the value it returns are passed to
            // DeleteGoodsCountAndMoney.
            DataRow dataRow = this.gridViewMain.GetFocusedDataRow();
            if (dataRow == null)
            {
                return;
            }
            double num = (double)dataRow["数量"];
            num = ShowEditCount(num);
            this.DeleteGoodsCountAndMoney(dataRow, num);
        }
    }
}
