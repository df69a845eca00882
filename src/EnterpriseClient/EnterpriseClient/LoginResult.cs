/*
 * Shapes the platform login reply. It holds a success flag, username and password, and a LoginInfo
 * carrying the token, organization name and RabbitMQ settings: host, port, credentials, virtual
 * host, and send and receive queue names.
 */
namespace EnterpriseClient
{
    /// <summary>
    /// 平台登录接口的返回结果
    /// </summary>
    public class LoginResult
    {
        public bool success { get; set; }

        public string username { get; set; }

        public string password { get; set; }

        public LoginInfo result { get; set; }
    }

    /// <summary>
    /// 登录成功后平台下发的令牌、企业名称与 RabbitMQ 配置
    /// </summary>
    public class LoginInfo
    {
        public string token { get; set; }

        public string rmqHost { get; set; }

        public int rmqPort { get; set; }

        public string rmqUsername { get; set; }

        public string rmqPassword { get; set; }

        public string rmqVhost { get; set; }

        public string rmqSendQueue { get; set; }

        public string rmqRecvQueue { get; set; }

        public string orgName { get; set; }
    }
}
