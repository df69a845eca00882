/*
 * Two-valued outcome; Failure is 0, so a default EntStatus equals Failure.
 */
namespace EnterpriseClient
{
    public enum EntStatus
    {
        Failure,
        Success
    }
}
