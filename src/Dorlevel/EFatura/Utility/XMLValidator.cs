/*
 * Validates an XML string against one XSD and reports all schema errors together in a single
 * exception. Validate resets the error state, stores the flags, writes the string to a temp file
 * and reads it to the end through a validating reader. Each validation event goes to
 * ValidationHandler, which drops some messages depending on the flags and appends the rest. The
 * error fields belong to the instance and are reset at the start of each call.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using EFatura.Utility;

namespace Dorlevel.EFatura.Utility
{
    public class XMLValidator
    {
        #region Members
        private int ErrorsCount = 0;
        private string ErrorMessage = "";
        private bool _sealUsage = true;
        private bool _test = true;
        #endregion
        #region Methods
        private void ValidationHandler(object sender,ValidationEventArgs args)
        {
            // When no seal is used, messages about the UBL extension elements or the XML-DSig
            // namespace are ignored, so an unsigned document can still pass.
            if (!_sealUsage)
            {
                if ((args.Message.IndexOf("UBLExtensions", StringComparison.InvariantCultureIgnoreCase) > -1) ||
                    (args.Message.IndexOf("ExtensionContent", StringComparison.InvariantCultureIgnoreCase) > -1) ||
                    (args.Message.IndexOf("http://www.w3.org/2000/09/xmldsig", StringComparison.InvariantCultureIgnoreCase) > -1))
                    return;
            }

            //ŞİMDİLİK TRY KULLANIMI BÜYÜK SORUN YARATACAK 
            //İÇİNDE TRİ GEÇEN BİRÇOK STRING İÇİNDE HATA ÜRETİYOR
            //PASS EDİYORUZ
            if (_test)
            {
                if (args.Message.IndexOf("The value 'TRY' is invalid", StringComparison.InvariantCultureIgnoreCase) > -1) return;
            }


            ErrorMessage = ErrorMessage + args.Message + "\r\n";

            ErrorsCount++;
        }

        public void Validate(string strXMLDoc, string xsdPath,bool sealUsage,bool test)
        {
            _sealUsage = sealUsage;
            _test = test;
            ErrorsCount = 0;
            ErrorMessage = "";

            using (XmlReader r = XmlReader.Create(xsdPath))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationEventHandler +=new ValidationEventHandler(ValidationHandler);
                // A null target namespace makes the schema's own targetNamespace apply.
                settings.Schemas.Add(null, r);
                settings.ValidationType = ValidationType.Schema;

                var tempFileName = EnvelopeHelper.Instance.GetTempFileName();
                File.WriteAllText(tempFileName, strXMLDoc, Encoding.UTF8);
                GC.Collect();
                using (FileStream fs = new FileStream(tempFileName, FileMode.Open, FileAccess.Read))
                {
                    using (System.Xml.XmlReader xr = XmlReader.Create(fs, settings))
                    {
                        // Validation happens as a side effect of reading: events fire during Read.
                        // Malformed XML throws XmlException here instead of going to the handler.
                        while (xr.Read())
                        {
                            //do nothing;
                        }
                    }
                   
                }
            }

            if (ErrorsCount > 0)
                throw new Exception(ErrorMessage);
        }
        #endregion
    }
}
