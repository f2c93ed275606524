using System;

namespace ZalneNex.Utility.Pos
{
    /// <summary>
    /// 条码服务器返回结果
    /// </summary>
    public class JsonGoodsInfo
    {
        /// <summary>
        /// 条码服务器：ID
        /// </summary>
        public Int64 id;
        /// <summary>
        /// 条码服务器：条码
        /// </summary>
        public String barcode;
        /// <summary>
        /// 条码服务器：名称
        /// </summary>
        public String name;
        /// <summary>
        /// 条码服务器：规格
        /// </summary>
        public String spec;
        /// <summary>
        /// 条码服务器：货号
        /// </summary>
        public String item;
        /// <summary>
        /// 条码服务器：单位
        /// </summary>
        public String unit;
        /// <summary>
        /// 条码服务器：品牌
        /// </summary>
        public String brand;
        /// <summary>
        /// 条码服务器：类型
        /// </summary>
        public String type;
        /// <summary>
        /// 条码服务器：进价
        /// </summary>
        public Decimal cost;
        /// <summary>
        /// 条码服务器：建议售价
        /// </summary>
        public Decimal price;


    }
}
