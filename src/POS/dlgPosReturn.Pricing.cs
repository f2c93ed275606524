/*
 * Prices the goods rows of the return dialog's grid table. Each row's discount type decides which
 * of unit price, discount and amount are inputs and which are derived; discount amount, profit and
 * points then follow from the amount. Quantity edits and member changes write new inputs into a
 * row and call CalcRow, which recomputes that row and, when asked, the dialog totals through
 * CalcTotals. SetMemberInfo stores the member in m_member, which ApplyMemberPrice reads to pick
 * member price or member discount rate, and m_bCanSetMember makes a call that arrives while
 * SetMemberInfo runs return at once.
 */
using System;
using System.Data;
using obriTro.Data;
using obriTro.Data.Model;
using DevExpress.XtraEditors;
using ZalneNex.Utility;

namespace obriTro.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalcRow(DataRow row, bool refresh)
        {
            double counts = (double)row["数量"];
            DiscountType discountType = (DiscountType)(long)row["折扣类型"];
            switch (discountType)
            {
                // Unit price is the input here; the discount percent is derived from it, e.g. 单价 8
                // over 出库价 10 gives 80.
                case DiscountType.dtDiscountPrice:
                    row["折扣"] = DlMath.Round((double)row["单价"] / (double)row["出库价"] * 100d);
                    row["金额"] = DlMath.Round((double)row["单价"] * counts);
                    break;
                // No discount resets the unit price to 出库价, discarding any earlier edit.
                case DiscountType.dtNoDiscount:
                    row["单价"] = row["出库价"];
                    row["折扣"] = 100.0d;
                    row["金额"] = DlMath.Round((double)row["单价"] * counts);
                    break;
                // Discount percent is the input, e.g. 出库价 20 and 折扣 85 give 单价 17, and with 数量 2
                // an amount of 34, before any change by DlMath.Round.
                case DiscountType.dtDiscountRate:
                    row["单价"] = DlMath.Round((double)row["出库价"] * (double)row["折扣"] / 100d);
                    row["金额"] = DlMath.Round((double)row["单价"] * counts);
                    break;
                // The amount is the fixed input, and unit price and discount are worked back from
                // it by dividing by 数量.
                case DiscountType.dtMoney:
                    row["单价"] = DlMath.Round((double)row["金额"] / counts);
                    row["折扣"] = DlMath.Round((double)row["单价"] / (double)row["出库价"] * 100d);
                    break;
            }
            // GetPosRowMoney adjusts the amount before the derived figures below use it, so
            // discount amount and profit match the stored amount.
            row["金额"] = GetPosRowMoney((double)row["金额"]);
            // Discount amount is the list value 出库价 times quantity minus the final amount, e.g. 20
            // × 2 − 34 = 6.
            row["折扣额"] = DlMath.Round((double)row["出库价"] * counts) - (double)row["金额"];
            row["利润"] = DlMath.Round((double)row["金额"] - DlMath.Round((double)row["成本价"] * counts));

            // Points are recomputed only for these two types; for any other value 积分 keeps its
            // previous content.
            IntegralType integralType = (IntegralType)(long)row["参与积分"];
            if (integralType == IntegralType.itPrice)
            {
                // By price, points are amount divided by 积分价格, e.g. 50 / 10 = 5.
                row["积分"] = DlMath.Round((double)row["金额"] / (double)row["积分价格"]);
            }
            else if (integralType == IntegralType.itCount)
            {
                row["积分"] = DlMath.Round((double)row["数量"] * (double)row["积分数量"]);
            }

            if (refresh)
            {
                CalcTotals();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalcAllRows(bool refresh)
        {
            // Each row is computed without refreshing, and totals are summed once after the loop
            // when requested.
            DataTable table = gcGoods.DataSource as DataTable;
            foreach (DataRow item in table.Rows)
            {
                CalcRow(item, false);
            }
            if (refresh)
            {
                CalcTotals();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMemberInfo(MemberInfo info)
        {
            // The flag is cleared before the password prompt and set again at the end, so a call
            // arriving in between is ignored.
            if (!m_bCanSetMember)
            {
                return;
            }
            m_bCanSetMember = false;

            // A member whose password prompt fails is treated as no member.
            if (info != null && !ShowMemberPwd(info))
            {
                info = null;
            }

            // Rows are repriced only when the member identity changes: none to some, some to none,
            // or a different ID.
            bool changed = false;
            if (m_member == null)
            {
                if (info != null)
                {
                    changed = true;
                }
            }
            else if (info == null)
            {
                changed = true;
            }
            else if (m_member.ID != info.ID)
            {
                changed = true;
            }

            m_member = info;

            if (changed)
            {
                DataTable table = gcGoods.DataSource as DataTable;
                foreach (DataRow item in table.Rows)
                {
                    // Only rows whose mCancel is neither 1 nor 2 are repriced.
                    long cancel = (long)item["mCancel"];
                    if (cancel == 1L)
                    {
                        continue;
                    }
                    if (cancel != 2L)
                    {
                        ApplyMemberPrice(item, false);
                    }
                }
                // Totals are recomputed once here because each row was repriced with refresh off.
                CalcTotals();
            }

            ShowMemberInfo();
            m_bCanSetMember = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyMemberPrice(DataRow row, bool keepDiscount)
        {
            DiscountType discountType;
            double cost = (double)row["出库价"];
            double price = cost;
            double discount = 100.0d;
            // Rows with 参与打折 not equal to 1 never get the member discount rate, only member price
            // or no discount.
            bool usePrice = (long)row["参与打折"] == 1L;

            if (m_member == null)
            {
                if (keepDiscount)
                {
                    discountType = (DiscountType)(long)row["折扣类型"];
                    discount = Math.Round(price / cost * 100d, 2);
                }
                else
                {
                    discountType = DiscountType.dtNoDiscount;
                }
            }
            else
            {
                double vipPrice = (double)row["会员价"];
                // The rate-discounted price, e.g. 出库价 20 at 会员折扣 90 gives 18.
                double discountedPrice = DlMath.Round(cost * m_member.会员折扣 / 100d);
                if (m_member.使用会员价 > 0L)
                {
                    if (m_member.使用折扣率 > 0L && usePrice)
                    {
                        bool isDiscount = false;
                        // When the member can use both, GetGoodsPrice chooses between member price
                        // and rate price and reports through isDiscount whether the rate won.
                        price = ThisPublic.GetGoodsPrice(vipPrice, discountedPrice, ref isDiscount);
                        if (isDiscount)
                        {
                            discount = m_member.会员折扣;
                            discountType = DiscountType.dtDiscountRate;
                        }
                        else
                        {
                            discountType = DiscountType.dtDiscountPrice;
                            price = vipPrice;
                        }
                    }
                    else
                    {
                        discountType = DiscountType.dtDiscountPrice;
                        price = vipPrice;
                    }
                }
                else if (m_member.使用折扣率 > 0L && usePrice)
                {
                    discount = m_member.会员折扣;
                    discountType = DiscountType.dtDiscountRate;
                }
                else
                {
                    discountType = DiscountType.dtNoDiscount;
                }
            }

            switch (discountType)
            {
                case DiscountType.dtNoDiscount:
                    row["折扣"] = 100.0d;
                    row["单价"] = cost;
                    break;
                case DiscountType.dtDiscountRate:
                    row["折扣"] = discount;
                    break;
                case DiscountType.dtDiscountPrice:
                    row["单价"] = price;
                    break;
            }
            row["折扣类型"] = discountType;
            CalcRow(row, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddCount(DataRow row, double delta)
        {
            // Quantity is rounded to three decimals so repeated additions do not build up
            // floating-point drift.
            double counts = (double)row["数量"] + delta;
            counts = Math.Round(counts, 3);
            // A quantity that would reach zero or below is refused with a warning and the row
            // stays unchanged.
            if (counts <= 0d)
            {
                ShowWarning("ReturnPriceForDifferenceOrReturn");
                return;
            }
            row["数量"] = counts;
            DiscountType discountType = (DiscountType)(long)row["折扣类型"];
            // A fixed-amount row becomes unit-price based so the amount scales with the new
            // quantity rather than changing the unit price.
            if (discountType == DiscountType.dtMoney)
            {
                row["折扣类型"] = DiscountType.dtDiscountPrice;
            }
            CalcRow(row, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditCount()
        {
            DataRow row = gvGoodsList.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            double counts = (double)row["数量"];
            // The dialog result goes to SetCount, which ignores any value that is not positive.
            counts = ShowEditCount(counts);
            SetCount(row, counts);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetCount(DataRow row, double counts)
        {
            // Written as not-greater-than-zero so NaN is rejected as well as zero and negative
            // values, with no warning.
            if (!(counts > 0d))
            {
                return;
            }
            row["数量"] = counts;
            DiscountType discountType = (DiscountType)(long)row["折扣类型"];
            if (discountType == DiscountType.dtMoney)
            {
                row["折扣类型"] = DiscountType.dtDiscountPrice;
            }
            CalcRow(row, true);
        }
    }
}
