/*
 * Builds a member record from the dialog's input controls and keeps the points and discount
 * editors within their rules. GetInfo copies trimmed control values into a new MemberInfo. When
 * editing, it keeps the points and balance changes made since the values held in cloneModel, so
 * only the initial amounts are replaced. The points handler rounds the entered value and refreshes
 * a label. The discount handler rounds the rate and resets any out-of-range rate to 100.
 */
using DevExpress.XtraEditors;
using ZalneNex;
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro;
using obriTro.Temp;
using System.Runtime.CompilerServices;
using sESkYBEWshntw7Yheu;

namespace obriTro.Member
{
    public partial class dlgMember : dlgBaseAddEdit
    {
        #region ■  成员变量
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected MemberInfo GetInfo()
        {
            MemberInfo info = new MemberInfo();

            info.卡号 = teCode.Text.Trim();
            info.姓名 = teMemberName.Text.Trim();
            // The short spelling is derived from the trimmed name, so it always matches the name
            // stored above.
            info.简拼 = (string)GetJianPin(teMemberName.Text.Trim());
            info.类型 = cboxLeiXing.Text.Trim();
            info.开卡日期 = deOpenTime.DateTime;
            info.地址 = teMemberAddress.Text.Trim();
            info.电话 = teZuoJi.Text.Trim();
            info.QQ = teQQ.Text.Trim();
            info.邮箱 = teMemberWeixin.Text.Trim();
            info.生日 = deShengRi.DateTime;
            info.证件号码 = terenWuYuanMa.Text.Trim();
            SetBirthdayInform(info, (BirthdayInformType)cboxBirthdayInform.SelectedIndex);
            info.初始余额 = (double)ceInitBalance.Value;
            info.账户余额 = info.初始余额;
            info.初始积分 = (double)ceInitPoints.Value;
            info.积分 = info.初始积分;
            info.使用会员价 = ceUseMemberPrice.Checked ? 1 : 0;
            info.使用折扣率 = ceUseDiscountRate.Checked ? 1 : 0;
            // When the discount-rate option is unchecked, the stored rate is fixed at 100, the
            // same value the discount handler falls back to.
            info.会员折扣 = info.使用折扣率 == 1 ? (double)ceChengLv.Value : 100;
            info.密码 = tePassword.Text.Trim();
            info.备注 = meBeiZhu.Text.Trim();
            // Every ASCII single quote in the remark is swapped for a full-width one, so the
            // stored remark never contains it.
            info.备注 = info.备注.Replace("'", "＇");
            info.状态 = (ceStatusNormal.Checked) ? 0 : 1;

            if (m_bIsEdit)
            {
                info.ID = m_nEditID;
                // Worked example: new initial 50, stored points 120, stored initial 100; the
                // result is 50 + 120 − 100 = 70, so the 20 points earned are kept.
                info.积分 = info.初始积分 + cloneModel.积分 - cloneModel.初始积分;
                // The balance works the same way: accumulated change (current minus old initial)
                // plus the new initial amount.
                info.账户余额 = cloneModel.账户余额 - cloneModel.初始余额 + (double)ceInitBalance.Value;
            }

            return info;
        }

        #endregion

        #region ■  控件事件

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnIgnoredEvent(object e,
            EventArgs f)
        {
        }

        /// <summary>
        /// 编辑积分
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void calcPoints_EditValueChanged(object e,
            EventArgs f)
        {
            decimal points = ceInitPoints.Value;
            //积分编辑框控件规则
            points = RoundDecimal(points);
            // Assigning the rounded value raises the change event again, and the label is updated
            // on that pass, so this pass returns early.
            if (points != ceInitPoints.Value)
            {
                ceInitPoints.Value = points;
                return;
            }

            if (m_bIsEdit == true)
            {
                //如果编辑：加上现有积分为实际使用积分
                points += (decimal)(cloneModel.积分 - cloneModel.初始积分);
            }

            lblPoints.Text = points.ToString((string)pjDmcmepljerU57wPe.Fc58WKhcMqM(8552));
        }

        /// <summary>
        /// 编辑折扣率
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void calcDiscount_EditValueChanged(object e,
            EventArgs f)
        {
            ceChengLv.Value = RoundDecimal(ceChengLv.Value);
            // Rates of zero or less, or above 100, become 100; for example 0 or 120 gives 100,
            // while 100 stays.
            if (DecimalLessOrEqual(ceChengLv.Value, new decimal(0))
                || DecimalGreater(ceChengLv.Value, new decimal(100)))
            {
                ceChengLv.Value = new decimal(100);
            }
        }

        #endregion
    }
}
