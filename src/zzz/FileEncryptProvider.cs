/*
 * Encrypts and decrypts byte arrays with a symmetric algorithm, and keeps a process-wide record of
 * a machine code and the machine and user names. Encrypt, Decrypt and GenerateKey each get a new
 * algorithm instance from GetAlgorithm, which resolves its type by name at run time, so calls
 * share no crypto state. Callers supply the key and IV. GenerateKey returns a pair sized for the
 * same algorithm, and Decrypt needs the pair that Encrypt used.
 */
#pragma warning disable

using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

using zzz;

namespace zzz
{


/// <summary> 
/// 运行环境信息，保存机器名称和用户名称等数据。
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public sealed class RuntimeEnvironmentInfo
{
    public string Text1;
    public static string SharedText1;
    private static string machineCode;
    public int Number1;
    public string Text2;
    public int Number2;
    public object Value1;
    public int Number3;
    public string Text3;
    public int Number4;
    private static string userName;
    public z0ZzZzznh Item1;
    public int Number5;
    private static string machineName;
    public string Text4;
    public string Text5;
    public string Text6;
    public bool Flag;
    public z0ZzZzqmg Item2;
    public string Text7;
    public static string SharedText2;
    public object Value2;

    /// <summary>
    /// Whether the process runs in a restricted environment: Flag, which only the licence engine
    /// sets; an unregistered copy leaves it false.
    /// </summary>
    public bool IsRestricted
    {
        get { return this.Flag; }
    }

    /// <summary>
    /// Whether composite characters are drawn in a restricted environment: they are not.
    /// </summary>
    public bool AllowCompositeChars()
    {
        return false;
    }

    static RuntimeEnvironmentInfo()
    {
        machineCode = z0ZzZzdng.z0jdk();
        if (machineCode == null || machineCode.Length == 0)
        {
            machineCode = Environment.MachineName;
        }
        machineCode = z0ZzZzdng.z0jdk();
        // The names are read once per process, when the type is first used, so later changes in
        // the environment are not seen.
        machineName = Environment.MachineName;
        userName = Environment.UserName;
        SharedText2 = null;
        SharedText1 = null;
    }
}


/// <summary> 
/// 执行加密解密算法
/// </summary>
[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
public sealed class FileEncryptProvider
{
    /// <summary>
    /// 执行数据加密操作，返回加密后的数据。
    /// </summary>
    /// <param name="clearData">要加密的二进制数据</param>
    /// <param name="key">对称加密算法的 Key</param>
    /// <param name="iv">对称加密算法的 IV</param>
    public static byte[] Encrypt(byte[] clearData, byte[] key, byte[] iv)
    {
        // Empty arrays are refused just like null ones, so zero bytes cannot be encrypted. The
        // parameter names given to the exceptions are read from other classes.
        if (clearData == null || clearData.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzngf.z0mdk);
        }
        else if (key == null || key.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzkff.z0bak);
        }
        else if (iv == null || iv.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzgzg.z0odk);
        }
        var sa = GetAlgorithm();
        ICryptoTransform ct = sa.CreateEncryptor(key, iv);
        MemoryStream ms = new MemoryStream();
        CryptoStream cs = new CryptoStream(
            ms,
            ct,
            CryptoStreamMode.Write);
        cs.Write(
            clearData,
            0,
            clearData.Length);
        // Writes the final padded block; without this call the last block would never reach the
        // memory stream.
        cs.FlushFinalBlock();
        z0ZzZzpvg.z0zfk(ct);
        return ms.ToArray();
    }

    /// <summary>
    /// 执行数据解密操作。
    /// </summary>
    public static byte[] Decrypt(
        byte[] secureData,
        byte[] key,
        byte[] iv,
        bool passException = true)
    {
        if (secureData == null || secureData.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzngf.z0mdk);
        }
        else if (key == null || key.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzkff.z0bak);
        }
        else if (iv == null || iv.Length == 0)
        {
            throw new ArgumentNullException(z0ZzZzgzg.z0odk);
        }
        // Only the crypto work sits inside the try, so the argument checks above throw whatever
        // passException is.
        try
        {
            var sa = GetAlgorithm();
            ICryptoTransform ct = sa.CreateDecryptor(key, iv);
            MemoryStream cryptoStream = new MemoryStream(secureData);
            CryptoStream plainStream = new CryptoStream(
                cryptoStream,
                ct,
                CryptoStreamMode.Read);
            // Reads plaintext in chunks of up to 2048 bytes until Read returns 0. A 5000-byte
            // result might arrive as 2048, 2048 and 904 bytes.
            byte[] buffer = new byte[2048];
            MemoryStream clearStream = new MemoryStream();
            int iReaded;
            while (true)
            {
                iReaded = plainStream.Read(
                    buffer,
                    0,
                    buffer.Length);
                if (iReaded > 0)
                {
                    clearStream.Write(
                        buffer,
                        0,
                        iReaded);
                }
                else
                {
                    return clearStream.ToArray();
                }
            }
        }
        catch (Exception ext)
        {
            // A failing transform, for example from a wrong key or damaged data, is rethrown
            // wrapped, with the same message and the original as the inner exception. With
            // passException false the caller gets null instead and must check for it.
            if (passException == true)
            {
                throw new Exception(
                    ext.Message,
                    ext);
            }
            return null;
        }
    }

    /// <summary>
    /// 生成新的密钥和初始化向量。
    /// </summary>
    /// <returns>是否成功</returns>
    public static bool GenerateKey(
        ref byte[] key,
        ref byte[] iv)
    {
        // The key and IV take the algorithm's default sizes, and the method returns true whenever
        // it returns.
        var sa = GetAlgorithm();
        sa.GenerateKey();
        sa.GenerateIV();
        key = sa.Key;
        iv = sa.IV;
        return true;
    }

    private static SymmetricAlgorithm GetAlgorithm()
    {
        // The type name is stored encoded. It is Base64-decoded, its first 53 bytes are XOR-ed
        // with 151 + i (151 for byte 0, 203 for byte 52, both of which fit in a byte), and the
        // result is read as UTF-8. The decoded array must hold at least 53 bytes, or the loop
        // throws IndexOutOfRangeException.
        string strKey = z0ZzZzdgf.z0tsk;
        byte[] bb = Convert.FromBase64String(strKey);
        for (int i = 0; i < 53; i++)
        {
            bb[i] = (byte)(bb[i] ^ (151 + i));
        }
        strKey = Encoding.UTF8.GetString(bb);
        // The name is looked up case-insensitively, without throwing, in the assembly of the type
        // returned by z0ZzZzsxg.z0zfk. If no type is found, null is returned.
        Type type = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pkh_caldavel20250110151206).Assembly.GetType(strKey, false, true);
        if (type != null)
        {
            return (SymmetricAlgorithm)Activator.CreateInstance(type);
        }
        return null;
    }
}
}
