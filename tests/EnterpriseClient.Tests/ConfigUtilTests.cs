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
    }
}
