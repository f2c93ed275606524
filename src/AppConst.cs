/*
 * Maps each child window the main window can open to its form class, and adds two link addresses
 * and one prompt text. The fields store Type objects rather than form instances, so no window
 * exists until some caller creates one from its type.
 */
using System;

namespace obriTro
{
    /// <summary>
    /// 主窗口打开的子窗口类型和链接
    /// </summary>
    public static class AppConst
    {
        public static readonly Type BootDlgWelcome = typeof(dlgWelcome);
        public static readonly Type BootDlgHelp = typeof(dlgHelp);

        public static readonly Type BootDlgProduct = typeof(Report.dlgGoodsView);
        /// <summary>
        /// The supplier entry is served by dlgCustomerList, whose grid lists suppliers.
        /// </summary>
        public static readonly Type BootDlgProvider = typeof(Basic.dlgCustomerList);
        public static readonly Type BootDlgNodutyManage = typeof(Report.dlgGoodsTaxFreeSetup);
        public static readonly Type BootDlgDownProduct = typeof(Report.dlgQueryNetData);

        public static readonly Type BootDlgInput = typeof(Report.dlgGoodsInDetail);
        public static readonly Type BootDlgOutput = typeof(Report.dlgGoodsOutDetail);
        public static readonly Type BootDlgInPrompt = typeof(Report.dlgReplenish);

        /// <summary>
        /// The seven sales entries cover one report family: the sales list, the detail, and
        /// analyses by category, date, seller and goods.
        /// </summary>
        public static readonly Type BootDlgSaleFlow = typeof(Report.dlgPosList);
        public static readonly Type BootDlgSaleDetail = typeof(Report.dlgPosDetail);
        public static readonly Type BootDlgSaleAnalyse = typeof(Report.dlgPosAnalyse);
        public static readonly Type BootDlgSaleByType = typeof(Report.dlgPosCategoryList);
        public static readonly Type BootDlgSaleByDayMonth = typeof(Report.dlgPosAnalyse_Date);
        public static readonly Type BootDlgSaleByGuider = typeof(Report.dlgPosAnalyse_Seller);
        public static readonly Type BootDlgSaleProduct = typeof(Report.dlgPosAnalyse_Goods);

        public static readonly Type BootDlgMemberManage = typeof(Member.dlgMemberList);
        public static readonly Type BootDlgIntegralHistory = typeof(Member.dlgMemberHistory);
        public static readonly Type BootDlgConsumeDetail = typeof(Member.dlgMemberConsumeDetail);
        public static readonly Type BootDlgMemberChargeRecord = typeof(Member.dlgMemberRechargeList);
        public static readonly Type BootDlgMemberScoreRecord = typeof(Member.dlgMemberBalanceSheet);

        /// <summary>
        /// Link addresses are compile-time constants, so any assembly that references them gets the
        /// value copied in when it is built.
        /// </summary>
        public const string url_html = "http://www.vendor.example";
        public const string url_beta = "http://www.vendor.example/forum/index.php";

        /// <summary>
        /// Prompt text that asks the user to pick a member in the member list first.
        /// </summary>
        public const string szFillListItem = "请先在会员信息列表中选择会员.";
    }
}
