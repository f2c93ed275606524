/*
 * Tracks a trial period and registration data for a server or client role, kept mainly under the
 * registry section Const.REG_SEC. A lazily created singleton sets the shared SLEncrypt key and
 * vector in its constructor, so the encrypt and decrypt helpers here should be reached through
 * Instance. The remaining-days check reads an encrypted start date from both the registry and an
 * INI file in the system folder, writes today's date to whichever store is empty, and takes the
 * smaller count to decide CanUse. Other methods save or read the name, serial, registration type
 * and user ID values.
 */
using System;


using System.Runtime.CompilerServices;

namespace ZalneNex.Reg
{
    public class RegCommon
    {
		#region Value
		/// <summary>
		/// 试用最大天数
		/// </summary>
		public int TRY_DAYS = 30;
		#endregion

        //--------------------------------------**--------------------------------------//
        //конструктор

        #region Instance
		private static RegCommon instance;

		/// <summary>
		/// Creates the single instance on first read, which is also when the SLEncrypt key and
		/// vector get set.
		/// </summary>
		public static RegCommon Instance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (instance == null)
				{
					instance = new RegCommon();
				}

				return instance;
			}
		}

        /// <summary>
        /// 是否可以读取注册表
        /// </summary>
        /// <returns>>ture：可读 false：不可读</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanReadReg()
        {
            // Only an exception from ReadItem makes this return false. The value read is
            // discarded, so an empty entry still gives true as long as nothing is thrown.
            try
            {
                string strValue = "";
                Utility.Regs.ReadItem(Const.REG_SEC,
                        Const.KEY_USER_ID,
                        ref strValue);
            }
            catch (System.Exception ex)
            {
                Utility.DlLog.Log(ex, new string[0]);
                return false;
            }
            return true;
        }

		/// <summary>
		/// 构造方法
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private RegCommon()
		{
            {
                // Sets the static key and vector that SLEncrypt uses for DESEncrypt and DESDecrypt
                // below. Start dates written after this point can only be decrypted with the same
                // pair.
                SLEncrypt.EncryptKey = "WRoohp9leZbYgtJI";
                SLEncrypt.EncryptVect = "YeyqSB8qnfpGTKrx";
            }
		}
		#endregion

        #region 写入注册表
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveReg(string strName, string strSN, bool bServer)
        {
            // Server and client registrations sit side by side in the same section and are told
            // apart only by key name.
            if (bServer)
            {
                //write
                Utility.Regs.WriteItem(Const.REG_SEC, Const.KEY_NAME_SERVER, strName);
                Utility.Regs.WriteItem(Const.REG_SEC, Const.KEY_SN_SERVER, strSN);
            }
            else
            {
                Utility.Regs.WriteItem(Const.REG_SEC, Const.KEY_NAME_CLIENT, strName);
                Utility.Regs.WriteItem(Const.REG_SEC, Const.KEY_SN_CLIENT, strSN);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveRecType(string strCount)
        {
            // The value named strCount is stored under KEY_REG_TYPE, which is the key ReadRegType
            // reads back.
            Utility.Regs.WriteItem(Const.REG_SEC, Const.KEY_REG_TYPE, strCount);
        }

        #endregion

        #region 读取

        /// <summary>
        /// 试用回数读取
        /// </summary>
        /// <returns>回数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadRegType()
        {
            // 取得注册表信息
            string strValue = "";
            // strValue starts empty, and that is what is returned unless ReadItem assigns it.
            ZalneNex.Utility.Regs.ReadItem(Const.REG_SEC, Const.KEY_REG_TYPE, ref strValue);
            return strValue;
        }

        /// <summary>
        /// 通过注册表读取注册用户名
        /// </summary>
        /// <param name="bServer">是否服务端</param>
        /// <returns>注册用户名</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadRegName(bool bServer)
        {
            string strName = "";
            // Chooses the same server or client key pair that SaveReg writes for the given flag.
            if (bServer)
            {
               ZalneNex.Utility.Regs.ReadItem(Const.REG_SEC, Const.KEY_NAME_SERVER, ref strName);
            }
            else
            {
                ZalneNex.Utility.Regs.ReadItem(Const.REG_SEC, Const.KEY_NAME_CLIENT, ref strName);
            }

                return strName;
        }

		/// <summary>
		/// 通过注册表读取注册号
		/// </summary>
		/// <param name="bServer">是否服务端</param>
		/// <returns>注册号</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReadRegSN(bool bServer)
		{
			string strSN = "";

            if (bServer)
            {
                // Same role split as ReadRegName, for the serial written by SaveReg.
                ZalneNex.Utility.Regs.ReadItem(Const.REG_SEC, Const.KEY_SN_SERVER, ref strSN);
            }
            else
            {
                ZalneNex.Utility.Regs.ReadItem(Const.REG_SEC, Const.KEY_SN_CLIENT, ref strSN);
            }

			return strSN;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReadRegID()
		{
			string strID = "";

			// Reads KEY_USER_ID, which is the key CanReadReg probes and SaveRegID writes.
			Utility.Regs.ReadItem(Const.REG_SEC,
				   Const.KEY_USER_ID,
				   ref strID);
            return strID;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string SaveRegID()
        {
            string strID;
            DateTime dateTime;

            dateTime = DateTime.Now;

            // The ID is today's date as an eight-digit yyyyMMdd string. Unlike the trial start
            // dates, it is written without encryption.
            strID = dateTime.ToString("yyyyMMdd");

            // 写用户机器ID
                Utility.Regs.WriteItem(Const.REG_SEC, Const.KEY_USER_ID, strID);

            return strID;
        }

        #endregion
        #region 

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="strName">需要加密的公司简称</param>
        /// <returns>加密后的字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DESEncrypt(string strName)
        {
            // Uses the key and vector set in the constructor.
            string strNameEn = SLEncrypt.DESEncrypt(strName);

            return strNameEn;
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="strSN">需要解密的字符串</param>
        /// <returns>解密后的字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DESDecrypt(string strSN)
        {
            string strNameDe = SLEncrypt.DESDecrypt(strSN);

            return strNameDe;
        }


		/// 试用期内
        /// <summary>
        /// 看看是否能继续使用
        /// </summary>
        /// <returns>>ture：可以继续使用 false：不能继续使用</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CanUse(bool bServer)
        {
            bool blReturn = false;

            // Every failure in the helpers comes back as 0, so expired, unparsable or out-of-range
            // dates all make this false.
            int iNumberOfDays = GetCanUseDays(bServer);

            if ((iNumberOfDays > 0) && (iNumberOfDays <= TRY_DAYS))
            {
                blReturn = true;
            }
            return blReturn;
        }

		/// <summary>
		/// 获取剩余可使用天数
		/// </summary>
		/// <returns>>剩余可使用天数</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCanUseDays(bool bServer)
		{
			// The registry is checked first, then the file. On a first run each call writes its
			// own store, so both end up holding a start date.
			int iCanUseDaysFromReg = GetCanUseDaysFromReg(bServer);

			int iCanUseDaysFromFile = GetCanUseDaysFromFile(bServer);

			// Both stores must agree for the trial to continue. For example, if the registry gives
			// 12 and a freshly recreated file gives 30, the result is 12.
			int iDays = Math.Min(iCanUseDaysFromReg, iCanUseDaysFromFile);

			return iDays;
		}

		/// <summary>
		/// 获取剩余可使用天数
		/// </summary>
		/// <returns>>剩余可使用天数</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCanUseDaysFromReg(bool bServer)
		{
			//CanUseDays
			string strKeyBase;

			string strRegeditValue;

			if (bServer)
			{
				//write
				strKeyBase = Const.KEY_DATE_SERVER;
			}
			else
			{
				strKeyBase = Const.KEY_DATE_CLIENT;
			}

			strRegeditValue = "";

			// 读取自注册初始日期
			ZalneNex.Utility.Regs.ReadItem(Const.REG_SEC,
				strKeyBase,
				ref strRegeditValue);

			// An empty value counts as a first run. The method stores today's encrypted date and
			// returns the full TRY_DAYS without any further check.
			if (strRegeditValue == "")
			{
				DateTime dateTime;

				dateTime = System.DateTime.Now;
				// 写试用起始日
				strRegeditValue = DESEncrypt(dateTime.ToString("yyyyMMdd"));

				ZalneNex.Utility.Regs.WriteItem(Const.REG_SEC,
				strKeyBase,
				strRegeditValue);
				return TRY_DAYS;
			}
			//解密
			strRegeditValue = DESDecrypt(strRegeditValue);

			// 设置变量类型为时间类型
			DateTime dtUpdateDate;

			// 将读取的字符串形态转换为 时间类型
			if (!DateTime.TryParseExact(strRegeditValue, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtUpdateDate))
			{
				// A value that does not decrypt to a yyyyMMdd date ends the trial at once.
				return 0;
			}

			// 计算最终时间
            {
                //设置最多可用多少天
                DateTime dt = dtUpdateDate.AddDays(TRY_DAYS);

                // 最终时间 - 当前时间 = 剩余可用天数
                int iDays = (int)(dt.Subtract(DateTime.Now)).TotalDays;

                // The cast truncates. If the start date was 10 days ago and TRY_DAYS is 30, about
                // 20.x days remain and the result is 20. With under one day left the result
                // truncates to 0, and that counts as expired.
                if (!(iDays > 0))
                {
                    return 0;
                }

                // A stored start date more than about a day ahead of now pushes the count above
                // TRY_DAYS, and that case is rejected as 0.
                if (iDays > TRY_DAYS)
                {
                    return 0;
                }
                return iDays;
            }
		}

		/// <summary>
		/// 通过文件读取可用天数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected int GetCanUseDaysFromFile(bool bServer)
		{
			string strKeyBase;

			string strRegeditValue;

			string strFileName;

			ZalneNex.Utility.Ini iniFile;

			if (bServer)
			{
				strKeyBase = Const.KEY_FILE_SERVER;
			}
			else
			{
				strKeyBase = Const.KEY_FILE_CLIENT;
			}

			// The file path is the system folder plus INI_FILE_KEY plus the role key, so server
			// and client each get their own file.
			strFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + @"\" + ZalneNex.Utility.Ini.INI_FILE_KEY + strKeyBase;

			iniFile = new ZalneNex.Utility.Ini(strFileName);

			// The file store follows the same rule as the registry: an empty value starts the
			// trial from today.
			strRegeditValue = iniFile.IniReadValue(ZalneNex.Utility.Ini.INI_DATE_SEC, ZalneNex.Utility.Ini.INI_KEY);

			if (strRegeditValue == "")
			{
				DateTime dateTime;

				dateTime = System.DateTime.Now;
				// 写试用起始日
				strRegeditValue = DESEncrypt(dateTime.ToString("yyyyMMdd"));

				iniFile.IniWriteValue(ZalneNex.Utility.Ini.INI_DATE_SEC, ZalneNex.Utility.Ini.INI_KEY, strRegeditValue);
				// This is the first-run path for the file store, so it returns the full trial
				// length.
				return TRY_DAYS;
			}

			//解密
			strRegeditValue = DESDecrypt(strRegeditValue);

			// 设置变量类型为时间类型
			DateTime dtUpdateDate;

			// 将读取的字符串形态转换为 时间类型
			if (!DateTime.TryParseExact(strRegeditValue, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtUpdateDate))
			{
				return 0;
			}

            {
                // 计算最终时间
                DateTime dt = dtUpdateDate.AddDays(TRY_DAYS);

                // 最终时间 - 当前时间 = 剩余可用天数

                TimeSpan timeSpan = dt.Subtract(DateTime.Now);

                int iDays = (int)timeSpan.TotalDays;

                // The bounds are the same as in the registry version, only checked in the opposite
                // order. Both failures return 0, so the result does not change.
                if (iDays > TRY_DAYS)
                {
                    return 0;
                }

                if (!(iDays > 0))
                {
                    return 0;
                }
                return iDays;
            }

        }
        #endregion
    }
}
