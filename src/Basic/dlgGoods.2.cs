using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Common;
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

        private void Clear()
        {
            POghE3eVJc.Text = "";
            o7GhFHUgLN.Text = "";
            abVhxtYxGq.Text = "";
            YZUhG63bD6.Value = 0;
            RyNhDa9JpD.Value = 0;
        }

        protected override bool Add()
        {
            GoodsInfo info = GetInfo();
            SqliteDAO.Instance.BeginTrans();
            // The save and the supplier lookup share one transaction. A failed save or a supplier
            // ID of 0 rolls back both.
            if (!Con.GoodsDAO.SaveInfo(info, info.编号) || Con.ProviderDAO.GetProviderID(info.供应商) == 0)
            {
                SqliteDAO.Instance.Rollback();
                MsgBox.ShowError("保存失败");
                return false;
            }
            SqliteDAO.Instance.Commit();
            // Only code, name, item number and prices are reset. The other fields stay for the
            // next entry.
            Clear();
            Con.GoodsDAO.Refresh(Con.GoodsDAO.GetAll());
            MsgBox.ShowInfo("保存成功");
            POghE3eVJc.Select();
            return true;
        }
        protected override bool Edit()
        {
            GoodsInfo info = GetInfo();
            SqliteDAO.Instance.BeginTrans();
            // This passes the code of the record being edited, not the code now typed in the box.
            if (!Con.GoodsDAO.SaveInfo(info, JRphMtb2h6.编号) || Con.ProviderDAO.GetProviderID(info.供应商) == 0)
            {
                SqliteDAO.Instance.Rollback();
                MsgBox.ShowError("保存失败");
                return false;
            }
            SqliteDAO.Instance.Commit();
            Con.GoodsDAO.Refresh(Con.GoodsDAO.GetAll());
            MsgBox.ShowInfo("保存成功");
            DialogResult = DialogResult.OK;

            return true;
        }
        protected bool CheckInput()
        {
            if (ControlUtils.IsEmpty(POghE3eVJc, "请输入编号"))
                return false;
            if (ControlUtils.IsEmpty(o7GhFHUgLN, "请输入品名"))
                return false;

            IntegralType intType = GetIntegralType();
            if (intType == IntegralType.itPrice && rhbE5GSjpI.Value == 0)
            {
                rhbE5GSjpI.ErrorText = "请输入积分价格";
                return false;
            }
            else if (intType == IntegralType.itCount && vwBE3KL6IT.Value == 0)
            {
                vwBE3KL6IT.ErrorText = "请输入积分数量";
                return false;
            }
            string codeStr = POghE3eVJc.Text.Trim();
            // A repeated code is rejected, apart from the current record's own GoodsID. The code
            // is trimmed the same way it is stored.
            if (InfoDataSource.ExtraCreateACheck("商品信息", JRphMtb2h6.GoodsID, "编号", codeStr, "", true))
            {
                POghE3eVJc.ErrorText = "编号不能重复";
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
            // If both boxes are checked, price mode wins.
            if (MB2EH2P9Sy.Checked)
                return IntegralType.itPrice;
            else if (sy1EtlDLiE.Checked)
                return IntegralType.itCount;
            return IntegralType.itNone;
        }

        protected GoodsInfo GetInfo()
        {
            GoodsInfo nInfo = new GoodsInfo();

            nInfo.参与打折 = I6nEJHdTBi.Checked ? 1 : 0;
            nInfo.参与积分 = (int)GetIntegralType();
            // 2.345 becomes 2.35.
            nInfo.进价 = Convert.ToDouble(Math.Round(YZUhG63bD6.Value, 2, MidpointRounding.AwayFromZero));
            nInfo.单位 = c8KhhM6ZcH.Text.Trim();
            nInfo.货号 = abVhxtYxGq.Text.Trim();
            nInfo.规格 = o1khs6Q2mR.Text.Trim();
            nInfo.会员价 = Convert.ToDouble(L8ph0FtRVI.Value);
            nInfo.使用保质期 = Xe0E2yysKs.Checked ? 1 : 0;
            nInfo.类别 = O6xhz6A635.Text.Trim();
            nInfo.积分数量 = Convert.ToDouble(Math.Abs(vwBE3KL6IT.Value));
            nInfo.保质期 = Convert.ToInt32(cSbEwiRZUT.Value);
            nInfo.积分价格 = Convert.ToDouble(Math.Abs(rhbE5GSjpI.Value));
            nInfo.GoodsID = JRphMtb2h6.GoodsID;
            nInfo.生产日期 = (DateTime)cSDEi82rWH.EditValue;
            nInfo.生产批号 = xkMEOeZmwd.Text.Trim();
            nInfo.编号 = POghE3eVJc.Text.Trim();
            // Digits past the third are dropped by rounding. Math.Round's default rounds 1.2345 to
            // 1.234.
            nInfo.库存报警 = Convert.ToDouble(Math.Round(qKJE8RSNW0.Value, 3));
            nInfo.供应商 = oF8EWEp43F.Text.Trim();
            nInfo.品牌 = wx3ElpNfaN.Text.Trim();
            nInfo.到期日期 = (DateTime)sYdEcaFHMF.EditValue;
            nInfo.零售价 = Convert.ToDouble(RyNhDa9JpD.Value);
            nInfo.简拼 = obriTro.Common.Tool.Pinyin.ConvertToFirstSpell(o7GhFHUgLN.Text.Trim());//拼音码
            nInfo.品名 = o7GhFHUgLN.Text.Trim();
            nInfo.备注 = JAEER5HLBh.Text.Trim();

            return nInfo;
        }

        private void chkIntegralPrice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkIntegralCount_CheckedChanged(object sender, EventArgs e)
        {
            rhbE5GSjpI.Properties.ReadOnly = !MB2EH2P9Sy.Checked;
            vwBE3KL6IT.Properties.ReadOnly = !sy1EtlDLiE.Checked;
        }

        private void seRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            decimal cAmount = Math.Abs(RyNhDa9JpD.Value);
            // This branch holds only when the value is zero or positive, and then the member price
            // follows it. A negative entry such as -12.5 is rewritten as 12.5, which raises this
            // event again and takes this branch.
            if (cAmount <= RyNhDa9JpD.Value)
            {
                L8ph0FtRVI.Value = cAmount;
            }
            else
            {
                RyNhDa9JpD.Value = cAmount;
            }
            // Shows purchase price minus retail price. For example, 8 - 12 gives -4.
            QjihfkvZFM.Text = "大写:" + (YZUhG63bD6.Value - RyNhDa9JpD.Value);
        }

        private void secalIn_ValueChanged(object sender, EventArgs e)
        {
            QjihfkvZFM.Text = "大写:" + (YZUhG63bD6.Value - RyNhDa9JpD.Value);
        }

        private void chkMayFarExpired_CheckedChanged(object sender, EventArgs e)
        {
            SetExpiredState();
        }

        private void SetExpiredState()
        {
            cSDEi82rWH.Properties.ReadOnly = !Xe0E2yysKs.Checked;
            cSbEwiRZUT.Properties.ReadOnly = !Xe0E2yysKs.Checked;
            sYdEcaFHMF.Properties.ReadOnly = !Xe0E2yysKs.Checked;
        }

        private void seMayFarExpried_ValueChanged(object sender, EventArgs e)
        {
            if (cSbEwiRZUT.Value < 0)
            {
                cSbEwiRZUT.Value = 0;
            }
        }

        private void dot_dateEdit(object sender, EventArgs e)
        {
            // While this flag is false, the handler returns at once. It is cleared during the
            // updates below so that writing to the other date editors cannot run the same logic
            // again and bounce between them.
            if (!RLShTocpK1)
                return;
            RLShTocpK1 = false;
            if (sender == cSDEi82rWH || sender == cSbEwiRZUT)
            {
                if (cSbEwiRZUT.Value < 0)
                {
                    cSbEwiRZUT.Value = 0;
                }
                // The expiry date is the production day, with its time dropped, plus the
                // shelf-life days. For example, production at 15:00 on day D with 30 days gives
                // midnight of day D+30.
                sYdEcaFHMF.EditValue = ((DateTime)cSDEi82rWH.EditValue).Date.AddDays(Convert.ToDouble(cSbEwiRZUT.Value));
            }
            else if (sender == sYdEcaFHMF)
            {
                // Production is pulled back to the expiry date, so the day count below is never
                // negative.
                if ((DateTime)cSDEi82rWH.EditValue > (DateTime)sYdEcaFHMF.EditValue)
                {
                    cSDEi82rWH.EditValue = sYdEcaFHMF.EditValue;
                }
                // The count is whole days between the two dates, with times dropped.
                cSbEwiRZUT.Value = (long)((DateTime)sYdEcaFHMF.EditValue).Date.Subtract(((DateTime)cSDEi82rWH.EditValue).Date).TotalDays;
            }
            RLShTocpK1 = true;
        }
        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && DIshUrxQas != null)
            {
                DIshUrxQas.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
