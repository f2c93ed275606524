/*
 * Shared date constants: the string format used for stored dates, and DateTime.MinValue as the
 * marker for "no date".
 */
using System;

namespace ZalneNex.Model
{
    /// <summary>
    /// 数据库中日期的存储格式，以及表示“没有日期”的值
    /// </summary>
    public static class Local
    {
        public const string FormatDate = "yyyy-MM-dd";
        public static readonly DateTime NullDateTime = DateTime.MinValue;
    }
}
