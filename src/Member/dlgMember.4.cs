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

            info.卡号 = hNq3NaSreV.Text.Trim();
            info.姓名 = Vch3oMQme4.Text.Trim();
            info.简拼 = (string)RfawHgPE4T0bKThNmwL8(Vch3oMQme4.Text.Trim());
            info.类型 = cBJ3LfSySS.Text.Trim();
            info.开卡日期 = hBD3wqEwtX.DateTime;
            info.地址 = UB430y0eIC.Text.Trim();
            info.电话 = AH332GiIK6.Text.Trim();
            info.QQ = SIr3UD4N1K.Text.Trim();
            info.邮箱 = S3r3T2iRN9.Text.Trim();
            info.生日 = zcA3txRCF7.DateTime;
            info.证件号码 = DsS33VFT6I.Text.Trim();
            A48N4ZPEvoXhR8Pew0AI(info, (BirthdayInformType)Yxr3neFLvM.SelectedIndex);
            info.初始余额 = (double)M2N3DnkQYA.Value;
            // For a new member the balance and points start at their opening values.
            info.账户余额 = info.初始余额;
            info.初始积分 = (double)eyC3bQdXhf.Value;
            info.积分 = info.初始积分;
            info.使用会员价 = JM23PMAHD9.Checked ? 1 : 0;
            info.使用折扣率 = Uoj3dhAu2x.Checked ? 1 : 0;
            // Without the discount option the rate is stored as 100.
            info.会员折扣 = info.使用折扣率 == 1 ? (double)fOB3Csa0ee.Value : 100;
            info.密码 = use3FWdTaU.Text.Trim();
            info.备注 = ynN3iMjwhr.Text.Trim();
            // Single quotes in the note are swapped for the full-width quote before saving.
            info.备注 = info.备注.Replace("'", "＇");
            info.状态 = (dED3Z896Gu.Checked) ? 0 : 1;

            if (m_bIsEdit)
            {
                info.ID = m_nEditID;
                // When editing, points earned or spent since the record was created are kept and
                // only the opening points are replaced. Example: stored opening 100, stored points
                // 250, new opening 120 gives 120 + 250 - 100 = 270.
                info.积分 = info.初始积分 + mBI3GWj7au.积分 - mBI3GWj7au.初始积分;
                // The balance follows the same rule: movements since creation are kept on top of
                // the new opening balance. Example: stored opening 50, stored balance 80, new
                // opening 60 gives 80 - 50 + 60 = 90.
                info.账户余额 = mBI3GWj7au.账户余额 - mBI3GWj7au.初始余额 + (double)M2N3DnkQYA.Value;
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
            decimal points = eyC3bQdXhf.Value;
            //积分编辑框控件规则
            points = SSuuRkP7P4Vhf0kUkwhW(points);
            if (points != eyC3bQdXhf.Value)
            {
                eyC3bQdXhf.Value = points;
                // Setting the value raises this handler again, so the display is updated on that
                // second pass with the adjusted value.
                return;
            }

            if (m_bIsEdit == true)
            {
                //如果编辑：加上现有积分为实际使用积分
                points += (decimal)(mBI3GWj7au.积分 - mBI3GWj7au.初始积分);
            }

            do23ueaWLI.Text = points.ToString((string)pjDmcmepljerU57wPe.Fc58WKhcMqM(8552));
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
            fOB3Csa0ee.Value = SSuuRkP7P4Vhf0kUkwhW(fOB3Csa0ee.Value);
            if (JjBagsP7Ekj9l27RMiQF(fOB3Csa0ee.Value, new decimal(0))
                || hwSkJkP77R0df3jiopB1(fOB3Csa0ee.Value, new decimal(100)))
            {
                // A discount rate outside 0 to 100 is reset to 100, the same value stored when the
                // discount rate is not used.
                fOB3Csa0ee.Value = new decimal(100);
            }
        }

        #endregion
    }
}
