/*
 * Rounds amounts half away from zero, with two decimals by default. Double values are passed
 * through decimal so they round as their decimal digits read.
 */
using System;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 金额、数量的四舍五入(默认保留两位小数)
    /// </summary>
    public static class DlMath
    {
        public static decimal Round(decimal dcValue)
        {
            return Round(dcValue, 2);
        }

        public static decimal Round(decimal dcValue, int nDigits)
        {
            // Away from zero instead of banker's rounding: 2.345 becomes 2.35 and -2.345 becomes
            // -2.35.
            return Math.Round(dcValue, nDigits, MidpointRounding.AwayFromZero);
        }

        public static double Round(double dbValue)
        {
            return Round(dbValue, 2);
        }

        /// <summary>
        /// 先转成 decimal 再舍入，使 2.675 这样在二进制中略小的值也按四舍五入进位
        /// </summary>
        public static double Round(double dbValue, int nDigits)
        {
            // NaN, infinities and magnitudes beyond the guard cannot go through the decimal cast,
            // so they are rounded as doubles instead.
            if (double.IsNaN(dbValue) || double.IsInfinity(dbValue) || Math.Abs(dbValue) > 7.9e27)
            {
                return Math.Round(dbValue, nDigits, MidpointRounding.AwayFromZero);
            }
            // The cast keeps at most 15 significant digits, so 2.675 becomes exactly 2.675m and
            // rounds to 2.68.
            return (double)Math.Round((decimal)dbValue, nDigits, MidpointRounding.AwayFromZero);
        }
    }
}
