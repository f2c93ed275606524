namespace pgRiG4LbW8VDZKE3Xj
{
    /// <summary>
    /// 混淆器的运行时初始化，构造函数与 DataCRUD.RunStartupRoutine 最先调用；此处无事可做。
    /// </summary>
    internal static class wISB4duN2ZdnRwv79n
    {
        internal static void lB6ZVhczR6msm()
        {
        }
    }
}
