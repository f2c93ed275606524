namespace E4B1jQKUP9olOgoT2D
{
    /// <summary>
    /// 混淆器的类型令牌解析：令牌指向原程序集的元数据，不在此处解析，与字符串解码一样返回空句柄
    /// (README, "Obfuscation")。
    /// </summary>
    internal static class dITwiJYavDYF0lrtFB
    {
        internal static System.RuntimeTypeHandle cDyZVhFXsF9E2(int token)
        {
            return default(System.RuntimeTypeHandle);
        }
    }
}
