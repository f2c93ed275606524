namespace obriTro.SysManage
{
    /// <summary>
    /// 商品信息JSON数据结构类
    /// </summary>
    public class JsonGoodsInfo
    {
        public long id;
        public string barcode;
        public string name;//'名称
        public string spec;//规格
        public string item;//型号
        public string unit;
        public string brand;//品牌
        public string type;//类别
        public decimal cost;//成本价
        public decimal price;//销售价
        /// <summary>
        /// Public fields and a parameterless constructor let a JSON serializer create and fill
        /// goods records directly; cost and price stay decimal.
        /// </summary>
        public JsonGoodsInfo()
        {
        }
    }
}
