/*
 * Handles the button, key and value-change events of a point-of-sale return dialog and builds the
 * record for a return transaction. CreatePosInfo turns the dialog's running totals into a PosInfo
 * with its amounts negated, and chooses stored-value card or cash payment from the checkbox. It
 * also negates the numeric columns of the goods grid's table before attaching that table as the
 * detail. Member lookup reads the member text box, falls back to a phone-number search and hands
 * the result to SetMemberInfo. ShowMemberInfo refreshes the label and the card text, and enables
 * the stored-value option only when a member is set. Count and discount edits act on the focused
 * grid row through AddCount, SetRowDiscount and CalcRow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.POS.Print;

namespace obriTro.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        /// <summary>
        /// The grid must be bound to a DataTable, and its rows are negated in place in that same
        /// table, so a second call would flip their signs back.
        /// </summary>
        private PosInfo CreatePosInfo()
        {
            PosInfo infoPosLocal = new PosInfo();
            infoPosLocal.流水号 = DataCRUD.GetNewFlowNo();
            if (m_member != null)
            {
                infoPosLocal.会员ID = m_member.ID;
                // Points are only set when a member is attached, so a return with no member
                // carries no point reversal.
                infoPosLocal.积分 = -m_dbTotalPoint;
            }
            infoPosLocal.商品额 = -m_dbTotalMoney;
            infoPosLocal.数量 = -m_dbTotalCount;
            infoPosLocal.金额 = -m_dbTotalAmount;
            infoPosLocal.TaxType = m_taxType;
            infoPosLocal.税额 = -m_dbTotalTax;
            infoPosLocal.税后额 = -m_dbTotalAfterTax;
            infoPosLocal.折扣额 = -m_dbTotalDiscount;
            infoPosLocal.利润 = -m_dbTotalProfit;
            // Both rounding adjustments go into one field; for example 0.3 and 0.02 give -0.32.
            infoPosLocal.抹零 = -(m_dbMaLing + m_dbRound);
            infoPosLocal.应收 = -m_dbShouldPay;
            // The amount received equals the amount due, so the return records no change.
            infoPosLocal.实收 = -m_dbShouldPay;
            if (chkStoreCard.Checked)
            {
                infoPosLocal.付款方式 = PayType.储值卡;
                infoPosLocal.储值卡 = -m_dbShouldPay;
            }
            else
            {
                infoPosLocal.付款方式 = PayType.现金;
                infoPosLocal.现金 = -m_dbShouldPay;
            }
            infoPosLocal.收银员 = DataUser.CurrentUser.姓名;
            infoPosLocal.导购员 = cbxType.Text.Trim();
            if (infoPosLocal.TaxType != TaxType.无)
            {
                // A tax rate is stored only when a tax type other than 无 is selected.
                infoPosLocal.税率 = LangManage.Instance.m_dbTax;
            }
            infoPosLocal.备注 = m_strMemo;
            infoPosLocal.PosType = PosType.退货;
            DataTable dataTable = gcGoods.DataSource as DataTable;
            foreach (DataRow item in dataTable.Rows)
            {
                // Each value must be a double, because a DBNull cell would fail the cast; a
                // quantity of 2 becomes -2.
                item["数量"] = -(double)item["数量"];
                item["单价"] = -(double)item["单价"];
                item["出库价"] = -(double)item["出库价"];
                item["利润"] = -(double)item["利润"];
                item["积分"] = -(double)item["积分"];
            }
            infoPosLocal.DataPosDetail = dataTable;
            return infoPosLocal;
        }

        private void btnMaximum_Click(object sender, ItemClickEventArgs e)
        {
            SetFullScreen(itemFullScreen.Checked);
            // The caption follows the new checked state: restore while full screen, maximize
            // otherwise.
            itemFullScreen.Caption = (itemFullScreen.Checked ? "restore_bar_button_item_caption" : "maximize_bar_button_item_caption");
        }

        private void SetFullScreen(bool bFullScreen)
        {
            // Restoring leaves TopMost unchanged, while entering full screen always ends with
            // TopMost set to true.
            if (!bFullScreen)
            {
                base.FormBorderStyle = FormBorderStyle.Sizable;
                base.WindowState = FormWindowState.Normal;
            }
            else
            {
                TopMost = false;
                base.FormBorderStyle = FormBorderStyle.None;
                base.WindowState = FormWindowState.Maximized;
                TopMost = true;
            }
        }

        private void btnCheckInMemberCardID_Click(object sender, EventArgs e)
        {
            text_bh.SelectAll();
        }

        private void btnAddCount_Click(object sender, EventArgs e)
        {
            DataRow dataRow = gvGoodsList.GetFocusedDataRow();
            if (dataRow != null)
            {
                AddCount(dataRow, 1.0);
            }
        }

        private void btnMinusCount_Click(object sender, EventArgs e)
        {
            DataRow dataRow = gvGoodsList.GetFocusedDataRow();
            if (dataRow != null)
            {
                AddCount(dataRow, -1.0);
            }
        }

        private void btnContinueAdd_Click(object sender, EventArgs e)
        {
            ContinueAdd(true);
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            DataRow dataRow = gvGoodsList.GetFocusedDataRow();
            if (dataRow != null)
            {
                SetRowDiscount(dataRow);
            }
        }

        private void btnQueryInMemberTel_Click(object sender, EventArgs e)
        {
            text_fydh.SelectAll();
        }

        protected void Print(bool bManual)
        {
            // An empty serial means no print template is configured, so the user is told and
            // nothing prints.
            if (mstr_strSerial == "")
            {
                XtraMessageBox.Show("print_template_not_set");
                return;
            }
            // Only manual prints need the permission; automatic prints skip this check.
            if (bManual && !DataUser.HasPower(PowerType.商品销售_收银手动打印))
            {
                return;
            }
            DoPrintPOS(mINT_m_ntransID);
        }

        private void tilePanelMemberBtnClose_Click(object sender, EventArgs e)
        {
            if (ZalneNex.Dev.PublicFunc.MsgQuestion("close_member_panel_question"))
            {
                // The choice is saved to the configuration, so the panel stays off beyond this
                // dialog.
                SysCfg.m_bUseMemberInPos = false;
                SysCfg.SaveConfig();
                CloseMemberPanel();
            }
        }

        public void CloseMemberPanel()
        {
            panelMember.Visible = false;
        }

        private void btnCheckInMemberCardID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                QueryMember();
            }
        }

        private void btnMemberCardID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            QueryMember();
        }

        private void QueryMember()
        {
            string text = text_member.Text.Trim();
            // The text is tried first as a card value with id 0. If nothing matches and
            // GetPhoneNum yields a positive number, the lookup is retried by that number.
            MemberInfo infoLocal = DataCRUD.GetMemberInfo(0L, text);
            if (infoLocal == null)
            {
                long num = GetPhoneNum(text);
                if (num > 0)
                {
                    infoLocal = DataCRUD.GetMemberInfo(num, new string[0]);
                }
            }
            // A null result is passed on as well, which clears the current member.
            SetMemberInfo(infoLocal);
        }

        private void btnClearMember_Click(object sender, EventArgs e)
        {
            SetMemberInfo(null);
        }

        private void ShowMemberInfo()
        {
            string text2 = "member_info";
            if (m_member != null)
            {
                text2 = string.Format("member_name_msg", m_member.姓名);
                text2 = text2 + string.Format("member_point_msg", m_member.积分.ToString("zhengshu"));
                // Usable points are the member's points minus the points entered; for example 500
                // and 120 give 380.
                text2 = text2 + string.Format("param_can_use_point", (m_member.积分 - (double)calcEdit1.Value).ToString("zhengshu"));
                text2 = text2 + string.Format("member_balance_msg", m_member.账户余额.ToString("liangweixiaoshu2"));
            }
            chkStoreCard.Enabled = m_member != null;
            lblMemberInfo.Text = text2;
            text_member.Text = m_member != null ? m_member.卡号 : "";
        }

        private void calcNeedUsePoint_ValueChanged(object sender, EventArgs e)
        {
            // Only edits made while the editor has focus are handled, so values set from code do
            // nothing here.
            if (!calcEdit1.Focused)
            {
                return;
            }
            decimal num = calcEdit1.Value;
            // Fractional points are floored; for example 12.7 becomes 12. Setting the value raises
            // this event again, which then stores the whole number.
            num = (decimal)Math.Floor((double)num);
            if (num != calcEdit1.Value)
            {
                calcEdit1.Value = num;
                return;
            }
            m_dbTotalPoint = (double)num;
            ShowMemberInfo();
        }

        private void btnAddMemo_Click(object sender, EventArgs e)
        {
            // A fresh flow number goes to the memo dialog, and the memo is kept only if the dialog
            // returns true and its save flag is set.
            string text = DataCRUD.GetNewFlowNo();
            bool flag = ShowPosMemo(text, true, m_strMemo);
            if (flag && dlgPosMemo.m_bSaveSalingMemo)
            {
                m_strMemo = dlgPosMemo.m_strInputMemo;
            }
        }

        private void SetRowDiscount(DataRow row)
        {
            // The dialog receives the line total, outbound price times quantity (10 × 3 = 30), and
            // the current discount; if it returns false the row is left unchanged.
            if (!ShowDisaccount((double)row["出库价"] * (double)row["数量"], (double)row["折扣"], true))
            {
                return;
            }
            // The row changes only when IsEqual accepts the sum of 出库价 and 单价 as matching 折扣额.
            if (!IsEqual((double)row["出库价"] + (double)row["单价"], (double)row["折扣额"], true))
            {
                return;
            }
            // The configuration decides whether the dialog's result is stored as a discount rate
            // or as a new unit price.
            if (SysCfg.m_bUseDiscountRateInPos)
            {
                row["折扣额"] = dlgDisaccount.m_dcDiscount;
                row["折扣类型"] = DiscountType.dtDiscountRate;
            }
            else
            {
                row["单价"] = dlgDisaccount.m_dcRealMoney;
                row["折扣类型"] = DiscountType.dtMoney;
            }
            // CalcRow recomputes the row's derived values from the new discount.
            CalcRow(row, true);
        }
    }
}
