using System.Xml;
using Dorlevel.EFatura.DataObjects.Entity;

namespace Dorlevel.EFatura.SignerTools
{
    /// <summary>
    /// Mali muhur ile XAdES imza: e-fatura cephesinin (EFaturaFacade.SignXml) cihaz kutuphanesi 32 bit olmadiginda kullandigi imzaci;
    /// belgeyi ayni PKCS#11 oturumu ve XAdES ozellikleri ile LocalSigner gibi imzalar.
    /// </summary>
    public class NXmlSign : global::EFatura.Utility.LocalSigner
    {
        public NXmlSign(XmlDocument doc, string signatureValueId, TBLEIMZAREG signatureSettings)
            : base(doc, signatureValueId, signatureSettings)
        {
        }
    }
}
