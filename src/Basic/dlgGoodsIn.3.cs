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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgGoodsIn_Shown(object sender, EventArgs e)
        {
            GoodsInfo info = null;
            string code = "";

            if (this.m_bIsEdit)
                return;
            // This handler also returns while the date sync has Vvv4fEi4BY cleared.
            if (!this.Vvv4fEi4BY)
                return;

            code = this.Lj04pcBr8V.Text.Trim();
            // The GoodsID tag is reset first, so a failed lookup never keeps the previous
            // product's id.
            this.gMx4F8V6f2.Tag = null;
            if (code == "")
                return;

            info = (GoodsInfo)GoodsDB.GetGoodsByCode(code);
            // When the code matches no product, it may be a scale barcode with an embedded goods
            // code. An empty extracted code means no match.
            if (info == null && BarCode.IsScaleCode(code))
            {
                code = (string)BarCode.GetScaleGoodsCode(code);
                if (code != "")
                    info = (GoodsInfo)GoodsDB.GetGoodsByCode(code);
            }

            // A disabled product (状态 1) is rejected, its code is cleared, and it is treated as not
            // found.
            if (info != null && info.状态 == 1)
            {
                this.Lj04pcBr8V.Text = "";
                XtraMessageBox.Show("该商品已停用，编号：" + info.编号);
                info = null;
            }

            wUx4eoZBWA(info == null);

            if (info == null)
            {
                // With the setting off, the previous details stay for the next entry, but the
                // stock tag is still reset.
                if (SysCfg.m_bClearWhenGoodsIn)
                {
                    this.gMx4F8V6f2.Text = "";                      //品名
                    this.kOT4DUQCPU.Text = "";                      //货号
                    this.pNKejiNVxe.Text = "";                      //单位
                    this.McFeoWrXgH.Text = "";                      //规格
                    this.q594yYWUTk.Text = "";                      //类别
                    this.gR24glqfVt.Value = new decimal(0);         //进价
                    this.EOl4stv3aD.Value = new decimal(0);         //零售价
                    this.smyeLKvr3S.Value = new decimal(0);         //会员价
                    this.qFI4mnAB6D.Value = new decimal(0);
                    this.y2VeI98Fwb.Text = "";                      //供应商
                    this.mjBeVN48ti.Text = "";                      //品牌
                    this.sSLe3WPoqX.Checked = false;
                    this.bNZeMWYEJy.EditValue = DateTime.Now;       //生产日期
                    this.x7UeTEJb4l.Value = new decimal(0);         //保质期
                    this.tLkeZ8R9al.EditValue = DateTime.Now;       //到期日期
                    this.b1beu6CdNX.Text = "";                      //生产批号
                    this.pgReXmGNTw.Value = new decimal(0);         //库存报警
                    this.QhkefJSlU0.Checked = true;
                    this.gdleFKlDvF.Value = new decimal(1);         //积分价格
                    this.l0Qe4jExC1.Checked = true;                 //参与打折
                    this.UmGekSU5mf.Text = "";                      //备注
                }
                // RecalcCount reads this tag only when it is a double. Zero makes the new stock
                // equal to the incoming quantity.
                this.YeAeRwVovd.Tag = 0d;
            }
            else
            {
                this.gMx4F8V6f2.Text = info.品名;                                  //品名
                this.gMx4F8V6f2.Tag = info.GoodsID;
                this.Lj04pcBr8V.Text = info.编号;                                  //编号
                this.kOT4DUQCPU.Text = info.货号;                                  //货号
                this.pNKejiNVxe.Text = info.单位;                                  //单位
                this.McFeoWrXgH.Text = info.规格;                                  //规格
                this.q594yYWUTk.Text = info.类别;                                  //类别
                this.gR24glqfVt.Value = Convert.ToDecimal(info.进价);               //进价
                this.EOl4stv3aD.Value = Convert.ToDecimal(info.零售价);             //零售价
                this.smyeLKvr3S.Value = Convert.ToDecimal(info.会员价);             //会员价
                this.YeAeRwVovd.Tag = info.库存数量;                               //库存数量
                this.y2VeI98Fwb.Text = info.供应商;                                //供应商
                this.mjBeVN48ti.Text = info.品牌;                                  //品牌
                this.sSLe3WPoqX.Checked = (info.使用保质期 > 0);
                this.bNZeMWYEJy.EditValue = info.生产日期;                         //生产日期
                this.x7UeTEJb4l.Value = Convert.ToDecimal(info.保质期);             //保质期
                this.tLkeZ8R9al.EditValue = info.到期日期;                         //到期日期
                this.b1beu6CdNX.Text = info.生产批号;                              //生产批号
                this.pgReXmGNTw.Value = Convert.ToDecimal(info.库存报警);           //库存报警
                this.QhkefJSlU0.Checked = (info.GetIntegralType() == IntegralType.itNone);
                this.qPJe1wxs5q.Checked = (info.GetIntegralType() == IntegralType.itPrice);
                this.EBCen129kN.Checked = (info.GetIntegralType() == IntegralType.itCount);
                this.gdleFKlDvF.Value = Convert.ToDecimal(info.积分价格);           //积分价格
                this.OxseKi4YFu.Value = Convert.ToDecimal(info.积分数量);           //积分数量
                this.l0Qe4jExC1.Checked = (info.参与打折 > 0);                     //参与打折
                this.UmGekSU5mf.Text = info.备注;                                  //备注
            }

            // Cost and profit are masked and locked only for an existing product. For a new item,
            // the user must still be able to type them.
            if (!SysCfg.HasPower(PowerType.其他功能_查看成本))
            {
                this.gR24glqfVt.Properties.ReadOnly = (info != null);
                this.gR24glqfVt.Properties.PasswordChar = (info != null ? '*' : '\0');
            }
            if (!SysCfg.HasPower(PowerType.其他功能_查看利润))
            {
                this.gIle6sHBx3.Properties.ReadOnly = (info != null);
                this.gIle6sHBx3.Properties.PasswordChar = (info != null ? '*' : '\0');
            }
            // Refreshes the new stock, because the stock tag has just changed.
            this.RecalcCount();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected IntegralType GetIntegralType()
        {
            // The price type wins if both are checked. Neither checked means no points.
            if (this.qPJe1wxs5q.Checked)
                return IntegralType.itPrice;
            if (this.EBCen129kN.Checked)
                return IntegralType.itCount;
            return IntegralType.itNone ;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_cIntegralType_CheckedChanged(object sender, EventArgs e)
        {
            // Each points value is editable only under its own points type.
            this.gdleFKlDvF.Properties.ReadOnly = !this.qPJe1wxs5q.Checked;
            this.OxseKi4YFu.Properties.ReadOnly = !this.EBCen129kN.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nPriceLc_Leave(object sender, EventArgs e)
        {
            // Member price follows retail price only after a user edit of retail price.
            if (!this.EOl4stv3aD.IsModified)
                return;
            decimal num = this.EOl4stv3aD.Value;
            if (num == this.EOl4stv3aD.Value)
            {
                this.smyeLKvr3S.Value = num;
            }
            else
            {
                this.EOl4stv3aD.Value = num;
            }
            this.gIle6sHBx3.Text = "(" + Expenses.Calc(this.gR24glqfVt.Value, this.EOl4stv3aD.Value).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nPriceIn_Leave(object sender, EventArgs e)
        {
            this.gIle6sHBx3.Text = "(" + Expenses.Calc(this.gR24glqfVt.Value, this.EOl4stv3aD.Value).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecalcCount()
        {
            double count = 0d;
            if (this.YeAeRwVovd.Tag is double)
                count = (double)this.YeAeRwVovd.Tag;
            // New stock is current stock plus incoming quantity. For example, 12 + 3.5 shows
            // "15.5" and 10 + 0 shows "10".
            this.YeAeRwVovd.Text = (count + (double)this.qFI4mnAB6D.Value).ToString("0.##");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nCount_EditValueChanged(object sender, EventArgs e)
        {
            // An invalid quantity leaves the previous total shown.
            if (!this.qFI4mnAB6D.DoValidate(PopupCloseMode.ButtonClick))
                return;
            this.RecalcCount();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgGoodsIn_Load(object sender, EventArgs e)
        {
            this.UpdateShelfLifeState();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateShelfLifeState()
        {
            // The three date editors are editable only while shelf life is switched on.
            this.bNZeMWYEJy.Properties.ReadOnly = !this.sSLe3WPoqX.Checked;
            this.x7UeTEJb4l.Properties.ReadOnly = !this.sSLe3WPoqX.Checked;
            this.tLkeZ8R9al.Properties.ReadOnly = !this.sSLe3WPoqX.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_nDate_EditValueChanged(object sender, EventArgs e)
        {
            decimal num = this.x7UeTEJb4l.Value;
            if (num >= 0)
                return;
            this.x7UeTEJb4l.Value = new decimal(0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShelfLife_EditValueChanged(object sender, EventArgs e)
        {
            // Vvv4fEi4BY guards against re-entry. Setting one date editor below raises this
            // handler again for the other editor, so the flag stays false until all three agree.
            if (!this.Vvv4fEi4BY)
                return;
            this.Vvv4fEi4BY = false;

            if (sender == this.bNZeMWYEJy || sender == this.x7UeTEJb4l)
            {
                // A negative shelf life is clamped first, so expiry can never come before
                // production.
                if (this.x7UeTEJb4l.Value < 0)
                    this.x7UeTEJb4l.Value = new decimal(0);
                // Expiry is the production day plus the shelf life in days, taken at midnight. For
                // example, a production day with a shelf life of 30 gives the day 30 days later.
                this.tLkeZ8R9al.EditValue = ((DateTime)this.bNZeMWYEJy.EditValue).Date.AddDays((double)this.x7UeTEJb4l.Value);
            }
            else if (sender == this.tLkeZ8R9al)
            {
                // Production may not fall after expiry. Pulling it back keeps the derived shelf
                // life from going negative.
                if ((DateTime)this.bNZeMWYEJy.EditValue > (DateTime)this.tLkeZ8R9al.EditValue)
                    this.bNZeMWYEJy.EditValue = this.tLkeZ8R9al.EditValue;

                DateTime datIn = (DateTime)this.bNZeMWYEJy.EditValue;
                DateTime datLeft = ((DateTime)this.tLkeZ8R9al.EditValue).Date;
                double timeSpan = (datLeft.Subtract(datIn.Date)).TotalDays;
                // Both ends are whole days, so the difference is exact. The time of day on the
                // production date is ignored.
                this.x7UeTEJb4l.Value = (decimal)(long)timeSpan;
            }

            this.Vvv4fEi4BY = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.GFI4xqHyec != null)
            {
                this.GFI4xqHyec.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
