// Stand-in for the China E-port IC card / USB key kit (a device): signs with the simulated
// card's key, a key pair made once in this process, after checking the PIN as Wrap4Sps does.
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace EnterpriseClient
{
    public class SignResult
    {
        public bool Success { get; set; }

        public object Data { get; set; }
    }

    public static class SignatureTools
    {
        private static readonly RSA cardKey = new RSACryptoServiceProvider(2048);

        /// <summary>
        /// Data is the document with an enveloped XML signature, or the card's error message.
        /// </summary>
        public static SignResult ICSignXmlDocument(string pin, string xml)
        {
            uint code = Wrap4Sps.SpcInitEnvEx();
            if (code == 0)
            {
                code = Wrap4Sps.SpcVerifyPIN(pin);
            }
            Wrap4Sps.SpcClearEnv();
            if (code != 0)
            {
                return new SignResult { Success = false, Data = Wrap4Sps.SpcGetErrMsg(code) };
            }

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            SignedXml signedXml = new SignedXml(doc);
            signedXml.SigningKey = cardKey;
            Reference reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            signedXml.KeyInfo = new KeyInfo();
            signedXml.KeyInfo.AddClause(new RSAKeyValue(cardKey));
            signedXml.ComputeSignature();

            doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
            return new SignResult { Success = true, Data = doc.OuterXml };
        }
    }
}
