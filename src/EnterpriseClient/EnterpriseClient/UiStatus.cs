/*
 * Three login outcomes; UserNameOrPwdEmpty is 0, so a default UiStatus equals it.
 */
namespace EnterpriseClient
{
    public enum UiStatus
    {
        UserNameOrPwdEmpty,
        LoginSuccess,
        LoginFailure
    }
}
