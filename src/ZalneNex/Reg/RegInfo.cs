/*
 * A lazily created single instance that offers two license checks: the trial check in RegCommon,
 * and registration through VerifyHandler, which is given whether a dongle is present.
 */
namespace ZalneNex.Reg
{
    /// <summary>
    /// 本机的授权状态：试用期内，或已注册
    /// </summary>
    public class RegInfo
    {
        static RegInfo ms_instance;

        public static RegInfo GetInstance()
        {
            if (ms_instance == null)
            {
                // Created on first request and then reused for the rest of the run.
                ms_instance = new RegInfo();
            }
            return ms_instance;
        }

        /// <summary>
        /// 是否还在试用期内
        /// </summary>
        public bool DoCheckTrial()
        {
            return RegCommon.Instance.CanUse(true);
        }

        /// <summary>
        /// 是否已注册
        /// </summary>
        public bool DoCheck()
        {
            return VerifyHandler.IsReg(VerifyHandler.IsDogExist());
        }
    }
}
