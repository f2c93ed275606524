namespace obriTro.Properties
{
    /// <summary>
    /// 界面文字资源
    /// </summary>
    internal class Strings
    {
        /// <summary>
        /// 前台设置里显示的锁定热键：{0} 组合键，{1} 按键
        /// </summary>
        internal static string 锁定软件热键详细 = "锁定软件热键：{0} + {1}";
    }
}
