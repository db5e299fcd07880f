using System;
using System.Configuration;
using System.Linq;
using System.Xml;
using EFatura.Enums;
using EFaturaContracts;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.Utility;
using Dorlevel.Framework.Utils.Extensions;

namespace EFatura.Utility
{
    public partial class EnvelopeHelper
    {
        #region GetReceiverVKNByZarfId
        public string GetReceiverVKNByZarfId(int zarfInckeyno)
        {
            // Key 0 means no envelope, so an empty string is returned without querying.
            if (zarfInckeyno == 0)
                return string.Empty;
            var efZRep = new EFatZarfRepository();
            var record = efZRep.GetEnvelopeXml(zarfInckeyno);
            if (record == null)
                return string.Empty;
           
            var input = new XmlDocument { PreserveWhitespace = true };
            input.LoadXml(record.ConvertXmlBytesToXmlVeri());
            var objToParse = Serialization.DeSerializeObject(record.ConvertXmlBytesToXmlVeri(), typeof(StandardBusinessDocument));
            var envelope = (StandardBusinessDocument)objToParse;

            #region  Get Reveicer VKN

            // The VKN is the Contact of the first itIdentifier entry across all receivers. It is
            // empty when there is none.
            var receiverVKN = (from r in envelope.StandardBusinessDocumentHeader.Receiver
                               from x in r.ContactInformation
                               where x.ContactTypeIdentifier == ContactTypeIdentifierType.itName
                               select x).ToArray();
            var receiverAlias = receiverVKN.Any() ? receiverVKN.First().Contact : string.Empty;
            var receiver = (from r in envelope.StandardBusinessDocumentHeader.Receiver
                            from x in r.ContactInformation
                            where x.ContactTypeIdentifier == ContactTypeIdentifierType.itIdentifier
                            select x).ToArray();
            var vkn = receiver.Any() ? receiver.First().Contact : string.Empty;

            #endregion

            return vkn;
        }
        #endregion

        #region  GetXmlByZarfAndUuid

        /// <summary>
        /// GetXmlByZarfAndUuid
        /// </summary>
        /// <param name="zarf"></param>
        /// <param name="uuid"></param>
        /// <returns></returns>
        public string GetXmlByZarfAndUuid(TBLEFATZARF zarf, string uuid)
        {
            if (zarf == null)
                return string.Empty;

            var input = new XmlDocument { PreserveWhitespace = true };
            input.LoadXml(zarf.ConvertXmlBytesToXmlVeri());
            var nsmgrForInvoiceXml = new XmlNamespaceManager(input.NameTable);
            nsmgrForInvoiceXml.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            // XPath 1.0 has no lower-case function, so translate lowercases A–Z in the stored
            // UUID, and the argument is lowercased too. This makes the match case-insensitive for
            // ASCII letters. uuid must not be null. The parent of the first matching UUID, the
            // document that carries it, is returned.
            var docNode = input.SelectSingleNode(string.Format("//cbc:UUID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{0}']", uuid.ToLowerInvariant()), nsmgrForInvoiceXml);
            return (docNode != null && docNode.ParentNode != null)
                   ? docNode.ParentNode.OuterXml
                   : string.Empty;
        }
        #endregion

        #region GetInvoiceXmlFromEnvelopeXml
        public string GetInvoiceXmlFromEnvelopeXml(string envelopeXml, string uuid)
        {
            var input = new XmlDocument { PreserveWhitespace = true };
            input.LoadXml(envelopeXml);
            var nsmgrForInvoiceXml = new XmlNamespaceManager(input.NameTable);
            nsmgrForInvoiceXml.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            //Yanıt
            var docNodeRes = input.SelectSingleNode(string.Format("//cbc:UUID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{0}']", uuid.ToLowerInvariant()), nsmgrForInvoiceXml);
            var resultRes = (docNodeRes != null && docNodeRes.ParentNode != null)
                   ? docNodeRes.ParentNode.OuterXml
                   : string.Empty;

            if (string.IsNullOrEmpty(resultRes))
            {
                //Fatura
                var docNode = input.SelectSingleNode(string.Format("//cbc:ID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{0}']", uuid.ToLowerInvariant()), nsmgrForInvoiceXml);
                var result = (docNode != null && docNode.ParentNode != null)
                       ? docNode.ParentNode.OuterXml
                       : string.Empty;
                return result;
            }
            return resultRes;
        }
        #endregion

