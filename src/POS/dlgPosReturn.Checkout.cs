/*
 * Turns command strings typed into this sales-return POS dialog into row edits, spreads a
 * whole-order discount over the goods rows, and saves the return at checkout. ProcessCommand reads
 * the first character as the operator and the rest as its parameter, acting on the focused grid
 * row. ApplyDiscount takes its totals from dlgDisaccount and changes only rows whose 参与打折 is 1,
 * then recalculates totals. btnCheckout_Click runs CheckBeforeCheckout, saves the PosInfo and
 * seller in one transaction, keeps the serial and ID, then prints automatically unless manual
 * printing is configured.
 */
using System;
using System.Data;
using obriTro.Data;
using ZalneNex.Utility;
using System.Windows.Forms;

namespace obriTro.POS
{
    /// <summary>
    /// 销售退货POS机
    /// </summary> 
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when the command was handled and false for an unknown operator or bad
        /// parameter; strCommand must be non-empty, since its first character is read without a
        /// length check.
        /// </summary>
        private bool ProcessCommand(string strCommand)
        {
            char cmd = strCommand[0];
            string strParam = "";
            if (strCommand.Length > 1)
                strParam = strCommand.Substring(1);

            DataRow row = gvGoodsList.GetFocusedDataRow();

            switch (cmd)
            {
                case '+':
                case '-':
                    {
                        if (row == null)
                            return false;
                        // A bare "+" or "-" means one unit; "-3" parses to 3, is negated to -3 and
                        // passed to AddCount.
                        if (strParam == "")
                            strParam = "1";

                        double dbCount = 0;
                        if (!double.TryParse(strParam, out dbCount))
                            return false;
                        if (cmd == '-')
                            dbCount = -dbCount;

                        AddCount(row, dbCount);
                        return true;
                    }
                case '*':
                    {
                        // "**" sets the row count to the stored scale weight, but only when the
                        // weight scale is enabled in SysCfg.
                        if (strParam == "*")
                        {
                            if (row == null)
                                return false;
                            if (!obriTro.Data.SysCfg.m_WeightScale_Use)
                                return false;

                            SetCount(row, m_dbGoodsWeight);
                            return true;
                        }

                        double dbCost = 0, dbMoney = 0, dbPoint = 0;
                        // A bare "*" asks dlgAddSpecialGoods for cost, money and points; "*25"
                        // instead adds an item with money 25 and zero cost and points.
                        if (strParam == "")
                        {
                            if (!dlgAddSpecialGoods.Show(0, 0, 0))
                                return false;
                            dbCost = dlgAddSpecialGoods.m_dbCost;
                            dbMoney = dlgAddSpecialGoods.m_dbMoney;
                            dbPoint = dlgAddSpecialGoods.m_dbPoint;
                        }
                        else
                        {
                            double dbValue = 0;
                            if (!double.TryParse(strParam, out dbValue))
                                return false;
                            if (dbValue < 0)
                                return false;
                            dbMoney = dbValue;
                        }

                        // A zero amount from either path adds nothing and reports failure.
                        if (dbMoney == 0)
                            return false;

                        AddOtherDetail(dbCost, dbMoney, dbPoint);
                        return true;
                    }
                case '/':
                    {
                        if (row == null)
                            return false;
                        // A row that cannot take a discount still returns true, so the command
                        // counts as handled although the row is unchanged.
                        if (!CanDiscount(row))
                            return true;

                        // A bare "/" leaves the discount choice to SetRowDiscount.
                        if (strParam == "")
                        {
                            SetRowDiscount(row);
                            return true;
                        }

                        // "//50" sets the row money directly to 50 as a money discount; "//" alone
                        // leaves dbMoney at 0 and sets the row money to 0.
                        if (strParam[0] == '/')
                        {
                            strParam = strParam.Substring(1);
                            double dbMoney = 0;
                            if (strParam != "" && !double.TryParse(strParam, out dbMoney))
                                return false;
                            if (dbMoney < 0)
                                return false;

                            row["金额"] = dbMoney;
                            row["折扣类型"] = Data.DiscountType.dtMoney;
                            CalcRow(row, true);
                            return true;
                        }

                        // "/90" stores 90 as the row's discount rate and recalculates the row from
                        // it.
                        double dbRate = 0;
                        if (!double.TryParse(strParam, out dbRate))
                            return false;
                        if (dbRate < 0)
                            return false;

                        row["折扣"] = dbRate;
                        row["折扣类型"] = Data.DiscountType.dtDiscountRate;
                        CalcRow(row, true);
                        return true;
                    }
            }
            return false;
        }

