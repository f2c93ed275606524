/*
 * A lazily built single checker that answers whether the program may still run, meaning it is
 * registered or still in its trial. On first use, Instance wires in the two RegInfo checks as
 * delegates, and CheckFile calls them on every request.
 */
using ZalneNex.Reg;

namespace ZalneNex.Utility.Check
{
    /// <summary>
    /// 防破解：复查保存授权的注册表和试用期文件，它们不再承认本机可用时即判为被改动
    /// </summary>
    public class CrackHandler
    {
        static CrackHandler ms_instance;

        private Func<bool> m_doCheckTrial;
        private Func<bool> m_doCheck;

        public static CrackHandler Instance
        {
            get
            {
                if (ms_instance == null)
                {
                    ms_instance = new CrackHandler();
                    RegInfo info = RegInfo.GetInstance();
                    // The method groups are bound to the RegInfo singleton, so each later check
                    // runs against that object.
                    ms_instance.Init(info, info.DoCheckTrial, info.DoCheck);
                }
                return ms_instance;
            }
        }

        /// <summary>
        /// Returns the same singleton, typed as object.
        /// </summary>
        public static object GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// 设定复查用的试用期检查和注册检查
        /// </summary>
        public void Init(RegInfo info, Func<bool> doCheckTrial, Func<bool> doCheck)
        {
            m_doCheckTrial = doCheckTrial;
            m_doCheck = doCheck;
        }

        /// <summary>
        /// 已注册或仍在试用期内返回 true
        /// </summary>
        public bool CheckFile()
        {
            // Short-circuit: the trial check runs only when the registration check fails.
            return m_doCheck() || m_doCheckTrial();
        }
    }
}
