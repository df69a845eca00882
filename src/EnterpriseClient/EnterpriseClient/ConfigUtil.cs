/*
 * Reads and writes the executable's appSettings, and encrypts a password to Base64 with AES keyed
 * by a per-user file. Encrypt and Decrypt each get their AES instance from CreateAes. CreateAes
 * reads that key file and creates it on first use, so decryption needs the same file that was in
 * place when the text was encrypted. SetValueByKey saves to disk and then refreshes the cache that
 * GetValueByKey reads from.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EnterpriseClient
{
    /// <summary>
    /// 读写客户端配置文件(EnterpriseClient.exe.config)的 appSettings，加解密保存的登录密码
    /// </summary>
    public static class ConfigUtil
    {
        /// <summary>
        /// 密码加密用的密钥文件：首次使用时为当前用户随机生成，保存在其本地应用数据目录中
        /// </summary>
        private static readonly string KeyFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EnterpriseClient", "UserPwd.key");

        /// <summary>
        /// Gives null for a key that is not in appSettings.
        /// </summary>
        public static string GetValueByKey(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// 保存到配置文件，不存在的键则新增
        /// </summary>
        public static void SetValueByKey(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            // ConfigurationManager caches appSettings, so without this refresh GetValueByKey would
            // keep returning the value it read before the save.
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static string Encrypt(string plainText)
        {
            using (Aes aes = CreateAes())
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 不是用当前用户的密钥加密的(例如配置文件来自别的电脑)则返回空，需重新输入密码
        /// </summary>
        public static string Decrypt(string cipherText)
        {
            using (Aes aes = CreateAes())
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                // Text that is not valid Base64 throws FormatException here, outside the try,
                // instead of giving an empty string.
                byte[] data = Convert.FromBase64String(cipherText);
                try
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
                catch (CryptographicException)
                {
                    return string.Empty;
                }
            }
        }

        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            // A missing file, on first use or after deletion, gets 32 new random bytes, and text
            // encrypted under the earlier file then no longer decrypts back.
            if (!File.Exists(KeyFile))
            {
                byte[] newKey = new byte[32];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(newKey);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(KeyFile));
                File.WriteAllBytes(KeyFile, newKey);
            }
            byte[] key = File.ReadAllBytes(KeyFile);
            using (SHA256 sha256 = SHA256.Create())
            {
                // Hashing the file gives a 32-byte AES-256 key here and a 16-byte IV below,
                // matching the AES block size. Because the IV also comes from the file, the same
                // text and the same file always encrypt to the same Base64.
                aes.Key = sha256.ComputeHash(key);
            }
            using (MD5 md5 = MD5.Create())
            {
                aes.IV = md5.ComputeHash(key);
            }
            return aes;
        }
    }
}
