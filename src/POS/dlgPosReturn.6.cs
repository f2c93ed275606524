using System;
using System.Data;
using obriTro.Data;
using obriTro.Data.Model;
using DevExpress.XtraEditors;

namespace obriTro.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalcRow(DataRow row, bool refresh)
        {
            double counts = (double)row["counts"];
            DiscountType discountType = (DiscountType)(long)row["discountTag"];
            switch (discountType)
            {
                case DiscountType.dtDiscountPrice:
                    // discountPrice is stored as a percentage of cost. For example, costRate 8
                    // against cost 10 gives 80.
                    row["discountPrice"] = RoundMoney((double)row["costRate"] / (double)row["cost"] * 100d);
                    row["price"] = RoundMoney((double)row["costRate"] * counts);
                    break;
                case DiscountType.dtNoDiscount:
                    row["costRate"] = row["cost"];
                    row["discountPrice"] = 100.0d;
                    row["price"] = RoundMoney((double)row["costRate"] * counts);
                    break;
                case DiscountType.dtDiscountRate:
                    row["costRate"] = RoundMoney((double)row["cost"] * (double)row["discountPrice"] / 100d);
                    row["price"] = RoundMoney((double)row["costRate"] * counts);
                    break;
                case DiscountType.dtMoney:
                    // In money mode the entered total price is the fixed input, and the unit price
                    // and rate are derived from it. A counts value of zero would divide by zero
                    // here, which is why the count setters reject non-positive values.
                    row["costRate"] = RoundMoney((double)row["price"] / counts);
                    row["discountPrice"] = RoundMoney((double)row["costRate"] / (double)row["cost"] * 100d);
                    break;
            }
            row["price"] = RoundPrice((double)row["price"]);
            // discountMoney is the full list amount (cost × counts, rounded) minus the final
            // price, so it includes any rounding done by RoundPrice. For example, cost 12.50,
            // counts 2 and price 22.00 give 3.00.
            row["discountMoney"] = RoundMoney((double)row["cost"] * counts) - (double)row["price"];
            // memberPrice holds the line margin: the sale price minus the purchase cost inPrice ×
            // counts.
            row["memberPrice"] = RoundMoney((double)row["price"] - RoundMoney((double)row["inPrice"] * counts));

            IntegralType integralType = (IntegralType)(long)row["integralType"];
            if (integralType == IntegralType.itPrice)
            {
                // For itPrice, points are price / integralRate, so a 100.00 line with rate 10
                // earns 10 points. A zero integralRate makes this division produce an infinite
                // value or NaN instead of throwing.
                row["integral"] = RoundMoney((double)row["price"] / (double)row["integralRate"]);
            }
            else if (integralType == IntegralType.itCount)
            {
                row["integral"] = RoundMoney((double)row["counts"] * (double)row["integralUnit"]);
            }

            if (refresh)
            {
                RefreshSummary();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalcAllRows(bool refresh)
        {
            DataTable table = ExcXZ3aOQN.DataSource as DataTable;
            foreach (DataRow item in table.Rows)
            {
                // Each row skips its own summary refresh so the summary is rebuilt once after the
                // loop.
                CalcRow(item, false);
            }
            if (refresh)
            {
                RefreshSummary();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMemberInfo(MemberInfo info)
        {
            // This flag is a re-entrancy guard. It is cleared while member pricing is reapplied,
            // so a nested call made during the row updates returns at once. It is set back only at
            // the end of the method.
            if (!oPPX9I86Hu)
            {
                return;
            }
            oPPX9I86Hu = false;

            // A member that fails CheckMember is treated exactly like no member, so the rows fall
            // back to plain pricing.
            if (info != null && !CheckMember(info))
            {
                info = null;
            }

            bool changed = false;
            if (AgjXRQHYQp == null)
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
            else if (AgjXRQHYQp.ID != info.ID)
            {
                changed = true;
            }

            AgjXRQHYQp = info;

            // Rows are repriced only when the member actually changes: none to some, some to none,
            // or a different ID. The display is refreshed in every case.
            if (changed)
            {
                DataTable table = ExcXZ3aOQN.DataSource as DataTable;
                foreach (DataRow item in table.Rows)
                {
                    // Rows with mCancel 1 or 2 keep their current pricing when the member changes.
                    // Only the other rows are repriced.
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
                RefreshSummary();
            }

            UpdateMemberDisplay();
            oPPX9I86Hu = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyMemberPrice(DataRow row, bool keepDiscount)
        {
            DiscountType discountType;
            double cost = (double)row["cost"];
            double price = cost;
            double discount = 100.0d;
            bool usePrice = (long)row["usePrice"] == 1L;

            if (AgjXRQHYQp == null)
            {
                if (keepDiscount)
                {
                    discountType = (DiscountType)(long)row["discountTag"];
                    // Price still equals cost at this point, so this rate always evaluates to 100
                    // and only the discount type is preserved.
                    discount = Math.Round(price / cost * 100d, 2);
                }
                else
                {
                    discountType = DiscountType.dtNoDiscount;
                }
            }
            else
            {
                double vipPrice = (double)row["vipPrice"];
                double discountedPrice = RoundMoney(cost * AgjXRQHYQp.会员折扣 / 100d);
                if (AgjXRQHYQp.使用会员价 > 0L)
                {
                    // If the member has both a member price and a discount rate, and the item
                    // allows discounting, GetGoodsPrice chooses between the VIP price and the
                    // discounted price. isDiscount reports which one it picked.
                    if (AgjXRQHYQp.使用折扣率 > 0L && usePrice)
                    {
                        bool isDiscount = false;
                        price = ThisPublic.GetGoodsPrice(vipPrice, discountedPrice, ref isDiscount);
                        if (isDiscount)
                        {
                            discount = AgjXRQHYQp.会员折扣;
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
                else if (AgjXRQHYQp.使用折扣率 > 0L && usePrice)
                {
                    discount = AgjXRQHYQp.会员折扣;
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
                    row["discountPrice"] = 100.0d;
                    row["costRate"] = cost;
                    break;
                case DiscountType.dtDiscountRate:
                    row["discountPrice"] = discount;
                    break;
                case DiscountType.dtDiscountPrice:
                    // In price mode CalcRow derives the rate from costRate. In rate mode it
                    // derives costRate from discountPrice. So each case sets only its own driving
                    // field.
                    row["costRate"] = price;
                    break;
            }
            row["discountTag"] = discountType;
            // refresh is false here because the callers refresh the summary once after they have
            // processed every row.
            CalcRow(row, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddCount(DataRow row, double delta)
        {
            double counts = (double)row["counts"] + delta;
            counts = Math.Round(counts, 3);
            // The count is rounded to three decimals before the check, so a step that would bring
            // the quantity to zero or below is refused and the row is left unchanged.
            if (counts <= 0d)
            {
                ShowWarning("ReturnPriceForDifferenceOrReturn");
                return;
            }
            row["counts"] = counts;
            DiscountType discountType = (DiscountType)(long)row["discountTag"];
            if (discountType == DiscountType.dtMoney)
            {
                // A fixed money total no longer holds once the quantity changes, so the line
                // switches to unit-price mode. The current costRate is kept and the total is
                // recomputed from it.
                row["discountTag"] = DiscountType.dtDiscountPrice;
            }
            CalcRow(row, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditCount()
        {
            DataRow row = gcXXaTmnix.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            double counts = (double)row["counts"];
            counts = InputCount(counts);
            SetCount(row, counts);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetCount(DataRow row, double counts)
        {
            // The negated comparison also rejects NaN as well as zero and negative counts.
            if (!(counts > 0d))
            {
                return;
            }
            row["counts"] = counts;
            DiscountType discountType = (DiscountType)(long)row["discountTag"];
            if (discountType == DiscountType.dtMoney)
            {
                // This switches out of money mode for the same reason as AddCount, so the total
                // follows the new count.
                row["discountTag"] = DiscountType.dtDiscountPrice;
            }
            CalcRow(row, true);
        }
    }
}
