/*
 * Wraps native calls into SYUNEW3D.dll, a hardware key library, and builds helpers on top of them
 * that detect, read, write, compute with and monitor a key. When either IsKeyExist overload finds
 * a key, it stores the device path in a shared static field. WriteString(int, string), ReadString,
 * ReadHex, CalcGeneral and CalcGeneralEnc_2 all pass that stored path to the library, so a
 * detection must succeed before they reach a device. InitKeyHID records the path of the first key
 * found, and MonitorKey later compares a fresh search against it. The wrappers count a zero native
 * return as success and turn any other code into false, an empty string, null or -1.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ZalneNex.Reg
{
    public class DogCommon
    {
        #region 加密锁函数
        /// <summary>
        /// Native entry points; the helpers below treat a zero return from each call they use as
        /// success.
        /// </summary>
        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort(int start, StringBuilder OutKeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int NT_GetIDVersion(ref short version, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort_2(int start, int in_data, int verf_data, StringBuilder OutKeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int GetID(ref int id_1, ref int id_2, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadEx(byte[] OutData, short Address,short mylen, string HKey, string LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int YRead(ref byte OutData, short Address, string HKey, string LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteEx(byte[] InData, short Address,short mylen, string HKey, string LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int YWrite(byte InData, short Address, string HKey, string LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadString(StringBuilder outstring, short Address,short mylen, string HKey, string LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteString(string InString, short Address, string HKey, string LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int sWriteEx(int in_data, ref int out_data, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2Ex(int in_data, ref int out_data, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int sRead(ref int in_data, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite(int out_data, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2(int out_data, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int SetWritePassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int SetReadPassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal_2(string Key, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int EncString(string InString, StringBuilder outstring, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern void DecString(string InString, StringBuilder outstring, string InKey);

        [DllImport("SYUNEW3D.dll")]
        public static extern int Cal(byte[] InBuf, byte[] OutBuf, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int GetLen(string InString);

        [DllImport("kernel32.dll")]
        public static extern int lstrlenA(string InString);

        /// <summary>
        /// Device path last found by either IsKeyExist overload; it stays empty until one of them
        /// succeeds.
        /// </summary>
        static string ms_strDevinceName = "";
        /// <summary>
        /// Path recorded once by InitKeyHID; MonitorKey compares new searches against it and treats
        /// null or empty as nothing to check.
        /// </summary>
        public static string m_strInitHeyHID;

        public static void SetHLKey(string strHKey, string strLKey)
        {
        }

        public static bool FindKey(StringBuilder OutKeyPath)
        {
            // Searches from port 0 with FindPort_2, passing the two algorithm values from Const as
            // in_data and verf_data; a zero return means a key was reported and its path was
            // written into OutKeyPath.
            return (FindPort_2(0, Const.AlgorithmData, Const.AlgorithmDataResult, OutKeyPath) == 0)?true:false;
        }

        public static bool IsKeyExist()
        {
            StringBuilder OutKeyPath = null;
            if (true)
            {
                // The 256-character capacity gives the native call room to write the device path.
                OutKeyPath = new StringBuilder("", 256);
            }
            // On success the path is cached for the shared-path helpers; on failure the earlier
            // cached path is left unchanged.
            if (FindKey(OutKeyPath))
            {
                ms_strDevinceName = OutKeyPath.ToString();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断Key值在端口nIndex上面
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsKeyExist(int nIndex)
        {
            StringBuilder OutKeyPath = null;
            if (true)
            {
                OutKeyPath = new StringBuilder("", 256);
            }
            // Unlike the parameterless overload, this uses plain FindPort with no algorithm
            // values, so any key reported at index nIndex counts.
            if (FindPort(nIndex, OutKeyPath) == 0)
            {
                ms_strDevinceName = OutKeyPath.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取端口所有的设备集合
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAllDevices()
        {
            List<string> strDevices = new List<string>();
            int nIndex = 0;
            // Probes indexes 0, 1, 2 and so on and stops at the first nonzero return; for example,
            // if indexes 0 and 1 succeed and 2 fails, two paths come back, and if index 0 fails
            // the list is empty.
            while (true)
            {
                // A fresh buffer on each pass keeps one path from carrying into the next.
                StringBuilder strDevince = new StringBuilder("", 256);
                if (FindPort(nIndex, strDevince) == 0)
                {
                    strDevices.Add(strDevince.ToString());
                    nIndex++;
                }
                else
                    break;
            }
            return strDevices;
            
        }

        public static bool WriteString(int nAddress, string strData)
        {
            // Writes with the write passwords from Const to the cached device; the int address is
            // cast to short, so values outside the short range wrap.
            int nRet = YWriteString(strData, (short)nAddress, Const.WriteHKey, Const.WriteLKey, ms_strDevinceName);
            if (nRet != 0)
            {
                return false;
            }
            return true;
        }

        public static bool WriteString(string strDevicePath,short nAddress, string strData)
        {
            // Same write as above, but aimed at an explicit device path instead of the cached one.
            int nRet = YWriteString(strData, nAddress, Const.WriteHKey, Const.WriteLKey, strDevicePath);
            if (nRet != 0)
            {
                return false;
            }
            return true;
        }

        public static string ReadString(int nAddress, int nLen)
        {
            StringBuilder strBuilder = new StringBuilder("");
            // Setting Length pads the builder with '\0' characters so the native call has nLen
            // characters to fill.
            strBuilder.Length = nLen;

            int nRet = YReadString(strBuilder, (short)nAddress, (short)nLen, Const.ReadHKey,
                Const.ReadLKey, ms_strDevinceName);
            if(nRet != 0)
            {
                // Any failure yields "", which callers such as GetServerMemory cannot tell apart
                // from a read that returned nothing.
                return "";
            }
            return strBuilder.ToString();
        }

        public static string ReadKeyInfo(int nIndex, short nAddress, short nLen)
        {
            StringBuilder strBuilder = null;
            string strKeyDevicePath = null;
            if (true)
            {
                strBuilder = new StringBuilder("", 256);
                // Finds the key afresh with the algorithm check instead of using the cached path,
                // and leaves the cached field untouched.
                if (!FindKey(strBuilder))
                {
                    return "";
                }
                strKeyDevicePath = strBuilder.ToString();
                strBuilder = null;
            }
            if (true)
            {
                strBuilder = new StringBuilder(nLen);
            }
            strBuilder.Length = nLen;

            int nRet = YReadString(strBuilder, nAddress, nLen, Const.ReadHKey,
                        Const.ReadLKey, strKeyDevicePath);
            if (nRet != 0)
            {
                return "";
            }
            // Applied again after the call so the returned string is exactly nLen characters long.
            strBuilder.Length = nLen;
            return strBuilder.ToString();
        }

        public static string ReadKeyInfo(short nAddress,short nLen,string keyPath)
        {
            // Reads from a path the caller supplies, so no search runs and the cached field is not
            // involved.
            StringBuilder strBuilder = new StringBuilder(nLen);
            strBuilder.Length = nLen;

            int nRet = YReadString(strBuilder, nAddress, nLen, Const.ReadHKey,
                Const.ReadLKey, keyPath);
            if (nRet != 0)
            {
                return "";
            }
            strBuilder.Length = nLen;
            return strBuilder.ToString();
        }

        public static byte[] ReadHex(short nLen,int nAddress)
        {
            byte[] outData = null;
            int nRet;

            if (true)
            {
                // The buffer is sized by nLen; on failure null is returned rather than a partly
                // filled array.
                outData = new byte[nLen];
                nRet = YReadEx(outData, (short)nAddress, nLen, Const.ReadHKey,
                            Const.ReadLKey, ms_strDevinceName);
                if(nRet != 0)
                {
                    return null;
                }
            }
            return outData;
        }

        public static int CalcGeneral(int nData)
        {
            int result = 0, nRet = 0;
            if (true)
            {
                // Sends nData to the cached device, and the native call fills result by reference.
                nRet = sWriteEx(nData, ref result, ms_strDevinceName);
            }
            if (nRet != 0)
            {
                // -1 marks failure, so a device computation whose own result is -1 looks the same
                // as a failure.
                return -1;
            }
            return result;
        }

        public static string CalcGeneralEnc_2(string strData)
        {
            StringBuilder output = null;
            int nRet = 0;
            if (true)
            {
                output = new StringBuilder();
            }
            // Pads the output buffer to 3000 characters for the native encryption to write into.
            output.Length = 3000;
            // nRet is still 0 at this point, so EncString always runs.
            if(nRet == 0)
            {
                nRet = EncString(strData, output, ms_strDevinceName);
            }

            if(nRet != 0)
            {
                return "";
            }
            return output.ToString();
        }

        public static string GetServerMemory()
        {
            // Reads as many characters as the expected marker has, from the marker address on the
            // cached device, and returns them only on an exact match; any other result, including
            // a failed read, gives "".
            string strRet = ReadString(Const.ServerMemoryAddress, Const.ServerMemory.Length);
            if (strRet != Const.ServerMemory)
                return "";
            return strRet;
        }


        public static string GetClientMemory()
        {
            string strRet = null;
            // Unlike GetServerMemory, this first runs the checked search, which refreshes the
            // cached path, and returns "" if no key is found.
            if (!IsKeyExist())
                return "";
            strRet = ReadString(Const.ServerMemoryAddress, Const.ServerMemory.Length);
            if (strRet != Const.ServerMemory)
                return "";
            return strRet;
        }

        public static void InitKeyHID()
        {
            StringBuilder strBuilder = new StringBuilder("", 256);

            // Only a call made while no path is recorded performs the search; once a non-empty
            // path is stored, later calls keep it.
            if (string.IsNullOrEmpty(m_strInitHeyHID))
            {
                if (true)
                {
                    if (!FindKey(strBuilder))
                    {
                        // Application.Exit asks the application to shut down and then returns, so
                        // the next line still runs.
                        Application.Exit();
                    }
                    m_strInitHeyHID = strBuilder.ToString();
                }
            }
        }

        public static bool MonitorKey()
        {
            StringBuilder strBuilder = new StringBuilder("", 256);
            // With no recorded path there is nothing to compare against, so the key is reported as
            // fine.
            if (string.IsNullOrEmpty(m_strInitHeyHID))
            {
                return true;
            }
            if (FindKey(strBuilder))
            {
                // A key was found, but at a different path from the recorded one, so monitoring
                // fails.
                if (strBuilder.ToString() != m_strInitHeyHID)
                {
                    return false;
                }
                return true;
            }
            // No key passed the search at all.
            return false;
        }
        #endregion
    }
}
