/*
 * Encrypts and decrypts strings with DES. The key and IV are stored as strings and turned into
 * ASCII bytes on each call. Encode writes the text through a writer into a crypto stream over
 * memory and returns the ciphertext as Base64. Decode reverses these steps and returns null when
 * its input is not Base64.
 */
using System;
using System.IO;
using System.Reflection.Emit;
using System.Text;
using System.Security.Cryptography;

namespace Rainbow.Framework.Encryption
{
    /// <summary>
    /// 数据加密解密器接口
    /// </summary>
    public interface IEncryptioner
    {
        /// <summary>
        /// 加密解密密钥
        /// </summary>
        string Key { get; set; }

        /// <summary>
        /// 加密解密向量
        /// </summary>
        string IV { get; set; }

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="data">待解密数据</param>
        /// <returns>加密后的数据</returns>
        string Encode(string data);

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="data">加密后的数据</param>
        /// <returns>解密后的数据</returns>
        string Decode(string data);
    }

    /// <summary>
    /// 数据加密解密器
    /// </summary>
    public class Encryptioner : IEncryptioner
    {
        /// <summary>
        /// 加密解密密钥
        /// </summary>
        private string key = string.Empty;

        /// <summary>
        /// 加密解密向量
        /// </summary>
        private string iv = string.Empty;

        /// <summary>
        /// 创建数据加密解密器的新实例
        /// </summary>
        /// <param name="key">加密解密密钥</param>
        /// <param name="iv">加密解密向量</param>
        public Encryptioner(string key, string iv)
        {
            // Assigning through the properties runs their length checks, so a short key or IV
            // makes construction throw.
            Key = key;
            IV = iv;
        }

        /// <summary>
        /// 创建数据加密解密器的新实例
        /// </summary>
        public Encryptioner()
        {
        }

        /// <summary>
        /// 加密解密密钥
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;

                // A 3-character key such as "abc" is rejected here; the field was already
                // overwritten on the line above.
                if (key.Length < 8)
                {
                    throw new Exception("Key 必须为 8 位字符串!");
                }

                // A longer key is cut to its first 8 characters, so "abcdefghij" is stored as
                // "abcdefgh" and keys that share those 8 characters act the same.
                if (key.Length > 8)
                {
                    key = key.Substring(0, 8);
                }
            }
        }

        /// <summary>
        /// 加密解密向量
        /// </summary>
        public string IV
        {
            get
            {
                return iv;
            }
            set
            {
                iv = value;

                // Unlike Key, an IV longer than 8 characters is stored whole and not truncated.
                if (iv.Length < 8)
                {
                    throw new Exception("IV 必须为 8 位字符串!");
                }
            }
        }

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="data">待解密数据</param>
        /// <returns>加密后的数据</returns>
        public string Encode(string data)
        {
            // ASCII turns any non-ASCII character into '?', so such keys collapse onto the same
            // bytes.
            byte[] rgbKey = Encoding.ASCII.GetBytes(key);
            byte[] rgbIV = Encoding.ASCII.GetBytes(iv);

            using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
            {
                MemoryStream ms = new MemoryStream();
                using (ICryptoTransform encryptor = provider.CreateEncryptor(rgbKey, rgbIV))
                using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                using (StreamWriter sw = new StreamWriter(cs))
                {
                    sw.Write(data);
                    // Pushes the writer's buffered characters into the crypto stream before the
                    // final block is produced.
                    sw.Flush();
                    // Pads and encrypts the last partial block; without it the trailing bytes
                    // would be missing from the memory stream when its length is read.
                    cs.FlushFinalBlock();
                    sw.Flush();

                    // GetBuffer returns the whole internal array, which can be longer than the
                    // data, so the length limits the output to the bytes actually written.
                    return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
                }
            }
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="data">加密后的数据</param>
        /// <returns>解密后的数据</returns>
        public string Decode(string data)
        {
            byte[] rgbKey = Encoding.ASCII.GetBytes(key);
            byte[] rgbIV = Encoding.ASCII.GetBytes(iv);
            Byte[] inputByteArray;

            try
            {
                // Input that is not valid Base64 yields null below; errors from the decryption
                // itself are not caught here.
                inputByteArray = Convert.FromBase64String(data);
            }
            catch
            {
                return null;
            }

            using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
            {
                MemoryStream ms = new MemoryStream(inputByteArray);

                using (ICryptoTransform decryptor = provider.CreateDecryptor(rgbKey, rgbIV))
                using (CryptoStream cs = new CryptoStream(ms,
                  decryptor,
                  CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs))
                {
                    // The reader decodes the decrypted bytes with its default encoding, which
                    // matches the writer's default used in Encode.
                    return sr.ReadToEnd();
                }
            }
        }
    }
}
