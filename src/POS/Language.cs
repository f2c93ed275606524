/*
 * Shared text for the POS front end: shopping list column names, prompts about the member panel
 * and the locked till, and a nested item type for the batch dropdown. The strings are public
 * static fields, not constants, so code may reassign them at run time.
 */
namespace obriTro.POS
{
    /// <summary>
    /// 购物清单的列名，以及前台用到的几条提示。
    /// </summary>
    public static class Language
    {
        public static string m_str_GoodsGID = "GoodsID";
        public static string m_str_OfflinName = "编号";
        public static string m_str_OfflinQty = "数量";
        public static string m_str_OfflinXSJE = "金额";
        public static string m_str_OfflinYSJe = "折扣额";
        public static string m_str_OfflinBackPoint = "利润";
        public static string m_str_OfflinSXJF = "积分";
        public static string m_str_SubTotalType = "免税";
        public static string m_str_DiscountType = "折扣类型";
        public static string m_str_OfflinRQ = "生产日期";
        public static string m_str_OfflinId = "保质期";
        public static string m_str_OfflinSJ = "到期日期";
        public static string m_str_ColumnSetting = "_商品查询";
        /// <summary>
        /// Ends in a colon, so the serial port error text can be appended after it.
        /// </summary>
        public static string m_str_OPENComDefaultErr = "打开电子秤串口失败：";
    }

    public static class MsgString
    {
        public static string Common_SureCloseMemberPanel = "确定关闭会员面板吗？关闭后可在前台设置中重新打开。";
        public static string POS_LockInfo = "收银台已锁定";
        public static string POS_LockInfoTip = "单击托盘图标解锁收银台";
    }

    /// <summary>
    /// 购物清单生产批号下拉框的一项：生产日期、保质期、到期日期和批号。
    /// </summary>
    public class IYVePx9sPayTVRMvko
    {
        /// <summary>
        /// One batch entry; the constructor only stores its four values and does not check that the
        /// expiry date equals production date plus days.
        /// </summary>
        public class xMjxMjkKn0qG3Wlj3b
        {
            public System.DateTime m_dtProduce;
            public long m_nDays;
            public System.DateTime m_dtExpire;
            public string m_strBatch;

            public xMjxMjkKn0qG3Wlj3b(System.DateTime dtProduce, long nDays, System.DateTime dtExpire, string strBatch)
            {
                m_dtProduce = dtProduce;
                m_nDays = nDays;
                m_dtExpire = dtExpire;
                m_strBatch = strBatch;
            }

            /// <summary>
            /// List controls show an item through ToString, so only the batch number appears in the
            /// dropdown.
            /// </summary>
            public override string ToString()
            {
                return m_strBatch;
            }
        }
    }
}
