using System;
using System.Configuration;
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
        /// 密码加密用的口令
        /// </summary>
        private const string CryptKey = "EnterpriseClient";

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

        public static string Decrypt(string cipherText)
        {
            using (Aes aes = CreateAes())
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            byte[] key = Encoding.UTF8.GetBytes(CryptKey);
            using (SHA256 sha256 = SHA256.Create())
            {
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
