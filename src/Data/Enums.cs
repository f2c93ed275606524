/*
 * Declares the shared enumerations for the point-of-sale and inventory code: payment, tax, member
 * pricing, stock counting, display and number-formatting options, plus a table of permission
 * codes. Most of the enums take implicit values that count up from zero in declaration order, so
 * reordering or inserting a member changes the number of every member after it. The rest use
 * explicit values, and TaxType gives several names the same value.
 */
namespace obriTro.Data
{
    //--------------------------枚举-----------------------------
    public enum PayType
    {
        现金,
        储值卡,
        其它,
        /// <summary>
        /// The implicit values run from 现金 = 0 to 联合结账 = 3.
        /// </summary>
        联合结账
    }
    public enum IntegralType
    {
        itNone = 0,
        itPrice = 1,
        itCount = 2
    }
    public enum SaleStatus
    {
        OnSale,//在售
        OutOfStock//缺货
    }
    /// <summary>
    /// 权限类型
    /// </summary>
    public enum PowerType
    {
        /// <summary>
        /// This is the only negative value; every other member is positive.
        /// </summary>
        None = -1,//无使用权限
        进销存 =1,

        /// <summary>
        /// A child code is its parent times 100 plus a sequence number. For example, 商品管理_修改 = 101
        /// * 100 + 1 = 10101, and 10101 / 100 gives back 101. Since 101 itself equals 1 * 100 + 1,
        /// integer division by 100 leads from it to 进销存.
        /// </summary>
        商品管理 = 101,
        商品管理_修改 = 101 * 100 + 1,
        商品管理_删除 = 101 * 100 + 2,
        商品管理_统计 = 101 * 100 + 3,
        商品管理_调整库存 = 101 * 100 + 4,
        商品管理_保质期提醒 = 101 * 100 + 5,
        商品管理_类别管理 = 101 * 100 + 6,
        商品管理_导购员管理 = 101 * 100 + 7,
        商品管理_上架销售 = 101 * 100 + 8,
        商品管理_缺货下架 = 101 * 100 + 9,
        商品管理_免税设置 = 101 * 100 + 10,

        商品入库 = 102,
        商品入库_添加 = 102 * 100 + 1,
        商品入库_修改 = 102 * 100 + 2,
        商品入库_删除 = 102 * 100 + 3,
        商品入库_统计 = 102 * 100 + 4,
        商品入库_补货 = 102 * 100 + 5,
        商品入库_下载 = 102 * 100 + 6,

        商品出库 = 103,
        商品出库_添加 = 103 * 100 + 1,
        商品出库_修改 = 103 * 100 + 2,
        商品出库_删除 = 103 * 100 + 3,
        商品出库_统计 = 103 * 100 + 4,
        商品出库_打印小票 = 103 * 100 + 5,

        商品销售 = 104,
        商品销售_收银台 = 104 * 100 + 1,
        商品销售_退货 = 104 * 100 + 2,
        商品销售_修改 = 104 * 100 + 3,
        商品销售_删除 = 104 * 100 + 4,
        商品销售_统计 = 104 * 100 + 5,
        商品销售_明细 = 104 * 100 + 6,
        商品销售_图形分析 = 104 * 100 + 7,
        商品销售_分类统计 = 104 * 100 + 8,
        商品销售_打印小票 = 104 * 100 + 9,
        商品销售_日月统计 = 104 * 100 + 10,
        商品销售_导购统计 = 104 * 100 + 11,
        商品销售_商品销售统计 = 104 * 100 + 12,
        商品销售_销售打折 = 104 * 100 + 13,
        商品销售_查看本人统计 = 104 * 100 + 14,
        商品销售_查看本人明细 = 104 * 100 + 15,
        商品销售_选择小票打印 = 104 * 100 + 16,
        商品销售_收银手动打印 = 104 * 100 + 17,

        供货商 = 105,
        供货商_统计 = 105 * 100 + 1,
        供货商_添加 = 105 * 100 + 2,
        供货商_修改 = 105 * 100 + 3,
        供货商_删除 = 105 * 100 + 4,

        /// <summary>
        /// The top-level codes 2, 3 and 4 stay below 100, so their children (201–215, 302–315 and
        /// 401–406) never clash with 101–105 or with those codes' five-digit children.
        /// </summary>
        会员管理 = 2,
        会员管理_添加 = 2 * 100 + 1,
        会员管理_修改 = 2 * 100 + 2,
        会员管理_删除 = 2 * 100 + 3,
        会员管理_浏览 = 2 * 100 + 4,
        会员管理_积分历史 = 2 * 100 + 5,
        会员管理_消费明细 = 2 * 100 + 6,
        会员管理_配置 = 2 * 100 + 7,
        会员管理_折扣设置 = 2 * 100 + 8,
        会员管理_会员充值 = 2 * 100 + 9,
        会员管理_修改充值 = 2 * 100 + 10,
        会员管理_删除充值 = 2 * 100 + 11,
        会员管理_充值统计 = 2 * 100 + 12,
        会员管理_收支明细 = 2 * 100 + 13,
        会员管理_生日提醒 = 2 * 100 + 14,
        会员管理_积分清零 = 2 * 100 + 15,

