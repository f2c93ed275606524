using System;

namespace obriTro.Data.Model
{
    /// <summary>
    /// 出库对应的每种货物的出库详细信息
    /// </summary>
    public class GoodsOutInfo : GoodsInfo
    {
        //ID，可用与出库时传递各个货物信息参数，表明是哪次出库的
        public long ID;

        /// <summary>
        /// 出库对应的日期
        /// </summary>
        public DateTime 日期;

        /// <summary>
        /// 货物出库时，对应的价格
        /// </summary>
        public double 出库价;

        /// <summary>
        /// 货物出库数量
        /// </summary>
        public double 数量;

        /// <summary>
        /// 出库后货物所涉及的金额
        /// </summary>
        public double 金额;
    }
}
