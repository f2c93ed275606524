/*
 * A plain record of one member top-up. The constructor stamps the current time and sets every text
 * field to an empty string, so none of them starts as null.
 */
using System;

namespace obriTro.Data.Model
{
    /// <summary>
    /// 会员充值记录(表 会员充值表)
    /// </summary>
    public class MemberRechargeInfo
    {
        public long ID;
        public long 会员ID;
        public string 流水号;
        public DateTime 充值日期;
        public string 支付方式;
        public double 付款金额;
        public double 充值金额;
        public string 操作员;
        public string 备注;

        public MemberRechargeInfo()
        {
            充值日期 = DateTime.Now;
            流水号 = "";
            支付方式 = "";
            操作员 = "";
            备注 = "";
        }
    }
}
