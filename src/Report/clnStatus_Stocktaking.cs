/*
 * Holds the stocktaking detail column names as constants, so all code that reads or binds those
 * columns uses one spelling of each name.
 */
namespace obriTro.Report
{
    /// <summary>
    /// 盘点表格的列名(盘点明细 StocktakingDetail 的列)
    /// </summary>
    internal static class clnStatus_Stocktaking
    {
        public const string 编号 = "编号";
        public const string 售价 = "售价";
        public const string 数量1 = "数量1";         //账面数量
        public const string 数量2 = "数量2";         //实盘数量
        public const string 盘点数量 = "盘点数量";
        public const string 损溢数量 = "损溢数量";
        public const string 损溢金额 = "损溢金额";
        public const string 盘点时间 = "盘点时间";
    }
}
