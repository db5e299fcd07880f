using Dorlevel.EFatura.Envelope;

namespace EFatura.Utility
{
    public partial class EnvelopeHelper
    {

        public EFatura.EFaturaWebService.documentReturnType CreateAndSendApplicationResponse(InsertEnvelopeRequest request)
        {
            var dorlevelEFaturaFacade = new Dorlevel.EFatura.EFaturaFacade(_test);
            var stdDoc = CreateEnvelope(Dorlevel.EFatura.Enums.EnvelopeType.etSystemEnvelope, request.StandardBusinessDocument, PrepareApplicationResponse(request));

            // When no envelope can be built, nothing is written, sent or stored, and an empty
            // result object is returned.
            if (stdDoc == null) return new EFatura.EFaturaWebService.documentReturnType();
            dorlevelEFaturaFacade.Obj = stdDoc;

            var xmlStr = dorlevelEFaturaFacade.SerializeObject();
            // Both temp files are named after the envelope's instance identifier, so a second run
            // for the same identifier reuses the same paths.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), stdDoc.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".xml");
            var zipPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), stdDoc.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".zip");

            // A UTF8Encoding built with false writes no byte-order mark. Loading with
            // PreserveWhitespace keeps the serializer's whitespace unchanged in the saved file.
            using (var xmlWriter = new System.Xml.XmlTextWriter(path, new System.Text.UTF8Encoding(false)))
            {
                var myXmlDocument = new System.Xml.XmlDocument();
                myXmlDocument.PreserveWhitespace = true;
                myXmlDocument.LoadXml(xmlStr);
                myXmlDocument.Save(xmlWriter);
            }

            // This runs after the using block has closed the writer, so the XML file is complete
            // on disk before it is zipped.
            dorlevelEFaturaFacade.ZipFile(path, zipPath);

            InsertLog(string.Format("{0} Trying to send response from {1}", request.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, zipPath));
            var returnDoc = dorlevelEFaturaFacade.SendDocument(zipPath, "");
            InsertLog(string.Format("{0} send response result:{1}", request.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, returnDoc.msg));
            // The response state is set to 1 only when the send returns a non-empty hash;
            // otherwise the stored state is left unchanged.
            if (!string.IsNullOrEmpty(returnDoc.hash))
                Dorlevel.EFatura.DataObjects.Repository.EFaturaRepository.UpdateEnvelopeResponseState(request.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, 1, request.BranchCode);

            // This record is written whether or not the send produced a hash. It stores the
            // serialized XML string, not the re-saved file.
            InsertEnvelope(new InsertEnvelopeRequest
            {
                StandardBusinessDocument = stdDoc,
                XmlString = xmlStr,
                StateCode = EFatura.Enums.StateCodeType.stSuccessful,
                IoType = 1,
                XsltBytes = null
            }, request.BranchCode);