        private void ApplyDiscount()
        {
            DataTable dtGoods = gcGoods.DataSource as DataTable;

            // In rate mode every eligible row gets the same rate from dlgDisaccount, with no
            // balancing row.
            if (Data.SysCfg.m_bUseDiscountRateInPos)
            {
                foreach (DataRow row in dtGoods.Rows)
                {
                    if ((long)row["参与打折"] != 1)
                        continue;

                    row["折扣"] = dlgDisaccount.m_dcDiscount;
                    row["折扣类型"] = Data.DiscountType.dtDiscountRate;
                    CalcRow(row, false);
                }
                CalcTotals();
                return;
            }

            double dOtherMoney = 0, dRate = 100, dDiscountMoney = 0;
            DataRow moneyDiscountRow = null;

            // Sums the money of rows outside the discount; moneyDiscountRow ends as the last
            // eligible row in table order.
            foreach (DataRow row in dtGoods.Rows)
            {
                if ((long)row["参与打折"] != 1)
                    dOtherMoney += (double)row["金额"];
                else
                    moneyDiscountRow = row;
            }

            // With no row that can take the discount, nothing changes and CalcTotals is not
            // called.
            if (moneyDiscountRow == null)
                return;

            // Rate is the share of the paid amount left for eligible rows: total 200, paid 170,
            // other 50 gives (170-50)/(200-50)*100 = 80.
            dRate = DlMath.Round((dlgDisaccount.m_dcRealMoney - dOtherMoney) / (dlgDisaccount.m_dcTotalMoney - dOtherMoney) * 100);

            foreach (DataRow row in dtGoods.Rows)
            {
                if ((long)row["参与打折"] != 1)
                    continue;

                // The last eligible row absorbs rounding, since every earlier eligible row is
                // already summed in dDiscountMoney: with 120 to reach and earlier rows totalling
                // 80, it is set to 40.
                if (row == moneyDiscountRow)
                {
                    // 最后一行用金额折扣补齐实收金额
                    row["金额"] = DlMath.Round(dlgDisaccount.m_dcRealMoney - dOtherMoney - dDiscountMoney);
                    row["折扣类型"] = Data.DiscountType.dtMoney;
                }
                else
                {
                    row["折扣"] = dRate;
                    row["折扣类型"] = Data.DiscountType.dtDiscountRate;
                    CalcRow(row, false);
                }
                dDiscountMoney += (double)row["金额"];
            }
            CalcTotals();
        }

        private void btnCheckout_Click(object sender, EventArgs e)
        {
            if (CheckBeforeCheckout() == false)
                return;

            Cursor.Current = Cursors.WaitCursor;

            obriTro.Data.Model.PosInfo posInfo = CreatePosInfo();
            // A negative cash or change amount switches the record to the 退货 type.
            if (posInfo.现金 < 0 || posInfo.找零 < 0)
                posInfo.PosType = obriTro.Data.PosType.退货;

            // Both saves share one transaction, so a failure in either rolls back both and the
            // dialog stays open.
            DataMgr.Instance.BeginTrans();
            if (!DataCRUD.SavePosInfo(posInfo) || !DataCRUD.SaveSeller(cbxType.Text.Trim()))
            {
                DataMgr.Instance.Rollback();
                MessageBox.Show("保存退货单失败");
                text_bh.Focus();
                return;
            }
            DataMgr.Instance.Commit();

            mstr_strSerial = posInfo.流水号;
            mINT_m_ntransID = posInfo.ID;

            if (!obriTro.Data.SysCfg.m_bManualPrint)
            {
                int printCount = 0;
                // Prints m_nPrintCount copies; a count of zero or less prints none.
                while (printCount < obriTro.Data.SysCfg.m_nPrintCount)
                {
                    this.Print(false);
                    ++printCount;
                }
            }

            ZalneNex.PublicFunc.ShowLog("退货完成");
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        bool CheckBeforeCheckout()
        {
            DataTable dtGoods = gcGoods.DataSource as DataTable;

            // An empty goods list blocks checkout and clears the input box.
            if (dtGoods.Rows.Count == 0)
            {
                text_bh.Text = "";
                ZalneNex.Dev.PublicFunc.MsgError("没有退货的商品！");
                return false;
            }
            // With the confirm option on and no guide chosen, answering No returns focus to the
            // guide box and blocks checkout.
            if (obriTro.Data.SysCfg.m_bPosGuideEmptyConfirm == true
                && cbxType.Text.Trim() == "")
            {
                if (MessageBox.Show("没有选择导购员，确定结账吗？", "导购", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question) == DialogResult.No)
                {
                    cbxType.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}
