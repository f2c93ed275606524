using System;

namespace obriTro.Data.Model
{
    /// <summary>
    /// 入库对应的每种货物的入库详细信息
    /// </summary>
    public class GoodsInInfo : GoodsInfo
    {
        //ID，可用与入库时传递各个货物信息参数，表明是哪次入库的
        public long ID;

        /// <summary>
        /// 入库对应的日期
        /// </summary>
        public DateTime 日期;

        /// <summary>
        /// 货物入库数量
        /// </summary>
        public double 数量;

        /// <summary>
        /// 入库后货物所涉及的金额
        /// </summary>
        public double 金额;


    }
}
