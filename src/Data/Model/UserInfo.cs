/*
 * Holds one user's record in public fields and answers permission checks by passing 权限 and the
 * admin flag to PowerManage.
 */
using System.Runtime.CompilerServices;

namespace obriTro.Data.Model
{

    /// <summary>
    /// 用户信息类/工作人员
    /// </summary>
    public class UserInfo
    {
        #region << 字段 / 属性 >>
        /// <summary>
        /// 用户获取唯一标识
        /// </summary>
        public long ID;
        public string 姓名;
        public string 密码;
        public string 备注;
        public string 权限;
        public long 类型;

        #region 重载属性
        public bool IsAdmin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Admin status depends only on ID being 1, so any other ID, including the default
                // 0, is not admin.
                return ID == 1;
            }
        }
        #endregion

        public bool IsInPower(PowerType ptType)
        {
            // A PowerManage is built on each call, so a change to 权限 takes effect at the next
            // check.
            PowerManage power = new PowerManage(权限);
            power.IsAdmin = IsAdmin;
            return power.HasPower(ptType);
        }
        #endregion

        #region 构造
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserInfo()
        {
            // The four strings start empty rather than null, while ID and 类型 stay 0.
            姓名 = "";
            密码 = "";
            备注 = "";
            权限 = "";
        }
        #endregion
    }
}
