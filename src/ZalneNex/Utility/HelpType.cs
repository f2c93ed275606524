/*
 * Declares a set of named constants, grouped by blank lines, whose numbers follow declaration
 * order from zero.
 */
namespace ZalneNex.Utility
{
    /// <summary>
    /// No values are assigned, so each member's number is its position: 欢迎使用 is 0, 功能简介 is 1.
    /// Inserting or reordering members shifts every later number, which matters wherever these
    /// values are stored.
    /// </summary>
    public enum HelpType{
        欢迎使用,
        功能简介,
        登录,

        商品浏览,
        商品浏览查询,
        商品入库,
        调整库存,

        收银台,
        前台打印,
        前台设置,
        联合结账,
        销售退货,

        入库统计,
        销售统计,
        销售明细,
        销售明细查询,
        销售分析,
        销售分类统计,

        商品出库,
        出库统计,
        供货商统计,
        销售日月统计,
        导购销售统计,
        商品销售统计,      

        供货商增加,
        商品补货,
        下载商品,
        保质期提醒,
        商品类别管理,
        导购员管理,
        交班结算,
        交班统计,
        
        库存盘点,
        盘点统计,

        会员信息,
        会员增加,
        会员积分历史,
        会员消费明细,
        会员查询,
        会员配置,
        商品积分设置,
        会员折扣设置,
        会员生日提醒,
        会员充值,
        会员充值统计,
        会员收支明细,

        参数配置,
        参数配置_自定义语言,
        修改密码,
        用户管理,
        
        数据库初始化,
        备份还原_备份,
        备份还原_还原,
        备份还原_升级,

        导入商品信息,
        导入会员信息,
        商品拆装,
        商品折扣设置,
        其他功能,
        快捷键,

        如何购买,
        注册认证,
        检测更新,
        技术支持,
        日志,
        /// <summary>
        /// The three Latin-named members keep numbering straight on after 日志.
        /// </summary>
        Negative,
        Abbr_MethodPic,
        Abbr_OptionCheck
    }

}
