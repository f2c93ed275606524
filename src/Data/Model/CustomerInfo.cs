/*
 * Holds a long ID and thirteen public string fields, with a constructor that starts every string
 * as empty text rather than null.
 */
namespace obriTro.Data.Model
{
    public class CustomerInfo
    {
        /// <summary>
        /// The constructor leaves ID unset, so a new instance has ID 0 until a caller assigns one.
        /// </summary>
        public long ID;
        public string 类型;
        public string 供货商;
        public string 简拼;
        public string 联系人;
        public string 电话;
        public string 手机;
        public string 邮箱;
        public string 地址;
        public string QQ;
        public string 开户行;
        public string 户名;
        public string 账号;
        public string 备注;

        /// <summary>
        /// 初始化新实例
        /// </summary>
        public CustomerInfo()
        {
            // Every string field starts as empty text, so callers can read any field without a
            // null check; the order of these assignments does not matter.
            供货商 = "";
            简拼 = "";
            联系人 = "";
            电话 = "";
            手机 = "";
            邮箱 = "";
            地址 = "";
            QQ = "";
            开户行 = "";
            户名 = "";
            账号 = "";
            类型 = "";
            备注 = "";
        }
    }
}
