// Stand-in for the China E-port IC card / USB key kit (a device): a simulated card.
// Its card number, enterprise name and PIN are the client's appSettings SimCardID,
// SimCardEntName and SimCardPIN. Codes are unsigned integers, 0 for success.
using System.Configuration;

namespace EnterpriseClient
{
    public static class Wrap4Sps
    {
        public const uint ErrNotInitialized = 1;
        public const uint ErrNoCard = 2;
        public const uint ErrWrongPin = 3;

        private static bool initialized;

        public static uint SpcInitEnvEx()
        {
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["SimCardID"]))
            {
                return ErrNoCard;
            }
            initialized = true;
            return 0;
        }

        public static uint SpcClearEnv()
        {
            initialized = false;
            return 0;
        }

        public static uint SpcGetCardID(out string cardId)
        {
            return ReadCard("SimCardID", out cardId);
        }

        public static uint SpcGetEntName(out string entName)
        {
            return ReadCard("SimCardEntName", out entName);
        }

        public static uint SpcVerifyPIN(string pin)
        {
            if (!initialized)
            {
                return ErrNotInitialized;
            }
            return pin == ConfigurationManager.AppSettings["SimCardPIN"] ? 0 : ErrWrongPin;
        }

        public static string SpcGetErrMsg(uint code)
        {
            switch (code)
            {
                case 0:
                    return "成功";
                case ErrNotInitialized:
                    return "卡环境未初始化";
                case ErrNoCard:
                    return "未检测到IC卡或USB Key";
                case ErrWrongPin:
                    return "PIN码错误";
                default:
                    return "未知错误:" + code;
            }
        }

        private static uint ReadCard(string key, out string value)
        {
            value = initialized ? ConfigurationManager.AppSettings[key] : string.Empty;
            return initialized ? 0 : ErrNotInitialized;
        }
    }
}