            return returnDoc;
        }

        /// <summary>
        /// The cast runs outside the try, so an object that is not a CallBackObj throws to the
        /// caller. Any later failure is only logged. The branchCode parameter is used, not the
        /// BranchCode on the request.
        /// </summary>
        private void CreateAndSendApplicationResponseCallBack(object o, short branchCode)
        {
            var callbackObj = (CallBackObj)o;
            try
            {
                var dorlevelEFaturaFacade = new Dorlevel.EFatura.EFaturaFacade(callbackObj.Test);
                var stdDoc = CreateEnvelope(Dorlevel.EFatura.Enums.EnvelopeType.etSystemEnvelope, callbackObj.InsertEnvelopeRequest.StandardBusinessDocument, PrepareApplicationResponse(callbackObj.InsertEnvelopeRequest));
                if (stdDoc == null) return;
                dorlevelEFaturaFacade.Obj = stdDoc;

                var xmlStr = dorlevelEFaturaFacade.SerializeObject();
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), stdDoc.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".xml");
                var zipPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), stdDoc.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".zip");

                using (var xmlWriter = new System.Xml.XmlTextWriter(path, new System.Text.UTF8Encoding(false)))
                {
                    var myXmlDocument = new System.Xml.XmlDocument();
                    myXmlDocument.PreserveWhitespace = true;
                    myXmlDocument.LoadXml(xmlStr);
                    myXmlDocument.Save(xmlWriter);
                }

                dorlevelEFaturaFacade.ZipFile(path, zipPath);

                InsertLog(string.Format("{0} Trying to send response from {1}", callbackObj.InsertEnvelopeRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, zipPath));
                var returndoc = dorlevelEFaturaFacade.SendDocument(zipPath, "");
                InsertLog(string.Format("{0} send response result:{1}", callbackObj.InsertEnvelopeRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, returndoc.msg));
                if (!string.IsNullOrEmpty(returndoc.hash))
                    Dorlevel.EFatura.DataObjects.Repository.EFaturaRepository.UpdateEnvelopeResponseState(callbackObj.InsertEnvelopeRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, 1, branchCode);


                InsertEnvelope(new InsertEnvelopeRequest
                {
                    StandardBusinessDocument = stdDoc,
                    XmlString = xmlStr,
                    StateCode = EFatura.Enums.StateCodeType.stSuccessful,
                    IoType = 1,
                    XsltBytes = null
                }, branchCode); 

            }
            catch (System.Exception ex)
            {
                InsertLog(string.Format("{0} error on sending response for envelope:{1}", callbackObj.InsertEnvelopeRequest.StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier, ex));
            }

        }
     

        /// <summary>
        /// Returns an empty string on success, or the logged error text on failure. Each repository
        /// is saved once, after all of its items have been added. Invoices are saved before
        /// despatches, so a despatch failure does not undo the invoice save.
        /// </summary>
        private string CreateMasAndKalem(InsertEnvelopeResult envelopeResult)
        {
            try
            {
                if (envelopeResult.InvoiceItems.Count > 0)
                {
                    var eFatMasRepository = new Dorlevel.EFatura.DataObjects.Repository.EFatMasRepository();
                    foreach (var item in envelopeResult.InvoiceItems)
                    {
                        var mas = ParseEFatMas(item.Key, item.Value, envelopeResult.IoType);
                        eFatMasRepository.AddEFatMas(mas);
                    }
                    eFatMasRepository.Save();
                }
                // DespatchItems may be null here and is skipped when it is.
                if (envelopeResult.DespatchItems != null && envelopeResult.DespatchItems.Count > 0)
                {
                    var eIrsMasRepository = new Dorlevel.EFatura.DataObjects.Repository.EIrsMasRepository();
                    foreach (var item in envelopeResult.DespatchItems)
                    {
                        var eIrsMas = ParseEIrsMasForDespatch(item.Key, item.Value, envelopeResult.IoType);
                        eIrsMasRepository.AddEIrsMas(eIrsMas);
                    }
                    eIrsMasRepository.Save();
                }                
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                var error = string.Format("{0} error on saving EFATMAS and EFATKALEM:{1}", envelopeResult.Zarf.ZARFID, ex);
                InsertLog(error);
                return error;
            }

        }

        /// <summary>
        /// Saves only the despatch items, in a single Save after all of them are added.
        /// </summary>
        private string CreateMasAndKalemForDespatch(InsertEnvelopeResult envelopeResult)
        {
            try
            {                
                var eIrsMasRepository = new Dorlevel.EFatura.DataObjects.Repository.EIrsMasRepository();
                foreach (var item in envelopeResult.DespatchItems)
                {
                    var eIrsMas = ParseEIrsMasForDespatch(item.Key, item.Value, envelopeResult.IoType);
                    eIrsMasRepository.AddEIrsMas(eIrsMas);
                }
                eIrsMasRepository.Save();                
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                var error = string.Format("{0} error on saving EFATMAS and EFATKALEM:{1}", envelopeResult.Zarf.ZARFID, ex);
                InsertLog(error);
                return error;
            }

        }
    }
}
