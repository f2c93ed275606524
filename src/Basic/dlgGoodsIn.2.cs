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

            gMx4F8V6f2.Properties.ReadOnly = !e;
            kOT4DUQCPU.Properties.ReadOnly = !e;
            pNKejiNVxe.Properties.ReadOnly = !e;
            McFeoWrXgH.Properties.ReadOnly = !e;
            q594yYWUTk.Properties.ReadOnly = !e;
            y2VeI98Fwb.Properties.ReadOnly = !e;
            mjBeVN48ti.Properties.ReadOnly = !e;
            sSLe3WPoqX.Properties.ReadOnly = !e;
            bNZeMWYEJy.Properties.ReadOnly = !e;
            tLkeZ8R9al.Properties.ReadOnly = !e;
            b1beu6CdNX.Properties.ReadOnly = !e;
            pgReXmGNTw.Properties.ReadOnly = !e;
            QhkefJSlU0.Properties.ReadOnly = !e;
            gdleFKlDvF.Properties.ReadOnly = !e;
            OxseKi4YFu.Properties.ReadOnly = !e;
            l0Qe4jExC1.Properties.ReadOnly = !e;
            x7UeTEJb4l.Properties.ReadOnly = !e;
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
            PikeQmWaC6.EditValue = DateTime.Now;
            Lj04pcBr8V.Text = "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean Add()
        {
            obriTro.Data.Model.GoodsInInfo v_info = GetInfo();

            obriTro.Data.DbHelper.Instance.BeginTransaction();

            // The goods record and the supplier lookup share one transaction, so a failure in
            // either rolls back both. Because of the short-circuit, the supplier is never looked
            // up or added when the goods save fails. A supplier ID of 0 counts as a failure.
            if (!obriTro.Data.GoodsInDAL.Save(v_info) || obriTro.Data.SupplierDAL.GetOrAddID(v_info.供应商) == 0L)
            {
                obriTro.Data.DbHelper.Instance.Rollback();
                ZalneNex.MsgBox.ShowError("保存失败");
                return false;
            }

            obriTro.Data.DbHelper.Instance.Commit();
            // The cache is reloaded only after commit, so it never sees rolled-back rows.
            obriTro.Data.GoodsCache.Instance.Reload();
            ZalneNex.MsgBox.ShowInfo("保存成功");

            // Only the date and code are reset, so the other fields carry over to the next entry.
            InitFormData();
            Lj04pcBr8V.Focus();

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean Edit()
        {
            obriTro.Data.Model.GoodsInInfo v_info = GetInfo();

            obriTro.Data.DbHelper.Instance.BeginTransaction();

            if (!obriTro.Data.GoodsInDAL.Save(v_info) || obriTro.Data.SupplierDAL.GetOrAddID(v_info.供应商) == 0L)
            {
                obriTro.Data.DbHelper.Instance.Rollback();
                ZalneNex.MsgBox.ShowError("保存失败");
                return false;
            }

            obriTro.Data.DbHelper.Instance.Commit();
            ZalneNex.MsgBox.ShowInfo("保存成功");

            // Setting DialogResult closes the modal dialog after an edit. An add keeps it open.
            DialogResult = DialogResult.OK;
            obriTro.Data.GoodsCache.Instance.Reload();

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Boolean CheckInput()
        {
            if (ZalneNex.InputCheck.IsEmpty(Lj04pcBr8V, "编号不能为空"))
            {
                return false;
            }

            if (ZalneNex.InputCheck.IsEmpty(gMx4F8V6f2, "品名不能为空"))
            {
                return false;
            }

            obriTro.Data.IntegralType eIT = GetIntegralType();

            // Only the value for the selected points mode is checked. The other value is still
            // saved, even if it is negative.
            if (eIT == obriTro.Data.IntegralType.itPrice)
            {
                if (gdleFKlDvF.Value < 0m)
                {
                    ZalneNex.InputCheck.ShowError(gdleFKlDvF, "价格不能小于0");
                    return false;
                }
            }
            else if (eIT == obriTro.Data.IntegralType.itCount)
            {
                if (OxseKi4YFu.Value < 0m)
                {
                    ZalneNex.InputCheck.ShowError(OxseKi4YFu, "积分数量不能小于0");
                    return false;
                }
            }

            // Only the upper bound is checked, so a zero or negative quantity passes.
            if (qFI4mnAB6D.Value > obriTro.Data.DataConst.MAX_COUNT)
            {
                ZalneNex.InputCheck.ShowError(qFI4mnAB6D, "数量超出范围");
                return false;
            }

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected obriTro.Data.Model.GoodsInInfo GetInfo()
        {
            obriTro.Data.Model.GoodsInInfo e = new obriTro.Data.Model.GoodsInInfo();

            // These casts throw if a date editor's EditValue is null.
            e.日期 = (DateTime)PikeQmWaC6.EditValue;
            e.编号 = Lj04pcBr8V.Text.Trim();
            // A null Tag gives GoodsID 0.
            e.GoodsID = (Int64)ZalneNex.Cvt.NullToDefault(gMx4F8V6f2.Tag, 0L);
            e.品名 = gMx4F8V6f2.Text.Trim();
            e.简拼 = obriTro.Data.PinYin.GetShortSpell(gMx4F8V6f2.Text.Trim());
            e.单位 = pNKejiNVxe.Text.Trim();
            e.货号 = kOT4DUQCPU.Text.Trim();
            e.规格 = McFeoWrXgH.Text.Trim();
            e.类别 = q594yYWUTk.Text.Trim();
            // The purchase price is rounded to 2 places before the amount is computed, so the
            // amount matches the saved price: 1.005 becomes 1.01, and 1.01 × 3 gives 3.03.
            e.进价 = Convert.ToDouble(Math.Round(gR24glqfVt.Value, 2, MidpointRounding.AwayFromZero));
            e.零售价 = Convert.ToDouble(EOl4stv3aD.Value);
            e.会员价 = Convert.ToDouble(smyeLKvr3S.Value);
            e.数量 = Convert.ToDouble(qFI4mnAB6D.Value);
            e.金额 = Math.Round(e.进价 * e.数量, 2, MidpointRounding.AwayFromZero);
            e.供应商 = y2VeI98Fwb.Text.Trim();
            e.品牌 = mjBeVN48ti.Text.Trim();
            e.使用保质期 = sSLe3WPoqX.Checked ? 1 : 0;
            e.生产日期 = (DateTime)bNZeMWYEJy.EditValue;
            e.保质期 = Convert.ToInt32(x7UeTEJb4l.Value);
            e.到期日期 = (DateTime)tLkeZ8R9al.EditValue;
            e.生产批号 = b1beu6CdNX.Text.Trim();
            e.库存报警 = Convert.ToDouble(pgReXmGNTw.Value);
            e.参与打折 = l0Qe4jExC1.Checked ? 1 : 0;
            e.参与积分 = (Int32)GetIntegralType();
            // Math.Round without a mode uses banker's rounding, unlike the price above: 2.5
            // becomes 2 and 3.5 becomes 4.
            e.积分价格 = Convert.ToDouble(Math.Round(gdleFKlDvF.Value));
            e.积分数量 = Convert.ToDouble(Math.Round(OxseKi4YFu.Value));
            e.备注 = UmGekSU5mf.Text.Trim();
            e.ID = m_nEditID;

            return e;
        }
    }
}
