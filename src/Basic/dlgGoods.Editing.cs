/*
 * Backs the goods add/edit dialog: it checks the entered fields, builds a GoodsInfo from the
 * editors and saves it. The OK button runs CheckInput first and calls Exec only if it passes. Add
 * and Edit save the goods row and its supplier inside one DataMgr transaction. Change handlers
 * keep the editors consistent: the integral editors are unlocked by type, and production date,
 * shelf-life days and expiry date are kept in step through the m_bCanSyncDate guard.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Basic
{
    public partial class dlgGoods : obriTro.Temp.dlgBaseAddEdit
    {
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            Exec();
        }

        /// <summary>
        /// Resets only the code, name, item number and both prices; the other fields keep their
        /// values for the next entry.
        /// </summary>
        private void Clear()
        {
            edtEditCode.Text = "";
            edtEditName.Text = "";
            edtWareNumber.Text = "";
            edtPriceInput.Value = 0;
            edtPriceOutput.Value = 0;
        }

        protected override bool Add()
        {
            GoodsInfo info = GetInfo();
            DataMgr.Instance.BeginTrans();
            // A false goods save or a zero result from the supplier save rolls back both writes.
            // Add keys the save on the newly entered 编号.
            if (!DataCRUD.SaveGoodsInfo(info, info.编号) || DataCRUD.SaveCustomerInfo(info.供应商) == 0)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return false;
            }
            DataMgr.Instance.Commit();
            // Clears the form and moves focus back to the code box, so the dialog stays open for
            // the next item.
            Clear();
            Main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");
            edtEditCode.Select();
            return true;
        }
        protected override bool Edit()
        {
            GoodsInfo info = GetInfo();
            DataMgr.Instance.BeginTrans();
            // Keys the save on mFromData.编号, the code the record was loaded with, so a changed
            // code still updates the same record.
            if (!DataCRUD.SaveGoodsInfo(info, mFromData.编号) || DataCRUD.SaveCustomerInfo(info.供应商) == 0)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return false;
            }
            DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");
            // Setting DialogResult closes the dialog and reports success to the form that opened
            // it.
            DialogResult = DialogResult.OK;

            return true;
        }
        protected bool CheckInput()
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(edtEditCode, "请输入编号"))
                return false;
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(edtEditName, "请输入品名"))
                return false;

            IntegralType intType = GetIntegralType();
            // Only the amount for the chosen integral type must be non-zero; the other editor is
            // ignored.
            if (intType == IntegralType.itPrice && edtIntegralPrice.Value == 0)
            {
                edtIntegralPrice.ErrorText = "请输入积分价格";
                return false;
            }
            else if (intType == IntegralType.itCount && edtIntegralCount.Value == 0)
            {
                edtIntegralCount.ErrorText = "请输入积分数量";
                return false;
            }
            string codeStr = edtEditCode.Text.Trim();
            // The duplicate check passes mFromData.编号, which lets a record keep its own code when
            // edited.
            if (DataCRUD.IsExistsGoodsToEdit(codeStr, mFromData.编号))
            {
                edtEditCode.ErrorText = "编号不能重复";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 取得积分类型
        /// </summary>
        /// <returns></returns>
        protected IntegralType GetIntegralType()
        {
            // If both boxes are checked, the price type wins.
            if (ckSingleJiFen2.Checked)
                return IntegralType.itPrice;
            else if (ckInputJiFen2.Checked)
                return IntegralType.itCount;
            return IntegralType.itNone;
        }

        protected GoodsInfo GetInfo()
        {
            GoodsInfo nInfo = new GoodsInfo();

            nInfo.参与打折 = ckDiscount.Checked ? 1 : 0;
            nInfo.参与积分 = (int)GetIntegralType();
            // Rounds away from zero to two places, so 1.005 becomes 1.01.
            nInfo.进价 = Convert.ToDouble(Math.Round(edtPriceInput.Value, 2, MidpointRounding.AwayFromZero));
            nInfo.单位 = edtEditDW.Text.Trim();
            nInfo.货号 = edtWareNumber.Text.Trim();
            nInfo.规格 = edtEditUnits1.Text.Trim();
            nInfo.会员价 = Convert.ToDouble(edtPriceHui.Value);
            nInfo.使用保质期 = ckUseDataLimit.Checked ? 1 : 0;
            nInfo.类别 = edtEditPart1.Text.Trim();
            // Integral amounts are stored as absolute values, so a negative entry is saved as
            // positive.
            nInfo.积分数量 = Convert.ToDouble(Math.Abs(edtIntegralCount.Value));
            nInfo.保质期 = Convert.ToInt32(edtDataLimit.Value);
            nInfo.积分价格 = Convert.ToDouble(Math.Abs(edtIntegralPrice.Value));
            nInfo.GoodsID = mFromData.GoodsID;
            // The cast throws if the date editor holds no value.
            nInfo.生产日期 = (DateTime)dtPackGoodsTime.EditValue;
            nInfo.生产批号 = edtEditProduceCode.Text.Trim();
            nInfo.编号 = edtEditCode.Text.Trim();
            // Math.Round on a decimal with no mode rounds half to even, so 2.0005 becomes 2.000
            // and 2.0015 becomes 2.002.
            nInfo.库存报警 = Convert.ToDouble(Math.Round(edtSaleAlarmQuantity.Value, 3));
            nInfo.供应商 = edtEditSupplier.Text.Trim();
            nInfo.品牌 = edtEditPart2.Text.Trim();
            nInfo.到期日期 = (DateTime)dtPackGoodsTime2.EditValue;
            nInfo.零售价 = Convert.ToDouble(edtPriceOutput.Value);
            nInfo.简拼 = ZalneNex.Utility.JianPin2.GetJP(edtEditName.Text.Trim());//拼音码
            nInfo.品名 = edtEditName.Text.Trim();
            nInfo.备注 = edtEditComment.Text.Trim();

            return nInfo;
        }

        private void chkIntegralPrice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkIntegralCount_CheckedChanged(object sender, EventArgs e)
        {
            // Only the amount editor for the chosen integral type can be edited.
            edtIntegralPrice.Properties.ReadOnly = !ckSingleJiFen2.Checked;
            edtIntegralCount.Properties.ReadOnly = !ckInputJiFen2.Checked;
        }

        private void seRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            decimal cAmount = Math.Abs(edtPriceOutput.Value);
            // A non-negative retail price is copied into the member price; a negative one is
            // replaced by its absolute value.
            if (cAmount <= edtPriceOutput.Value)
            {
                edtPriceHui.Value = cAmount;
            }
            else
            {
                edtPriceOutput.Value = cAmount;
            }
            // Shows input price minus retail price, so input 8 and retail 10 display -2 after the
            // prefix.
            edtProfit.Text = "大写:" + (edtPriceInput.Value - edtPriceOutput.Value);
        }

        private void secalIn_ValueChanged(object sender, EventArgs e)
        {
            edtProfit.Text = "大写:" + (edtPriceInput.Value - edtPriceOutput.Value);
        }

        private void chkMayFarExpired_CheckedChanged(object sender, EventArgs e)
        {
            SetExpiredState();
        }

        private void SetExpiredState()
        {
            // When shelf life is not used, all three date and day editors are locked.
            dtPackGoodsTime.Properties.ReadOnly = !ckUseDataLimit.Checked;
            edtDataLimit.Properties.ReadOnly = !ckUseDataLimit.Checked;
            dtPackGoodsTime2.Properties.ReadOnly = !ckUseDataLimit.Checked;
        }

        private void seMayFarExpried_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the shelf-life day count from going below zero.
            if (edtDataLimit.Value < 0)
            {
                edtDataLimit.Value = 0;
            }
        }

        private void dot_dateEdit(object sender, EventArgs e)
        {
            // Setting EditValue or Value below can raise this same handler; the flag stops that
            // nested call.
            if (!m_bCanSyncDate)
                return;
            m_bCanSyncDate = false;
            if (sender == dtPackGoodsTime || sender == edtDataLimit)
            {
                if (edtDataLimit.Value < 0)
                {
                    edtDataLimit.Value = 0;
                }
                // Expiry equals the production day plus the day count, so a production day plus 30
                // gives an expiry 30 days later.
                dtPackGoodsTime2.EditValue = ((DateTime)dtPackGoodsTime.EditValue).Date.AddDays(Convert.ToDouble(edtDataLimit.Value));
            }
            else if (sender == dtPackGoodsTime2)
            {
                // If the new expiry is earlier than production, production is moved to the expiry
                // date so the day count is not negative.
                if ((DateTime)dtPackGoodsTime.EditValue > (DateTime)dtPackGoodsTime2.EditValue)
                {
                    dtPackGoodsTime.EditValue = dtPackGoodsTime2.EditValue;
                }
                // Both dates are truncated to their day, so the difference is a whole number of
                // days.
                edtDataLimit.Value = (long)((DateTime)dtPackGoodsTime2.EditValue).Date.Subtract(((DateTime)dtPackGoodsTime.EditValue).Date).TotalDays;
            }
            m_bCanSyncDate = true;
        }
        /// <summary>
        /// True when no date sync is running; dot_dateEdit clears it while it changes the linked
        /// editors.
        /// </summary>
        private bool m_bCanSyncDate = true;

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Disposes the designer components container before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
