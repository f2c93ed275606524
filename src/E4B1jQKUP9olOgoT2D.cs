/*
 * Maps a token to a runtime type handle through one fixed switch, keeping no state, so each call
 * depends only on its argument and needs no setup or call order.
 */
namespace E4B1jQKUP9olOgoT2D
{
    /// <summary>
    /// 混淆器的类型令牌解析：令牌指向原程序集的类型引用。用到的四个令牌按用法对应类型：
    /// TicketBuilderPOS.GetTicketPOS_Preview 以 typeof 建同名的销售列 (string、double、long、DateTime)，
    /// dlgPos.CanDiscount 把 0x1000027 的列拆箱为 long。其余令牌无处可查，返回空句柄 (README, "Obfuscation")。
    /// </summary>
    internal static class dITwiJYavDYF0lrtFB
    {
        internal static System.RuntimeTypeHandle cDyZVhFXsF9E2(int token)
        {
            switch (token)
            {
                case 0x1000005: return typeof(string).TypeHandle;
                case 0x1000026: return typeof(double).TypeHandle;
                case 0x1000027: return typeof(long).TypeHandle;
                case 0x100004C: return typeof(System.DateTime).TypeHandle;
            }
            // Any other token, including zero or a negative value, falls through to an empty
            // handle whose Value is IntPtr.Zero.
            return default(System.RuntimeTypeHandle);
        }
    }
}
