/*
 * Keeps the logged-in user and a permission object built from that user's 权限 value in static
 * fields, so SetCurrentUser must run before any check. Power checks go to that object, the WithMsg
 * variants also show an error box when access is denied, and admin status depends only on the user
 * ID.
 */
using obriTro.Data.Model;

namespace obriTro.Data
{
    //当前账户权限
    public class DataUser
    {
        public static UserInfo CurrentUser;
        protected static PowerManage m_powerManage;   //用户带来的权限

        public static void SetCurrentUser(UserInfo info)
        {
            CurrentUser = info;
            m_powerManage = new PowerManage(info.权限);
            m_powerManage.IsAdmin = IsAdmin();
        }

        public static bool HasPower(PowerType ptType)
        {
            return m_powerManage.HasPower(ptType); 
        }

        public static bool HasPowerWithMsg(PowerType ptType)
        {
            bool bHas = false;
            bHas = m_powerManage.HasPower(ptType);
            if (bHas == false)
            {
                ZalneNex.Dev.PublicFunc.MsgError(DataConst.MSG_NOT_HAS_POWER);
            }
            return bHas;
        }

        /// <summary>
        /// 判断当前用户是否有管理权限;
        /// 如果为false, 则弹出提示框
        /// </summary>
        /// <returns></returns>
        public static bool HasAdminPowerWithMsg()
        {
            bool bHas = DataUser.IsAdmin();
            if (bHas == false)
            {
                ZalneNex.Dev.PublicFunc.MsgError("有修改单据, 无管理权限");
                return false;
            }
            return true;
        }

        public static bool IsAdmin(long nID)
        {
            // Only ID 1 counts as admin; for example, ID 2 returns false.
            return (nID == 1 ? true : false);
        }

        public static bool IsAdmin()
        {
            return IsAdmin(CurrentUser.ID);
        }
    }
}
