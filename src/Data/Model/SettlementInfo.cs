/*
 * A plain record of one shift settlement, with stock-in, stock-out, sales and return totals kept
 * in prefixed fields. The constructor gives the record time and both shift bounds the same current
 * moment and sets the text fields to empty strings, while the numeric totals start at zero.
 */
using System;

namespace obriTro.Data.Model
{
    /// <summary>
    /// 交班结算记录(表 交班结算)
    /// </summary>
    public class SettlementInfo
    {
        public long ID;
        public DateTime 时间;
        public string 收银员;
        public DateTime 上班时间;
        public DateTime 下班时间;

        public double 入库_商品数量;
        public double 入库_商品金额;
        public double 出库_商品数量;
        public double 出库_商品金额;

        public double 销售_商品数量;
        public double 销售_零售金额;
        public double 销售_折扣金额;
        public double 销售_会员积分;
        public long 销售_小票数量;
        public double 销售_实收金额;
        public double 销售_现金;
        public double 销售_储值卡;
        public double 销售_充值金额;
        public double 销售_充值收款;
        public double 销售_其它合计;
        public string 销售_其它说明;

        public double 退货_实退金额;
        public double 退货_商品数量;
        public double 退货_会员积分;
        public long 退货_小票数量;

        public string 备注;

        public SettlementInfo()
        {
            时间 = 上班时间 = 下班时间 = DateTime.Now;
            收银员 = "";
            销售_其它说明 = "";
            备注 = "";
        }
    }
}
