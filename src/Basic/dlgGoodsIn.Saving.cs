/*
 * A goods-receipt dialog that checks its input, turns the form into a GoodsInInfo record and saves
 * it. OK runs CheckInput first and calls Exec only when every check passes. Add and Edit each
 * build the record through GetInfo, then save the goods row and the supplier name inside one
 * DataMgr transaction, committing both or rolling both back. After a successful Add the form is
 * reset for the next entry; after a successful Edit it sets DialogResult to OK. InitFormItem sets
 * which fields are locked, unless the system setting allows editing goods during receipt.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;

namespace obriTro.Basic
{
    public partial class dlgGoodsIn : obriTro.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// When SysCfg.m_bEditGoodsWhenGoodsIn is true the method returns at once, so no control
        /// changes state. Otherwise each listed control gets ReadOnly = !bEditable, so passing
        /// false locks them all. Code, quantity, prices and remark are not in the list and keep
        /// their current state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitFormItem(Boolean bEditable)
        {
            if (obriTro.Data.SysCfg.m_bEditGoodsWhenGoodsIn)
            {
                return;
            }

            txt_GoodsName.Properties.ReadOnly = !bEditable;
            txt_Model.Properties.ReadOnly = !bEditable;
            cmb_Unit.Properties.ReadOnly = !bEditable;
            cmb_Spec.Properties.ReadOnly = !bEditable;
            cmb_Category.Properties.ReadOnly = !bEditable;
            cmb_Supplier.Properties.ReadOnly = !bEditable;
            cmb_Warehouse.Properties.ReadOnly = !bEditable;
            chk_ProduceDate.Properties.ReadOnly = !bEditable;
            dte_ProduceDate.Properties.ReadOnly = !bEditable;
            dte_ValidDate.Properties.ReadOnly = !bEditable;
            txt_BatchCode.Properties.ReadOnly = !bEditable;
            spin_OtherFee.Properties.ReadOnly = !bEditable;
            rdo_Mode1.Properties.ReadOnly = !bEditable;
            spin_Mode2Rate.Properties.ReadOnly = !bEditable;
            spin_Mode3Rate.Properties.ReadOnly = !bEditable;
            Cb_Eabled.Properties.ReadOnly = !bEditable;
            spin_ShelfLife.Properties.ReadOnly = !bEditable;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed check has already shown its message on the offending editor, so the dialog
            // simply stays open.
            if (!CheckInput())
            {
                return;
            }
            Exec();
        }
        /// <summary>
        /// Only the date and the code are reset, so the other fields keep their values for the next
        /// similar receipt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitFormData()
        {
            dte_Madetime.EditValue = DateTime.Now;
            txt_GoodsCode.Text = "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean Add()
        {
            obriTro.Data.Model.GoodsInInfo v_info = GetInfo();

            obriTro.Data.DataMgr.Instance.BeginTrans();

            // If SaveGoodsIn returns false, the || short-circuits and the supplier is never saved.
            // A supplier save that returns 0 also rolls back the goods row already written.
            if (!obriTro.Data.DataCRUD.SaveGoodsIn(v_info) || obriTro.Data.DataCRUD.SaveCustomerInfo(v_info.供应商) == 0L)
            {
                obriTro.Data.DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return false;
            }

            obriTro.Data.DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");

            // No DialogResult is set here, so the dialog stays open and focus returns to the code
            // box for the next entry.
            InitFormData();
            txt_GoodsCode.Focus();

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean Edit()
        {
            obriTro.Data.Model.GoodsInInfo v_info = GetInfo();

            obriTro.Data.DataMgr.Instance.BeginTrans();

            if (!obriTro.Data.DataCRUD.SaveGoodsIn(v_info) || obriTro.Data.DataCRUD.SaveCustomerInfo(v_info.供应商) == 0L)
            {
                obriTro.Data.DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return false;
            }

            obriTro.Data.DataMgr.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");

            // Setting DialogResult closes a form shown with ShowDialog, so the caller sees OK only
            // after the commit has succeeded.
            DialogResult = DialogResult.OK;
            Main.Instance.RefreshAllForm();

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Boolean CheckInput()
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txt_GoodsCode, "编号不能为空"))
            {
                return false;
            }

            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txt_GoodsName, "品名不能为空"))
            {
                return false;
            }

            // Only the rate that matches the selected integral type is checked. For any other type
            // both rate spins are skipped.
            obriTro.Data.IntegralType eIT = GetIntegralType();

            if (eIT == obriTro.Data.IntegralType.itPrice)
            {
                if (spin_Mode2Rate.Value < 0m)
                {
                    ZalneNex.Dev.DevFunc.TextEditMsgError(spin_Mode2Rate, "价格不能小于0");
                    return false;
                }
            }
            else if (eIT == obriTro.Data.IntegralType.itCount)
            {
                if (spin_Mode3Rate.Value < 0m)
                {
                    ZalneNex.Dev.DevFunc.TextEditMsgError(spin_Mode3Rate, "积分数量不能小于0");
                    return false;
                }
            }

            // This check runs last, so the earlier code, name and rate errors are reported first.
            if (spin_Qty.Value > obriTro.Data.DataConst.MAX_COUNT)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(spin_Qty, "数量超出范围");
                return false;
            }

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected obriTro.Data.Model.GoodsInInfo GetInfo()
        {
            obriTro.Data.Model.GoodsInInfo info = new obriTro.Data.Model.GoodsInInfo();

            // Each date editor must hold a DateTime here, because the cast unboxes EditValue
            // directly.
            info.日期 = (DateTime)dte_Madetime.EditValue;
            info.编号 = txt_GoodsCode.Text.Trim();
            // The goods id comes from the name box's Tag, with 0L passed to IsNull as the
            // fallback.
            info.GoodsID = (Int64)ZalneNex.PublicFunc.IsNull(txt_GoodsName.Tag, 0L);
            info.品名 = txt_GoodsName.Text.Trim();
            info.简拼 = ZalneNex.Utility.JianPin2.GetJP(txt_GoodsName.Text.Trim());
            info.单位 = cmb_Unit.Text.Trim();
            info.货号 = txt_Model.Text.Trim();
            info.规格 = cmb_Spec.Text.Trim();
            info.类别 = cmb_Category.Text.Trim();
            // The purchase price is rounded to cents with halves moved away from zero, e.g. 1.005
            // becomes 1.01.
            info.进价 = Convert.ToDouble(Math.Round(spin_Paid.Value, 2, MidpointRounding.AwayFromZero));
            info.零售价 = Convert.ToDouble(spin_Price.Value);
            info.会员价 = Convert.ToDouble(spin_Cost.Value);
            info.数量 = Convert.ToDouble(spin_Qty.Value);
            // The amount uses the already rounded price and is rounded again, so 1.01 × 3 gives
            // 3.03 even if the double product carries extra digits.
            info.金额 = Math.Round(info.进价 * info.数量, 2, MidpointRounding.AwayFromZero);
            info.供应商 = cmb_Supplier.Text.Trim();
            info.品牌 = cmb_Warehouse.Text.Trim();
            info.使用保质期 = chk_ProduceDate.Checked ? 1 : 0;
            info.生产日期 = (DateTime)dte_ProduceDate.EditValue;
            info.保质期 = Convert.ToInt32(spin_ShelfLife.Value);
            info.到期日期 = (DateTime)dte_ValidDate.EditValue;
            info.生产批号 = txt_BatchCode.Text.Trim();
            info.库存报警 = Convert.ToDouble(spin_OtherFee.Value);
            info.参与打折 = Cb_Eabled.Checked ? 1 : 0;
            info.参与积分 = (Int32)GetIntegralType();
            // Math.Round on a decimal with no mode rounds halves to even, so 2.5 becomes 2 and 3.5
            // becomes 4.
            info.积分价格 = Convert.ToDouble(Math.Round(spin_Mode2Rate.Value));
            info.积分数量 = Convert.ToDouble(Math.Round(spin_Mode3Rate.Value));
            info.备注 = memo_Remark.Text.Trim();
            // m_nEditID links the record to the row being edited, so Add and Edit reach the same
            // SaveGoodsIn call.
            info.ID = m_nEditID;

            return info;
        }
    }
}