        public string GetAppResponseReason(string yanitId)
        {
            var reposytory = new EFatYanitRepository();

            var records = reposytory.GetByRefZarfId(yanitId);
            foreach (var record in records)
            {
                // The first null record, or the first record without YEDEK3, ends the search with
                // an empty reason. Later records are not tried.
                if (record == null||!record.YEDEK3.HasValue)
                    return string.Empty;
                
                var xml = GetXmlByZarfInckeynoAndUuid(record.YEDEK3.Value, record.YANITID);
                var resXmlDoc = new XmlDocument {PreserveWhitespace = true};
                resXmlDoc.LoadXml(xml);
                var resNsmgrForInvoiceXml = new XmlNamespaceManager(resXmlDoc.NameTable);
                resNsmgrForInvoiceXml.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                resNsmgrForInvoiceXml.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                var profileNode = resXmlDoc.SelectSingleNode("//cbc:ProfileID", resNsmgrForInvoiceXml);
                if (profileNode == null || string.IsNullOrEmpty(profileNode.InnerText) ||
                    !profileNode.InnerText.Equals("TICARIFATURA", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Only TICARIFATURA responses carry the reason that is read here, so other
                    // profiles are skipped.
                    continue;
                }

                var descriptionNode = resXmlDoc.SelectSingleNode("//cac:LineResponse/cac:Response/cbc:Description", resNsmgrForInvoiceXml);
                // The first TICARIFATURA response decides the result, even when it has no
                // description.
                return descriptionNode != null ? descriptionNode.InnerText : string.Empty;
            }
            return string.Empty;
        }

        #region GetExportAppResponseXml
        public string GetExportAppResponseXml(string invoiceUuid, out string errMessage)
        {
            errMessage = string.Empty;
            var reposytory = new EFatYanitRepository();
            var records = reposytory.GetByRefZarfId(invoiceUuid);
            foreach (var record in records)
            {
                // A null record, or one without YEDEK3, stops the search and reports that no
                // export response was found.
                if (record == null || !record.YEDEK3.HasValue)
                {
                    errMessage = invoiceUuid + " UUID li E-Fatura ya ait İhracat yanıt kaydı bulunamadı";
                    return string.Empty;
                }

                var xml = GetXmlByZarfInckeynoAndUuid(record.YEDEK3.Value, record.YANITID);
                var resXmlDoc = new XmlDocument { PreserveWhitespace = true };
                resXmlDoc.LoadXml(xml);
                var resNsmgrForInvoiceXml = new XmlNamespaceManager(resXmlDoc.NameTable);
                resNsmgrForInvoiceXml.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                resNsmgrForInvoiceXml.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                var profileNode = resXmlDoc.SelectSingleNode("//cbc:ProfileID", resNsmgrForInvoiceXml);
                if (profileNode == null || string.IsNullOrEmpty(profileNode.InnerText) ||
                    !profileNode.InnerText.Equals("IHRACAT", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Only IHRACAT responses are exported. Other profiles move on to the next
                    // record.
                    continue;
                }

                var docNode = resXmlDoc.SelectSingleNode(
                    "//cbc:UUID[translate(text(), 'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='" + record.YANITID.ToLowerInvariant() + "']",
                    resNsmgrForInvoiceXml);

                if (docNode?.ParentNode != null)
                {
                    return docNode.ParentNode.OuterXml;
                }

                // Once an IHRACAT response is found but lacks the matching UUID, no further
                // records are tried.
                errMessage = invoiceUuid + " UUID li E-Fatura ya ait İhracat yanıt xml içerisinde " + record.YANITID + " UUID değerine sahip içerik bulunamadı";
                return string.Empty;
                
            }

            // This is reached when there are no records or none has the IHRACAT profile.
            errMessage = invoiceUuid + " UUID li E-Fatura ya ait İhracat yanıt kaydı bulunamadı";
            return string.Empty;
        }
        #endregion

        #region SendEmailForDeniedInvoices

        /// <summary>
        /// SendEmailForDeniedInvoices
        /// </summary>
        /// <param name="refZarfId"></param>
        /// <param name="branchCode"></param>
        /// <param name="reason"></param>
        public void SendEmailForDeniedInvoices(string refZarfId, short branchCode, string reason)
        {
            // When no email parameters are configured, no mail is sent.
            if (_emailParams == null)
                return;

            var zarfRepo = new EFatZarfRepository();
            var envelope = zarfRepo.GetEnvelopeFromApplicationResponse(refZarfId, branchCode, 1);
            // Without a matching envelope for the response, no mail is sent.
            if (envelope == null)
                return;

            var faturaRepo = new EFatRepository();
            var invoice = faturaRepo.GetInvoiceByUUIDAndBranchCode(refZarfId, branchCode);

            var body = $"{invoice.TARIH} tarihli ve {invoice.GIB_FATIRS_NO} numaralı faturanız için \"{reason}\" açıklaması ile red yanıtı gelmiştir.";
            var subject = invoice.GIB_FATIRS_NO + " numaralı fatura red yanıtı";

            EmailClient.SendMail(_emailParams, body, subject);
        }
        #endregion

        #region MapRegistryToTable
        private TBLEIMZAREG MapRegistryToTable(NEFaturaRegistryInfo registryInfo, string company, int entity)
        {
            return new TBLEIMZAREG
            {
                COMPUTERNAME = Environment.MachineName,
                SIRKET = company,
                ISLETME_KODU = Convert.ToInt16(entity),

                TEST = registryInfo.Test,
                SEAL_USAGE = registryInfo.SealUsage,
                SEAL_LIBRARY = registryInfo.LibraryPath,
                SEAL_PASSWORD = string.IsNullOrEmpty(registryInfo.Password) ? (string)null : NCipherUtility.Encrypt<System.Security.Cryptography.AesManaged>(registryInfo.Password),
                SLOTID = registryInfo.SlotId,

                CERTIFICATE_HANDLE = registryInfo.CertificateHandle,
                PUBLICKEY_HANDLE = registryInfo.PublicKeyHandle,
                PRIVATEKEY_HANDLE = registryInfo.PrivateKeyHandle,

                INTEGRATOR_USER = registryInfo.IntegratorUser,
                INTEGRATOR_PASSWORD = string.IsNullOrEmpty(registryInfo.IntegratorPassword) ? (string)null : NCipherUtility.Encrypt<System.Security.Cryptography.AesManaged>(registryInfo.IntegratorPassword),
                INTEGRATOR_VERSION = registryInfo.IntegratorVersion
            };
        }
        #endregion

        #region ReplaceLastOccurrence
        /// <summary>
        /// ReplaceLastOccurrence
        /// </summary>
        /// <param name="source"></param>
        /// <param name="find"></param>
        /// <param name="replace"></param>
        /// <returns></returns>
        private string ReplaceLastOccurrence(string source, string find, string replace)
        {
            // The last match is found ignoring case. If find does not occur, start is -1 and
            // Remove throws. Example: source "a.xml.XML", find ".xml", replace ".txt" gives
            // "a.xml.txt".
            var start = source.LastIndexOf(find, StringComparison.InvariantCultureIgnoreCase);
            string result = source.Remove(start, find.Length).Insert(start, replace);
            return result;
        }
        #endregion

        #region CheckOzelDonem

        private bool CheckOzelDonem(DateTime invoiceDateTime, string oldSchema, string revertConnectionString, string revertSchema)
        {
            try
            {
                var ozelDonemYili = 0; var ozelDonemAyi = 0;
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["OzelDonemAyYil"]))
                {
                    var ozelDonemAyiYili = ConfigurationManager.AppSettings["OzelDonemAyYil"];
                    // OzelDonemAyYil is read as a month followed by a four-digit year. For
                    // example, "32015" gives month 3 and year 2015, and "122015" gives month 12. A
                    // value shorter than four characters makes Substring throw, and the catch
                    // turns that into false.
                    var yil = GetLast(ozelDonemAyiYili, 4);
                    var ay = ozelDonemAyiYili.Substring(0, ozelDonemAyiYili.Length - 4);
                    Int32.TryParse(yil, out ozelDonemYili);
                    Int32.TryParse(ay, out ozelDonemAyi);
                    if (ozelDonemAyi == 0 || ozelDonemYili == 0)
                        return false;

                    // A month above 12 throws here, and the result is false.
                    var ozelDonemDateTime = new DateTime(ozelDonemYili, ozelDonemAyi, 1);
                    // Invoices on or after the first day of that month belong to the special
                    // period. Earlier ones switch to the old schema and then reach the final
                    // return true.
                    if (invoiceDateTime >= ozelDonemDateTime)
                        return true;
                    else
                        ChangeConnectionForOldSchema(oldSchema, out revertConnectionString, out revertSchema);
                }
                else
                {
                    //SirketYili parametresi'nden gelen sirket yılı
                    if (!string.IsNullOrEmpty(_ozelDonemAy))
                    {
                        // A non-numeric _ozelDonemAy throws here, and the catch returns false.
                        var ozelDonemAy = Convert.ToInt32(_ozelDonemAy);
                        // A month of 0 or 1 means the plain calendar year of _sirketYili, 1 Jan to
                        // 31 Dec.
                        if (ozelDonemAy == 0 || ozelDonemAy == 1)
                        {
                            //00.Ocak seçilmiş ise Sirkete ait yılın 1 Ocak 31 Aralık tarihleri arasındaki veriler işlenir	
                            var ocakBas = new DateTime(_sirketYili, 01, 01);
                            var aralık = new DateTime(_sirketYili, 12, 31);
                            if ((invoiceDateTime.CompareTo(ocakBas) == 1 || invoiceDateTime.CompareTo(ocakBas) == 0) && (invoiceDateTime.CompareTo(aralık) == -1 || invoiceDateTime.CompareTo(aralık) == 0))
                                return true;
                            else if (invoiceDateTime.CompareTo(ocakBas) == 1)
                                if (CheckOldDataYear(invoiceDateTime, oldSchema))
                                    return true;
                            return false;
                        }
                        else
                        {
                            //İlk seçilen ay 2 DEN büyük ise sirket yılınına 1 eklenip ondan 1 çıkartılır.Örn 2014-2 olmuş olsun 2015-1'den 2014-2 arası sistem ozelayi formatında yapılmalıdır.	
                            var ozelayBasi = new DateTime(_sirketYili - 1, ozelDonemAy, 1);
                            var ozelayi = new DateTime(_sirketYili, ozelDonemAy - 1, 1);
                            DateTime ozelaySonu = ozelayi.AddMonths(1);
                            DateTime _ozelaySonu = ozelaySonu.AddDays(-1);

                            if ((invoiceDateTime.CompareTo(ozelayBasi) == 1 || invoiceDateTime.CompareTo(ozelayBasi) == 0) && (invoiceDateTime.CompareTo(_ozelaySonu) == -1 || invoiceDateTime.CompareTo(_ozelaySonu) == 0))
                                return true;
                            else
                                if (invoiceDateTime.CompareTo(_ozelaySonu) == -1)
                                if (CheckOldDataYear(invoiceDateTime, oldSchema))
                                    return false;
                            return true;
                        }
                    }
                    else
                        return false;
                }
                return true;
            }
            catch
            {
                // Every exception in the period check maps to false.
                return false;
            }
        }
        #endregion

