/*
 * Sets up DevExpress date editors with a mask to the second, links a period combo box to a pair of
 * begin/end editors, and builds SQL "between" fragments from dates. SetDateCombo returns an
 * instance that holds the two editors and a refresh handler. Its OnPeriodChanged asks GetPeriod
 * for the chosen range, writes the range into both editors and then calls the handler. The static
 * formatting helpers do not depend on that instance. They return text that starts with a space,
 * ready to append after a column name.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 日期编辑框：初始化、常用时间段，以及查询用的日期条件(SQL 片段)
    /// </summary>
    public class DevDateEdit
    {
        public enum FormatType
        {
            Date,
            DateTime
        }

        const string DATE = "yyyy-MM-dd";
        const string DATE_TIME = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 时间段下拉框的各项；最后一项不改变日期
        /// </summary>
        static readonly string[] ms_strPeriods = { "今天", "最近30天", "本月", "上月", "本季度", "本年", "全部" };
        /// <summary>
        /// Replaces the last period item in the linked combo; GetPeriod treats that index as "keep
        /// the dates as they are".
        /// </summary>
        const string CUSTOM = "自定义";

        private DateEdit m_dateBegin;
        private DateEdit m_dateEnd;
        /// <summary>
        /// Called after each period change, unless FireEvent is false.
        /// </summary>
        private EventHandler m_handler;

        /// <summary>
        /// 选择时间段后是否引发刷新
        /// </summary>
        public bool FireEvent { get; set; }

        #region 初始化

        /// <summary>
        /// 显示到秒，值为当前时间
        /// </summary>
        public static void InitDateTime(DateEdit edit)
        {
            InitDateTime(edit, DateTime.Now, true);
            // The overload above sets the start of the day; this line overwrites it with the
            // current clock time.
            edit.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 显示到秒，值为 dt 当天的开始(bBegin)或结束
        /// </summary>
        public static void InitDateTime(DateEdit edit, DateTime dt, bool bBegin)
        {
            edit.Properties.Mask.MaskType = MaskType.DateTime;
            edit.Properties.Mask.EditMask = DATE_TIME;
            edit.Properties.Mask.UseMaskAsDisplayFormat = true;
            // The end of the day is the next midnight minus one second, which gives 23:59:59 of
            // the same day.
            edit.DateTime = bBegin ? dt.Date : dt.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 进入编辑框时全选，直接输入即可替换日期
        /// </summary>
        public static void InitAutoSelectDay(DateEdit edit)
        {
            // Selecting all text on entry lets typed input replace the whole value instead of
            // being inserted into the mask.
            edit.Enter += delegate { edit.SelectAll(); };
        }

        /// <summary>
        /// 时间段下拉框：今天、最近30天、本月、上月、本季度、本年、全部
        /// </summary>
        public static void InitDateType(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange(ms_strPeriods);
        }

        /// <summary>
        /// 时间段下拉框与起止日期联动：选择时间段即设好两个日期，最后一项“自定义”保留手工输入的日期
        /// </summary>
        public static DevDateEdit SetDateCombo(DateEdit dateBegin, DateEdit dateEnd, ComboBoxEdit combo, EventHandler handler)
        {
            DevDateEdit dateCombo = new DevDateEdit();
            dateCombo.m_dateBegin = dateBegin;
            dateCombo.m_dateEnd = dateEnd;
            dateCombo.m_handler = handler;
            dateCombo.FireEvent = true;
            // Both editors start at today, spanning 00:00:00 to 23:59:59.
            InitDateTime(dateBegin, DateTime.Now, true);
            InitDateTime(dateEnd, DateTime.Now, false);
            // A copy is changed so the shared array used by InitDateType keeps its original last
            // item.
            string[] strItems = (string[])ms_strPeriods.Clone();
            strItems[strItems.Length - 1] = CUSTOM;
            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange(strItems);
            combo.SelectedIndexChanged += dateCombo.OnPeriodChanged;
            return dateCombo;
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            DateTime dtBegin, dtEnd;
            // Today's date is passed in. The last index, or -1 when nothing is selected, makes
            // GetPeriod return false and leaves the editors unchanged.
            if (GetPeriod(((ComboBoxEdit)sender).SelectedIndex, DateTime.Today, out dtBegin, out dtEnd))
            {
                m_dateBegin.DateTime = dtBegin;
                m_dateEnd.DateTime = dtEnd;
            }
            // The handler runs even for the custom item, so the caller refreshes with whatever
            // dates were typed. Set FireEvent to false to change the combo without a refresh.
            if (FireEvent && m_handler != null)
            {
                m_handler(sender, e);
            }
        }

        /// <summary>
        /// 时间段 nIndex 的起止时间(结束为当天 23:59:59)；“全部”返回 false
        /// </summary>
        static bool GetPeriod(int nIndex, DateTime today, out DateTime dtBegin, out DateTime dtEnd)
        {
            // First day of the current month; the month and quarter cases build on it.
            DateTime month = new DateTime(today.Year, today.Month, 1);
            dtEnd = today;
            switch (nIndex)
            {
                case 0:
                    dtBegin = today;
                    break;
                case 1:
                    // Thirty days including today, so the range begins 29 days back.
                    dtBegin = today.AddDays(-29);
                    break;
                case 2:
                    dtBegin = month;
                    // Last day of this month: the first of next month minus one day.
                    dtEnd = month.AddMonths(1).AddDays(-1);
                    break;
                case 3:
                    dtBegin = month.AddMonths(-1);
                    dtEnd = month.AddDays(-1);
                    break;
                case 4:
                    // Unary minus binds before %. In month 5 this is -4 % 3 = -1, so the quarter
                    // starts on the 1st of month 4. Months 4 and 6 give 0 and -2, which lead to
                    // the same start.
                    dtBegin = month.AddMonths(-(today.Month - 1) % 3);
                    dtEnd = dtBegin.AddMonths(3).AddDays(-1);
                    break;
                case 5:
                    dtBegin = new DateTime(today.Year, 1, 1);
                    dtEnd = new DateTime(today.Year, 12, 31);
                    break;
                default:
                    dtBegin = today;
                    return false;
            }
            // Every chosen range ends at 23:59:59 of its last day.
            dtEnd = dtEnd.AddDays(1).AddSeconds(-1);
            return true;
        }

        #endregion

        #region SQL 日期条件

        /// <summary>
        /// " between '开始日' and '结束日 23:59:59'"，对只存日期的字段同样适用
        /// </summary>
        public static string FormatBetweenDate(DateTime dtBegin, DateTime dtEnd)
        {
            // The begin value has no time part, so it compares as midnight. The end is pushed to
            // 23:59:59 of the end day, which catches rows stamped at any time during that day.
            return string.Format(" between '{0}' and '{1}'", dtBegin.Date.ToString(DATE), dtEnd.Date.AddDays(1).AddSeconds(-1).ToString(DATE_TIME));
        }

        /// <summary>
        /// 只比较日期：" between '开始日' and '结束日'"
        /// </summary>
        public static string FormatBetweenDate2(DateTime dtBegin, DateTime dtEnd)
        {
            // Times are dropped from both ends, so a datetime value after midnight on the end day
            // falls outside this range.
            return string.Format(" between '{0}' and '{1}'", dtBegin.ToString(DATE), dtEnd.ToString(DATE));
        }

        public static string FormatBetweenDate3(DateEdit dateBegin, DateEdit dateEnd)
        {
            return FormatBetweenDate(dateBegin.DateTime, dateEnd.DateTime);
        }

        /// <summary>
        /// 按两个编辑框的时间(到秒)：" between '开始' and '结束'"
        /// </summary>
        public static string FormatBetweenDateTime(DateEdit dateBegin, DateEdit dateEnd)
        {
            return GetDateRangeStr(dateBegin, dateEnd, FormatType.DateTime);
        }

        public static string GetDateRangeStr(DateEdit dateBegin, DateEdit dateEnd, FormatType type)
        {
            if (type == FormatType.Date)
            {
                return FormatBetweenDate(dateBegin.DateTime, dateEnd.DateTime);
            }
            // Uses the editors' full times to the second and widens neither end.
            return string.Format(" between '{0}' and '{1}'", dateBegin.DateTime.ToString(DATE_TIME), dateEnd.DateTime.ToString(DATE_TIME));
        }

        /// <summary>
        /// 编辑框的日期加 nAddDays 天，作为 SQL 中的日期：'yyyy-MM-dd'
        /// </summary>
        public static string GetDateStr(DateEdit edit, int nAddDays)
        {
            // The time is dropped before the days are added; a negative nAddDays moves the date
            // back.
            return "'" + edit.DateTime.Date.AddDays(nAddDays).ToString(DATE) + "'";
        }

        #endregion
    }
}
