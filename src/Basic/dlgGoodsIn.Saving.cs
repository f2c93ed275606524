using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;

namespace obriTro.Basic
{
    public partial class dlgGoodsIn : obriTro.Temp.dlgBaseAddEdit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitFormItem(Boolean e)
        {
            // When this setting is on, the fields keep their current read-only state whatever is
            // passed in.
            if (obriTro.Data.SysCfg.m_bEditGoodsWhenGoodsIn)
            {
                return;
            }

            txt_GoodsName.Properties.ReadOnly = !e;
            txt_Model.Properties.ReadOnly = !e;
            cmb_Unit.Properties.ReadOnly = !e;
            cmb_Spec.Properties.ReadOnly = !e;
            cmb_Category.Properties.ReadOnly = !e;
            cmb_Supplier.Properties.ReadOnly = !e;
            cmb_Warehouse.Properties.ReadOnly = !e;
            chk_ProduceDate.Properties.ReadOnly = !e;
            dte_ProduceDate.Properties.ReadOnly = !e;
            dte_ValidDate.Properties.ReadOnly = !e;
            txt_BatchCode.Properties.ReadOnly = !e;
            spin_OtherFee.Properties.ReadOnly = !e;
            rdo_Mode1.Properties.ReadOnly = !e;
            spin_Mode2Rate.Properties.ReadOnly = !e;
            spin_Mode3Rate.Properties.ReadOnly = !e;
            Cb_Eabled.Properties.ReadOnly = !e;
            spin_ShelfLife.Properties.ReadOnly = !e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            Exec();
        }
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

            // The goods record and the supplier lookup share one transaction, so a failure in
            // either rolls back both. Because of the short-circuit, the supplier is never looked
            // up or added when the goods save fails. A supplier ID of 0 counts as a failure.
            if (!obriTro.Data.DataCRUD.SaveGoodsIn(v_info) || obriTro.Data.DataCRUD.SaveCustomerInfo(v_info.供应商) == 0L)
            {
                obriTro.Data.DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return false;
            }

            obriTro.Data.DataMgr.Instance.Commit();
            // The cache is reloaded only after commit, so it never sees rolled-back rows.
            Main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");

            // Only the date and code are reset, so the other fields carry over to the next entry.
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

            // Setting DialogResult closes the modal dialog after an edit. An add keeps it open.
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

            obriTro.Data.IntegralType eIT = GetIntegralType();

            // Only the value for the selected points mode is checked. The other value is still
            // saved, even if it is negative.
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

            // Only the upper bound is checked, so a zero or negative quantity passes.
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
            obriTro.Data.Model.GoodsInInfo e = new obriTro.Data.Model.GoodsInInfo();

            // These casts throw if a date editor's EditValue is null.
            e.日期 = (DateTime)dte_Madetime.EditValue;
            e.编号 = txt_GoodsCode.Text.Trim();
            // A null Tag gives GoodsID 0.
            e.GoodsID = (Int64)ZalneNex.PublicFunc.IsNull(txt_GoodsName.Tag, 0L);
            e.品名 = txt_GoodsName.Text.Trim();
            e.简拼 = ZalneNex.Utility.JianPin2.GetJP(txt_GoodsName.Text.Trim());
            e.单位 = cmb_Unit.Text.Trim();
            e.货号 = txt_Model.Text.Trim();
            e.规格 = cmb_Spec.Text.Trim();
            e.类别 = cmb_Category.Text.Trim();
            // The purchase price is rounded to 2 places before the amount is computed, so the
            // amount matches the saved price: 1.005 becomes 1.01, and 1.01 × 3 gives 3.03.
            e.进价 = Convert.ToDouble(Math.Round(spin_Paid.Value, 2, MidpointRounding.AwayFromZero));
            e.零售价 = Convert.ToDouble(spin_Price.Value);
            e.会员价 = Convert.ToDouble(spin_Cost.Value);
            e.数量 = Convert.ToDouble(spin_Qty.Value);
            e.金额 = Math.Round(e.进价 * e.数量, 2, MidpointRounding.AwayFromZero);
            e.供应商 = cmb_Supplier.Text.Trim();
            e.品牌 = cmb_Warehouse.Text.Trim();
            e.使用保质期 = chk_ProduceDate.Checked ? 1 : 0;
            e.生产日期 = (DateTime)dte_ProduceDate.EditValue;
            e.保质期 = Convert.ToInt32(spin_ShelfLife.Value);
            e.到期日期 = (DateTime)dte_ValidDate.EditValue;
            e.生产批号 = txt_BatchCode.Text.Trim();
            e.库存报警 = Convert.ToDouble(spin_OtherFee.Value);
            e.参与打折 = Cb_Eabled.Checked ? 1 : 0;
            e.参与积分 = (Int32)GetIntegralType();
            // Math.Round without a mode uses banker's rounding, unlike the price above: 2.5
            // becomes 2 and 3.5 becomes 4.
            e.积分价格 = Convert.ToDouble(Math.Round(spin_Mode2Rate.Value));
            e.积分数量 = Convert.ToDouble(Math.Round(spin_Mode3Rate.Value));
            e.备注 = memo_Remark.Text.Trim();
            e.ID = m_nEditID;

            return e;
        }
    }
}
