/*
 * Carries only the success flag of the platform's token-check reply.
 */
namespace EnterpriseClient
{
    /// <summary>
    /// 平台令牌校验接口的返回结果
    /// </summary>
    public class CheckTokenResult
    {
        public bool success { get; set; }
    }
}
