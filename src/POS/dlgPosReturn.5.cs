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
using static ZalneNex.Common;

namespace obriTro.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        /// <summary>
        /// Builds the return as a negative sale: every total is the sale figure with its sign
        /// flipped.
        /// </summary>
        private PosInfo CreatePosInfo()
        {
            PosInfo infoPosLocal = new PosInfo();
            infoPosLocal.流水号 = tool.CreateGUIDNumber();
            // Points are recorded only when a member is attached; an anonymous return leaves them
            // unset.
            if (AgjXRQHYQp != null)
            {
                infoPosLocal.会员ID = AgjXRQHYQp.ID;
                infoPosLocal.积分 = -m_dbTotalPoint;
            }
            infoPosLocal.商品额 = -jfQXILuBxc;
            infoPosLocal.数量 = -gR2X5XXiKE;
            infoPosLocal.金额 = -aZ2XNRXNqa;
            infoPosLocal.TaxType = PqIX2p6nHq;
            infoPosLocal.税额 = -EaqXc5Csus;
            infoPosLocal.税后额 = -hWSXiq7s26;
            infoPosLocal.折扣额 = -FmNXwySF1W;
            infoPosLocal.利润 = -abcXrKEmDJ;
            // Both the drop-change amount and the rounding amount go into this one field, negated
            // together.
            infoPosLocal.抹零 = -(m_dbMaLing + m_dbRound);
            // The amount due and the amount paid are the same, so a refund never records change.
            infoPosLocal.应收 = -T7lXS9wpbY;
            infoPosLocal.实收 = -T7lXS9wpbY;
            // This box is enabled only while a member is loaded, so stored-value refunds always
            // have a member ID.
            if (bfYbieJBBr.Checked)
            {
                infoPosLocal.付款方式 = PayType.储值卡;
                infoPosLocal.储值卡 = -T7lXS9wpbY;
            }
            else
            {
                infoPosLocal.付款方式 = PayType.现金;
                infoPosLocal.现金 = -T7lXS9wpbY;
            }
            infoPosLocal.收银员 = DataUser.CurrentUser.姓名;
            infoPosLocal.导购员 = iVqbAqMLdf.Text.Trim();
            // The tax rate is stored only when a tax type applies.
            if (infoPosLocal.TaxType != TaxType.ttNone)
            {
                infoPosLocal.税率 = ((LangManage)LngManage).m_dbTax;
            }
            infoPosLocal.备注 = yE6Xlco8v5;
            infoPosLocal.PosType = PosType.退货;
            // This negates the grid's own bound table in place, so the grid shows the signed
            // values afterwards. Run it only once per return, because a second call would flip
            // every row back to positive.
            DataTable dataTable = ExcXZ3aOQN.DataSource as DataTable;
            foreach (DataRow item in dataTable.Rows)
            {
                item["数量"] = -(double)item["数量"];
                item["折扣价"] = -(double)item["折扣价"];
                item["零售价"] = -(double)item["零售价"];
                item["利润"] = -(double)item["利润"];
                item["分数"] = -(double)item["分数"];
            }
            infoPosLocal.DataPosDetail = dataTable;
            return infoPosLocal;
        }

        private void btnMaximum_Click(object sender, ItemClickEventArgs e)
        {
            SetFullScreen(auwXpWvWP0.Checked);
            auwXpWvWP0.Caption = (auwXpWvWP0.Checked ? "restore_bar_button_item_caption" : "maximize_bar_button_item_caption");
        }

        private void SetFullScreen(bool bFullScreen)
        {
            if (!bFullScreen)
            {
                base.FormBorderStyle = FormBorderStyle.Sizable;
                base.WindowState = FormWindowState.Normal;
            }
            else
            {
                // TopMost is cleared before the border and state change and set again afterwards.
                TopMost = false;
                base.FormBorderStyle = FormBorderStyle.None;
                base.WindowState = FormWindowState.Maximized;
                TopMost = true;
            }
        }

        private void btnCheckInMemberCardID_Click(object sender, EventArgs e)
        {
            CVwXehVH0T.SelectAll();
        }

        private void btnAddCount_Click(object sender, EventArgs e)
        {
            DataRow dataRow = gcXXaTmnix.GetFocusedDataRow();
            if (dataRow != null)
            {
                AddGoodsCount(dataRow, 1.0);
            }
        }

        private void btnMinusCount_Click(object sender, EventArgs e)
        {
            DataRow dataRow = gcXXaTmnix.GetFocusedDataRow();
            if (dataRow != null)
            {
                AddGoodsCount(dataRow, -1.0);
            }
        }

        private void btnContinueAdd_Click(object sender, EventArgs e)
        {
            ContinueAdd(true);
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            DataRow dataRow = gcXXaTmnix.GetFocusedDataRow();
            if (dataRow != null)
            {
                SetRowDiscount(dataRow);
            }
        }

        private void btnQueryInMemberTel_Click(object sender, EventArgs e)
        {
            BHOXUtOZQF.SelectAll();
        }

        protected void Print(bool bManual)
        {
            if (bjfXA293KC == "")
            {
                XtraMessageBox.Show("print_template_not_set");
                return;
            }
            // Only a manual print needs the permission; an automatic print skips the check. A
            // missing template blocks both.
            if (bManual && !DataUser.HasPower(PowerType.商品销售_收银手动打印))
            {
                return;
            }
            PosPrinter.PrintPos(l7BXLFHaHf);
        }

        private void tilePanelMemberBtnClose_Click(object sender, EventArgs e)
        {
            if (tool.AskQuestion("close_member_panel_question"))
            {
                // Turning the member panel off is saved to the config, not just hidden for this
                // dialog.
                SysCfg.m_bUseMemberInPos = false;
                SysCfg.SaveConfig();
                CloseMemberPanel();
            }
        }

        public void CloseMemberPanel()
        {
            MRDbOx8S6h.Visible = false;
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
            string text = DSZb5TpyUc.Text.Trim();
            // The entered text is tried as a card number first. Only when that finds nothing is it
            // parsed as a phone number, and only a positive result is looked up.
            MemberInfo infoLocal = DataCRUD.GetMemberInfo(text);
            if (infoLocal == null)
            {
                long num = tool.GetPhoneNum(text);
                if (num > 0)
                {
                    infoLocal = DataCRUD.GetMemberInfo(num, new string[0]);
                }
            }
            SetMemberInfo(infoLocal);
        }

        private void btnClearMember_Click(object sender, EventArgs e)
        {
            SetMemberInfo(null);
        }

        private void ShowMemberInfo()
        {
            string text2 = "member_info";
            if (AgjXRQHYQp != null)
            {
                text2 = string.Format("member_name_msg", AgjXRQHYQp.姓名);
                text2 = text2 + string.Format("member_point_msg", AgjXRQHYQp.积分.ToString("zhengshu"));
                // Available points are the member's balance minus the points entered for this
                // return.
                text2 = text2 + string.Format("param_can_use_point", (AgjXRQHYQp.积分 - (double)u6UbJibsLZ.Value).ToString("zhengshu"));
                text2 = text2 + string.Format("member_balance_msg", AgjXRQHYQp.账户余额.ToString("liangweixiaoshu2"));
            }
            bfYbieJBBr.Enabled = AgjXRQHYQp != null;
            Qy1bwyVPs3.Text = text2;
            DSZb5TpyUc.Text = AgjXRQHYQp != null ? AgjXRQHYQp.卡号 : "";
        }

        private void calcNeedUsePoint_ValueChanged(object sender, EventArgs e)
        {
            // Only edits made by the user count; changes made by code while the box is unfocused
            // are ignored.
            if (!u6UbJibsLZ.Focused)
            {
                return;
            }
            decimal num = u6UbJibsLZ.Value;
            // Fractional points are floored, so 12.7 becomes 12. Setting Value raises this event
            // again while the box still has focus, and that second pass stores the whole number.
            num = (decimal)Math.Floor((double)num);
            if (num != u6UbJibsLZ.Value)
            {
                u6UbJibsLZ.Value = num;
                return;
            }
            m_dbTotalPoint = (double)num;
            ShowMemberInfo();
        }

        private void btnAddMemo_Click(object sender, EventArgs e)
        {
            string text = tool.CreateGUIDNumber();
            bool flag = dlgPosMemo.ShowMemo(text, true, yE6Xlco8v5);
            // The memo is kept only when the dialog is confirmed and its save flag is set.
            if (flag && dlgPosMemo.m_bSaveSalingMemo)
            {
                yE6Xlco8v5 = dlgPosMemo.m_strInputMemo;
            }
        }

        private void SetRowDiscount(DataRow dataRow_0)
        {
            if (!dlgDisaccount.ShowDiscount(dataRow_0))
            {
                return;
            }
            if (!tool.IsEqual((double)dataRow_0["零售价"] + (double)dataRow_0["折扣价"], (double)dataRow_0["折扣额"], true))
            {
                return;
            }
            // The config decides whether the discount is stored as a rate or as a price.
            if (SysCfg.m_bUseDiscountRateInPos)
            {
                dataRow_0["折扣额"] = dlgDisaccount.m_dcDiscount;
                dataRow_0["折扣方式"] = DiscountType.dtDiscountRate;
            }
            else
            {
                dataRow_0["折扣价"] = dlgDisaccount.m_dcRealMoney;
                dataRow_0["折扣方式"] = DiscountType.dtMoney;
            }
            CalcRowMoney(dataRow_0, true);
        }
    }
}
