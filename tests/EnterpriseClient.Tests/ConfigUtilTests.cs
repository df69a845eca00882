/*
 * Runs xUnit checks of ConfigUtil against the real executable configuration file and the real
 * per-user key file, with nothing faked. The tests therefore leave a new appSettings key on disk
 * and briefly replace the user's key file.
 */
using System;
using System.Configuration;
using System.IO;
using Xunit;

namespace EnterpriseClient.Tests
{
    public class ConfigUtilTests
    {
        [Fact]
        public void SetValueByKey_AddsOrUpdatesTheKeyInTheConfigFileOnDisk()
        {
            // A fresh GUID suffix makes the key unique per run, so the first SetValueByKey takes
            // the add branch and the second takes the update branch.
            string key = "UserName" + Guid.NewGuid().ToString("N");

            ConfigUtil.SetValueByKey(key, "first");
            ConfigUtil.SetValueByKey(key, "企业用户");

            Assert.Equal("企业用户", ConfigUtil.GetValueByKey(key));
            string file = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            string text = File.ReadAllText(file);
            Assert.Contains("<add key=\"" + key + "\" value=\"企业用户\" />", text);
            Assert.DoesNotContain("first", text);
        }

        [Fact]
        public void Encrypt_GivesTextThatIsNotThePasswordAndDecryptsBack()
        {
            string encrypted = ConfigUtil.Encrypt("密码Pwd123");

            Assert.NotEqual("密码Pwd123", encrypted);
            Assert.DoesNotContain("Pwd123", encrypted);
            Assert.Equal("密码Pwd123", ConfigUtil.Decrypt(encrypted));
        }

        [Fact]
        public void Encrypt_UsesTheKeyMadeForThisUserNotOneInTheCode()
        {
            string encrypted = ConfigUtil.Encrypt("密码Pwd123");
            string keyFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EnterpriseClient", "UserPwd.key");
            byte[] key = File.ReadAllBytes(keyFile);
            // Deleting the file makes the next Encrypt create a new random key file, which the
            // finally block later overwrites with the saved bytes.
            File.Delete(keyFile);
            try
            {
                // as another user, whose key is made at first use
                Assert.NotEqual(encrypted, ConfigUtil.Encrypt("密码Pwd123"));
                // This passes whether Decrypt returns an empty string or different text.
                Assert.NotEqual("密码Pwd123", ConfigUtil.Decrypt(encrypted));
            }
            finally
            {
                File.WriteAllBytes(keyFile, key);
            }
        }
    }
}
