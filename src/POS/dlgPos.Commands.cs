/*
 * Handles the sale form's typed commands, the order-wide discount and the on-screen totals.
 * ExecuteCommand treats the first character of a command as the operator and the rest as its
 * argument, then changes the grid's focused row or adds a goods line without a barcode.
 * ApplyOrderDiscount spreads values read from dlgDisaccount over the rows of the grid's DataTable,
 * then calls RecalcSaleTotals. RefreshAmountLabels writes the sale's count, total, discount, tax,
 * paid amount and change into controls. It then shows member info and sends a price and the amount
 * due to the customer display.
 */
using System;
using System.Data;

using obriTro.Data;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when the command was applied, or when a discount was asked for on a row
        /// that cannot be discounted, and false when it was rejected. command[0] throws on an empty
        /// string, so callers must pass at least one character.
        /// </summary>
        private bool ExecuteCommand(string command)
        {
            char op = command[0];
            string arg = "";
            if (command.Length > 1)
            {
                arg = command.Substring(1);
            }
            DataRow row = gridViewMain.GetFocusedDataRow();
            switch (op)
            {
                case '*':
                {
                    // An argument equal to string 60242 removes the scale weight from the focused
                    // row, but only if a row is focused and the weight scale is enabled.
                    if (arg == (string)GetString(60242))
                    {
                        if (row == null)
                        {
                            return false;
                        }
                        if (!SysCfg.m_WeightScale_Use)
                        {
                            return false;
                        }
                        DeleteGoodsCountAndMoney(row, m_dbScaleWeight);
                        return true;
                    }
                    double cost = 0d;
                    double money = 0d;
                    double point = 0d;
                    // With no argument, the dialog supplies cost, money and point, and cancelling
                    // it rejects the command. With a number, only money is set, so "*12.5" adds a
                    // line of 12.5 with zero cost and point.
                    if (arg == "")
                    {
                        if (!dlgAddSpecialGoods.Show(0d, 0d, 0d))
                        {
                            return false;
                        }
                        cost = dlgAddSpecialGoods.m_dbCost;
                        money = dlgAddSpecialGoods.m_dbMoney;
                        point = dlgAddSpecialGoods.m_dbPoint;
                    }
                    else
                    {
                        double amount;
                        if (!double.TryParse(arg, out amount))
                        {
                            return false;
                        }
                        if (amount < 0d)
                        {
                            return false;
                        }
                        money = amount;
                    }
                    // A zero amount is rejected whether it came from the dialog or from typing
                    // "*0".
                    if (money == 0d)
                    {
                        return false;
                    }
                    AddNoBarcodeGoods(cost, money, point);
                    return true;
                }
                case '+':
                case '-':
                {
                    if (row == null)
                    {
                        return false;
                    }
                    // An empty argument falls back to the quantity text from string 20662.
                    if (arg == "")
                    {
                        arg = (string)GetString(20662);
                    }
                    double quantity;
                    // double.TryParse accepts a leading sign by default, so "-3" passes -3 to
                    // ChangeNumber while "--3" passes +3.
                    if (!double.TryParse(arg, out quantity))
                    {
                        return false;
                    }
                    if (op == '-')
                    {
                        quantity = -quantity;
                    }
                    ChangeNumber(row, quantity);
                    return true;
                }
                case '/':
                {
                    if (row == null)
                    {
                        return false;
                    }
                    // Returning true here counts the command as handled even though the row is
                    // left unchanged.
                    if (!CanDiscount(row))
                    {
                        return true;
                    }
                    // A bare "/" opens the interactive discount through SetDiscount.
                    if (arg == "")
                    {
                        SetDiscount(row);
                        return true;
                    }
                    // A second slash means a money discount, so "//5" stores 5 in column 7908 as
                    // dtMoney. "//" alone stores 0, because amount keeps its initial value when
                    // nothing is left to parse.
                    if (arg[0] == '/')
                    {
                        arg = arg.Substring(1);
                        double amount = 0d;
                        if (arg != "" && !double.TryParse(arg, out amount))
                        {
                            return false;
                        }
                        if (amount < 0d)
                        {
                            return false;
                        }
                        row[(string)GetString(7908)] = amount;
                        row[(string)GetString(60230)] = DiscountType.dtMoney;
                        CalculateRow(row, true);
                        return true;
                    }
                    // Otherwise the argument is a rate, so "/90" stores 90 with dtDiscountRate.
                    // Negative values are rejected, but there is no upper bound.
                    double rate;
                    if (!double.TryParse(arg, out rate))
                    {
                        return false;
                    }
                    if (rate < 0d)
                    {
                        return false;
                    }
                    row[(string)GetString(58268)] = rate;
                    row[(string)GetString(60230)] = DiscountType.dtDiscountRate;
                    CalculateRow(row, true);
                    return true;
                }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only rows whose column 8660 holds 1 are changed, and that column is unboxed as long, so
        /// it must hold a long. Each discounted row is recalculated with CalculateRow(row, false)
        /// before the totals are refreshed once at the end.
        /// </summary>
        private void ApplyOrderDiscount()
        {
            DataTable table = gridMain.DataSource as DataTable;
            if (SysCfg.m_bUseDiscountRateInPos)
            {
                foreach (DataRow row in table.Rows)
                {
                    if ((long)row[(string)GetString(8660)] != 1L)
                    {
                        continue;
                    }
                    row[(string)GetString(58268)] = dlgDisaccount.m_dcDiscount;
                    row[(string)GetString(60230)] = DiscountType.dtDiscountRate;
                    CalculateRow(row, false);
                }
            }
            else
            {
                // Rows that are not eligible keep their amounts, and those amounts are summed as
                // fixedAmount. The eligible rows then share what remains of the target. Example:
                // total 100, fixed 20, real 72 gives a rate of (72-20)/(100-20)*100 = 65 before
                // GetPosRowMoney.
                double fixedAmount = 0d;
                double discountedAmount = 0d;
                DataRow lastRow = null;
                foreach (DataRow row in table.Rows)
                {
                    if ((long)row[(string)GetString(8660)] == 1L)
                    {
                        lastRow = row;
                    }
                    else
                    {
                        fixedAmount += (double)row[(string)GetString(7908)];
                    }
                }
                // With no eligible row, the method returns here, and RecalcSaleTotals is not
                // called.
                if (lastRow == null)
                {
                    return;
                }
                double rate = GetPosRowMoney((dlgDisaccount.m_dcRealMoney - fixedAmount) / (dlgDisaccount.m_dcTotalMoney - fixedAmount) * 100d);
                foreach (DataRow row in table.Rows)
                {
                    if ((long)row[(string)GetString(8660)] != 1L)
                    {
                        continue;
                    }
                    // lastRow is the final eligible row in table order, because the first loop
                    // overwrites it on each match. It takes the exact remainder, 72-20 minus the
                    // amounts already given to earlier rows, so any rounding from the shared rate
                    // ends up on that row.
                    if (row == lastRow)
                    {
                        row[(string)GetString(7908)] = GetPosRowMoney(dlgDisaccount.m_dcRealMoney - fixedAmount - discountedAmount);
                        row[(string)GetString(60230)] = DiscountType.dtMoney;
                    }
                    else
                    {
                        row[(string)GetString(58268)] = rate;
                        row[(string)GetString(60230)] = DiscountType.dtDiscountRate;
                    }
                    CalculateRow(row, false);
                    // This must run after CalculateRow so that it adds the amount just recalculated,
                    // which the last row's remainder depends on.
                    discountedAmount += (double)row[(string)GetString(7908)];
                }
            }
            RecalcSaleTotals();
        }

        /// <summary>
        /// Shows stock for the goods code in column 7220 of the newly focused row in the status
        /// bar. When no row is focused, nothing is shown.
        /// </summary>
        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs args)
        {
            DataRow row = gridViewMain.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            string code = row[(string)GetString(7220)].ToString();
            double value = GetGoodsStock(code);
            barStaticItem1.Caption = Format1(GetString(60248), value.ToString((string)GetString(21730)));
        }

        private void OnActionClick(object sender, EventArgs args)
        {
            ShowGoodsQuery();
        }

        private void RefreshAmountLabels()
        {
            lblTotalNote1.Text = Format1(GetString(60268), (object)m_dbTotalCount);
            // A setting chooses between showing m_dbShouldPay and showing m_dbTotalAmount, which
            // has m_dbTotalTax added when the tax type is 价外税.
            if (SysCfg.m_bPosShowShoudPayMoney)
            {
                lblTotal.Text = Format1(GetString(60288), (object)m_dbShouldPay);
            }
            else
            {
                double payable = m_dbTotalAmount;
                if (m_taxType == TaxType.价外税)
                {
                    payable += m_dbTotalTax;
                }
                lblTotal.Text = Format1(GetString(60288), (object)payable);
            }
            lblTotalNote2.Text = Format1(GetString(60306), (object)m_dbTotalDiscount);
            // The tax label is visible only when the tax type differs from the enum's default
            // value.
            if (m_taxType != default(TaxType))
            {
                lblTotalInfo.Visible = true;
                lblTotalInfo.Text = Format1(GetString(60326), (object)m_dbTotalTax);
            }
            else
            {
                lblTotalInfo.Visible = false;
            }
            txtAmount1.Text = m_dbShouldPay.ToString((string)GetString(8552));
            // Paid and change are rewritten only when txtAmount2 holds text. If that text does not
            // parse, the method returns early and skips ShowMemberInfo and SendCustomerDisplay.
            if (StringNotEquals(TrimString(GetControlText(txtAmount2)), ""))
            {
                double paid;
                if (!double.TryParse((string)TrimString(GetControlText(txtAmount2)), out paid))
                {
                    return;
                }
                txtAmount2.Text = paid.ToString((string)GetString(8552));
                // Change is the paid amount minus m_dbShouldPay, and it can come out negative.
                txtAmount3.Text = (paid - m_dbShouldPay).ToString((string)GetString(8552));
            }
            ShowMemberInfo();
            SendCustomerDisplay();
        }

        /// <summary>
        /// Uses the first selected row, not the focused row, and sends nothing when no row is
        /// selected. The price falls back to 0 when GetDataRow returns null.
        /// </summary>
        private void SendCustomerDisplay()
        {
            int[] selectedRows = gridViewMain.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return;
            }
            DataRow row = gridViewMain.GetDataRow(selectedRows[0]);
            double price = 0d;
            if (row != null)
            {
                price = (double)row[(string)GetString(21720)];
            }
            object[] data = new object[2];
            data[0] = price;
            data[1] = m_dbShouldPay;
            // The data array holds the price first and the amount due second, sent under the
            // PriceAndTotal command.
            obriTro.POS.Print.DisplayHandler.SendData(obriTro.POS.Print.DisplayHandler.DisplayCommand.PriceAndTotal, data);
        }
    }
}
