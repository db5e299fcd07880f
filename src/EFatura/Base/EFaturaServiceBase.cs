/*
 * Base for e-invoice service clients. Derived classes supply the web-service calls (login,
 * sending, status and response queries) through the abstract members, and this class holds a
 * session id and shared helpers. Envelope insertion, application-response sending and record
 * rebuilding are handed to the EnvelopeHelper singleton. UpdateEnvelopeStatesByList calls the
 * abstract GetApplicationResponseEnvelope for each envelope and writes the outcome through the
 * repository. ConfigureProxy and CheckModulDetail both launch the companion EFaturaConsole.exe via
 * RunConsole, which requires a matching file version and returns the console's Base64 standard
 * output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using EFatura.EFaturaWebService;
using EFatura.Utility;
using EFaturaContracts.Enums;
using EFaturaContracts.Exceptions;
using Dorlevel.EFatura.DataObjects;
using PacProxyUsage;
using Dorlevel.EFatura.Envelope;

namespace EFatura.Base
{
    /// <summary>
    /// Hidden from COM. A concrete client derives from it and implements the abstract members
    /// against a particular web service.
    /// </summary>
    [ComVisible(false)]
    abstract class EFaturaServiceBase
    {
        #region Properties

        /// <summary>
        /// Callers or derived classes may set this; nothing in this class reads or writes it.
        /// </summary>
        public string SessionId { get; set; }

        #endregion

        /// <summary>
        /// Packs the arguments into an InsertEnvelopeRequest with no XSLT bytes and passes the
        /// branch code to EnvelopeHelper as a separate argument. The request's own BranchCode is
        /// left unset here, unlike in SendApplicationResponse.
        /// </summary>
        public virtual EFatura.Utility.InsertEnvelopeResult InsertEnvelope(Dorlevel.EFatura.Envelope.StandardBusinessDocument document, string xml, EFatura.Enums.StateCodeType stateCode, byte ioType, short branchCode)
        {
            return EnvelopeHelper.Instance.InsertEnvelope(new InsertEnvelopeRequest
            {
                StandardBusinessDocument = document,
                XmlString = xml,
                StateCode = stateCode,
                IoType = ioType,
                XsltBytes = null
            }, branchCode);
        }

        public virtual documentReturnType SendApplicationResponse(int inckeyno)
        {
            // Loads the stored envelope row by key. The row supplies the branch code and the
            // envelope XML bytes used below.
            TBLEFATZARF envelope = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
            // Sets state 1200 on the loaded row object. That object itself is not put into the
            // request, which carries only the branch code and the re-deserialized document.
            envelope.DURUM = 1200;
            // The stored XML bytes are deserialized back into a StandardBusinessDocument, so the
            // helper receives a document object tagged as handled successfully rather than raw
            // bytes.
            InsertEnvelopeRequest request = new InsertEnvelopeRequest
            {
                BranchCode = envelope.SUBE_KODU,
                StandardBusinessDocument =
                    (StandardBusinessDocument)
                    Dorlevel.EFatura.Utility.Serialization.DeSerializeObject(envelope.ConvertXmlBytesToXmlVeri(),
                                                    typeof(Dorlevel.EFatura.Envelope.StandardBusinessDocument)),
                StateCode = EFatura.Enums.StateCodeType.stEnvelopeHandledSuccessfully
            };
            documentReturnType result = EnvelopeHelper.Instance.CreateAndSendApplicationResponse(request);
            // Clear runs only after the helper has returned; if the helper throws, Clear is
            // skipped.
            request.Clear();
            return result;
        }

        /// <summary>
        /// The three ReCreate methods forward straight to EnvelopeHelper and return its string
        /// unchanged; the last two also pass a profile id byte.
        /// </summary>
        public virtual string ReCreateMasAndKalem(int inckeyno)
        {
            return EnvelopeHelper.Instance.ReCreateMasAndKalem(inckeyno);
        }

        public virtual string ReCreateMasAndKalemFromInvoice(int efaturaInckeyno, byte profileId)
        {
            return EnvelopeHelper.Instance.ReCreateMasAndKalemFromInvoice(efaturaInckeyno, profileId);
        }

        public virtual string ReCreateMasAndKalemFromDespatch(int efaturaInckeyno, byte profileId)
        {
            return EnvelopeHelper.Instance.ReCreateMasAndKalemFromDespatch(efaturaInckeyno, profileId);
        }

        #region Abstract Methods

        public abstract void Login();

        public abstract void Logout();

        public abstract void GetApplicationResponseDespatch(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc);


        /// <summary>
        /// Sends an e-Mustahsil document
        /// </summary>
        /// <returns>Response time</returns>
        public abstract int SendEMustahsilDocument(string fileName, byte[] bytes);

        public abstract int SendEMustahsilCancelDocument(string fileName, string UUID, string elementID, byte[] bytes);

        public abstract void GetMustahsilStatus(string uuID, out int responseCode, out string responseDesc);

        public abstract void GetDocumentList(DateTime startDate, DateTime endDate, int dateBy, int userId);

        public abstract void GetDownloadDocuments(int BelgeTip);

        public abstract void
            GetApplicationResponseDespatchByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir,
                                                 bool onlyResponse);

        public abstract void
            GetApplicationResponseInvoiceByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopesDevir,
                                                bool onlyResponse);

        /// <summary>
        /// Entegratorden gelen zarfin (StandardBusinessDocument) ilk elemani bir uygulama yaniti ise onu, degilse bos yanit dondurur
        /// </summary>
        protected static getAppRespResponseType ApplicationResponseOf(byte[] envelope)
        {
            var zarf = (StandardBusinessDocument)Dorlevel.EFatura.Utility.Serialization.DeSerializeObject(envelope, typeof(StandardBusinessDocument));
            // Only the first package element is inspected. If its type string maps to anything
            // other than an application response, an empty response object is returned. An
            // envelope with no elements throws an index exception here.
            if (zarf.Package.Elements[0].ElementType.GetXmlEnumFromString<Dorlevel.EFatura.Enums.ElementType>() != Dorlevel.EFatura.Enums.ElementType.etApplicationResponse)
                return new getAppRespResponseType();

            // The response text is the OuterXml of the first XML node inside that element; any
            // further nodes or elements are ignored.
            return new getAppRespResponseType { applicationResponse = zarf.Package.Elements[0].ElementList.Any[0].OuterXml };
        }

        /// <summary>
        /// Zarf listesinin yanitlarini entegratorun kendi zarf sorgusu (GetApplicationResponseEnvelope) ile alir ve zarf durumlarini yazar;
        /// 1300/1220 yanitinda guncelleme tarihini de yazar, sorgu hata verirse zarfi 1141 ile isaretler (eski entegratorlerin liste sorgusu)
        /// </summary>
        protected void UpdateEnvelopeStatesByList(List<EnvelopeParams> envelopeParams, bool downloadEnvelopes)
        {
            // Each envelope is handled on its own: a failure on one is recorded and the loop moves
            // on to the next.
            for (int i = 0; i < envelopeParams.Count; i++)
            {
                // Reset on every iteration, so a code from the previous envelope cannot carry over
                // if the query leaves the ref values untouched.
                string responseCode = string.Empty;
                string responseDesc = string.Empty;
                try
                {
                    GetApplicationResponseEnvelope(envelopeParams[i].InstanceIdentifier, envelopeParams[i].Inckeyno, downloadEnvelopes, ref responseCode, ref responseDesc);

                    // An empty code or "-1" writes nothing, so the stored state stays as it was.
                    // Example: "1300" writes both the state and the update date, "1200" writes the
                    // state only, and "-1" writes neither.
                    if (!string.IsNullOrEmpty(responseCode) && responseCode != "-1")
                    {
                        Dorlevel.EFatura.DataObjects.Repository.EFaturaRepository.UpdateZarfDurum(responseCode, responseDesc, envelopeParams[i].InstanceIdentifier);
                        if (string.Equals(responseCode, "1300", StringComparison.InvariantCultureIgnoreCase) || string.Equals(responseCode, "1220", StringComparison.InvariantCultureIgnoreCase))
                        {
                            Dorlevel.EFatura.DataObjects.Repository.EFaturaRepository.UpdateZarfGuncellemeTarihi(envelopeParams[i].InstanceIdentifier);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, whether from the query or from the repository writes above,
                    // is stored as state "1141" with the exception message as the description.
                    Dorlevel.EFatura.DataObjects.Repository.EFaturaRepository.UpdateZarfDurum("1141", ex.Message, envelopeParams[i].InstanceIdentifier);
                }
            }
        }

        /// <summary>
        /// Retract canceled earchive base
        /// </summary>
        /// <param name="fileName">File Name</param>
        /// <param name="bytes">xml file content</param>
        /// <param name="UUID">uuid</param>
        /// <returns>retuns if retracted successfuly</returns>
        public abstract bool RetractCanceledEArchiveBase(string fileName, byte[] bytes, string UUID);

        /// <summary>
        /// Retract canceled e-Mustahsil base
        /// </summary>
        /// <param name="fileName">File Name</param>
        /// <param name="bytes">xml file content</param>
        /// <param name="UUID">uuid</param>
        /// <param name="elementID">elementID</param>
        public abstract bool RetractCanceledEMustBase(string fileName, byte[] bytes, string UUID, string elementID);

        /// <summary>
        /// Sends an e-archive document
        /// </summary>
        /// <param name="fileName">xml file name</param>
        /// <param name="bytes">xml file content</param>
        /// <returns>>Response time</returns>
        public abstract long SendEArchiveDocument(string fileName, byte[] bytes);

        /// <summary>
        /// Sends an e-archive document
        /// </summary>
        /// <param name="fileName">xml file name</param>
        /// <param name="bytes">xml file content</param>
        /// <param name="TFACode">Two-factor code</param>
        /// <returns>>Response time</returns>
        public abstract long SendGIBEArchiveDocument(string fileName, byte[] bytes, string TFACode);

        public abstract void Get2FACode(out int responseCode, out string responseDesc);

        public abstract void SendIntegratorApplicationResponse(string fileName);

        public abstract void GetDocumentStatus(long id, string uuid, out string envelopeId, out int responseCode,
                                               out string responseDesc);

        public abstract void GetGIBDocumentStatus(string uuid, out int responseCode, out string responseDesc,
                                                  out string GIBDocNo);

        #endregion Abstract Methods

        #region Virtual Methods

        #region Application Response Methods

        /// <summary>
        /// Gets application response
        /// </summary>
        /// <param name="instanceIdentifier">documents earchive uuid</param>
        public abstract EFatura.EFaturaWebService.getAppRespResponseType GetApplicationResponse(string instanceIdentifier);

        /// <summary>
        /// Gets application reponse for earchives
        /// </summary>
        /// <param name="instanceIdentifier">earchive uuid</param>
        /// <param name="inckeyno">earchive inckeyno</param>
        /// <param name="downloadEnvelopes">true if we need to dowload efaturas for devir process</param>
        /// <param name="responseCode">responseCode</param>
        /// <param name="responseDesc">responseDesc</param>
        public abstract void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc);


        /// <summary>
        /// These three virtual methods do nothing unless a derived class overrides them, so calling
        /// them on a client without an override has no effect.
        /// </summary>
        public virtual void GetSignedDocument(int inckeyNo, string uuid, int responseCode, int status)
        {

        }

        public virtual void GetMustSignedDocument(int inckeyNo, string uuid, int responseCode, int durum)
        {

        }

        public virtual void GetUserList()
        {

        }
        #endregion Application Response Methods

        #region Send Methods

        /// <summary>
        /// Gets a document and sends
        /// </summary>
        /// <param name="fileName">file name to send</param>
        public abstract EFatura.EFaturaWebService.documentReturnType SendDocument(string fileName);

        /// <summary>
        /// Gets an invoice and sends to target
        /// </summary>
        /// <param name="fileName">file name to send</param>
        /// <param name="alias">file postbox alias to send</param>
        public abstract EFatura.EFaturaWebService.documentReturnType SendInvoice(string fileName, string alias);


        /// <summary>
        /// Gets a document and sends
        /// </summary>
        /// <param name="fileName">file name to send</param>
        public abstract EFatura.EFaturaWebService.documentReturnType SendDocument(EFatura.EFaturaWebService.base64Binary binaryData, string fileName, string hash);

        /// <summary>
        /// Gets an despatch and sends
        /// </summary>
        /// <param name="fileName">file name to send</param>
        /// <param name="alias">alias to send</param>
        /// <param name="sealUsage">if seal is used</param>
        /// <param name="receipt">Receipt to send or not</param>
        public abstract EFatura.EFaturaWebService.documentReturnType SendDespatch(string fileName, string alias, bool sealUsage, bool receipt);

        /// <summary>
        /// Gets an despatch envelope and sends
        /// </summary>
        /// <param name="fileName">envelope file</param>
        /// <param name="receipt">Receipt to send or not</param>
        public abstract EFatura.EFaturaWebService.documentReturnType SendDespatchEnvelope(string fileName, bool receipt);

        /// <summary>
        /// Sends the document
        /// </summary>
        /// <param name="binaryData">The binary data</param>
        /// <param name="fileName">The Name of File</param>
        /// <param name="hash">Hash value</param>
        /// <param name="alias">Alias</param>
        /// <returns>Result</returns>
        public abstract EFatura.EFaturaWebService.documentReturnType SendInvoice(EFatura.EFaturaWebService.base64Binary binaryData, string fileName, string hash, string alias);

        #endregion Send Methods
        #endregion Virtual Methods

        #region Base Methods


        /// <summary>
        /// Enable proxy if exists for http(s) servicies
        /// </summary>
        /// <param name="url">url to get system proxy option</param>
        public void ConfigureProxy(string url)
        {
            // Installed before any proxy work and applies to the whole process: every later HTTPS
            // connection made through ServicePointManager, not only this service's, is accepted
            // only when ValidateCertificate reports no policy errors.
            ServicePointManager.ServerCertificateValidationCallback = ValidateCertificate;

            try
            {
                // The console prints proxy settings as Base64; empty output sends control to the
                // system-proxy branch below. An exception from RunConsole (missing or mismatched
                // executable) falls into the empty catch, so neither branch runs and the current
                // default proxy stays in place.
                string result = RunConsole(string.Format(@"getProxy"));
                if (!string.IsNullOrEmpty(result))
                {

                    // The decoded text is split on underscores with empty parts dropped, so
                    // "A_B_C" gives three parts and "A__B" gives two. Two, four or more parts
                    // match no case, and nothing is changed.
                    string data = Encoding.UTF8.GetString(Convert.FromBase64String(result));
                    string[] info = data.Split("_".ToCharArray(),
                        StringSplitOptions.RemoveEmptyEntries);
                    switch (info.Length)
                    {
                        // Three parts are read as a proxy or PAC location, a user name and a
                        // password. The first part is passed with the URL to
                        // Proxy.GetProxyForUrlUsingPac. When that returns a semicolon-separated
                        // list, its first entry becomes the proxy; otherwise the first part itself
                        // is used as the proxy address.
                        case 3:
                            string proxy = info[0];
                            if (info[0] != null)
                            {
                                string pacProxyResult = Proxy.GetProxyForUrlUsingPac(url, info[0]);
                                if (pacProxyResult != null)
                                {
                                    string[] availableProxies = pacProxyResult.Split(";".ToCharArray(),
                                                                                     StringSplitOptions.
                                                                                         RemoveEmptyEntries);
                                    proxy = availableProxies.First();
                                }
                            }

                            // The chosen proxy becomes the process-wide WebRequest default, with
                            // the second and third parts as its credentials.
                            WebRequest.DefaultWebProxy = new WebProxy(proxy)
                                                             {
                                                                 Credentials =
                                                                     new NetworkCredential(
                                                                     info[1],
                                                                     info[2])
                                                             };
                            break;
                        // A single part is a PAC location without credentials. The lookup result
                        // is used whole, including any semicolons, and a null result leaves the
                        // default proxy unchanged.
                        case 1:
                            string pacProxy = Proxy.GetProxyForUrlUsingPac(url, info[0]);
                            if (pacProxy != null)
                            {
                                WebRequest.DefaultWebProxy = new WebProxy(pacProxy);
                            }
                            break;
                    }
                }
                else
                {
                    // The system default proxy is asked for the route to the URL. Getting the URL
                    // itself back means a direct connection, so nothing changes; otherwise the
                    // returned proxy is fixed as the default, with local addresses bypassed.
                    Uri destUri = new Uri(url);
                    Uri proxyUri = WebRequest.DefaultWebProxy.GetProxy(destUri);
                    if (proxyUri == destUri) return;
                    WebRequest.DefaultWebProxy = new WebProxy(proxyUri, true);
                }
            }
            catch { }
        }


        /// <summary>
        /// Checks if we can see the hyerarchi for given module
        /// </summary>
        /// <param name="moduleNo"></param>
        /// <param name="vno"></param>
        public virtual bool CheckModulDetail(int moduleNo, string vno)
        {
            try
            {
                // The arguments are joined into one space-separated command line, so a vno
                // containing whitespace or a double quote would split or alter them; such input is
                // refused before the console runs. A null vno is formatted as empty. Example:
                // moduleNo 5 and vno "123" give "checkModuleDetail 5 123".
                if (vno != null && vno.Any(c => char.IsWhiteSpace(c) || c == '"'))
                    return false;

                string result = RunConsole(string.Format(@"checkModuleDetail {0} {1}", moduleNo, vno));

                // The output is Base64 of a serialized BaseResult. Bad Base64, a failed
                // deserialization, a wrong type or any RunConsole failure all land in the catch
                // and yield false.
                var response =
                    (EFaturaContracts.Result.BaseResult)
                    EFaturaContracts.Helpers.ByteArrayToObject(Convert.FromBase64String(result));
                return response.ResultCode == EFaturaContracts.Result.ResultCodes.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion Base Methods
        /// <summary>
        /// Runs the console executable with the given arguments and returns its entire standard
        /// output. Standard error is read but discarded, and the exit code is not checked.
        /// </summary>
        private string RunConsole(string args)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fi = FileVersionInfo.GetVersionInfo(assembly.Location);
            string dllFileVersion = fi.FileVersion;
            string currentPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // The executable is looked for in the assembly folder's parent, under "EFaturaConsole"
            // when a debugger is attached and "Temelset" otherwise, then in the assembly folder
            // itself. Example: an assembly in X\bin gives X\Temelset\EFaturaConsole.exe first,
            // then X\bin\EFaturaConsole.exe.
            string executable = Path.Combine(Debugger.IsAttached
                ? Path.Combine(Directory.GetParent(currentPath).ToString(), @"EFaturaConsole")
                : Path.Combine(Directory.GetParent(currentPath).ToString(), @"Temelset"), @"EFaturaConsole.exe");
            if (!File.Exists(executable))
            {
                executable = Path.Combine(currentPath, @"EFaturaConsole.exe");
            }
            if (!File.Exists(executable))
            {
                throw new Exception("EFaturaConsole.exe bulunamadi");
            }

            // The executable's file version must equal this assembly's exactly, compared as
            // strings. Any difference throws, and the process is never started.
            if (!dllFileVersion.Equals(FileVersionInfo.GetVersionInfo(executable).FileVersion))
            {
                throw new Exception(
                    "EFaturaConsole.exe ve EFatura.dll versiyonlari uyusmamaktadir. Lutfen setten guncelleyiniz");
            }
            string result;
            using (var process = Process.Start(new ProcessStartInfo(executable, args)
            {
                ErrorDialog = false,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
                Verb = "runas"
            }))
            {
                // Standard error is drained asynchronously while standard output is read to the
                // end, so neither redirected pipe can fill up and block the child while the other
                // is being read.
                var errorTask = process.StandardError.ReadToEndAsync();
                result = process.StandardOutput.ReadToEnd();
                errorTask.Wait();
                process.Close();
            }
            return result;
        }
        /// <summary>
        /// Sunucu sertifikasını doğrular
        /// </summary>
        private static bool ValidateCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Accepts a server certificate only when there are no SSL policy errors of any kind,
            // including name mismatches and chain problems.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
