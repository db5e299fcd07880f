/*
 * Calls the health-facility prescription web services: it queries one e-prescription with fixed
 * values, submits a signed e-prescription XML read from disk, and fetches the active medicine
 * list, saving each medicine as a temp entity. Both instance calls build their client the same
 * way: take the binding from GetcustomBinding, drop the security timestamp, set the process-wide
 * TLS 1.2 protocol and certificate callback, then give the client a username and password.
 * EReceteServiceResponse is a small result holder that carries a valid flag and an error message.
 */
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.EReceteYardimciİslemler;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria.Expressions;
using Dorlevel.Framework.Persister.Cfg;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using Dorlevel.HR.Lib;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Dorlevel.HR.Business.ERecete
{
    public class EReceteServiceResponse
    {
        public bool IsValid { get; set; }

        public string ErrorMessage { get; set; }

        public EReceteServiceResponse()
        {
            IsValid = true;
        }

        public EReceteServiceResponse(bool isValid)
        {
            IsValid = isValid;
        }

        public EReceteServiceResponse(string errorMessage)
        {
            IsValid = false;
            // A null errorMessage throws NullReferenceException here. The fixed server text is
            // removed wherever it occurs, so the stored message may keep leading whitespace.
            ErrorMessage = errorMessage.Replace("Server was unable to process request.", "");
        }
    }

    public sealed class EReceteService : HrBaseBusiness
    {
        /// <summary>
        /// The parameterless client constructor takes its endpoint and binding from configuration,
        /// not from GetcustomBinding, and every request value is fixed.
        /// </summary>
        public static ereceteSorguCevapDVO EreceteSorgula()
        {
            ereceteSorguIstekDVO req = new ereceteSorguIstekDVO()
            {
                doktorTcKimlikNo = 99999999990,
                tesisKodu = 11069903,
                ereceteNo = "63R"
            };

            try
            {
                SaglikTesisiReceteIslemleriClient sIService = new SaglikTesisiReceteIslemleriClient();
                ereceteSorguCevapDVO response = sIService.ereceteSorgula(req);

                return response;
            }
            catch (Exception)
            {
                // Any exception, including a connection failure, is turned into a response whose
                // fields all hold default values, so a failure never reaches the caller as an
                // exception.
                return new ereceteSorguCevapDVO();
            }
        }

        private CustomBinding GetcustomBinding()
        {
            // TransportWithMessageCredential means the channel runs over HTTPS and the username
            // and password travel in the SOAP security header.
            BasicHttpBinding basicBinding = new BasicHttpBinding(BasicHttpSecurityMode.TransportWithMessageCredential);

            basicBinding.MaxBufferSize = int.MaxValue;
            // 2147483647 is int.MaxValue, so both size limits sit at their maximum and large
            // replies, such as the full medicine list, are not rejected for size.
            basicBinding.MaxReceivedMessageSize = 2147483647;
            basicBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            basicBinding.MessageEncoding = WSMessageEncoding.Text;

            // The binding is wrapped in a CustomBinding so callers can find and change its
            // SecurityBindingElement, which BasicHttpBinding does not expose.
            return new CustomBinding(basicBinding);
        }

        /// <summary>
        /// Sağlık Tesisine Reçete Girişi
        /// </summary>
        /// <param name="username">Kullanıcı Adı</param>
        /// <param name="password">Şifre</param>
        /// <param name="doktorTcKimlikNo">Doktor T.C Kimlik Numarası</param>
        /// <param name="tesisKodu">Tesis Kodu</param>
        public imzaliEreceteGirisCevapDVO ImzaliEreceteGiris(string username, string password, long doktorTcKimlikNo, int tesisKodu, string signedXmlPath)
        {
            CustomBinding custombinding = GetcustomBinding();

            // Find returns the security element created by TransportWithMessageCredential. Setting
            // this before the client is built means the security header is sent with no Timestamp
            // element.
            custombinding.Elements.Find<SecurityBindingElement>().IncludeTimestamp = false;

            // ServicePointManager settings are static for the whole process. Each call appends one
            // more delegate, and the callback only accepts certificates with no SSL policy errors.
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(AlwaysGoodCertificate);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            EndpointAddress endpointadress = new EndpointAddress("https://sgkt.sgk.gov.tr/medula/eczane/saglikTesisiReceteIslemleriWS");

            SaglikTesisiReceteIslemleriClient sIService = new SaglikTesisiReceteIslemleriClient(custombinding, endpointadress);
            sIService.ClientCredentials.UserName.UserName = username;
            sIService.ClientCredentials.UserName.Password = password;

            imzaliEreceteGirisIstekDVO req = new imzaliEreceteGirisIstekDVO();
            // ReadAllText decodes the file and drops any byte order mark, and the text is then
            // encoded again as UTF-8 bytes; ASCIIEncoding.UTF8 is the same object as
            // Encoding.UTF8.
            string signedXML = System.IO.File.ReadAllText(signedXmlPath);
            req.imzaliErecete = ASCIIEncoding.UTF8.GetBytes(signedXML);
            req.doktorTcKimlikNo = doktorTcKimlikNo;
            req.tesisKodu = tesisKodu;
            // The version number is always sent as 1.
            req.surumNumarasi = 1;

            imzaliEreceteGirisCevapDVO response = sIService.imzaliEreceteGiris(req);
            return response;
        }

        /// <summary>
        /// Sağlık Tesisi İlaç Bilgileri
        /// </summary>
        public ilacListesiSorguCevapDVO GetAllMedicineList()
        {
            // This repeats the binding, TLS and callback setup from ImzaliEreceteGiris, so both
            // services use the same security settings.
            CustomBinding custombinding = GetcustomBinding();
            custombinding.Elements.Find<SecurityBindingElement>().IncludeTimestamp = false;

            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(AlwaysGoodCertificate);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // If the app setting is missing, the null address makes the EndpointAddress
            // constructor throw ArgumentNullException.
            EndpointAddress endpointadress = new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["SaglikTesisiYardimciIslemleri"]);
            SaglikTesisiYardimciIslemleriClient sIService = new SaglikTesisiYardimciIslemleriClient(custombinding, endpointadress);

            sIService.ClientCredentials.UserName.UserName = SettingsHelper.Instance.DoctorUserName;
            sIService.ClientCredentials.UserName.Password = SettingsHelper.Instance.DoctorPassword;

            ilacListesiSorguIstekDVO req = new ilacListesiSorguIstekDVO();
            // Convert returns 0 for a null setting and throws FormatException for text that is not
            // numeric.
            req.doktorTcKimlikNo = Convert.ToInt64(SettingsHelper.Instance.DoctorMernisNo);
            req.tesisKodu = Convert.ToInt32(SettingsHelper.Instance.InstitutionCode);
            // ToShortDateString uses the current culture, so the date format sent depends on the
            // server's regional settings.
            req.islemTarihi = DateTime.Today.ToShortDateString();

            ilacListesiSorguCevapDVO response = sIService.aktifIlacListesiSorgula(req);
           
            // A null ilacListesi throws here. Otherwise each medicine is saved with its own Save
            // call in list order, and this method deletes no earlier rows.
            foreach (ilacDVO item in response.ilacListesi)
            {
                EPrescriptionAllMedicinesTempEntity eptmpEntity = new EPrescriptionAllMedicinesTempEntity();
                eptmpEntity.Name = item.ilacAdi;
                eptmpEntity.Barcode = item.barkod;
                eptmpEntity.Code = item.sgkIlacKodu.ToString();
                eptmpEntity.BoxUnitQuantity = item.kutuBirimMiktari;
                eptmpEntity.PackageQuantity = item.ambalajMiktari;
                eptmpEntity.SingleDoseQuantity = item.tekDozMiktari;
                eptmpEntity.InsertDate = DateTime.Now;
                eptmpEntity.InsertedBy = "AJM";
                BaseDAO.Save(eptmpEntity);
            }

            return response;
        }

        /// <summary>
        /// Sertifika doğrulama metodu
        /// </summary>
        private static bool AlwaysGoodCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors)
        {
            // The name aside, this returns true only when the certificate and chain raised no
            // policy errors.
            return policyErrors == SslPolicyErrors.None;
        }
    }
}
