/*
 * Detects a second running instance by creating a named mutex that the first instance owns.
 */
using System.Threading;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 单实例运行：以命名互斥量标记程序已在运行
    /// </summary>
    public static class AppSingle
    {
        // 互斥量在程序运行期间一直持有
        static Mutex m_mutex;

        /// <summary>
        /// 同名的互斥量是否已被另一个实例创建
        /// </summary>
        public static bool IsMutextExist(string strKey)
        {
            bool bCreatedNew;
            // 互斥量的名称中不能有路径分隔符
            string strName = strKey.Replace('\\', '_').Replace('/', '_').Replace(':', '_');
            // Requesting initial ownership makes this instance the owner when it creates the
            // mutex. The static field keeps the mutex alive, so the name stays taken while the
            // program runs.
            m_mutex = new Mutex(true, strName, out bCreatedNew);
            return !bCreatedNew;
        }
    }
}
