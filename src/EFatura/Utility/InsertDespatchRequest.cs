using System;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using System.Runtime.InteropServices;

namespace EFatura.Utility
{
    [ComVisible(false)]
    public class InsertDespatchRequest
    {
        private DespatchAdviceType _despatch;
        public DespatchAdviceType Despatch
        {
            get
            {
                // Deserialized once and cached; a later change to XmlString is not picked up until
                // Despatch is set to null, as Clear does.
                if (_despatch == null && !String.IsNullOrEmpty(XmlString))
                {
                    _despatch = (DespatchAdviceType)Serialization.DeSerializeObject(XmlString, typeof(DespatchAdviceType));
                }
                return _despatch;
            }
            set
            {
                _despatch = value;
            }
        }
        public string XmlString { get; set; }

        public byte[] XsltBytes { get; set; }
        public Enums.StateCodeType StateCode { get; set; }

        public byte IoType { get; set; }

        public short BranchCode { get; set; }

        public void Clear()
        {
            XmlString = null;
            // Resetting the cache as well keeps the getter from returning an object parsed from
            // the previous XmlString.
            Despatch = null;
            XsltBytes = null;
        }

        public StandardBusinessDocument CreateEnvelopeFromInvoice(string envelopeId)
        {
            // Reading Despatch here may deserialize XmlString, which also fills _despatch for the
            // later use below.
            if (Despatch == null)
                return null;

            CompanyRepository compRepo = new CompanyRepository();

            StandardBusinessDocument doc =
                new StandardBusinessDocument
                {
                    StandardBusinessDocumentHeader =
                        new StandardBusinessDocumentHeader
                        {
                            DocumentIdentification =
                            {
                                Type =
                                    Dorlevel.EFatura.Enums.EnvelopeType.etSenderEnvelope,
                                InstanceIdentifier = envelopeId,
                                CreationDateAndTime =
                                    Despatch.IssueDate.Value
                            }
                        }
                };

            string eMail = "";
            try
            {
                if (eMail.IndexOf("@", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    string[] splits = eMail.Split("@".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (splits.Length > 0)
                    {
                        splits[0] = ReplaceLastOccurrence(splits[0], "pk", "gb");
                        eMail = string.Join("@", splits);
                    }
                }
                else
                    eMail = ReplaceLastOccurrence(eMail, "pk", "gb");
            }
            catch
            {
            }


            // The package content is the raw XmlString; the parsed object only supplies the
            // element type.
            doc.Package.AddElement(XmlString, _despatch.GetElementType());

            return doc;
        }

        /// <summary>
        /// Case-insensitive; for "xPKypk", "pk" and "gb" the result is "xPKygb". find must occur in
        /// source, or Remove throws for the -1 index.
        /// </summary>
        private static string ReplaceLastOccurrence(string source, string find, string replace)
        {
            int place = source.LastIndexOf(find, StringComparison.InvariantCultureIgnoreCase);

            string result = source.Remove(place, find.Length).Insert(place, replace);
            return result;
        }
    }
}