        系统管理 = 3,
        系统管理_参数配置 = 3 * 100 + 2,
        系统管理_导入信息 = 3 * 100 + 3,
        系统管理_交班结算 = 3 * 100 + 4,
        系统管理_交班结算统计 = 3 * 100 + 5,
        系统管理_交班结算删除 = 3 * 100 + 6,
        系统管理_盘点增加 = 3 * 100 + 7,
        系统管理_盘点调整 = 3 * 100 + 8,
        系统管理_盘点删除 = 3 * 100 + 9,
        系统管理_盘点查看 = 3 * 100 + 10,
        系统管理_盘点统计 = 3 * 100 + 11,
        系统管理_商品积分设置 = 3 * 100 + 12,
        系统管理_手动备份 = 3 * 100 + 13,
        系统管理_商品拆装 = 3 * 100 + 14,
        系统管理_商品折扣设置 = 3 * 100 + 15,

        其他功能 = 4,
        其他功能_打印 = 4 * 100 + 1,
        其他功能_导出 = 4 * 100 + 2,
        其他功能_查看成本 = 4 * 100 + 3,
        其他功能_查看利润 = 4 * 100 + 4,
        其他功能_复制 = 4 * 100 + 5,
        其他功能_列配置 = 4 * 100 + 6
    }
    public enum MemberStatus
    {
        正常,
        停用
    }
    public enum UnboxType
    {
        noUnbox = 0,
        UnboxA = 1,
        UnboxB = 2
    }
    public enum TaxType
    {
        无 = 0,
        价内税 = 1,
        价外税 = 2,
        /// <summary>
        /// 不计税, 不适用 and ttNone are aliases of 无, all with value 0, so they compare equal and a
        /// stored 0 cannot show which name was meant. Enum.ToString on 0 may return any of these
        /// names.
        /// </summary>
        不计税 = 无,
        不适用 = 无,
        ttNone = 无,
    }
    //安全设置
    public enum PowerPosType
    {
        前台 = 1,
        后台 = 2,
        /// <summary>
        /// 前后台 = 3 equals 前台 | 后台 (1 | 2), so a test such as (value &amp; 前台) != 0 holds for both
        /// 前台 and 前后台.
        /// </summary>
        前后台 = 3
    }
    //会员价格与折扣计算
    public enum MemberPriceType
    {
        商品会员价,
        会员折扣价,
        取二者较高价,
        取二者较低价
    }
    public enum OperationType
    {
        otSale = 0,
        otRefund = 1, //退货
        otGoodsIn = 2,
        otGoodsOut = 3
    }
    public enum PosType
    {
        /// <summary>
        /// 销售 = 0 and 退货 = 1 have the same numbers as OperationType.otSale and otRefund.
        /// </summary>
        销售,
        退货
    }
    //盘点
    public enum StocktakingStatus
    {
        /// <summary>
        /// The implicit values run from 待盘 = 0 through 重新盘点 = 5.
        /// </summary>
        待盘, 开始盘点, 暂停盘点,查看盘点, 执行盘点, 重新盘点
    }
    public enum StocktakingType
    {
        stComplete, stPause, stAdjusted
    }

    //商品的配件信息(下拉列表的来源)
    public enum GoodsPartInfo
    {
        类别, 供应商, 规格, 单位, 品牌, 类型, 分类, 名称, 报损
    }
    //销售行的折扣方式(存入销售明细)
    public enum DiscountType
    {
        /// <summary>
        /// The implicit values run from dtNoDiscount = 0 to dtDefault = 4, so inserting a member
        /// shifts dtDefault.
        /// </summary>
        dtNoDiscount, dtDiscountRate, dtDiscountPrice, dtMoney, dtDefault
    }
    //出入库单据类型(BillTypeID)，0 为进货
    public enum InOutType
    {
        InSupply, 调库, 盘点, 拆装
    }
    public enum DetailQueryType
    {
        dqtGoodsType, dqtGoodsNo, dqtGoodsID, dqtPosID, Single, CommGoods, 商品明细
    }
    //小数位数，值即位数
    public enum DecimalCountType
    {
        零位, 一位, 二位
    }
    public enum DecimalHandleType
    {
        四舍五入, 进位, 舍去
    }
    //商品件数的显示方式
    public enum GoodsCountDemacials
    {
        /// <summary>
        /// gcd_0 through gcd_3 take values 0 to 3, and gcd_Auto takes 4.
        /// </summary>
        gcd_0, gcd_1, gcd_2, gcd_3, gcd_Auto
    }
    public enum BirthdayInformType
    {
        公历, 农历
    }
    public enum AppType
    {
        后台, 前台
    }
    public enum CfgType
    {
        POS
    }
    //客显类型，与设置对话框的下拉项同序
    public enum DisplayType
    {
        dt8LED, dtVFD
    }

}//end namespace
