/*
 * Encrypts strings with DES into Base64 text and decrypts them back. The one-argument overloads
 * pass the class-wide EncryptKey and EncryptVect to the three-argument ones. Those pad or cut the
 * key and IV to eight characters, then run DES through a CryptoStream writing into a MemoryStream.
 * Encryption inserts eight random characters into the Base64 text, and decryption removes
 * characters at the same positions, so the two methods must change together.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace ZalneNex.Reg
{
   public class SLEncrypt
    {


       /// <summary>
       /// Used by both one-argument overloads; being public and mutable, a reassignment affects
       /// every later call.
       /// </summary>
       public static string EncryptKey = "<ENCRYPT_KEY>";
       public static string EncryptVect = "<ENCRYPT_IV>";




        /// <summary>
        /// 编码 描述：DES加密方法,需要先设置DES的密钥和初始化向量
        /// </summary>
        /// <param name="encryptStr">待加密字符串</param>
        /// <returns>加密后字符串</returns>
public static string DESEncrypt(string encryptStr)
{
    return DESEncrypt(encryptStr, EncryptKey, EncryptVect);
}

/// <summary>
/// 解密 描述：DES解密方法,需要先设置DES的密钥和初始化向量
/// </summary>
/// <param name="encryptedValue">待解密字符串</param>
/// <returns>解密后字符串</returns>
public static string DESDecrypt(string encryptedValue)
{
    return DESDecrypt(encryptedValue, EncryptKey, EncryptVect);
}

/// <summary>
/// 编码 描述：DES加密方法
/// </summary>
/// <param name="encryptStr">待加密字符串</param>
/// <param name="key">密钥</param>
/// <param name="IV">初始化向量</param>
/// <returns>加密后结果字符串</returns>
public static string DESEncrypt(string encryptStr, string key, string IV)
{
    SymmetricAlgorithm DES = null;
    ICryptoTransform ct = null;
    MemoryStream ms = null;
    CryptoStream cs = null;
    byte[] byt;
    string encyptedStr = "";
    char onlyOneBit;

    //获得8位长度的key
    key += "ABCDEFGH";
    // Appending then cutting always gives 8 characters: "abc" becomes "abcABCDEFGH", then
    // "abcABCDE", and a null key becomes "ABCDEFGH". Only ASCII characters give the 8 UTF-8 bytes
    // a DES key needs.
    key = key.Substring(0, 8);

    //获得8位长度的IV
    IV += "ABCDEFGH";
    IV = IV.Substring(0, 8);

    //声明一个DES加密服务提供程序
    DES = new DESCryptoServiceProvider();

    DES.Key = Encoding.UTF8.GetBytes(key);
    DES.IV = Encoding.UTF8.GetBytes(IV);

    //声明一个ICryptoTransform，用来引用DES的加密方法
    ct = DES.CreateEncryptor();

    //声明一个字节数组，以UTF-8的编码格式保存encryptStr
    byt = Encoding.UTF8.GetBytes(encryptStr);
    //声明一个MemoryStream 内存流对象，ms
    ms = new MemoryStream();
    //声明一个DES的加密流对象。设定加密的内存流和方式；
    cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);

    //将字节数组作为一个整体到写入加密流对象cs
    cs.Write(byt, 0, byt.Length);

    //写入数据后，刷新流，将数据输出到内存流ms中
    cs.FlushFinalBlock();
    // FlushFinalBlock writes the final padded block, so even an empty input yields 8 bytes, which
    // is 12 Base64 characters. ms.ToArray still works after Close.
    cs.Close();

    //从MemoryStream对象中读取加密后的字符到Base64字符串中
    encyptedStr = Convert.ToBase64String(ms.ToArray());

    //随机附加8位的字符到加密后的Base64字符串中
    Random random = new Random();
    int area;
    for (int i = 0; i < 8; i++)
    {
        // Codes 65 to 100 span 'A' to 'Z', six punctuation marks, then 'a' to 'd'.
        area = random.Next(36);
        onlyOneBit = (char)(area + 65);
        // Each insert lands at index 2i+1 of the growing string, so c0 c1 c2 becomes c0 R c1 R c2
        // R. This puts a random character after each of the first eight original characters. The
        // 12-character minimum length keeps every Substring in range.
        encyptedStr = encyptedStr.Substring(0, 2 * i + 1) + onlyOneBit.ToString() + encyptedStr.Substring(2 * i + 1);
    }

    return encyptedStr;
}

/// <summary>
/// 解密 描述：DES解密方法
/// </summary>
/// <param name="encryptedValue">待解密字符串</param>
/// <param name="key">密钥</param>
/// <param name="IV">初始化向量</param>
/// <returns>解密后结果字符串</returns>
public static string DESDecrypt(string encryptedValue, string key, string IV)
{
    string str = encryptedValue, beforeStr;
    int i;

    //判断字符串长度是否小于16位,小于16位返回空
    if (str.Length < 16)
        return "";

    //去掉之前添加的8位字符
    for (i = 0; i < 8; i++)
    {
        // Keeping the first i+1 characters and skipping the next one removes the characters
        // inserted at 1, 3, … 15 in order.
        beforeStr = str.Substring(0, i + 1);
        str = beforeStr + str.Substring(i + 2);
    }

    encryptedValue = str;

    key += "ABCDEFGH";
    key = key.Substring(0, 8);

    IV += "ABCDEFGH";
    IV = IV.Substring(0, 8);

    try
    {
        SymmetricAlgorithm DES = new DESCryptoServiceProvider();

        DES.Key = Encoding.UTF8.GetBytes(key);
        DES.IV = Encoding.UTF8.GetBytes(IV);

        ICryptoTransform ct = DES.CreateDecryptor();

        // A bad Base64 string, a wrong key or IV, or bad padding throws inside this try, and the
        // method then returns "".
        byte[] byt = Convert.FromBase64String(encryptedValue);

        MemoryStream ms = new MemoryStream();

        CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);

        cs.Write(byt, 0, byt.Length);
        cs.FlushFinalBlock();
        cs.Close();

        return Encoding.UTF8.GetString(ms.ToArray());
    }
    catch (System.Exception)
    {
        return "";
    }
}
    }
}
