/*
 * Builds the machine code, reads the dongle's ID and decides registration. A machine counts as
 * registered only when a dongle is present and its stored memory value equals Const.ServerMemory.
 * Exceptions from the dongle presence check are logged and treated as "no dongle". The user name,
 * user ID, serial number and registration type are read and saved through RegCommon.
 */
using System;
using ZalneNex.Utility;

namespace ZalneNex.Reg
{
    /// <summary>
    /// 注册验证：注册信息、机器码、加密锁(SYUNEW3D.dll)。
    /// 序列号的校验算法是软件商的，不在本程序中：保存的序列号一律不通过，
    /// 只有验证通过的加密锁才算注册。没有 SYUNEW3D.dll 的系统上，对它的调用
    /// 失败即作“没有加密锁”处理。
    /// </summary>
    public static class VerifyHandler
    {
        /// <summary>
        /// 机器码：由本机硬件序列号得出，注册时提供给软件商
        /// </summary>
        public static readonly string m_strHardID = GetHardID();

        /// <summary>
        /// Runs once from the static field initializer, so the machine code stays fixed for the
        /// whole run.
        /// </summary>
        static string GetHardID()
        {
            string strSerial = "";
            try
            {
                // Errors while reading the hardware serial are logged, and the empty value
                // triggers the fallback below.
                HardwareInfo.MachineSerial.GetMachineSerial(ref strSerial);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
            if (string.IsNullOrEmpty(strSerial))
            {
                // The machine name is used as a fallback so that a code is still produced.
                strSerial = Environment.MachineName;
            }
            // Only the first 16 characters of the hash string of serial plus suffix are kept,
            // upper-cased.
            return MD5Hashing.HashString(strSerial + Const.HardIDAddition).Substring(0, 16).ToUpper();
        }

        /// <summary>
        /// 加密锁的 ID，没有加密锁时为空串
        /// </summary>
        public static string KeyID
        {
            get
            {
                // Without a recorded key HID there is nothing to query, so the ID is empty.
                if (string.IsNullOrEmpty(DogCommon.m_strInitHeyHID))
                {
                    return "";
                }
                int nID1 = 0, nID2 = 0;
                // Any non-zero result from GetID is treated as a failure and gives an empty ID.
                if (DogCommon.GetID(ref nID1, ref nID2, DogCommon.m_strInitHeyHID) != 0)
                {
                    return "";
                }
                // Each number becomes 8 upper-case hex digits, so 255 and 16 give
                // "000000FF00000010".
                return nID1.ToString("X8") + nID2.ToString("X8");
            }
        }

        public static string GetUserName(bool bServer)
        {
            return RegCommon.Instance.ReadRegName(bServer);
        }

        /// <summary>
        /// 是否插着本软件的加密锁
        /// </summary>
        public static bool IsDogExist()
        {
            try
            {
                // An exception thrown here is logged and reported as "no dongle".
                return DogCommon.IsKeyExist();
            }
            catch (Exception ex)
            {
                // 没有 SYUNEW3D.dll 或其中没有该函数
                DlLog.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// 加密锁中的标记与本软件的一致
        /// </summary>
        public static bool DoDogVerify()
        {
            if (!IsDogExist())
            {
                return false;
            }
            // The key is verified only when its stored memory value matches the constant exactly.
            return DogCommon.GetServerMemory() == Const.ServerMemory;
        }

        /// <summary>
        /// 是否已注册
        /// </summary>
        public static bool IsReg(bool bDogExist)
        {
            // The caller supplies whether a dongle is present; without one the result is always
            // false.
            if (bDogExist)
            {
                return DoDogVerify();
            }
            // 序列号无法在本机校验，不算注册
            return false;
        }

        /// <summary>
        /// 本机的用户 ID(首次运行的日期)，没有时生成
        /// </summary>
        public static string GetTempID()
        {
            string strID = RegCommon.Instance.ReadRegID();
            // An empty string means no ID has been stored yet, so a new ID is saved and its
            // returned value is used.
            if (strID == "")
            {
                strID = RegCommon.Instance.SaveRegID();
            }
            return strID;
        }

        /// <summary>
        /// 保存注册名、序列号和注册类型(0 正式，1 试用)，重新启动后生效
        /// </summary>
        public static void SaveNameSN(string strName, string strSN, int nType)
        {
            RegCommon.Instance.SaveReg(strName, strSN, true);
            // The type is stored as text, so 1 is saved as "1".
            RegCommon.Instance.SaveRecType(nType.ToString());
        }
    }
}
