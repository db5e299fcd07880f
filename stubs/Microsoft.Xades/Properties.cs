// Stand-in for Microsoft.Xades (the XAdES library, not served by NuGet): the XAdES-BES qualifying properties (signing time, signing certificate, signature policy, signer role) and their XML.
using System;
using System.Collections.Generic;
using System.Xml;

namespace Microsoft.Xades
{
    internal static class XadesXml
    {
        public static XmlElement Element(XmlDocument doc, string name)
        {
            return doc.CreateElement(XadesSignedXml.XadesPrefix, name, XadesSignedXml.XadesNamespaceUri);
        }

        public static XmlElement DsElement(XmlDocument doc, string name)
        {
            return doc.CreateElement("ds", name, System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl);
        }
    }

    public class XadesObject
    {
        public XadesObject()
        {
            QualifyingProperties = new QualifyingProperties();
        }

        public string Id { get; set; }

        public QualifyingProperties QualifyingProperties { get; set; }

        /// <summary>The ds:Object content: an element holding xades:QualifyingProperties.</summary>
        public XmlElement GetXml()
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            XmlElement holder = XadesXml.DsElement(doc, "Object");
            doc.AppendChild(holder);
            holder.AppendChild(QualifyingProperties.GetXml(doc));
            return holder;
        }
    }

    public class QualifyingProperties
    {
        public QualifyingProperties()
        {
            SignedProperties = new SignedProperties();
        }

        public string Target { get; set; }

        public SignedProperties SignedProperties { get; set; }

        internal XmlElement GetXml(XmlDocument doc)
        {
            XmlElement element = XadesXml.Element(doc, "QualifyingProperties");
            element.SetAttribute("xmlns:" + XadesSignedXml.XadesPrefix, XadesSignedXml.XadesNamespaceUri);
            element.SetAttribute("Target", Target ?? string.Empty);
            element.AppendChild(SignedProperties.GetXml(doc));
            return element;
        }
    }

    public class SignedProperties
    {
        public SignedProperties()
        {
            SignedSignatureProperties = new SignedSignatureProperties();
        }

        public string Id { get; set; }

        public SignedSignatureProperties SignedSignatureProperties { get; set; }

        internal XmlElement GetXml(XmlDocument doc)
        {
            XmlElement element = XadesXml.Element(doc, "SignedProperties");
            if (!string.IsNullOrEmpty(Id))
                element.SetAttribute("Id", Id);
            element.AppendChild(SignedSignatureProperties.GetXml(doc));
            return element;
        }
    }

    public class SignedSignatureProperties
    {
        public SignedSignatureProperties()
        {
            SigningCertificate = new SigningCertificate();
            SignaturePolicyIdentifier = new SignaturePolicyIdentifier();
            SignerRole = new SignerRole();
        }

        public DateTime SigningTime { get; set; }

        public SigningCertificate SigningCertificate { get; set; }

        public SignaturePolicyIdentifier SignaturePolicyIdentifier { get; set; }

        public SignerRole SignerRole { get; set; }

        internal XmlElement GetXml(XmlDocument doc)
        {
            XmlElement element = XadesXml.Element(doc, "SignedSignatureProperties");
            XmlElement time = XadesXml.Element(doc, "SigningTime");
            time.InnerText = XmlConvert.ToString(SigningTime, XmlDateTimeSerializationMode.Local);
            element.AppendChild(time);
            element.AppendChild(SigningCertificate.GetXml(doc));
            if (SignaturePolicyIdentifier.SignaturePolicyImplied)
                element.AppendChild(SignaturePolicyIdentifier.GetXml(doc));
            if (SignerRole.ClaimedRoles.ClaimedRoleCollection.Count > 0)
                element.AppendChild(SignerRole.GetXml(doc));
            return element;
        }
    }

    public class SigningCertificate
    {
        public SigningCertificate()
        {
            CertCollection = new CertCollection();
        }

        public CertCollection CertCollection { get; set; }

        internal XmlElement GetXml(XmlDocument doc)
        {
            XmlElement element = XadesXml.Element(doc, "SigningCertificate");
            foreach (Cert cert in CertCollection)
                element.AppendChild(cert.GetXml(doc));
            return element;
        }
    }

    public class CertCollection : List<Cert>
    {
    }

    public class Cert
    {
        public Cert()
        {
            CertDigest = new DigestAlgAndValueType();
            IssuerSerial = new IssuerSerial();
        }

        public DigestAlgAndValueType CertDigest { get; set; }

        public IssuerSerial IssuerSerial { get; set; }

        internal XmlElement GetXml(XmlDocument doc)
        {
            XmlElement element = XadesXml.Element(doc, "Cert");
            XmlElement digest = XadesXml.Element(doc, "CertDigest");
            XmlElement method = XadesXml.DsElement(doc, "DigestMethod");
            method.SetAttribute("Algorithm", CertDigest.DigestMethod.Algorithm ?? string.Empty);
            digest.AppendChild(method);
            XmlElement value = XadesXml.DsElement(doc, "DigestValue");
            value.InnerText = CertDigest.DigestValue == null ? string.Empty : Convert.ToBase64String(CertDigest.DigestValue);
            digest.AppendChild(value);
            element.AppendChild(digest);

            XmlElement issuerSerial = XadesXml.Element(doc, "IssuerSerial");
            XmlElement issuer = XadesXml.DsElement(doc, "X509IssuerName");
            issuer.InnerText = IssuerSerial.X509IssuerName ?? string.Empty;
            issuerSerial.AppendChild(issuer);
            XmlElement serial = XadesXml.DsElement(doc, "X509SerialNumber");
            serial.InnerText = IssuerSerial.X509SerialNumber ?? string.Empty;
            issuerSerial.AppendChild(serial);
            element.AppendChild(issuerSerial);
            return element;
        }
    }

    public class DigestAlgAndValueType
    {
        public DigestAlgAndValueType()
        {
            DigestMethod = new DigestMethod();
        }

        public DigestMethod DigestMethod { get; set; }

        public byte[] DigestValue { get; set; }
    }

    public class DigestMethod
    {
        public string Algorithm { get; set; }
    }

    public class IssuerSerial
    {
        public string X509IssuerName { get; set; }

        public string X509SerialNumber { get; set; }
    }

    public class SignaturePolicyIdentifier
    {
        public bool SignaturePolicyImplied { get; set; }

        internal XmlElement GetXml(XmlDocument doc)
        {
            XmlElement element = XadesXml.Element(doc, "SignaturePolicyIdentifier");
            element.AppendChild(XadesXml.Element(doc, "SignaturePolicyImplied"));
            return element;
        }
    }

    public class SignerRole
    {
        public SignerRole()
        {
            ClaimedRoles = new ClaimedRoles();
        }

        public ClaimedRoles ClaimedRoles { get; set; }

        internal XmlElement GetXml(XmlDocument doc)
        {
            XmlElement element = XadesXml.Element(doc, "SignerRole");
            XmlElement roles = XadesXml.Element(doc, "ClaimedRoles");
            foreach (ClaimedRole role in ClaimedRoles.ClaimedRoleCollection)
            {
                XmlElement claimed = XadesXml.Element(doc, "ClaimedRole");
                if (role.AnyXmlElement != null)
                    claimed.InnerText = role.AnyXmlElement.InnerText;
                roles.AppendChild(claimed);
            }
            element.AppendChild(roles);
            return element;
        }
    }

    public class ClaimedRoles
    {
        public ClaimedRoles()
        {
            ClaimedRoleCollection = new ClaimedRoleCollection();
        }

        public ClaimedRoleCollection ClaimedRoleCollection { get; set; }
    }

    public class ClaimedRoleCollection : List<ClaimedRole>
    {
    }

    public class ClaimedRole
    {
        public XmlElement AnyXmlElement { get; set; }
    }
}
