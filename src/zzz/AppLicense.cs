/*
 * Implements license checks and signed data storage against a device reached through the static
 * Handle, with every device call going through z0ZzZzong and returning 0 on success. ReadLicense
 * opens the handle and sets the superLicense flag, and nearly every public method calls it first,
 * so each call refreshes Handle and superLicense before working. Sign writes a length-prefixed,
 * masked record built from GetHardwareCode, and ReadData reads it back, unmasks it and checks it
 * against that same code. Each device result is kept in errorCode, which GetErrorCode and
 * GetErrorMessage report after the boolean-returning methods fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.IO;
using RenraNia.Common;
using RenraNia.ZXing;
using RenraNia.ZXing.Common;
using RenraNia.Writer.Security;
using RenraNia.Writer.CommonProviders;
using RenraNia.Security;
using RenraNia.Writer.Dom;
using RenraNia.Printing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls.TableStyles;
using RenraNia.Writer.Undo;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom.Undo;
using RenraNia.WinForms;
using RenraNia.Writer.WebDocPackage.Texts.ASPNET;
using RenraNia.Writer.Appearance;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel.Design;
using System.Management;
using System.Drawing.Printing;

namespace zzz
{
    /// <summary>
    /// 提供应用程序许可
    /// </summary>
    internal class AppLicense
    {
        /// <summary>
        /// The last result from a device call, where 0 means success. It is shared by every method
        /// and thread, so it only describes the most recent call.
        /// </summary>
        private static volatile int errorCode = 0;
        public static readonly z0ZzZzong Dongle = new z0ZzZzong();
        private static bool superLicense = false;
        /// <summary>
        /// Default passwords, which are public and can be changed. The one-argument Sign passes
        /// UserPassword1 and UserPassword2 as its key pair, and VerifyCertificate picks the user or
        /// admin pair depending on superLicense.
        /// </summary>
        public static string UserPassword1 = z0ZzZzbff.z0ndk;
        public static string AdminPassword2 = z0ZzZzbff.z0ndk;
        public static string AdminPassword1 = z0ZzZzbff.z0ndk;
        private static Dictionary<string, string> cache = new Dictionary<string, string>();
        public static string Handle = null;
        public static string UserPassword2 = z0ZzZzbff.z0ndk;
        /// <summary>
        /// 是否超级许可
        /// </summary>
        public static bool IsSuperLicense()
        {
            return superLicense;
        }
        /// <summary>
        /// 使用字节数组签名
        /// </summary>
        public static bool Sign(byte[] data, string privateKey, string publicKey)
        {
            // ReadLicense runs before the size check, so superLicense is current when the limit is
            // chosen.
            if (data == null)
            {
                throw new ArgumentNullException(z0ZzZzngf.z0mdk);
            }
            if (ReadLicense() == false)
            {
                return false;
            }
            if (superLicense)
            {
                // A super license allows up to 20480 data bytes, and any other license allows 494.
                // With the 10-byte header that makes 20490 at most, which still fits the Int16
                // length prefix.
                if (data.Length > 20480)
                {
                    throw new ArgumentOutOfRangeException(z0ZzZzzgf.z0zdk);
                }
            }
            else
            {
                if (data.Length > 494)
                {
                    throw new ArgumentOutOfRangeException(z0ZzZzygf.z0usk);
                }
            }
            MemoryStream stream = new MemoryStream();
            // The prefix stores the total record length, not the data length. ReadData reads this
            // value first and later skips 10 bytes to reach the data, so 100 data bytes give a
            // prefix of 110.
            byte[] bytes = BitConverter.GetBytes((Int16)(10 + data.Length));
            stream.Write(bytes, 0, bytes.Length);
            byte[] buffer;
            byte[] buffer2 = GetHardwareCode();
            stream.Write(buffer2, 0, buffer2.Length);
            stream.Write(data, 0, data.Length);
            buffer = stream.ToArray();
            // Bytes from index 2 on are XORed with the first byte of the hardware code. The 2-byte
            // length stays plain so ReadData can read it before unmasking.
            for (int i = 2; i < buffer.Length; i++)
            {
                buffer[i] = (byte)(buffer[i] ^ buffer2[0]);
            }

            // Records longer than 450 bytes use the z0zfk overload with a uint length, but only
            // for a super license. For example, 500 data bytes make a 510-byte record and take
            // z0zfk, while a non-super record of up to 504 bytes always takes z0ldk.
            if (superLicense && buffer.Length > 450)
            {
                errorCode = z0ZzZzong.z0zfk(buffer, 0, (uint)buffer.Length, privateKey, publicKey, Handle);
            }
            else
            {
                errorCode = z0ZzZzong.z0ldk(buffer, 0, buffer.Length, privateKey, publicKey, Handle);
            }
            if (errorCode == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 使用默认密码签名
        /// </summary>
        public static bool Sign(byte[] data)
        {
            return Sign(data, UserPassword1, UserPassword2);
        }

        /// <summary>
        /// 加载证书
        /// </summary>
        public static bool LoadCertificate()
        {
            superLicense = false;
            Int16 value = 0;
            // Unlike ReadLicense, this reuses the current Handle without reopening it. It returns
            // true whenever the read succeeds, even when the value is not 52 and superLicense
            // stays false.
            if (z0ZzZzong.z0jdk(ref value, Handle) == 0)
            {
                if (value == 52)
                {
                    superLicense = true;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 验证证书
        /// </summary>
        public static bool VerifyCertificate(string password)
        {
            // Each step must succeed before the next one runs. First the handle is opened and
            // passed to z0adk, then the password calls for the license type run, and then the
            // license type must be at least 32.
            errorCode = z0ZzZzong.z0zfk(0, ref Handle);
            if (errorCode != 0)
            {
                return false;
            }
            errorCode = z0ZzZzong.z0adk(Handle);
            if (errorCode != 0)
            {
                return false;
            }
            LoadCertificate();
            if (superLicense)
            {
                errorCode = z0ZzZzong.z0gdk(z0ZzZzbff.z0ndk, z0ZzZzbff.z0ndk, AdminPassword1, AdminPassword2, Handle);
            }
            else
            {
                // Only the non-super branch checks its result here. In the super branch, the next
                // assignment replaces errorCode before it is read.
                errorCode = z0ZzZzong.z0ldk(z0ZzZzbff.z0ndk, z0ZzZzbff.z0ndk, UserPassword1, UserPassword2, Handle);
                if (errorCode != 0)
                {
                    return false;
                }
            }
            errorCode = z0ZzZzong.z0hdk_caldavel20250110151206(z0ZzZzxff.z0kdk, z0ZzZzxff.z0kdk, AdminPassword1, AdminPassword2, Handle);
            if (errorCode != 0)
            {
                return false;
            }
            if (superLicense)
            {
                errorCode = z0ZzZzong.z0kdk(z0ZzZzbff.z0ndk, z0ZzZzbff.z0ndk, UserPassword1, UserPassword2, Handle);
            }
            errorCode = z0ZzZzong.z0zfk(z0ZzZzxff.z0kdk, z0ZzZzxff.z0kdk, UserPassword1, UserPassword2, Handle);
            if (errorCode != 0)
            {
                return false;
            }
            short licenseType = 0;
            bool readFailed = z0ZzZzong.z0jdk(ref licenseType, Handle) != 0;
            if (readFailed)
            {
                return false;
            }
            if (licenseType < 32)
            {
                return false;
            }
            if (string.IsNullOrEmpty(password))
            {
                // An empty password is replaced by the first 16 characters of a new Guid in its
                // default hyphenated format, such as 8 hex digits, a hyphen, 4 hex digits, a
                // hyphen and 2 hex digits.
                password = Guid.NewGuid().ToString().Substring(0, 16);
            }
            errorCode = z0ZzZzong.z0hdk_caldavel20250110151206(password, Handle);
            if (errorCode != 0)
            {
                return false;
            }
            // The final ReadLicense reopens the handle and recomputes superLicense, so the
            // method's result also depends on that check.
            return ReadLicense();
        }

        /// <summary>
        /// 生成硬件码
        /// </summary>
        public static byte[] GetHardwareCode()
        {
            if (ReadLicense())
            {
                Int32 p0 = 0;
                Int32 p1 = 0;
                // The two Int32 values are turned into bytes and combined by z0ZzZzddf.z0oek.
                // Returns null if the license cannot be read or this call fails.
                errorCode = z0ZzZzong.z0ldk(ref p0, ref p1, Handle);
                if (errorCode == 0)
                {
                    byte[] bytes = BitConverter.GetBytes(p0);
                    byte[] bytes2 = BitConverter.GetBytes(p1);
                    return z0ZzZzddf.z0oek(bytes, bytes2);
                }
            }
            return null;
        }

        /// <summary>
        /// 读取许可
        /// </summary>
        public static bool ReadLicense()
        {
            short value = 0;
            // The flag is cleared first, so a failed open or failed read always leaves
            // superLicense false. A failed open also sets Handle to null.
            superLicense = false;
            errorCode = z0ZzZzong.z0zfk(0, ref Handle);
            if (errorCode == 0)
            {
                if (z0ZzZzong.z0jdk(ref value, Handle) == 0 && value == 52)
                {
                    superLicense = true;
                }
                return true;
            }
            else
            {
                Handle = null;
                return false;
            }
        }

        /// <summary>
        /// 读取签名数据
        /// </summary>
        public static byte[] ReadData(string privateKey, string publicKey)
        {
            // When no key is given, a default is rebuilt by Base64-decoding an embedded string,
            // XORing its first eight bytes with 223 through 230, and decoding the result as UTF-8.
            // The public key works the same way with 145 through 152.
            if (string.IsNullOrEmpty(privateKey))
            {
                byte[] keyBytes = Convert.FromBase64String(z0ZzZzugf.z0ldk);
                for (int index = 0; index < 8; index++)
                {
                    keyBytes[index] = (byte)(keyBytes[index] ^ (223 + index));
                }
                privateKey = Encoding.UTF8.GetString(keyBytes);
            }
            if (string.IsNullOrEmpty(publicKey))
            {
                byte[] keyBytes = Convert.FromBase64String(z0ZzZzmkf.z0odk);
                for (int index = 0; index < 8; index++)
                {
                    keyBytes[index] = (byte)(keyBytes[index] ^ (145 + index));
                }
                publicKey = Encoding.UTF8.GetString(keyBytes);
            }
            if (ReadLicense() == false)
            {
                return null;
            }
            byte[] buffer = new byte[2];
            if (superLicense)
            {
                errorCode = z0ZzZzong.z0ldk(buffer, 0u, 2u, privateKey, publicKey, Handle);
                // If a super license reads the length as 0xFF 0xFF, the length is read again with
                // the other overload and superLicense is cleared. The full read below then uses
                // that other overload too, and the flag stays cleared until the next ReadLicense.
                if (errorCode == 0 && buffer[0] == 255 && buffer[1] == 255)
                {
                    errorCode = z0ZzZzong.z0zfk(buffer, (short)0, (short)2, privateKey, publicKey, Handle);
                    superLicense = false;
                }
            }
            else
            {
                errorCode = z0ZzZzong.z0zfk(buffer, (short)0, (short)2, privateKey, publicKey, Handle);
            }
            if (errorCode != 0)
            {
                return null;
            }
            // A non-positive length, including the -1 from an unwritten 0xFFFF prefix, is treated
            // as having no data.
            int length = BitConverter.ToInt16(buffer, 0);
            if (length <= 0)
            {
                return null;
            }
            // The full read starts again at offset 0, so the buffer includes the length prefix.
            // The unmasking then starts at index 2, as Sign's masking did.
            buffer = new byte[length];
            if (superLicense)
            {
                errorCode = z0ZzZzong.z0ldk(buffer, 0u, (uint)length, privateKey, publicKey, Handle);
            }
            else
            {
                errorCode = z0ZzZzong.z0zfk(buffer, (short)0, (short)length, privateKey, publicKey, Handle);
            }
            if (errorCode != 0)
            {
                return null;
            }
            byte[] hardwareCode = GetHardwareCode();
            for (int index = 2; index < buffer.Length; index++)
            {
                buffer[index] = (byte)(buffer[index] ^ hardwareCode[0]);
            }
            // The unmasked buffer is only accepted when z0pek, given the hardware code and offset
            // 2, returns true. The data is then taken from offset 10, so a stored length of 110
            // returns 100 bytes.
            if (z0ZzZzddf.z0pek(hardwareCode, buffer, 2))
            {
                byte[] result = new byte[length - 10];
                Array.Copy(buffer, 10, result, 0, result.Length);
                return result;
            }
            return null;
        }

        /// <summary>
        /// 获得错误代码
        /// </summary>
        public static int GetErrorCode()
        {
            return errorCode;
        }
        /// <summary>
        /// 根据错误代码获得对应的错误消息
        /// </summary>
        /// <param name="code">错误代码</param>
        /// <returns>错误消息</returns>
        public static string GetErrorMessage(int code)
        {
            // Only these nine negative codes have messages. Every other code returns null,
            // including 0 for success.
            switch (code)
            {
                case -82:
                    return z0ZzZzgmg.z0udk();
                case -81:
                    return z0ZzZzgmg.z0odk();
                case -47:
                    return z0ZzZzgmg.z0bdk();
                case -88:
                    return z0ZzZzgmg.z0wdk();
                case -92:
                    return z0ZzZzgmg.z0mdk();
                case -93:
                    return z0ZzZzgmg.z0zdk();
                case -94:
                    return z0ZzZzgmg.z0edk();
                case -83:
                    return z0ZzZzgmg.z0rsk();
                case -46:
                    return z0ZzZzgmg.z0tsk();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 读取硬件编码
        /// </summary>
        public static string GetHardwareId()
        {
            int hSecrectID = 0;
            int hPublicID = 0;
            if (ReadLicense())
            {
                errorCode = z0ZzZzong.z0ldk(ref hSecrectID, ref hPublicID, Handle);
                if (errorCode == 0)
                {
                    // Both IDs are formatted with the same format string and joined by a
                    // separator. Returns null if the license cannot be read or the ID call fails.
                    return hSecrectID.ToString(z0ZzZzyhf.z0lqk) + z0ZzZzchf.z0jak + hPublicID.ToString(z0ZzZzyhf.z0lqk);
                }
            }
            return null;
        }

        /// <summary>
        /// 当前状态的错误代码对应的错误消息
        /// </summary>
        public static string GetErrorMessage()
        {
            return GetErrorMessage(errorCode);
        }
        /// <summary>
        /// 检验软件许可
        /// </summary>
        /// <param name="softwareName">加密后的软件名称</param>
        /// <param name="softwareVersion">加密后的软件版本号</param>
        /// <param name="privateKey">签名私钥</param>
        /// <param name="publicKey">签名公钥</param>
        /// <returns>校验是否成功，通过ErrorCode属性获得详细信息</returns>
        public static bool CheckSoftwareLicense(int softwareName, int softwareVersion, string privateKey, string publicKey)
        {
            // Missing keys are filled with the same embedded defaults that ReadData uses.
            if (string.IsNullOrEmpty(privateKey))
            {
                byte[] keyBytes = Convert.FromBase64String(z0ZzZzugf.z0ldk);
                for (int index = 0; index < 8; index++)
                {
                    keyBytes[index] = (byte)(keyBytes[index] ^ (223 + index));
                }
                privateKey = Encoding.UTF8.GetString(keyBytes);
            }
            if (string.IsNullOrEmpty(publicKey))
            {
                byte[] keyBytes = Convert.FromBase64String(z0ZzZzmkf.z0odk);
                for (int index = 0; index < 8; index++)
                {
                    keyBytes[index] = (byte)(keyBytes[index] ^ (145 + index));
                }
                publicKey = Encoding.UTF8.GetString(keyBytes);
            }
            if (ReadLicense() == false)
            {
                return false;
            }
            byte[] buffer = new byte[2];
            if (superLicense)
            {
                errorCode = z0ZzZzong.z0ldk(buffer, 0u, 2u, privateKey, publicKey, Handle);
            }
            return false;
        }
	}
}
