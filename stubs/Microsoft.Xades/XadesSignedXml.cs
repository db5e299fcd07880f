// Stand-in for Microsoft.Xades (the XAdES library, not served by NuGet): a SignedXml that carries XAdES qualifying properties in a ds:Object and signs references to them.
using System;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Xades
{
    public class XadesSignedXml : SignedXml
    {
        public const string XadesNamespaceUri = "http://uri.etsi.org/01903/v1.3.2#";
        public const string XadesPrefix = "xades";
        public const string SignedPropertiesType = "http://uri.etsi.org/01903/v1.3.2#SignedProperties";

        public XadesSignedXml()
        {
        }

        public XadesSignedXml(XmlDocument signatureDocument)
            : base(signatureDocument)
        {
        }

        public XadesSignedXml(XmlElement signatureElement)
            : base(signatureElement)
        {
        }

        /// <summary>The Id written on the ds:SignatureValue element.</summary>
        public string SignatureValueId { get; set; }

        /// <summary>The device's key handles (EFaturaContracts.NSignatureSettings: PrivateKeyHandle, PublicKeyHandle).</summary>
        public object SignatureSettings { get; set; }

        /// <summary>An open, logged-in PKCS#11 session: when set, the signature value is made by the device's private key.</summary>
        public EFaturaContracts.Pkcs.Session PkcsSession { get; set; }

        /// <summary>Sign through the e-invoice console instead of the session (not used by this stand-in's callers' path).</summary>
        public bool UseConsole { get; set; }

        /// <summary>Computes the signature; with a PKCS#11 session the SignedInfo is signed on the device.</summary>
        public new void ComputeSignature()
        {
            if (PkcsSession != null)
                SigningKey = new DeviceRsa(PkcsSession, KeyHandle("PrivateKeyHandle"), KeyHandle("PublicKeyHandle"));
            base.ComputeSignature();
        }

        private uint KeyHandle(string name)
        {
            var property = SignatureSettings == null ? null : SignatureSettings.GetType().GetProperty(name);
            if (property == null)
                throw new InvalidOperationException("SignatureSettings." + name + " is not set.");
            return Convert.ToUInt32(property.GetValue(SignatureSettings, null));
        }

        /// <summary>Adds the qualifying properties as a ds:Object and a reference to their signed properties.</summary>
        public void AddXadesObject(XadesObject xadesObject)
        {
            var dataObject = new DataObject();
            dataObject.Id = xadesObject.Id;
            dataObject.Data = xadesObject.GetXml().ChildNodes;
            AddObject(dataObject);

            var reference = new Reference("#" + xadesObject.QualifyingProperties.SignedProperties.Id);
            reference.Type = SignedPropertiesType;
            AddReference(reference);
        }

        public void ComputeLocalSignature()
        {
            ComputeSignature();
        }

        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            XmlElement element = base.GetIdElement(document, idValue);
            if (element != null)
                return element;
            // the signed properties live in the signature's own objects until the signature is placed in the document
            foreach (DataObject dataObject in Signature.ObjectList)
            {
                XmlElement objectElement = dataObject.GetXml();
                if (objectElement.OwnerDocument.DocumentElement == null)
                    objectElement.OwnerDocument.AppendChild(objectElement);
                element = base.GetIdElement(objectElement.OwnerDocument, idValue);
                if (element != null)
                    return element;
            }
            return null;
        }

        public new XmlElement GetXml()
        {
            XmlElement xml = base.GetXml();
            if (!string.IsNullOrEmpty(SignatureValueId))
            {
                var ns = new XmlNamespaceManager(xml.OwnerDocument.NameTable);
                ns.AddNamespace("ds", XmlDsigNamespaceUrl);
                var signatureValue = (XmlElement)xml.SelectSingleNode("ds:SignatureValue", ns);
                if (signatureValue != null)
                    signatureValue.SetAttribute("Id", SignatureValueId);
            }
            return xml;
        }
    }
}
