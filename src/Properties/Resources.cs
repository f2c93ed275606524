/*
 * Supplies UI text, SQL templates and images as static members. The text members return fixed
 * strings. The SQL members are templates whose {n} slots callers fill with period lists, date
 * conditions, grouping expressions and filter values. Every image member, whether property or
 * method, returns a new transparent square bitmap from Blank at 16, 32 or 48 pixels.
 */
using System.Drawing;
using System.Resources;

namespace obriTro.Properties
{
    /// <summary>
    /// 程序的资源。图片没有原图，是在代码里生成的空白位图；文字是默认的中文文本。
    /// 名称为乱码的几个方法是被混淆器改成方法的图片属性。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access and reused after that.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("obriTro.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        // 空白的占位图片
        private static Bitmap Blank(int nSize)
        {
            // A new bitmap is made on each call, so each read gets its own image, which the caller
            // owns and disposes. Clearing to Transparent leaves every pixel fully clear.
            Bitmap bmp = new Bitmap(nSize, nSize);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Transparent);
            }
            return bmp;
        }

        #region 文字
        internal static string AppAlreadyRunningMsg { get { return "程序已经在运行"; } }
        internal static string StrError_PwdError { get { return "密码错误"; } }
        internal static string StrError_InitFault { get { return "数据初始化失败"; } }
        internal static string StrInfo_InitSuccess { get { return "数据初始化成功"; } }
        internal static string PosAnalyseTitle { get { return "销售分析"; } }
        internal static string PosAnalyseCondition { get { return "条件"; } }
        internal static string PosAnalyseFrom { get { return "从"; } }
        internal static string PosAnalyseTo { get { return "到"; } }
        internal static string PosAnalyseByDay { get { return "按日"; } }
        internal static string PosAnalyseByMonth { get { return "按月"; } }
        internal static string PosAnalyseDayFormat { get { return "yyyy-MM-dd"; } }
        internal static string PosAnalyseMonthFormat { get { return "yyyy-MM"; } }
        internal static string PosAnalyseSeries1 { get { return "销售金额"; } }
        internal static string PosAnalyseSeries2 { get { return "利润"; } }
        internal static string PosAnalyseSeries2Value { get { return "利润"; } }
        internal static string PosAnalyseArgument { get { return "日期"; } }
        internal static string PosAnalysePanes { get { return "-1"; } }
        internal static string SQLDateFormat1 { get { return "yyyy-MM"; } }
        internal static string SQLDateFormat2 { get { return "yyyy-MM"; } }
        internal static string SQLDateFormat3 { get { return "dd"; } }
        internal static string SQLDateFormat4 { get { return "yyyy-MM-dd"; } }
        // 销售分析(dlgPosAnalyse): 期间列表(_2_1, _2)左连各期间的应收与利润合计, 没有销售的期间为 0; 按月(SqlPosBilStatistics2), 按日(_3, 分组 _4 或 _5)
        internal static string SqlPosBilStatistics2_2_1 { get { return "select '{0}' as 日期"; } }
        /// <summary>
        /// This is appended once for each period after the first, which comes from _2_1. For
        /// example, three periods give select 'P1' as 日期 union all select 'P2' union all select
        /// 'P3', a one-column table naming every period.
        /// </summary>
        internal static string SqlPosBilStatistics2_2 { get { return " union all select '{0}'"; } }
        /// <summary>
        /// This gives a two-digit day of the month, so the matching period strings must also be two
        /// digits, as the SQLDateFormat3 format "dd" produces.
        /// </summary>
        internal static string SqlPosBilStatistics2_4 { get { return "strftime('%d', datetime(日期))"; } }
        internal static string SqlPosBilStatistics2_5 { get { return "date(datetime(日期))"; } }
        /// <summary>
        /// {0} is the period list, and {1} is a condition appended directly after
        /// date(datetime(日期)). Sales are grouped by '%Y-%m', so period strings must be year-month
        /// shaped like SQLDateFormat1. Otherwise the join finds no match and the period shows 0.0.
        /// </summary>
        internal static string SqlPosBilStatistics2 { get { return "select p.日期 as 日期, ifnull(s.销售金额, 0.0) as 销售金额, ifnull(s.利润, 0.0) as 利润 from ({0}) p left join (select strftime('%Y-%m', datetime(日期)) as period, sum(应收) as 销售金额, sum(利润) as 利润 from tb_posinfo where date(datetime(日期)){1} group by strftime('%Y-%m', datetime(日期))) s on p.日期 = s.period order by p.日期"; } }
        /// <summary>
        /// {2} appears twice, so the same expression both groups the sales and keys the join. Here
        /// {1} follows datetime(日期) rather than date(...).
        /// </summary>
        internal static string SqlPosBilStatistics2_3 { get { return "select p.日期 as 日期, ifnull(s.销售金额, 0.0) as 销售金额, ifnull(s.利润, 0.0) as 利润 from ({0}) p left join (select {2} as period, sum(应收) as 销售金额, sum(利润) as 利润 from tb_posinfo where datetime(日期){1} group by {2}) s on p.日期 = s.period order by p.日期"; } }
        internal static string VERSION_1_2 { get { return "1.2"; } }
        internal static string VERSION_2_1 { get { return "2.1"; } }
        internal static string SQL_2_1_Test1 { get { return ""; } }
        // 会员积分历史(dlgMemberHistory)
        internal static string StrJintian { get { return "今天"; } }
        internal static string StrTheLast30Days { get { return "最近30天"; } }
        internal static string StrBenyue { get { return "本月"; } }
        internal static string StrShangyue { get { return "上月"; } }
        internal static string StrBenjidu { get { return "本季度"; } }
        internal static string StrBennian { get { return "本年"; } }
        internal static string StrQuanbu { get { return "全部"; } }
        /// <summary>
        /// Digits in a .NET date format are copied literally, so any date formats to the first day
        /// of its month. StrYearStartFormat does the same for the year.
        /// </summary>
        internal static string StrMonthStartFormat { get { return "yyyy-MM-01"; } }
        internal static string StrYearFormat { get { return "yyyy"; } }
        internal static string StrDateSeparator { get { return "-"; } }
        internal static string StrYearStartFormat { get { return "yyyy-01-01"; } }
        internal static string StrAnd { get { return " and "; } }
        /// <summary>
        /// Each filter starts with " and ", so it can be added after the where clause of either
        /// member-history query. {0} goes inside a like '%...%' pattern, so the text can match
        /// anywhere in the field.
        /// </summary>
        internal static string StrFilterType { get { return " and 会员类型 like '%{0}%'"; } }
        internal static string StrFilterMember { get { return " and 卡号 like '%{0}%'"; } }
        internal static string StrFilterItem { get { return " and 流水号 like '%{0}%'"; } }
        internal static string StrFilterMemo { get { return " and 备注 like '%{0}%'"; } }
        /// <summary>
        /// Compares 类型ID, which both history queries return as 还原撤消, with the given value, without
        /// quotes.
        /// </summary>
        internal static string StrFilterState { get { return " and 还原撤消 = {0}"; } }
        /// <summary>
        /// where 1 = 1 lets the " and " filters be appended without a leading clause.
        /// </summary>
        internal static string SqlGetMemberHistoryAll { get { return "select p.ID, p.日期, p.流水号, m.卡号, m.姓名, m.类型 as 会员类型, p.金额, p.积分, p.备注, p.类型ID as 还原撤消 from tb_posinfo p inner join MemberInfo m on m.ID = p.会员ID where 1 = 1"; } }
        /// <summary>
        /// Both bounds are compared as text against a 14-digit yyyyMMddHHmmss string. They must use
        /// exactly that shape for text order to match time order.
        /// </summary>
        internal static string SqlGetMemberHistory { get { return "select p.ID, p.日期, p.流水号, m.卡号, m.姓名, m.类型 as 会员类型, p.金额, p.积分, p.备注, p.类型ID as 还原撤消 from tb_posinfo p inner join MemberInfo m on m.ID = p.会员ID where strftime('%Y%m%d%H%M%S', p.日期) between '{0}' and '{1}'"; } }
        /// <summary>
        /// This goes last, after any filters, so rows come out in date order.
        /// </summary>
        internal static string SqlGetMemberHistoryTail { get { return " order by p.日期"; } }
        #endregion

        #region 图片
        internal static Bitmap help { get { return Blank(16); } }
        internal static Bitmap Help { get { return Blank(16); } }
        internal static Bitmap help_16 { get { return Blank(16); } }
        internal static Bitmap Refreshes { get { return Blank(16); } }
        internal static Bitmap little_query { get { return Blank(16); } }
        internal static Bitmap required { get { return Blank(16); } }
        internal static Bitmap backup { get { return Blank(48); } }
        internal static Bitmap restore { get { return Blank(48); } }
        internal static Bitmap upgrade { get { return Blank(48); } }
        internal static Bitmap database { get { return Blank(48); } }
        internal static Bitmap RegLogo { get { return Blank(48); } }
        internal static Bitmap 交班结算 { get { return Blank(16); } }
        internal static Bitmap 交班统计 { get { return Blank(16); } }
        internal static Bitmap 库存盘点 { get { return Blank(16); } }
        internal static Bitmap 盘点统计 { get { return Blank(16); } }
        internal static Bitmap 商品积分设置 { get { return Blank(16); } }
        /// <summary>
        /// These methods return blank bitmaps just as the properties above do; the argument passed
        /// to Blank sets the side length.
        /// </summary>
        internal static Bitmap M4uGkmSqaK() { return Blank(16); }
        internal static Bitmap F2PGAiFJKL() { return Blank(16); }
        internal static Bitmap iEFGvGV37s() { return Blank(16); }
        internal static Bitmap fYfGWp6ICH() { return Blank(48); }
        internal static Bitmap l0sGOTSlEG() { return Blank(16); }
        internal static Bitmap oTLqfPcN8R() { return Blank(16); }
        internal static Bitmap Y4OGnc7GFx() { return Blank(32); }
        internal static Bitmap NkWGsXdFsx() { return Blank(32); }
        internal static Bitmap GjOGqGBD0U() { return Blank(32); }
        internal static Bitmap MNbGlApT80() { return Blank(32); }
        internal static Bitmap raYGP1rTtw() { return Blank(32); }
        internal static Bitmap iOxGoIqapS() { return Blank(32); }
        internal static Bitmap K7CGrh8g6Q() { return Blank(32); }
        internal static Bitmap BIkG98ws1U() { return Blank(32); }
        internal static Bitmap Ey3GTqg5Kc() { return Blank(32); }
        internal static Bitmap qxkGHnOF3r() { return Blank(32); }
        internal static Bitmap uAmGXCU5u6() { return Blank(32); }
        internal static Bitmap TI3qm16KOw() { return Blank(32); }
        internal static Bitmap EtwqgDJ2N8() { return Blank(32); }
        internal static Bitmap LxrG0cPvY0() { return Blank(32); }
        internal static Bitmap de4qnxNVf5() { return Blank(32); }
        internal static Bitmap BwxGwFFHEb() { return Blank(32); }
        internal static Bitmap epIG3ZrCjf() { return Blank(32); }
        #endregion
    }
}
