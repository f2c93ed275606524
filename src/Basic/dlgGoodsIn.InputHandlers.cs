/*
 * Handles input on the goods-in dialog. When a goods number is left or picked from a query, the
 * goods is looked up, and the form is either filled from the record or reset, with cost and profit
 * hidden from users who lack the viewing rights. lb_Tip.Tag carries the looked-up stock quantity,
 * and RecalcCount adds the entered quantity to it for display. Price edits refresh the profit text
 * in txt_Amount. The produce date, shelf life and valid date editors are kept in step by
 * ShelfLife_EditValueChanged, whose _DoSelected flag also holds off goods lookup while it runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Data.Model;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev;
using obriTro.Temp;

namespace obriTro.Basic
{
    public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        /// <summary>
        /// Runs when the goods number field loses focus, and is also called directly after a query
        /// pick; it uses neither sender nor e.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_GoodsCode_Leave(object sender, EventArgs e)
        {
            GoodsInfo info = null;
            string code = "";

            // In edit mode the number is not looked up again, so the fields of the record being
            // edited are left untouched.
            if (this.m_bIsEdit)
                return;
            // This handler also returns while the date sync has _DoSelected cleared.
            if (!this._DoSelected)
                return;

            code = this.txt_GoodsCode.Text.Trim();
            // The stored GoodsID is dropped before any lookup, so a failed or empty lookup leaves
            // no stale id behind; an empty code returns with the Tag already null.
            this.txt_GoodsName.Tag = null;
            if (code == "")
                return;

            info = DataCRUD.GetGoodsInfo(code);
            // When no goods matches and scale bar codes are enabled, the code is converted with
            // GetScaleBarNo and looked up again; an empty converted code means no retry.
            if (info == null && SysCfg.m_bUseScaleBar)
            {
                code = DataCRUD.GetScaleBarNo(code);
                if (code != "")
                    info = DataCRUD.GetGoodsInfo(code);
            }

            // A goods with 状态 1 is refused: the number field is cleared, the user sees its number,
            // and info becomes null so the rest of the method treats it as not found.
            if (info != null && info.状态 == 1)
            {
                this.txt_GoodsCode.Text = "";
                XtraMessageBox.Show("该商品已停用，编号：" + info.编号);
                info = null;
            }

            // Passes true only when no usable goods was found, including a refused one.
            InitFormItem(info == null);

            if (info == null)
            {
                // The fields are reset only when SysCfg.m_bClearWhenGoodsIn is set; otherwise the
                // values already on the form stay for the new goods.
                if (SysCfg.m_bClearWhenGoodsIn)
                {
                    this.txt_GoodsName.Text = "";                      //品名
                    this.txt_Model.Text = "";                      //货号
                    this.cmb_Unit.Text = "";                      //单位
                    this.cmb_Spec.Text = "";                      //规格
                    this.cmb_Category.Text = "";                      //类别
                    this.spin_Paid.Value = new decimal(0);         //进价
                    this.spin_Price.Value = new decimal(0);         //零售价
                    this.spin_Cost.Value = new decimal(0);         //会员价
                    this.spin_Qty.Value = new decimal(0);
                    this.cmb_Supplier.Text = "";                      //供应商
                    this.cmb_Warehouse.Text = "";                      //品牌
                    this.chk_ProduceDate.Checked = false;
                    this.dte_ProduceDate.EditValue = DateTime.Now;       //生产日期
                    this.spin_ShelfLife.Value = new decimal(0);         //保质期
                    this.dte_ValidDate.EditValue = DateTime.Now;       //到期日期
                    this.txt_BatchCode.Text = "";                      //生产批号
                    this.spin_OtherFee.Value = new decimal(0);         //库存报警
                    this.rdo_Mode1.Checked = true;
                    this.spin_Mode2Rate.Value = new decimal(1);         //积分价格
                    this.Cb_Eabled.Checked = true;                 //参与打折
                    this.memo_Remark.Text = "";                      //备注
                }
                // Boxed as a double so that the type check in RecalcCount passes; the stock
                // display then shows just the entered quantity.
                this.lb_Tip.Tag = 0d;
            }
            else
            {
                this.txt_GoodsName.Text = info.品名;                                  //品名
                this.txt_GoodsName.Tag = info.GoodsID;
                this.txt_GoodsCode.Text = info.编号;                                  //编号
                this.txt_Model.Text = info.货号;                                  //货号
                this.cmb_Unit.Text = info.单位;                                  //单位
                this.cmb_Spec.Text = info.规格;                                  //规格
                this.cmb_Category.Text = info.类别;                                  //类别
                this.spin_Paid.Value = Convert.ToDecimal(info.进价);               //进价
                this.spin_Price.Value = Convert.ToDecimal(info.零售价);             //零售价
                this.spin_Cost.Value = Convert.ToDecimal(info.会员价);             //会员价
                // RecalcCount reads this only if it is boxed as a double; any other boxed type
                // counts as zero stock.
                this.lb_Tip.Tag = info.库存数量;                               //库存数量
                this.cmb_Supplier.Text = info.供应商;                                //供应商
                this.cmb_Warehouse.Text = info.品牌;                                  //品牌
                this.chk_ProduceDate.Checked = (info.使用保质期 > 0);
                this.dte_ProduceDate.EditValue = info.生产日期;                         //生产日期
                this.spin_ShelfLife.Value = Convert.ToDecimal(info.保质期);             //保质期
                this.dte_ValidDate.EditValue = info.到期日期;                         //到期日期
                this.txt_BatchCode.Text = info.生产批号;                              //生产批号
                this.spin_OtherFee.Value = Convert.ToDecimal(info.库存报警);           //库存报警
                // Each radio button is set from its own comparison, so exactly one ends up checked
                // for each IntegralType value.
                this.rdo_Mode1.Checked = (info.GetIntegralType() == IntegralType.itNone);
                this.rdo_Mode2.Checked = (info.GetIntegralType() == IntegralType.itPrice);
                this.rdo_Mode3.Checked = (info.GetIntegralType() == IntegralType.itCount);
                this.spin_Mode2Rate.Value = Convert.ToDecimal(info.积分价格);           //积分价格
                this.spin_Mode3Rate.Value = Convert.ToDecimal(info.积分数量);           //积分数量
                this.Cb_Eabled.Checked = (info.参与打折 > 0);                     //参与打折
                this.memo_Remark.Text = info.备注;                                  //备注
            }

            // Without the right, the cost is locked and masked only for an existing goods; for a
            // new goods it stays editable and unmasked, because '\0' turns the mask off.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                this.spin_Paid.Properties.ReadOnly = (info != null);
                this.spin_Paid.Properties.PasswordChar = (info != null ? '*' : '\0');
            }
            if (!DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                this.txt_Amount.Properties.ReadOnly = (info != null);
                this.txt_Amount.Properties.PasswordChar = (info != null ? '*' : '\0');
            }
            // Called last, so the stock display uses the Tag value set above.
            this.RecalcCount();
        }

        private void txt_GoodsName_DoubleClick(object sender, EventArgs e)
        {
            // 双击选择商品: the chosen goods is loaded as if its number had been typed.
            string strNo = (string)ShowGoodsQuery(this.txt_GoodsName.Text.Trim());
            // An empty string from the query means nothing was chosen.
            if (strNo == "")
                return;
            this.txt_GoodsCode.Text = strNo;
            // Reuses the lookup path, so the same edit-mode and _DoSelected guards apply.
            this.txt_GoodsCode_Leave(null, EventArgs.Empty);
        }

        /// <summary>
        /// Maps the radio buttons to a mode. Mode 2 is checked before mode 3, and when neither is
        /// checked the result is itNone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected IntegralType GetIntegralType()
        {
            if (this.rdo_Mode2.Checked)
                return IntegralType.itPrice;
            if (this.rdo_Mode3.Checked)
                return IntegralType.itCount;
            return IntegralType.itNone ;
        }

        /// <summary>
        /// Only the rate editor of the selected mode can be edited; the other stays read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_cIntegralType_CheckedChanged(object sender, EventArgs e)
        {
            this.spin_Mode2Rate.Properties.ReadOnly = !this.rdo_Mode2.Checked;
            this.spin_Mode3Rate.Properties.ReadOnly = !this.rdo_Mode3.Checked;
        }

        /// <summary>
        /// Acts only when the user has changed the retail price. The price is then copied into
        /// spin_Cost and the profit text is refreshed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nPriceLc_Leave(object sender, EventArgs e)
        {
            if (!this.spin_Price.IsModified)
                return;
            decimal num = this.spin_Price.Value;
            if (num == this.spin_Price.Value)
            {
                this.spin_Cost.Value = num;
            }
            else
            {
                this.spin_Price.Value = num;
            }
            // The text is "(" followed by CalcProfitPercent of the paid price and the retail
            // price.
            this.txt_Amount.Text = "(" + ThisPublic.CalcProfitPercent(this.spin_Paid.Value, this.spin_Price.Value).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nPriceIn_Leave(object sender, EventArgs e)
        {
            // Recomputed on every leave of the paid price, whether or not it changed.
            this.txt_Amount.Text = "(" + ThisPublic.CalcProfitPercent(this.spin_Paid.Value, this.spin_Price.Value).ToString();
        }

        /// <summary>
        /// Shows stock plus entered quantity. For example, a Tag of 12.5 and a quantity of 3 show
        /// "15.5"; 10 and 0 show "10", because "0.##" drops trailing zeros and rounds to two
        /// decimals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecalcCount()
        {
            double count = 0d;
            if (this.lb_Tip.Tag is double)
                count = (double)this.lb_Tip.Tag;
            this.lb_Tip.Text = (count + (double)this.spin_Qty.Value).ToString("0.##");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nCount_EditValueChanged(object sender, EventArgs e)
        {
            // The typed text is validated first so that Value holds it; if validation fails, the
            // display is not updated.
            if (!this.spin_Qty.DoValidate(PopupCloseMode.ButtonClick))
                return;
            this.RecalcCount();
        }

        private void chk_ProduceDate_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateShelfLifeState();
        }

        /// <summary>
        /// All three date-related editors are editable only while chk_ProduceDate is checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateShelfLifeState()
        {
            this.dte_ProduceDate.Properties.ReadOnly = !this.chk_ProduceDate.Checked;
            this.spin_ShelfLife.Properties.ReadOnly = !this.chk_ProduceDate.Checked;
            this.dte_ValidDate.Properties.ReadOnly = !this.chk_ProduceDate.Checked;
        }

        /// <summary>
        /// Only clamps a negative shelf life to zero; no dates are derived here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nDate_EditValueChanged(object sender, EventArgs e)
        {
            decimal num = this.spin_ShelfLife.Value;
            if (num >= 0)
                return;
            this.spin_ShelfLife.Value = new decimal(0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShelfLife_EditValueChanged(object sender, EventArgs e)
        {
            // _DoSelected guards against re-entry. Setting one date editor below raises this
            // handler again for the other editor, so the flag stays false until all three agree.
            if (!this._DoSelected)
                return;
            // An emptied date editor holds no DateTime: nothing is derived from it until a date is
            // picked again, and the flag stays set.
            if (this.dte_ProduceDate.EditValue == null || (sender == this.dte_ValidDate && this.dte_ValidDate.EditValue == null))
                return;
            // Cleared before the other editors are written, so the change events they raise return
            // at the guard above.
            this._DoSelected = false;

            // A change to the produce date or shelf life derives the valid date as the produce day
            // plus the shelf-life days. For example, day D with a shelf life of 30 gives D + 30,
            // with any time of day dropped.
            if (sender == this.dte_ProduceDate || sender == this.spin_ShelfLife)
            {
                if (this.spin_ShelfLife.Value < 0)
                    this.spin_ShelfLife.Value = new decimal(0);
                this.dte_ValidDate.EditValue = ((DateTime)this.dte_ProduceDate.EditValue).Date.AddDays((double)this.spin_ShelfLife.Value);
            }
            else if (sender == this.dte_ValidDate)
            {
                // A valid date earlier than the produce date pulls the produce date back to it, so
                // the derived shelf life is never negative.
                if ((DateTime)this.dte_ProduceDate.EditValue > (DateTime)this.dte_ValidDate.EditValue)
                    this.dte_ProduceDate.EditValue = this.dte_ValidDate.EditValue;

                DateTime datIn = (DateTime)this.dte_ProduceDate.EditValue;
                DateTime datLeft = ((DateTime)this.dte_ValidDate.EditValue).Date;
                // Days between the date parts only. For example, produce on the 1st and valid on
                // the 31st of the same month gives 30.
                double timeSpan = (datLeft.Subtract(datIn.Date)).TotalDays;
                // The cast to long drops any fraction before the value is stored.
                this.spin_ShelfLife.Value = (decimal)(long)timeSpan;
            }

            // Restored so that later edits and goods lookups run again.
            this._DoSelected = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Releases the component container, when there is one, before the base dialog disposes
            // itself.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
