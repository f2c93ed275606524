/*
 * Formats a date as its Gregorian date, its weekday, and the Chinese lunisolar year, month and
 * day. The numbers come from .NET's ChineseLunisolarCalendar and are mapped onto the lookup
 * strings below. The stem and branch come from the sexagenary year, and the branch index also
 * picks the zodiac animal.
 */
using System;
using System.Globalization;

namespace ZalneNex.Utility.ChineseCalender
{
    /// <summary>
    /// 农历日期，显示在状态栏
    /// </summary>
    public static class THQDate
    {
        const string TIAN_GAN = "甲乙丙丁戊己庚辛壬癸";
        const string DI_ZHI = "子丑寅卯辰巳午未申酉戌亥";
        const string SHENG_XIAO = "鼠牛虎兔龙蛇马羊猴鸡狗猪";
        /// <summary>
        /// Indexed by month - 1 after the leap-month adjustment, so it covers the twelve ordinary
        /// months.
        /// </summary>
        static readonly string[] ms_strMonths = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        /// <summary>
        /// Prefix chosen by nDay / 10: 0 for days 1-9, 1 for 11-19, 2 for 21-29.
        /// </summary>
        static readonly string[] ms_strDayTens = { "初", "十", "廿" };
        const string DIGITS = "一二三四五六七八九十";
        const string WEEK = "日一二三四五六";

        /// <summary>
        /// 今天的公历、星期和农历，如“2024年2月10日 星期六 甲辰(龙)年 正月初一”
        /// </summary>
        public static string ShowFullString2()
        {
            return GetFullString(DateTime.Now);
        }

        static string GetFullString(DateTime dt)
        {
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            int nYear = calendar.GetYear(dt);
            int nMonth = calendar.GetMonth(dt);
            int nDay = calendar.GetDayOfMonth(dt);
            int nLeapMonth = calendar.GetLeapMonth(nYear);
            bool bLeap = false;
            // 有闰月的年份有 13 个月：闰月及其后的月份序号要减一
            if (nLeapMonth > 0 && nMonth >= nLeapMonth)
            {
                bLeap = nMonth == nLeapMonth;
                nMonth--;
            }
            int nCycle = calendar.GetSexagenaryYear(dt);
            // The calendar returns stems 1-10 and branches 1-12, so one is subtracted to get
            // string indexes.
            int nStem = calendar.GetCelestialStem(nCycle) - 1;
            int nBranch = calendar.GetTerrestrialBranch(nCycle) - 1;
            string strDay;
            // Whole tens: 10 gives 初十, 20 gives 二十 and 30 gives 三十. Other days combine a prefix
            // and a digit, so 3 is 初三, 15 is 十五 and 21 is 廿一.
            if (nDay % 10 == 0)
            {
                strDay = nDay == 10 ? "初十" : DIGITS[nDay / 10 - 1] + "十";
            }
            else
            {
                strDay = ms_strDayTens[nDay / 10] + DIGITS[nDay % 10 - 1];
            }
            // DayOfWeek numbers Sunday as 0, which matches the first character of WEEK.
            return string.Format("{0:yyyy年M月d日} 星期{1} {2}{3}({4})年 {5}{6}月{7}",
                dt, WEEK[(int)dt.DayOfWeek], TIAN_GAN[nStem], DI_ZHI[nBranch], SHENG_XIAO[nBranch],
                bLeap ? "闰" : "", ms_strMonths[nMonth - 1], strDay);
        }
    }
}
