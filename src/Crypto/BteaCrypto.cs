/*
 * Encrypts and decrypts strings with a 32-round cipher that works on 8-byte blocks, keyed by a hex
 * string and producing and reading uppercase hex text. EncryptString copies the string's ANSI
 * bytes and a terminating zero into a buffer of at least 8 bytes, runs BTEAEncrypt on each whole
 * block and hex-encodes the buffer. DecryptString parses that hex, runs BTEADecrypt on each whole
 * block and reads the bytes back as ANSI text. Each block call rebuilds the key words from mPass,
 * so no state is shared.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;


namespace Crypto
{
    class BteaCrypto
    {



        [DllImport("kernel32.dll")]
        public static extern int lstrlenA(string str);

        [DllImport("kernel32.dll")]
        public static extern void RtlMoveMemory(byte[] T, string str, int len);

        [DllImport("kernel32.dll")]
        public static extern void RtlMoveMemory(StringBuilder sb, byte[] T, int len);


        /// <summary>
        /// Parses hex text of any length. The rightmost character is weighted 1, the next 16, and
        /// so on, and any character outside 0-9 or A-F counts as 0. For "1F", F adds 15 and 1 adds
        /// 16, returning 31.
        /// </summary>
        private uint hexCharToByte(string c)
        {
            string[] y = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };
            int len = c.Length;
            int vnum = 0;
            int weight = 1;
            string st;
            int vi = 0;
            if (len > 0) c = c.ToUpper();
            for (int i = (len - 1); i >= 0; i--)
            {
                st = c.Substring(i, 1);
                vnum = 0;
                for (int j = 0; j < 16; j++)
                {
                    if (st == y[j])
                    {
                        vnum = j;
                        break;
                    }
                }
                vi = vi + vnum * weight;
                weight = weight * 16;

            }
            return (uint)vi;
        }



        /// <summary>
        /// BTEA加密
        /// </summary>
        /// <param name="data">原始串</param>
        /// <param name="mPass">秘钥</param>
        public void BTEAEncrypt(byte[] data, byte[] btResult, string mPass)
        {
            uint z, y, sum;
            uint DELTA = 0x9e3779b9;
            uint[] tmpData = new uint[16];
            uint k0, k1, k2, k3;
            int p;
            int q;
            int i = 0;
            int cLen = mPass.Length;

            // A 32-character key fills all 16 key bytes and a shorter one leaves the rest zero.
            // More than 32 characters overruns tmpData, and an odd length makes the last Substring
            // throw.
            for (q = 1; q <= cLen; q = q + 2)
            {
                tmpData[i] = hexCharToByte(mPass.Substring(q - 1, 2));
                i++;
            }

            k0 = 0;
            k1 = 0;
            k2 = 0;
            k3 = 0;
            // Packs each group of four key bytes little-endian, so a key starting 01020304 gives
            // k0 = 0x04030201.
            for (int j = 0; j <= 3; j++)
            {
                k0 = tmpData[j] << j * 8 | k0;
                k1 = tmpData[j + 4] << j * 8 | k1;
                k2 = tmpData[j + 8] << j * 8 | k2;
                k3 = tmpData[j + 12] << j * 8 | k3;
            }

            y = 0;
            z = 0;
            // Only data[0..7] is read, as two little-endian words.
            for (int j = 0; j <= 3; j++)
            {
                y = (uint)data[j] << j * 8 | y;
                z = (uint)data[j + 4] << j * 8 | z;
            }

            sum = 0;

            //循环32次
            p = 32;
            while (p > 0)
            {
                // Each round advances sum, which wraps modulo 2^32, then updates y from z and
                // after that z from the new y. BTEADecrypt undoes these steps in exactly the
                // reverse order.
                sum = sum + DELTA;
                y = y + (((z << 4) + k0) ^ (z + sum) ^ ((z >> 5) + k1));
                z = z + (((y << 4) + k2) ^ (y + sum) ^ ((y >> 5) + k3));
                p--;
            }

            for (int j = 0; j <= 3; j++)
            {
                btResult[j] = Convert.ToByte(y >> j * 8 & 255);
                btResult[j + 4] = Convert.ToByte(z >> j * 8 & 255);
            }

        }


        public void BTEADecrypt(byte[] data, byte[] btResult, string mPass)
        {
            uint z, y, sum;
            uint DELTA = 0x9e3779b9;
            uint[] tmpData = new uint[16];
            uint k0, k1, k2, k3;
            int p;
            int q;
            int i = 0;
            int cLen = mPass.Length;
            //设置秘钥
            for (q = 1; q <= cLen; q = q + 2)
            {
                tmpData[i] = hexCharToByte(mPass.Substring(q - 1, 2));
                i++;
            }

            k0 = 0;
            k1 = 0;
            k2 = 0;
            k3 = 0;
            for (int j = 0; j <= 3; j++)
            {
                k0 = tmpData[j] << j * 8 | k0;
                k1 = tmpData[j + 4] << j * 8 | k1;
                k2 = tmpData[j + 8] << j * 8 | k2;
                k3 = tmpData[j + 12] << j * 8 | k3;
            }

            y = 0;
            z = 0;
            for (int j = 0; j <= 3; j++)
            {
                y = (uint)data[j] << j * 8 | y;
                z = (uint)data[j + 4] << j * 8 | z;
            }

            // Starts from the sum reached after 32 encryption rounds, then undoes z before y and
            // only then steps sum back.
            sum = DELTA * 32;

            //循环32次
            p = 32;
            while (p > 0)
            {
                z = z - (((y << 4) + k2) ^ (y + sum) ^ ((y >> 5) + k3));
                y = y - (((z << 4) + k0) ^ (z + sum) ^ ((z >> 5) + k1));
                sum = sum - DELTA;
                p = p - 1;
            }

            for (int j = 0; j <= 3; j++)
            {
                btResult[j] = Convert.ToByte(y >> j * 8 & 255);
                btResult[j + 4] = Convert.ToByte(z >> j * 8 & 255);
            }


        }

        //加密函数
        public string EncryptString(string str, string mPass)
        {
            byte[] bt;

            byte[] btResult;

            byte[] pData = new byte[8];
            byte[] pResult = new byte[8];

            int f, r, srcLen, bufLen;
            string rStr = "";

            // Adding 1 keeps the terminating zero, which ends the text in DecryptString. Input
            // shorter than one block is padded, so "hello" gives 6 bytes in an 8-byte buffer.
            srcLen = lstrlenA(str) + 1;
            if (srcLen >= 8)
                bufLen = srcLen;
            else
                bufLen = 8;

            bt = new byte[bufLen];
            btResult = new byte[bufLen];

            RtlMoveMemory(bt, str, srcLen);
            bt.CopyTo(btResult, 0);


            // Only whole 8-byte blocks are encrypted. For a 10-character string the buffer holds
            // 11 bytes: bytes 0-7 are encrypted and bytes 8-10 stay plain.
            for (r = 0; r <= bufLen - 8; r = r + 8)
            {
                for (f = 0; f < 8; f++)
                {
                    pData[f] = bt[f + r];
                }
                BTEAEncrypt(pData, pResult, mPass);
                for (f = 0; f < 8; f++)
                {
                    btResult[f + r] = pResult[f];
                }
            }
            for (f = 0; f < bufLen; f++)
            {
                rStr = rStr + btResult[f].ToString("X2");
            }

            return rStr;

        }






        public string DecryptString(string str, string mPass)
        {
            byte[] bt, pData, btResult, btDecrypted;
            int pDataLen, f, r, resultLen;
            string pStr;

            System.Text.StringBuilder tmpStr;

            btResult = new byte[8];
            btDecrypted = new byte[8];

            pDataLen = str.Length;
            // Each byte takes two hex digits. An odd-length str makes the last Substring throw.
            resultLen = pDataLen / 2;

            bt = new byte[resultLen];
            pData = new byte[resultLen];

            f = 0;
            for (r = 1; r <= pDataLen; r = r + 2)
            {
                pStr = str.Substring(r - 1, 2);
                bt[f] = Convert.ToByte(hexCharToByte(pStr));
                f++;
            }
            // Bytes after the last whole block keep these copied values, which matches
            // EncryptString.
            bt.CopyTo(pData, 0);

            for (r = 0; r <= resultLen - 8; r = r + 8)
            {
                for (f = 0; f < 8; f++)
                {
                    btResult[f] = bt[f + r];
                }
                BTEADecrypt(btResult, btDecrypted, mPass);
                for (f = 0; f < 8; f++)
                {
                    pData[f + r] = btDecrypted[f];
                }
            }

            tmpStr = new System.Text.StringBuilder("", resultLen);
            // The text is read as ANSI up to the first zero byte.
            RtlMoveMemory(tmpStr, pData, resultLen);

            return tmpStr.ToString();
        }

    } // end class
}
