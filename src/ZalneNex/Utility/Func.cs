namespace ZalneNex.Utility
{
    /// <summary>
    /// 无参数、有返回值的回调
    /// </summary>
    public delegate TResult Func<TResult>();
}
