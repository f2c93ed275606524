using System.Collections.Generic;

namespace obriTro.Member
{
    /// <summary>
    /// The look-up tables of the period lists (dlgMemberRechargeList, dlgMemberHistory), built on
    /// first use: period text to its place in the list.
    /// </summary>
    internal static class PeriodLookups
    {
        internal static Dictionary<string, int> RechargeListPeriods;
        internal static Dictionary<string, int> HistoryPeriods;
    }
}