        #region CheckMuhaPrmOzelDonem

        /// <summary>
        /// CheckMuhaPrmOzelDonem
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        public string CheckMuhaPrmOzelDonem(int entityId)
        {
            return EFaturaRepository.GetMuhaPrmBasAy(entityId);
        }
        #endregion

        #region CheckOldDataYear
        private bool CheckOldDataYear(DateTime invoiceIssueDate, string oldSchema)
        {
            if (string.IsNullOrEmpty(oldSchema))
                return false;

            var repo = new CompanyRepository();
            // This is true only when a row for oldSchema, compared ignoring case, has a non-null
            // SIRKETYILI equal to the invoice year.
            return repo.GetSirketler30()
                       .Any(t =>
                           t.SIRKET.Equals(oldSchema, StringComparison.InvariantCultureIgnoreCase)
                            && t.SIRKETYILI != null && t.SIRKETYILI == invoiceIssueDate.Year);
        }
        #endregion

        #region GetSirketyili

        /// <summary>
        /// GetSirketyili
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        public int GetSirketyili(string company)
        {
            var repo = new CompanyRepository();
            var sirketler30 = repo.GetSirketler30();
            foreach (var sirket in sirketler30)
            {
                if (sirket.SIRKET.Equals(company, StringComparison.InvariantCultureIgnoreCase))
                    return sirket.SIRKETYILI.ToInt();

            }
            // A company not found in the list falls back to the current year.
            return DateTime.Now.Year;


        }
        #endregion
    }
}
