/*
 * Wraps a set of UBL document, signing, sending and storage operations behind one class, driven by
 * a registry key in company_entity form. Setting RegistryKey splits the key, points BaseRepository
 * at the company database and loads signature settings; ModuleId and BranchId must already be set,
 * because the setter reads them. The object in Obj (fObj) is merged by CumulateObject, turned into
 * checked XML by SerializeObject and signed by SignXml. The XML is then sent through the
 * integrator service that GetService picks from ModuleId and keeps in _serviceBase between calls.
 * Offline imports write envelope, response and document rows straight to the repositories. Methods
 * that work on a list read the envelopeParams queue that AddEnvelopeParams fills, and received
 * envelopes are written to disk by a background task.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using EFatura;
using EFatura.Base;
using EFatura.EFaturaWebService;
using EFatura.Enums;
using EFatura.Utility;
using EFaturaContracts;
using EFaturaContracts.Enums;
using EFaturaContracts.Result;
using EFaturaContracts.Signatures;
using EFaturaMigrater;
using Microsoft.Win32;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Service;
using Dorlevel.EFatura.SignerTools;
using Dorlevel.EFatura.Utility;
using NReco.PdfGenerator;
using System.Net.Mail;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Windows.Forms;
using EFaturaService = EFatura.Utility.EFaturaService;

namespace Dorlevel.EFatura
{
    /// <summary>
    /// Holds per-instance state (registry key parts, signature settings, cached service, current
    /// document object, queued envelope parameters). Most public methods assume RegistryKey has
    /// already been set on the same instance.
    /// </summary>
    public class EFaturaFacade
    {
        /// <summary>
        /// The handler is removed before it is added. A method-group delegate for the same static
        /// method compares equal, so constructing several facades still leaves one subscription of
        /// the resolver. Removing a handler that was never added does nothing.
        /// </summary>
        public EFaturaFacade()
        {
            AppDomain.CurrentDomain.AssemblyResolve -=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);            
        }

        /// <summary>
        /// Test given here only lasts until RegistryKey is set. The setter overwrites it with the
        /// TEST flag of the e-invoice signature settings whenever those settings exist.
        /// </summary>
        public EFaturaFacade(bool test)
        {
            Test = test;
            AppDomain.CurrentDomain.AssemblyResolve -=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        #region static
        /// <summary>
        /// Resolves only two groups of assemblies and returns null for everything else, which lets
        /// the runtime report its normal load failure. NReco.PdfGenerator is looked up in a
        /// Temelset folder, and the IKVM and Saxon assemblies named in the list in Temelset\TUIK.
        /// Both folders sit under the parent of the executing assembly's directory. The match is by
        /// exact file name, and the file bytes are loaded with AppDomain.Load(byte[]).
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string searchDllName;
            string codebase = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (codebase == null)
                return null;

            // Only these file names are served from Temelset\TUIK. Any other missing assembly that
            // is not NReco.PdfGenerator gets null from this handler.
            var dlls = new[] { "IKVM.OpenJDK.Charsets.dll","IKVM.OpenJDK.Core.dll","IKVM.OpenJDK.Text.dll","IKVM.OpenJDK.Util.dll","IKVM.OpenJDK.XML.API.dll","IKVM.Runtime.dll","saxon9he.dll","saxon9he-api.dll" };
            // args.Name is a full display name such as "saxon9he-api, Version=...,
            // Culture=neutral, PublicKeyToken=...". AssemblyName keeps only the simple name, so
            // the result here would be "saxon9he-api.dll".
            searchDllName = string.Format("{0}.dll", new AssemblyName(args.Name).Name);
            if (searchDllName.Equals("NReco.PdfGenerator.dll"))
            {
                var saxonpath = ConsoleUtility.GetNetworkLocation(Path.Combine(Path.Combine(Directory.GetParent(codebase).ToString(), "Temelset")));
                // A missing Temelset folder ends the lookup with null instead of an exception,
                // because throwing inside an AssemblyResolve handler would surface at the load
                // site.
                if (!Directory.Exists(saxonpath))
                    return null;
                
                // Every .dll in the folder is listed, and the one whose Name equals the requested
                // simple name plus ".dll" is taken. The == comparison is case-sensitive.
                var fileinfos = new DirectoryInfo(saxonpath).GetFiles("*.dll");
                var nrecoPdfGeneratorfile = fileinfos.FirstOrDefault(fi => fi.Name == string.Format("{0}.dll", new AssemblyName(args.Name).Name));
                if (nrecoPdfGeneratorfile == null)
                    return null;
                return AppDomain.CurrentDomain.Load(File.ReadAllBytes(ConsoleUtility.GetNetworkLocation(nrecoPdfGeneratorfile.FullName)));
            }
            else
            {
                // searchDllName already ends in ".dll", so StartsWith only matches a list entry
                // that is the same full name. For example, "saxon9he.dll" does not match the entry
                // "saxon9he-api.dll".
                var any = dlls.Any(t => t.StartsWith(searchDllName));
                if (!any)
                    return null;
                // The same location as the one TransformXslBySaxon checks for saxon9he-api.dll, so
                // Render's Saxon path and this resolver read the same folder.
                var saxonpath = ConsoleUtility.GetNetworkLocation(Path.Combine(Path.Combine(Directory.GetParent(codebase).ToString(), "Temelset", "TUIK")));
                if (!Directory.Exists(saxonpath))
                    return null;
                var fileinfos = new DirectoryInfo(saxonpath).GetFiles("*.dll");
                var saxonpathfile = fileinfos.FirstOrDefault(fi => fi.Name == string.Format("{0}.dll", new AssemblyName(args.Name).Name));
                if (saxonpathfile == null)
                    return null;
                // Loading from a byte array instead of a path means the assembly has no load
                // context tied to the Temelset\TUIK file location.
                return AppDomain.CurrentDomain.Load(File.ReadAllBytes(ConsoleUtility.GetNetworkLocation(saxonpathfile.FullName)));
            }
        }

        /// <summary>
        /// Yields the public methods of type whose return type and parameter types match exactly
        /// and in order. A null or empty parameterTypes array matches parameterless methods only.
        /// For example, returnType string with parameterTypes {int} matches string M(int) but not
        /// string M(long) or object M(int).
        /// </summary>
        private static IEnumerable<MethodInfo> GetMethodsBySig(Type type, Type returnType, params Type[] parameterTypes)
        {
            return type.GetMethods().Where(m =>
            {
                // Uses type identity, so a method returning a subclass of returnType is rejected.
                if (m.ReturnType != returnType)
                    return false;

                var methodParams = m.GetParameters();

                // With no requested parameter types, only methods with zero parameters pass,
                // instead of every method passing.
                if (parameterTypes == null || parameterTypes.Length == 0)
                {
                    return methodParams.Length == 0;
                }

                // A length mismatch is rejected before the element-wise loop, so that loop never
                // indexes past either array.
                if (methodParams.Length != parameterTypes.Length)
                    return false;

                for (var i = 0; i < parameterTypes.Length; i++)
                {
                    if (methodParams[i].ParameterType != parameterTypes[i])
                        return false;
                }
                return true;
            });
        }

        #endregion 
        /// <summary>
        /// The only accessor that guards _signatureSettings. Every reader of this property
        /// (GetService for most modules, SignXml, CanRunOnLocal) throws when the registry key
        /// loaded no e-invoice signature settings, even if e-archive or producer-receipt settings
        /// were found.
        /// </summary>
        protected TBLEIMZAREG SignatureSettings
        {
            get
            {
                if (_signatureSettings == null)
                {
                    throw new Exception(string.Format("{0} için sertifika ayarları bulunamadı. İlgili data için sertifika ayarlarını tanımlandıktan sonra işlemi tekrar deneyiniz.", RegistryKey));
                }
                return _signatureSettings;
            }
        }

        /// <summary>
        /// Overwritten by the RegistryKey setter from the stored settings. Passed to every service
        /// constructor and to EnvelopeHelper.Configure, so a value set after RegistryKey only
        /// affects services created afterwards.
        /// </summary>
        public bool Test { get; set; }
        /// <summary>
        /// Read by the RegistryKey setter when loading signature settings, so it must be assigned
        /// before RegistryKey.
        /// </summary>
        public int BranchId { get; set; }
        /// <summary>
        /// Selects the service class in GetService. The value 999 also relaxes the setter's "no
        /// settings found" check and skips the login.
        /// </summary>
        public int ModuleId { get; set; }
        /// <summary>
        /// The current UBL document object. It is set through Obj or DeSerializeObject and read by
        /// CumulateObject, CheckUblExtensions, SerializeObject and AddInvoiceAttachments. Those
        /// methods call fObj.GetType(), so fObj must be non-null before them, except
        /// AddInvoiceAttachments, which checks for null.
        /// </summary>
        private object fObj;
        public object Obj
        {
            set { fObj = value; }
            get { return fObj; }
        }
        private string _registryKey;
        /// <summary>
        /// Assigning the key does all the per-company setup: it parses the key, reads the Temelset
        /// registry info, configures BaseRepository, loads three kinds of signature settings, sets
        /// Test, seal usage and EnvelopeHelper, and resets the envelopeParams queue. Exceptions
        /// thrown partway leave the earlier steps applied.
        /// </summary>
        public string RegistryKey
        {
            get
            {
                return _registryKey;
            }
            set
            {

                // Null or empty keys are rejected before any field changes, so the previous key
                // and its settings stay active.
                if (string.IsNullOrEmpty(value))
                    throw new Exception("Registry Key Can not be Null");

                // A key that differs from the current one, ignoring case, drops the PkcsInfo that
                // SignXml carried over from LocalSigner, so the next local signing starts without
                // the previous key's PKCS state. Re-assigning the same key keeps it.
                if (!string.IsNullOrEmpty(_registryKey) && !_registryKey.Equals(value, StringComparison.InvariantCultureIgnoreCase))
                    PkcsInfo = null;

                _registryKey = value;
                // Empty entries are removed first, so "DATA__12" splits into {DATA, 12}. A key
                // with no underscore, such as "DATA", yields one part and throws below.
                var parts = RegistryKey.Split("_".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2)
                {
                    throw new Exception(string.Format("Registry Key Must Be In Data_Isletme Format Current Format is {0}", RegistryKey));
                }

                // With more than two parts, the last part is the entity id and every part before
                // it is re-joined with "_" as the company. For example, "DATA_X_12" gives company
                // "DATA_X" and entity 12.
                if (parts.Length > 2)
                {
                    var sb = new StringBuilder();
                    sb.Append(parts[0]);
                    for (var i = 1; i < parts.Length - 1; i++)
                    {
                        sb.Append("_").Append(parts[i]);
                    }
                    parts[0] = sb.ToString();
                    parts[1] = parts[parts.Length - 1];
                }

                // The parse result is ignored. A non-numeric last part such as "DATA_ABC" leaves
                // _entityId at 0 through TryParse's out default, and that 0 is then used for every
                // settings lookup.
                int.TryParse(parts[1], out _entityId);
                _company = parts[0];

                //now connects to datastore

                GetTemelsetInfoResult result = NRegistry.GetTemelsetInfo();
                _programDirectory = result.RegistryInfo.ProgramDirectory;
                _connectionString = result.RegistryInfo.ConnectionString;

                // The DbConnectionStringBuilder base class matches keys without case but has no
                // synonyms. Only a literal "initial catalog" key is retargeted to the company; a
                // string that names the database as "Database=" keeps its original catalog.
                var sqlConnectionStringBuilder = new DbConnectionStringBuilder
                {
                    ConnectionString = _connectionString
                };

                if (sqlConnectionStringBuilder.ContainsKey("initial catalog"))
                    sqlConnectionStringBuilder["initial catalog"] = _company;

                // The provider is chosen from the registry's DatabaseType. "MSSQL" in any case
                // selects SqlClient, and every other value selects OleDb.
                BaseRepository.Configure(sqlConnectionStringBuilder.ConnectionString, _company,
                    result.RegistryInfo.DatabaseType.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase) ? ProviderType.SystemDataSqlClient : ProviderType.OleDb);

                // E-invoice settings for this company, entity and BranchId. This is the only one
                // of the three lookups whose exception is not caught, so a failure here aborts the
                // setter.
                _signatureSettings = EnvelopeHelper.Instance.GetSignatureSettings(_company, _entityId, result.RegistryInfo, BranchId);

                // E-archive settings are only used for the existence check below. Any exception
                // from the lookup is treated the same as "no settings".
                TBLEIMZAREG earsivSignatureSettings = null;
                try
                {
                    earsivSignatureSettings = EArsivHelper.Instance.GetEArchiveSettings(_company, _entityId);
                }
                catch
                {
                    earsivSignatureSettings = null;
                }

                // Producer-receipt settings are handled the same way: caught exceptions count as
                // absent, and the result is only used in the check below.
                TBLEIMZAREG mustahsilSignatureSettings = null;
                try
                {
                    mustahsilSignatureSettings = EMustahsilHelper.Instance.GetEMustSettings(_company, _entityId);
                }
                catch
                {
                    mustahsilSignatureSettings = null;
                }

                // Throws only when all three lookups came back empty and ModuleId is not 999.
                // ModuleId therefore has to be assigned before RegistryKey for the 999 exemption
                // to apply.
                if (_signatureSettings == null && earsivSignatureSettings == null && ModuleId != 999 && mustahsilSignatureSettings == null)
                    throw new Exception(string.Format("{0} için sertifika ayarları bulunamadı. İlgili data için sertifika ayarlarını tanımlandıktan sonra işlemi tekrar deneyiniz.", RegistryKey));
                // Only e-invoice settings switch Test, _fromWindows and _sealUsage. With only
                // e-archive or producer-receipt settings these keep their earlier values
                // (_sealUsage defaults to true).
                if (_signatureSettings != null)
                {
                    Test = _signatureSettings.TEST;
                    _fromWindows = true;
                    _sealUsage = _signatureSettings.SEAL_USAGE;
                    // Both values are computed per company and entity and stored on the settings
                    // object, so EnvelopeHelper.Configure below receives them.
                    _signatureSettings.OzelDonemAyYil = EnvelopeHelper.Instance.CheckMuhaPrmOzelDonem(_entityId);
                    _signatureSettings.SirketYili = EnvelopeHelper.Instance.GetSirketyili(_company);
                }
                // EnvelopeHelper is configured through a static call, so it reflects the last key
                // set on any facade. Without e-invoice settings it gets an empty special-period
                // value and company year 0.
                EnvelopeHelper.Configure(Test, _signatureSettings != null ? _signatureSettings.OzelDonemAyYil : "", false, null, _signatureSettings != null ? _signatureSettings.SirketYili : 0);
                // The queue is created here, so AddEnvelopeParams and the list-based methods fail
                // with a null reference until a key has been set. Setting a key again discards
                // anything already queued.
                envelopeParams = new List<EnvelopeParams>();
                GC.Collect();
            }
        }

        /// <summary>
        /// Handed to LocalSigner before signing and read back after, so local signatures within one
        /// key reuse the same PKCS state. The RegistryKey setter nulls it when the key changes.
        /// </summary>
        public PkcsInfo PkcsInfo { get; set; }


        #region Private

        /// <summary>
        /// Taken from the Temelset registry info. DownloadReceivedDocuments uses it when the
        /// repository has no envelope path for the branch.
        /// </summary>
        private string _programDirectory;
        private string _connectionString;
        /// <summary>
        /// Last underscore-separated part of the key, 0 when not numeric. It is part of every
        /// settings and service lookup and of the download folder name.
        /// </summary>
        private int _entityId;
        /// <summary>
        /// All parts but the last of the key, re-joined with "_". Used as the database catalog, the
        /// repository company and in the download folder name.
        /// </summary>
        private string _company;

        /// <summary>
        /// Null when the key has no e-invoice settings. Read only through SignatureSettings (which
        /// throws) or with explicit null checks in the setter.
        /// </summary>
        private TBLEIMZAREG _signatureSettings;
        /// <summary>
        /// Replaced on every GetService call. AddEnvelope reads EFModule from it right after
        /// calling GetService.
        /// </summary>
        private EFModel _efModel;
        /// <summary>
        /// Becomes true only when e-invoice settings are loaded. The "Registry Key Not Found"
        /// guards test it together with an empty RegistryKey.
        /// </summary>
        private bool _fromWindows = false;
        /// <summary>
        /// Set by StartDownloadReceivedEnvelopes and cleared by the task continuation, so at most
        /// one download task is started at a time from this instance.
        /// </summary>
        private bool _downloadStarted = false;
        /// <summary>
        /// True by default; replaced by SEAL_USAGE from e-invoice settings. It selects envelope
        /// sending over direct sending in SendDocument and SendDespatchAdvice, and is passed to XML
        /// validation.
        /// </summary>
        private bool _sealUsage = true;
        /// <summary>
        /// Created on the first GetService call for a listed module and reused afterwards, so
        /// changing ModuleId later does not switch the service class. The default branch is the
        /// exception and always creates a new instance.
        /// </summary>
        private EFaturaServiceBase _serviceBase;        
        /// <summary>
        /// Work list filled by AddEnvelopeParams and consumed, then cleared, by
        /// GetApplicationResponseByList and GetEArchiveDocumentStatusFromList.
        /// </summary>
        private List<EnvelopeParams> envelopeParams;

        /// <summary>
        /// Maps ModuleId to an integrator and module on a fresh EFModel and ensures a service
        /// object exists and is logged in. For example, ModuleId 109 gives the same integrator,
        /// module and service class as 86. Most integrator-specific services are given
        /// SignatureSettings, so they throw when no e-invoice settings were loaded.
        /// </summary>
        [ComVisible(false)]
        private EFaturaServiceBase GetService()
        {
            _efModel = new EFModel();
            // A shared service reused across calls means the service class comes from the ModuleId
            // at the first call. For example, calling with 89 and then 91 keeps the first service
            // but records the second module in _efModel.
            switch (ModuleId)
            {
                case 85:
                    _efModel.EFIntegrator = EFIntegrator.Gib;
                    _efModel.EFModule = EFModule.GibOffline;
                    if (_serviceBase == null) _serviceBase = new EFaturaService(Test);
                    break;
                case 86:
                    _efModel.EFIntegrator = EFIntegrator.Gib;
                    _efModel.EFModule = EFModule.GibOnline;
                    if (_serviceBase == null) _serviceBase = new EFaturaService(Test);
                    break;
                case 89:
                    _efModel.EFIntegrator = EFIntegrator.Logo;
                    _efModel.EFModule = EFModule.Logo;
                    if (_serviceBase == null) _serviceBase = new LogoService(Test) { SignatureSettings = SignatureSettings };
                    break;
                case 90:
                    _efModel.EFIntegrator = EFIntegrator.Cybersoft;
                    _efModel.EFModule = EFModule.Cybersoft;
                    if (_serviceBase == null) _serviceBase = new CyberService(Test) { SignatureSettings = SignatureSettings };
                    break;
                case 91:
                    _efModel.EFIntegrator = EFIntegrator.Veriban;
                    _efModel.EFModule = EFModule.Veriban;
                    if (_serviceBase == null) _serviceBase = new VeribanService(Test) { SignatureSettings = SignatureSettings };
                    break;
                case 93:
                    _efModel.EFIntegrator = EFIntegrator.Vakifbank;
                    _efModel.EFModule = EFModule.Vakifbank;
                    if (_serviceBase == null) _serviceBase = new VakifbankService(Test) { SignatureSettings = SignatureSettings };
                    break;
                case 94:
                    _efModel.EFIntegrator = EFIntegrator.Welveto;
                    _efModel.EFModule = EFModule.Welveto;
                    if (_serviceBase == null) _serviceBase = new WelvetoService(Test) { SignatureSettings = SignatureSettings };
                    break;
                case 95:
                    _efModel.EFIntegrator = EFIntegrator.Isis;
                    _efModel.EFModule = EFModule.Isis;
                    if (_serviceBase == null) _serviceBase = new IsisService(Test) { SignatureSettings = SignatureSettings };
                    break;
                case 109:
                    //e-Müstahsil GIB'den alinir
                    _efModel.EFIntegrator = EFIntegrator.Gib;
                    _efModel.EFModule = EFModule.GibOnline;
                    if (_serviceBase == null) _serviceBase = new EFaturaService(Test);
                    break;
                case 111:
                    // ModuleId 111 resolves to the same integrator, module and service class as
                    // 89.
                    _efModel.EFIntegrator = EFIntegrator.Logo;
                    _efModel.EFModule = EFModule.Logo;
                    if (_serviceBase == null) _serviceBase = new LogoService(Test) { SignatureSettings = SignatureSettings };
                    break;
                // Module 999 builds its service with test fixed to false and without signature
                // settings, and is excluded from the login below. It is also the module the
                // RegistryKey setter lets through without any settings.
                case 999:
                    _efModel.EFIntegrator = EFIntegrator.Logo;
                    _efModel.EFModule = EFModule.Logo;
                    if (_serviceBase == null) _serviceBase = new LogoService(false);
                    break;
                // Unlisted ModuleId values leave _efModel's integrator and module at their
                // defaults and replace _serviceBase on every call.
                default:
                    //Gib online
                    _serviceBase = new EFaturaService(Test);
                    break;
            }

            // Logs in only when there is no session id yet, so a cached service that still holds a
            // session is returned without a new login.
            if (String.IsNullOrEmpty(_serviceBase.SessionId) && ModuleId != 999)
                _serviceBase.Login();

            return _serviceBase;
        }

        /// <summary>
        /// Returns the serialized fObj. When the object is one of the five UBL types and its
        /// UBLExtensions is set, it ensures the XML contains an ext:ExtensionContent element,
        /// adding an empty UBLExtension/ExtensionContent pair under UBLExtensions if none was
        /// serialized. Types not listed are returned exactly as serialized.
        /// </summary>
        [ComVisible(false)]
        private string CheckUblExtensions()
        {
            // Serialization runs first for every type, so the unchanged string is available for
            // the early returns below.
            var xml = Dorlevel.EFatura.Utility.Serialization.SerializeObject(fObj);
            var hasUblExtensions = false;
            // Exact type checks, so subclasses of these UBL types are treated like unlisted types
            // and never reach the XML patch.
            if (fObj.GetType() == typeof(InvoiceType))
            {
                var invoice = (InvoiceType)fObj;
                hasUblExtensions = invoice.UBLExtensions != null;
            }
            if (fObj.GetType() == typeof(ApplicationResponseType))
            {
                var response = (ApplicationResponseType)fObj;
                hasUblExtensions = response.UBLExtensions != null;
            }

            if (fObj.GetType() == typeof(DespatchAdviceType))
            {
                var response = (DespatchAdviceType)fObj;
                hasUblExtensions = response.UBLExtensions != null;
            }

            if (fObj.GetType() == typeof(Dorlevel.EFatura.MainDoc.ReceiptAdviceType))
            {
                var response = (Dorlevel.EFatura.MainDoc.ReceiptAdviceType)fObj;
                hasUblExtensions = response.UBLExtensions != null;
            }
            if (fObj.GetType() == typeof(CreditNoteType))
            {
                var response = (CreditNoteType)fObj;
                hasUblExtensions = response.UBLExtensions != null;
            }

            // Objects without UBLExtensions need no ExtensionContent, so the serialized text is
            // returned untouched.
            if (!hasUblExtensions)
                return xml;

            // Whitespace is preserved so the patched XML keeps the serializer's formatting when
            // read back through InnerXml.
            var document = new XmlDocument { PreserveWhitespace = true };            
            document.LoadXml(xml);
            var nsmgr = new XmlNamespaceManager(document.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("sh", "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");

            // Any ExtensionContent anywhere in the document counts; when one exists the original
            // string is returned, not a re-serialized copy.
            var extensionContent = (XmlElement)document.SelectSingleNode("//ext:ExtensionContent", nsmgr);
            if (extensionContent != null)
                return xml;
            // UBLExtensions was non-null on the object, so its element is expected in the
            // serialized XML; its absence is reported as an error.
            var ublExtensions = (XmlElement)document.SelectSingleNode("//ext:UBLExtensions", nsmgr);
            if (ublExtensions == null)
                throw new Exception("UBLExtensions node cannot be found in xml document.");
            // Both elements are created in the CommonExtensionComponents-2 namespace with the
            // "ext" prefix, so they serialize as ext:UBLExtension and ext:ExtensionContent.
            var ublExtension = document.CreateElement("ext", "UBLExtension", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            var newextensionContent = document.CreateElement("ext", "ExtensionContent", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            ublExtension.AppendChild(newextensionContent);
            ublExtensions.AppendChild(ublExtension);

            // InnerXml of the whole document is returned. Any XML declaration kept by the loader
            // is part of it.
            return document.InnerXml;
        }

        #endregion
               
        #region Methods
        /// <summary>
        /// Merges invoice lines that describe the same item, price, unit, taxes, allowances and
        /// references into one line per group, for the export and zero-tax e-archive case.
        /// Quantities, tax, withholding and line amounts are summed onto the first line; the
        /// numeric values in BrandName, ModelName, Description and seller item id are summed too.
        /// Line IDs are renumbered 1..n and the monetary totals are reset to the summed line
        /// amounts. Every line needs Item, Item.Name, Price and InvoicedQuantity, since the
        /// grouping key reads them unguarded.
        /// </summary>
        private void CumulateForSKTS()
        {
            if (fObj.GetType() == typeof(InvoiceType))
            {
                decimal lineTotal = 0;
                var invoice = (InvoiceType)fObj;
                // For IHRACAT invoices the seller, buyer and manufacturer ids are blanked in the
                // key, so two lines that differ only in those ids merge.
                var IsIhracat = invoice.ProfileID.Value == "IHRACAT";
                // GroupBy keeps groups in order of first appearance, so the renumbered IDs follow
                // the order in which each distinct key first occurs in InvoiceLine.
                var group = invoice.InvoiceLine.GroupBy(line => new
                {
                    Name = line.Item.Name.Value,
                    SellersItem = IsIhracat ? "" : line.Item.SellersItemIdentification == null ? "" : line.Item.SellersItemIdentification.ID.Value,
                    BuyersItem = IsIhracat ? "" : line.Item.BuyersItemIdentification == null ? "" : line.Item.BuyersItemIdentification.ID.Value,
                    ManufacturerItem = IsIhracat ? "" : line.Item.ManufacturersItemIdentification == null ? "" : line.Item.ManufacturersItemIdentification.ID.Value,
                    Amount = line.Price.PriceAmount.Value,
                    Currency = line.Price.PriceAmount.currencyID,
                    UnitCode = line.InvoicedQuantity.unitCode,
                    TaxPercent = line.TaxTotal == null ? "" : string.Join(";", line.TaxTotal.TaxSubtotal.Select(t => t.Percent.Value)),
                    TaxType = line.TaxTotal == null ? "" : string.Join(";", line.TaxTotal.TaxSubtotal.Select(t => t.TaxCategory.TaxScheme.TaxTypeCode.Value)),
                    WithHoldPercent = line.WithholdingTaxTotal == null ? "" : string.Join(";", line.WithholdingTaxTotal.Select(t => t.TaxSubtotal.Select(k => k.Percent.Value))),
                    WithHoldName = line.WithholdingTaxTotal == null ? "" : string.Join(";", line.WithholdingTaxTotal.Select(t => t.TaxSubtotal.Select(k => k.TaxCategory.TaxScheme.Name.Value))),
                    WithHoldTaxTypeCode = line.WithholdingTaxTotal == null ? "" : string.Join(";", line.WithholdingTaxTotal.Select(t => t.TaxSubtotal.Select(k => k.TaxCategory.TaxScheme.TaxTypeCode.Value))),
                    AllowancePercent = line.AllowanceCharge == null ? "" : string.Join(";", line.AllowanceCharge.Select(t => t.MultiplierFactorNumeric.Value)),
                    AllowanceDesc = line.AllowanceCharge != null && line.AllowanceCharge[0].AllowanceChargeReason != null ? string.Join(";", line.AllowanceCharge.Select(t => t.AllowanceChargeReason.Value)) : "",
                    OrderID = line.OrderLineReference == null ? "" : string.Join(";", line.OrderLineReference.Select(t => t.OrderReference == null ? "" : t.OrderReference.ID.Value)),
                    DespatchID = line.DespatchLineReference == null ? "" : string.Join(";", line.DespatchLineReference.Select(t => t.DocumentReference.ID.Value)),
                    GTip = line.Delivery == null ? "" : string.Join(";", line.Delivery.Select(t => t.Shipment == null ? "" : string.Join(";", t.Shipment.GoodsItem.Select(k => k.RequiredCustomsID.Value)))),
                }, line => line).Select(k => k).ToArray();
                // Running line number written into the surviving line of each group; the first
                // group gets "1".
                int i = 1;
                foreach (var item in group)
                {
                    // All sums are over the lines of one group. With two lines of quantity 2 and 3
                    // the surviving line gets quantity 5.
                    var count = item.Sum(t => t.InvoicedQuantity.Value);
                    var taxamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.TaxAmount.Value);
                    var taxableamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.TaxSubtotal.Sum(k => k.TaxableAmount.Value));
                    var taxsubamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.TaxSubtotal.Sum(k => k.TaxAmount.Value));
                    // Rounded to 2 places away from zero on this path only. For example, 10.005 +
                    // 15.004 = 25.009 becomes 25.01, and that rounded figure is what adds up in
                    // lineTotal.
                    var lineextamount = Math.Round(item.Sum(t => t.LineExtensionAmount.Value), 2, MidpointRounding.AwayFromZero);
                    var totalwithholdamount = item.Sum(t => t.WithholdingTaxTotal == null ? 0 : t.WithholdingTaxTotal.Sum(k => k.TaxAmount.Value));
                    var wtaxamount = item.Sum(t => t.WithholdingTaxTotal == null ? 0 : (t.WithholdingTaxTotal.Sum(k => k.TaxSubtotal.Sum(l => l.TaxAmount.Value))));
                    // These text fields are summed as numbers after a comma is turned into a dot
                    // and parsed with the invariant culture. "1,5" and "2" give 3.5; a non-numeric
                    // value throws FormatException and stops the merge.
                    var brand = item.Sum(t => t.Item.BrandName == null ? 0 : double.Parse(t.Item.BrandName.Value.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));
                    var model = item.Sum(t => t.Item.ModelName == null ? 0 : double.Parse(t.Item.ModelName.Value.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));
                    var desc = item.Sum(t => t.Item.Description == null ? 0 : double.Parse(t.Item.Description.Value.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));
                    var sellers = item.Sum(t => t.Item.SellersItemIdentification == null ? 0 : double.Parse(t.Item.SellersItemIdentification.ID.Value.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));
                    // Recomputes the group key for each line still holding an Item and compares it
                    // with the group's key. Lines already merged into an earlier group have Item
                    // null and are skipped. First() is the earliest such line in invoice order.
                    var current = invoice.InvoiceLine.Where(t => (t.Item != null) && t.Item.Name.Value.Equals(item.Key.Name) &&
                                                                t.Price.PriceAmount.Value.Equals(item.Key.Amount) &&
                                                                (IsIhracat ? "" : t.Item.BuyersItemIdentification == null ? "" : t.Item.BuyersItemIdentification.ID.Value).Equals(item.Key.BuyersItem) &&
                                                                (IsIhracat ? "" : t.Item.ManufacturersItemIdentification == null ? "" : t.Item.ManufacturersItemIdentification.ID.Value).Equals(item.Key.ManufacturerItem) &&
                                                                (IsIhracat ? "" : t.Item.SellersItemIdentification == null ? "" : t.Item.SellersItemIdentification.ID.Value).Equals(item.Key.SellersItem) &&
                                                                t.Price.PriceAmount.currencyID.Equals(item.Key.Currency) &&
                                                                (t.InvoicedQuantity.unitCode.Equals(item.Key.UnitCode)) &&
                                                                ((t.TaxTotal == null ? "" : string.Join(";", t.TaxTotal.TaxSubtotal.Select(k => k.Percent.Value))).Equals(item.Key.TaxPercent)) &&
                                                                ((t.TaxTotal == null ? "" : string.Join(";", t.TaxTotal.TaxSubtotal.Select(k => k.TaxCategory.TaxScheme.TaxTypeCode.Value))).Equals(item.Key.TaxType)) &&
                                                                ((t.AllowanceCharge == null ? "" : string.Join(";", t.AllowanceCharge.Select(k => k.MultiplierFactorNumeric.Value))).Equals(item.Key.AllowancePercent)) &&
                                                                ((t.AllowanceCharge != null && t.AllowanceCharge[0].AllowanceChargeReason != null ? string.Join(";", t.AllowanceCharge.Select(k => k.AllowanceChargeReason.Value)) : "").Equals(item.Key.AllowanceDesc)) &&
                                                                ((t.OrderLineReference == null ? "" : string.Join(";", t.OrderLineReference.Select(k => k.OrderReference == null ? "" : k.OrderReference.ID.Value))).Equals(item.Key.OrderID)) &&
                                                                ((t.DespatchLineReference == null ? "" : string.Join(";", t.DespatchLineReference.Select(k => k.DocumentReference.ID.Value))).Equals(item.Key.DespatchID)) &&
                                                                ((t.WithholdingTaxTotal == null ? "" : string.Join(";", t.WithholdingTaxTotal.Select(k => k.TaxSubtotal.Select(l => l.Percent.Value)))).Equals(item.Key.WithHoldPercent)) &&
                                                                ((t.WithholdingTaxTotal == null ? "" : string.Join(";", t.WithholdingTaxTotal.Select(k => k.TaxSubtotal.Select(l => l.TaxCategory.TaxScheme.Name.Value)))).Equals(item.Key.WithHoldName)) &&
                                                                ((t.WithholdingTaxTotal == null ? "" : string.Join(";", t.WithholdingTaxTotal.Select(k => k.TaxSubtotal.Select(l => l.TaxCategory.TaxScheme.TaxTypeCode.Value)))).Equals(item.Key.WithHoldTaxTypeCode)) &&
                                                                ((t.Delivery == null ? "" : string.Join(";", t.Delivery.Select(k => k.Shipment == null ? "" : string.Join(";", k.Shipment.GoodsItem.Select(l => l.RequiredCustomsID.Value))))).Equals(item.Key.GTip)));
                    // Writes the group sums into the surviving line. Only the first TaxSubtotal
                    // and first WithholdingTaxTotal entries receive totals; any further entries
                    // keep their original values.
                    current.First().InvoicedQuantity.Value = count;
                    if (current.First().TaxTotal != null)
                    {
                        current.First().TaxTotal.TaxAmount.Value = taxamount;
                        current.First().TaxTotal.TaxSubtotal.First().TaxableAmount.Value = taxableamount;
                        current.First().TaxTotal.TaxSubtotal.First().TaxAmount.Value = taxsubamount;
                    }
                    // Line IDs are rewritten as "1", "2", ... in group order, so the original IDs
                    // of merged lines are lost.
                    current.First().ID.Value = i.ToString();
                    current.First().LineExtensionAmount.Value = lineextamount;
                    lineTotal += lineextamount;
                    if (current.First().WithholdingTaxTotal != null)
                    {
                        current.First().WithholdingTaxTotal.First().TaxAmount.Value = totalwithholdamount;
                        current.First().WithholdingTaxTotal.First().TaxSubtotal.First().TaxAmount.Value = wtaxamount;
                    }
                    if (current.First().Item.SellersItemIdentification != null)
                        current.First().Item.SellersItemIdentification.ID.Value = Convert.ToString(sellers);
                    if (current.First().Item.ModelName != null)
                        current.First().Item.ModelName.Value = Convert.ToString(model);
                    if (current.First().Item.BrandName != null)
                        current.First().Item.BrandName.Value = Convert.ToString(brand);
                    if (current.First().Item.Description != null)
                        current.First().Item.Description.Value = Convert.ToString(desc);
                    i++;
                    // The other lines of the group are marked by clearing Item. They are removed
                    // in one pass after all groups have been processed, and the nulls also keep
                    // them out of later groups' matching.
                    foreach (var tbI in current.Skip(1))
                    {
                        tbI.Item = null;
                    }
                }
                // Tax-exclusive, tax-inclusive and payable amounts are all set to the same sum of
                // rounded line amounts. Only the IHRACAT and zero-tax e-archive invoices that
                // reach this method get those totals.
                invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value = lineTotal;
                invoice.LegalMonetaryTotal.TaxInclusiveAmount.Value = lineTotal;
                invoice.LegalMonetaryTotal.PayableAmount.Value = lineTotal;
                // The line array is rebuilt without the marked lines, leaving one line per group.
                invoice.InvoiceLine = invoice.InvoiceLine.Where(t => t.Item != null).ToArray();
            }
        }
        /// <summary>
        /// Merges duplicate lines in fObj in place for invoices, despatch advices and credit notes;
        /// other types are left unchanged. Invoices whose profile is IHRACAT, or EARSIVFATURA with
        /// zero first tax amount, take the CumulateForSKTS path instead when the repository flag
        /// returned by GetSKTSIhracat is on. The merge rule is the same throughout: group by a
        /// composite key, sum amounts onto the first line, renumber IDs and drop the rest.
        /// </summary>
        public void CumulateObject()
        {
            if (fObj.GetType() == typeof(InvoiceType))
            {
                var invoice = (InvoiceType)fObj;
                // Profile id is compared case-sensitively here, so "ihracat" does not count as
                // IHRACAT.
                var IsIhracat = invoice.ProfileID.Value == "IHRACAT";
                var IsEArchieveInvoice = invoice.ProfileID.Value == "EARSIVFATURA";
                // An EARSIVFATURA invoice stays on the special path only when its first TaxTotal
                // amount is 0. For example, a TaxTotal[0].TaxAmount of 18 sends it to the general
                // merge below. Without any TaxTotal it keeps the flag.
                if (IsEArchieveInvoice && invoice.TaxTotal != null && invoice.TaxTotal.Length > 0)
                {
                    var tottax = invoice.TaxTotal[0];
                    IsEArchieveInvoice = tottax.TaxAmount.Value == 0;
                }
                // The repository flag is read first and the profile test second; either profile
                // condition alone is not enough when the flag is off.
                if ((EFaturaRepository.GetSKTSIhracat() && (IsIhracat || IsEArchieveInvoice)))
                {
                    CumulateForSKTS();
                    return;
                }
                // Same key as in CumulateForSKTS, except that item ids always take part, so lines
                // with different seller, buyer or manufacturer ids stay separate.
                var group = invoice.InvoiceLine.GroupBy(line => new
               {
                   Name = line.Item.Name.Value,
                   SellersItem = line.Item.SellersItemIdentification == null ? "" : line.Item.SellersItemIdentification.ID.Value,
                   BuyersItem = line.Item.BuyersItemIdentification == null ? "" : line.Item.BuyersItemIdentification.ID.Value,
                   ManufacturerItem = line.Item.ManufacturersItemIdentification == null ? "" : line.Item.ManufacturersItemIdentification.ID.Value,
                   Amount = line.Price.PriceAmount.Value,
                   Currency = line.Price.PriceAmount.currencyID,
                   UnitCode = line.InvoicedQuantity.unitCode,
                   TaxPercent = line.TaxTotal == null ? "" : string.Join(";", line.TaxTotal.TaxSubtotal.Select(t => t.Percent.Value)),
                   TaxType = line.TaxTotal == null ? "" : string.Join(";", line.TaxTotal.TaxSubtotal.Select(t => t.TaxCategory.TaxScheme.TaxTypeCode.Value)),
                   WithHoldPercent = line.WithholdingTaxTotal == null ? "" : string.Join(";", line.WithholdingTaxTotal.Select(t => t.TaxSubtotal.Select(k => k.Percent.Value))),
                   WithHoldName = line.WithholdingTaxTotal == null ? "" : string.Join(";", line.WithholdingTaxTotal.Select(t => t.TaxSubtotal.Select(k => k.TaxCategory.TaxScheme.Name.Value))),
                   WithHoldTaxTypeCode = line.WithholdingTaxTotal == null ? "" : string.Join(";", line.WithholdingTaxTotal.Select(t => t.TaxSubtotal.Select(k => k.TaxCategory.TaxScheme.TaxTypeCode.Value))),
                   AllowancePercent = line.AllowanceCharge == null ? "" : string.Join(";", line.AllowanceCharge.Select(t => t.MultiplierFactorNumeric.Value)),
                   AllowanceDesc = line.AllowanceCharge != null && line.AllowanceCharge[0].AllowanceChargeReason != null ? string.Join(";", line.AllowanceCharge.Select(t => t.AllowanceChargeReason.Value)) : "",
                   OrderID = line.OrderLineReference == null ? "" : string.Join(";", line.OrderLineReference.Select(t => t.OrderReference == null ? "" : t.OrderReference.ID.Value)),
                   DespatchID = line.DespatchLineReference == null ? "" : string.Join(";", line.DespatchLineReference.Select(t => t.DocumentReference.ID.Value)),
                   GTip = line.Delivery == null ? "" : string.Join(";", line.Delivery.Select(t => t.Shipment == null ? "" : string.Join(";", t.Shipment.GoodsItem.Select(k => k.RequiredCustomsID.Value)))),
               }, line => line).Select(k => k).ToArray();
                int i = 1;
                foreach (var item in group)
                {
                    var count = item.Sum(t => t.InvoicedQuantity.Value);
                    var taxamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.TaxAmount.Value);
                    var taxableamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.TaxSubtotal.Sum(k => k.TaxableAmount.Value));
                    var taxsubamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.TaxSubtotal.Sum(k => k.TaxAmount.Value));
                    // Not rounded on this path; the sum keeps the precision of the source amounts.
                    // LegalMonetaryTotal is also left as it was.
                    var lineextamount = item.Sum(t => t.LineExtensionAmount.Value);
                    var totalwithholdamount = item.Sum(t => t.WithholdingTaxTotal == null ? 0 : t.WithholdingTaxTotal.Sum(k => k.TaxAmount.Value));
                    var wtaxamount = item.Sum(t => t.WithholdingTaxTotal == null ? 0 : (t.WithholdingTaxTotal.Sum(k => k.TaxSubtotal.Sum(l => l.TaxAmount.Value))));
                    // Only lines whose first allowance has a reason contribute, and only their
                    // first allowance amount is added. Lines without a reason count as 0.
                    var customsamount = item.Sum(t => !(t.AllowanceCharge != null && t.AllowanceCharge[0].AllowanceChargeReason != null) ? 0 : (t.AllowanceCharge.First().Amount.Value));
                    // Same membership test as the grouping key; lines already folded into an
                    // earlier group have Item null and are excluded.
                    var current = invoice.InvoiceLine.Where(t => (t.Item != null) && t.Item.Name.Value.Equals(item.Key.Name) &&
                                                                t.Price.PriceAmount.Value.Equals(item.Key.Amount) &&
                                                                (t.Item.BuyersItemIdentification == null ? "" : t.Item.BuyersItemIdentification.ID.Value).Equals(item.Key.BuyersItem) &&
                                                                (t.Item.ManufacturersItemIdentification == null ? "" : t.Item.ManufacturersItemIdentification.ID.Value).Equals(item.Key.ManufacturerItem) &&
                                                                (t.Item.SellersItemIdentification == null ? "" : t.Item.SellersItemIdentification.ID.Value).Equals(item.Key.SellersItem) &&
                                                                t.Price.PriceAmount.currencyID.Equals(item.Key.Currency) &&
                                                                (t.InvoicedQuantity.unitCode.Equals(item.Key.UnitCode)) &&
                                                                ((t.TaxTotal == null ? "" : string.Join(";", t.TaxTotal.TaxSubtotal.Select(k => k.Percent.Value))).Equals(item.Key.TaxPercent)) &&
                                                                ((t.TaxTotal == null ? "" : string.Join(";", t.TaxTotal.TaxSubtotal.Select(k => k.TaxCategory.TaxScheme.TaxTypeCode.Value))).Equals(item.Key.TaxType)) &&
                                                                ((t.AllowanceCharge == null ? "" : string.Join(";", t.AllowanceCharge.Select(k => k.MultiplierFactorNumeric.Value))).Equals(item.Key.AllowancePercent)) &&
                                                                ((t.AllowanceCharge != null && t.AllowanceCharge[0].AllowanceChargeReason != null ? string.Join(";", t.AllowanceCharge.Select(k => k.AllowanceChargeReason.Value)) : "").Equals(item.Key.AllowanceDesc)) &&
                                                                ((t.OrderLineReference == null ? "" : string.Join(";", t.OrderLineReference.Select(k => k.OrderReference == null ? "" : k.OrderReference.ID.Value))).Equals(item.Key.OrderID)) &&
                                                                ((t.DespatchLineReference == null ? "" : string.Join(";", t.DespatchLineReference.Select(k => k.DocumentReference.ID.Value))).Equals(item.Key.DespatchID)) &&
                                                                ((t.WithholdingTaxTotal == null ? "" : string.Join(";", t.WithholdingTaxTotal.Select(k => k.TaxSubtotal.Select(l => l.Percent.Value)))).Equals(item.Key.WithHoldPercent)) &&
                                                                ((t.WithholdingTaxTotal == null ? "" : string.Join(";", t.WithholdingTaxTotal.Select(k => k.TaxSubtotal.Select(l => l.TaxCategory.TaxScheme.Name.Value)))).Equals(item.Key.WithHoldName)) &&
                                                                ((t.WithholdingTaxTotal == null ? "" : string.Join(";", t.WithholdingTaxTotal.Select(k => k.TaxSubtotal.Select(l => l.TaxCategory.TaxScheme.TaxTypeCode.Value)))).Equals(item.Key.WithHoldTaxTypeCode)) &&
                                                                ((t.Delivery == null ? "" : string.Join(";", t.Delivery.Select(k => k.Shipment == null ? "" : string.Join(";", k.Shipment.GoodsItem.Select(l => l.RequiredCustomsID.Value))))).Equals(item.Key.GTip)));
                    current.First().InvoicedQuantity.Value = count;
                    if (current.First().TaxTotal != null)
                    {
                        current.First().TaxTotal.TaxAmount.Value = taxamount;
                        current.First().TaxTotal.TaxSubtotal.First().TaxableAmount.Value = taxableamount;
                        current.First().TaxTotal.TaxSubtotal.First().TaxAmount.Value = taxsubamount;
                    }
                    current.First().ID.Value = i.ToString();
                    current.First().LineExtensionAmount.Value = lineextamount;
                    if (current.First().WithholdingTaxTotal != null)
                    {
                        current.First().WithholdingTaxTotal.First().TaxAmount.Value = totalwithholdamount;
                        current.First().WithholdingTaxTotal.First().TaxSubtotal.First().TaxAmount.Value = wtaxamount;
                    }
                    // The summed allowance amount goes to the first allowance only, and only when
                    // that line's first allowance has a reason.
                    if (current.First().AllowanceCharge != null && current.First().AllowanceCharge[0].AllowanceChargeReason != null)
                    {
                        current.First().AllowanceCharge.First().Amount.Value = customsamount;
                    }
                    i++;
                    foreach (var tbI in current.Skip(1))
                    {
                        tbI.Item = null;
                    }
                }
                // Rebuilds the line array without the lines whose Item was cleared.
                invoice.InvoiceLine = invoice.InvoiceLine.Where(t => t.Item != null).ToArray();
            }

            // Despatch lines are keyed on item name and ids, unit code, order references and the
            // price of the first invoice line in the first shipment's first goods item; lines
            // without a shipment use price 0.
            if (fObj.GetType() == typeof(DespatchAdviceType))
            {
                var invoice = (DespatchAdviceType)fObj;

                // The Price in the key assumes that Shipment, when present, has at least one
                // GoodsItem with at least one InvoiceLine; First() throws otherwise.
                var group = invoice.DespatchLine.GroupBy(line => new
                {
                    Name = line.Item.Name.Value,
                    SellersItem = line.Item.SellersItemIdentification == null ? "" : line.Item.SellersItemIdentification.ID.Value,
                    BuyersItem = line.Item.BuyersItemIdentification == null ? "" : line.Item.BuyersItemIdentification.ID.Value,
                    ManufacturerItem = line.Item.ManufacturersItemIdentification == null ? "" : line.Item.ManufacturersItemIdentification.ID.Value,
                    Price = line.Shipment == null ? 0 : line.Shipment.First().GoodsItem.First().InvoiceLine.First().Price.PriceAmount.Value,
                    UnitCode = line.DeliveredQuantity.unitCode,
                    OrderID = line.OrderLineReference == null ? "" : string.Join(";", line.OrderLineReference.Select(t => t.OrderReference == null ? "" : t.OrderReference.ID.Value))
                }, line => line).Select(k => k).ToArray();
                int i = 1;
                foreach (var item in group)
                {
                    var count = item.Sum(t => t.DeliveredQuantity.Value);
                    // Adds every invoice line amount under every shipment and goods item of every
                    // line in the group. The total is written back only into the first shipment's
                    // first goods item of the surviving line.
                    var lineExtension = item.Sum(t => t.Shipment == null ? 0 : t.Shipment.Sum(k => k.GoodsItem.Sum(z => z.InvoiceLine.Sum(m => m.LineExtensionAmount.Value))));
                    var current = invoice.DespatchLine.Where(t => (t.Item != null) && t.Item.Name.Value.Equals(item.Key.Name) &&
                                                                (t.Shipment == null ? 0 : t.Shipment.First().GoodsItem.First().InvoiceLine.First().Price.PriceAmount.Value).Equals(item.Key.Price) &&
                                                                (t.Item.BuyersItemIdentification == null ? "" : t.Item.BuyersItemIdentification.ID.Value).Equals(item.Key.BuyersItem) &&
                                                                (t.Item.ManufacturersItemIdentification == null ? "" : t.Item.ManufacturersItemIdentification.ID.Value).Equals(item.Key.ManufacturerItem) &&
                                                                (t.Item.SellersItemIdentification == null ? "" : t.Item.SellersItemIdentification.ID.Value).Equals(item.Key.SellersItem) &&
                                                                (t.DeliveredQuantity.unitCode.Equals(item.Key.UnitCode)) &&
                                                                ((t.OrderLineReference == null ? "" : string.Join(";", t.OrderLineReference.Select(k => k.OrderReference == null ? "" : k.OrderReference.ID.Value))).Equals(item.Key.OrderID)));
                    current.First().DeliveredQuantity.Value = count;
                    current.First().ID.Value = i.ToString();
                    if (current.First().Shipment != null)
                    {
                        // Only the nested line extension amount is updated; the nested invoice
                        // line's quantity and price keep the values of the surviving line.
                        current.First().Shipment.First().GoodsItem.First().InvoiceLine.First().LineExtensionAmount.Value = lineExtension;
                    }
                    i++;
                    foreach (var tbI in current.Skip(1))
                    {
                        tbI.Item = null;
                    }
                }
                invoice.DespatchLine = invoice.DespatchLine.Where(t => t.Item != null).ToArray();
            }

            // Credit note lines are keyed on item name, price, currency, unit and the percents and
            // tax type codes of the first TaxTotal, skipping null subtotals.
            if (fObj.GetType() == typeof(CreditNoteType))
            {
                var invoice = (CreditNoteType)fObj;
                // Unlike the invoice key, item identifications, allowances and references are not
                // part of this key, so lines differing only in those merge.
                var group = invoice.CreditNoteLine.GroupBy(line => new
                {
                    Name = line.Item.Name.Value,
                    Price = line.Price == null ? 0 : line.Price.PriceAmount.Value,
                    Currency = line.Price.PriceAmount.currencyID,
                    UnitCode = line.CreditedQuantity.unitCode,
                    TaxPercent = line.TaxTotal == null ? "" : string.Join(";", line.TaxTotal[0].TaxSubtotal.Where(x => x != null).Select(t => t.Percent.Value)),
                    TaxType = line.TaxTotal == null ? "" : string.Join(";", line.TaxTotal[0].TaxSubtotal.Where(x => x != null).Select(t => t.TaxCategory.TaxScheme.TaxTypeCode.Value))
                }, line => line).Select(k => k).ToArray();
                int i = 1;
                foreach (var item in group)
                {
                    var count = item.Sum(t => t.CreditedQuantity.Value);
                    var lineextamount = item.Sum(t => t.LineExtensionAmount.Value);
                    // Amounts come from the first TaxTotal of each line, and subtotals with a null
                    // TaxableAmount are left out of both subtotal sums.
                    var taxamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.First().TaxAmount.Value);
                    var taxableamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.First().TaxSubtotal.Where(x => x != null && x.TaxableAmount != null).Sum(k => k.TaxableAmount.Value));
                    var taxsubamount = item.Sum(t => t.TaxTotal == null ? 0 : t.TaxTotal.First().TaxSubtotal.Where(x => x != null && x.TaxableAmount != null).Sum(k => k.TaxAmount.Value));
                    // Matches the same key fields as the grouping and skips lines whose Item was
                    // cleared by an earlier group.
                    var current = invoice.CreditNoteLine.Where(t => (t.Item != null) && t.Item.Name.Value.Equals(item.Key.Name) &&
                                                                ((t.TaxTotal == null ? "" : string.Join(";", t.TaxTotal[0].TaxSubtotal.Where(x => x != null).Select(k => k.Percent.Value))).Equals(item.Key.TaxPercent)) &&
                                                                ((t.TaxTotal == null ? "" : string.Join(";", t.TaxTotal[0].TaxSubtotal.Where(x => x != null).Select(k => k.TaxCategory.TaxScheme.TaxTypeCode.Value))).Equals(item.Key.TaxType)) &&
                                                                t.Price.PriceAmount.currencyID.Equals(item.Key.Currency) &&
                                                                t.Price.PriceAmount.Value.Equals(item.Key.Price) &&
                                                                (t.CreditedQuantity.unitCode.Equals(item.Key.UnitCode)));
                    current.First().CreditedQuantity.Value = count;
                    current.First().ID.Value = i.ToString();
                    current.First().LineExtensionAmount.Value = lineextamount;
                    if (current.First().TaxTotal != null)
                    {
                        current.First().TaxTotal[0].TaxAmount.Value = taxamount;
                        current.First().TaxTotal[0].TaxSubtotal.First().TaxableAmount.Value = taxableamount;
                        current.First().TaxTotal[0].TaxSubtotal.First().TaxAmount.Value = taxsubamount;
                    }
                    i++;
                    foreach (var tbI in current.Skip(1))
                    {
                        tbI.Item = null;
                    }
                }
                // One line per group remains after the cleared lines are filtered out.
                invoice.CreditNoteLine = invoice.CreditNoteLine.Where(t => t.Item != null).ToArray();
            }
        }

        /// <summary>
        /// Produces the XML string to be signed and sent from fObj. It starts from
        /// CheckUblExtensions and, for UBL 2.1 invoices and application responses and 1.2
        /// envelopes, rewrites the root schemaLocation. For invoices it also writes zero tax
        /// amounts as "0.00". E-archive profiles return without schematron validation; all other
        /// XML is validated, and any rule failures throw with every message joined.
        /// </summary>
        public string SerializeObject()
        {
            GC.Collect();
            // Carries any ExtensionContent patch into the rest of the method, so the
            // schemaLocation and tax edits below work on the patched XML.
            var xmlBeforeEFatLog = CheckUblExtensions();
            var profileId = string.Empty;
            if (fObj.GetType() == typeof(InvoiceType))
            {
                var invoice = (InvoiceType)fObj;
                if (invoice.ProfileID != null) profileId = invoice.ProfileID.Value;
                // UBLVersionID is read unguarded, so an invoice without it throws
                // NullReferenceException here.
                if (invoice.UBLVersionID.Value.Equals("2.1"))
                {
                    var invoiceDocument = new XmlDocument { PreserveWhitespace = true };
                    invoiceDocument.LoadXml(xmlBeforeEFatLog);
                    var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
                    nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                    nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                    nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    nsmgr.AddNamespace("sh",
                        "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
                    if (invoiceDocument.DocumentElement != null)
                    {
                        // Expects the xsi:schemaLocation attribute on the root element; a root
                        // without it makes the assignment below throw NullReferenceException.
                        var schemaAttribute = invoiceDocument.DocumentElement.Attributes["xsi:schemaLocation"];
                        schemaAttribute.Value = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2 ..\\xsd\\maindoc\\UBL-Invoice-2.1.xsd";
                        // Matches TaxAmount elements whose text is exactly "0". For example, "0"
                        // becomes "0.00", while "0.0" or "0.00" are left as they are.
                        var taxAmountNodes = invoiceDocument.SelectNodes("//cbc:TaxAmount[text()='0']", nsmgr);
                        if (taxAmountNodes != null)
                        {
                            foreach (XmlNode taxAmountNode in taxAmountNodes)
                            {
                                taxAmountNode.InnerText = "0.00";
                            }
                        }
                        xmlBeforeEFatLog = invoiceDocument.InnerXml;
                    }
                }
            }
            // ApplicationResponse 2.1 only gets its schemaLocation rewritten; no amounts are
            // touched.
            if (fObj.GetType() == typeof(ApplicationResponseType))
            {
                var invoice = (ApplicationResponseType)fObj;
                if (invoice.UBLVersionID.Value.Equals("2.1"))
                {
                    var invoiceDocument = new XmlDocument { PreserveWhitespace = true };
                    invoiceDocument.LoadXml(xmlBeforeEFatLog);
                    var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
                    nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                    nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                    nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    nsmgr.AddNamespace("sh",
                        "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
                    if (invoiceDocument.DocumentElement != null)
                    {
                        var schemaAttribute = invoiceDocument.DocumentElement.Attributes["xsi:schemaLocation"];
                        schemaAttribute.Value = "urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2  ../xsdrt/maindoc/UBL-ApplicationResponse-2.1.xsd";
                        xmlBeforeEFatLog = invoiceDocument.InnerXml;
                    }
                }
            }
            // Envelopes are recognised by the header's TypeVersion "1.2", compared
            // case-sensitively, and get the envelope schemaLocation.
            if (fObj.GetType() == typeof(StandardBusinessDocument))
            {
                var invoice = (StandardBusinessDocument)fObj;
                if (invoice.StandardBusinessDocumentHeader.DocumentIdentification.TypeVersion.Equals("1.2"))
                {
                    var invoiceDocument = new XmlDocument { PreserveWhitespace = true };
                    invoiceDocument.LoadXml(xmlBeforeEFatLog);
                    var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
                    nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                    nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                    nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    nsmgr.AddNamespace("sh",
                        "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
                    if (invoiceDocument.DocumentElement != null)
                    {
                        var schemaAttribute = invoiceDocument.DocumentElement.Attributes["xsi:schemaLocation"];
                        schemaAttribute.Value = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader PackageProxy_1_2.xsd";
                        xmlBeforeEFatLog = invoiceDocument.InnerXml;
                    }
                }
            }
            // Credit notes are not reformatted; their profile id is only read to decide whether to
            // skip validation.
            if (fObj.GetType() == typeof(CreditNoteType))
            {
                var invoice = (CreditNoteType)fObj;
                if (invoice.ProfileID != null)
                    profileId = invoice.ProfileID.Value;
            }
            var xmlToSend = string.Empty;
            // EARSIVFATURA and EARSIVBELGE, compared without case, return before schematron
            // validation. Every other profile, including an empty one, is validated.
            if (!string.IsNullOrEmpty(profileId) && (profileId.Equals("EARSIVFATURA", StringComparison.InvariantCultureIgnoreCase) || profileId.Equals("EARSIVBELGE", StringComparison.InvariantCultureIgnoreCase)))
            {
                xmlToSend = xmlBeforeEFatLog;
                return xmlToSend;
            }

            // The validator receives the XML as UTF-8 bytes. An exception from the validator
            // itself is caught and the XML is returned unvalidated.
            List<SchematronValidationResult> result;
            try
            {
                var validator = new SchematronValidator();
                result = validator.Validate(Encoding.UTF8.GetBytes(xmlBeforeEFatLog));
            }
            catch
            {
                // A validator failure returns the XML unvalidated, while rule violations below
                // throw; the two outcomes differ.
                xmlToSend = xmlBeforeEFatLog;
                return xmlToSend;
            }
            // An empty result list means every rule passed and the XML is returned as the value to
            // send.
            if (!result.Any())
                xmlToSend = xmlBeforeEFatLog;
            else
            {
                // The rejected XML is saved to a temporary file before throwing, so the failing
                // document can be inspected after the exception.
                var filename = EnvelopeHelper.Instance.GetTempFileName();
                File.WriteAllText(filename, xmlBeforeEFatLog, Encoding.UTF8);
                throw new Exception(string.Join(Environment.NewLine, result.Select(t => t.ToString())));
            }
            return xmlToSend;


        }       

        /// <summary>
        /// Replaces fObj with the object deserialized from xml as type, so later CumulateObject or
        /// SerializeObject calls work on it.
        /// </summary>
        public void DeSerializeObject(string xml, Type type)
        {
            fObj = Dorlevel.EFatura.Utility.Serialization.DeSerializeObject(xml, type);
            GC.Collect();
        }

        /// <summary>
        /// Signs xml in an in-memory document and returns its OuterXml. A marker file named
        /// efaturatestsign.dat next to the assembly selects the test signer. Otherwise an
        /// in-process signer is used when CanRunOnLocal reports a 32-bit signing library, and
        /// NXmlSign when it does not. The two non-test paths read SignatureSettings and fail
        /// without e-invoice settings.
        /// </summary>
        public string SignXml(string xml, string identifier)
        {
            try
            {
                if (String.IsNullOrEmpty(RegistryKey))
                    throw new Exception("Registry Key Not Found");
                var document = new XmlDocument { PreserveWhitespace = true };
                document.LoadXml(xml);

                var codebase = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

                // The marker file is checked in the assembly's own directory, not under the parent
                // Temelset folder the other lookups use.
                if (File.Exists(Path.Combine(codebase, "efaturatestsign.dat")))
                {
                    TestPfxSigner testsigner = new TestPfxSigner(document, identifier);
                    testsigner.SignDocument();
                    testsigner = null;
                }
                else
                if (CanRunOnLocal())
                {
                    // PkcsInfo goes into LocalSigner and is read back after signing, so the next
                    // local signature under the same registry key starts from the state this one
                    // left.
                    LocalSigner signer = new LocalSigner(document, identifier, SignatureSettings) { PkcsInfo = PkcsInfo };
                    signer.SignDocument(false);
                    PkcsInfo = signer.PkcsInfo;
                    signer = null;
                }
                else
                {
                    // Used when the signing library is 64-bit, its bitness can't be determined, or
                    // CanRunOnLocal failed.
                    NXmlSign signer = new NXmlSign(document, identifier, SignatureSettings);
                    signer.SignDocument(false);
                    signer = null;
                }

                // The signers change document in place, so the signed XML is read from the same
                // document object after signing.
                var signedXml = document.OuterXml;
                document = null;
                GC.Collect();
                return signedXml;
            }
            catch (Exception)
            {
                GC.Collect();
                throw;
            }
        }

        /// <summary>
        /// Returns true only when Helpers.UnmanagedDllIs64Bit gives false for SEAL_LIBRARY. A null
        /// (unknown) result returns false, and so does any exception, including the one thrown by
        /// SignatureSettings when no e-invoice settings exist.
        /// </summary>
        private bool CanRunOnLocal()
        {
            try
            {
                if (SignatureSettings == null)
                    throw new Exception(String.Format("{0} Registry degeri bulunamadi", _registryKey));
                // bool? with three outcomes: true (64-bit) and null (undetermined) both lead to
                // NXmlSign, and only false leads to local signing.
                bool? is64 = Helpers.UnmanagedDllIs64Bit(SignatureSettings.SEAL_LIBRARY);
                return is64 != null && !is64.Value;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes the instance's seal usage and Test flag along with xml and xsdPath, so validation
        /// follows the settings loaded with the registry key.
        /// </summary>
        public void ValidateXml(string xml, string xsdPath)
        {
            var validator = new XMLValidator();
            validator.Validate(xml, xsdPath, _sealUsage, Test);
            GC.Collect();
        }

        /// <summary>
        /// Delegates the certificate store lookup by serial number to the XMLSign helper.
        /// </summary>
        public X509Certificate2 FindCertificateBySerialNumber(string serialNumber)
        {
            return Dorlevel.EFatura.Utility.XMLSign.OpenStoreAndGetCertificate(serialNumber);
        }

        /// <summary>
        /// Reads the source as UTF-8 text, passes it through ConvertToTurkish and zips the
        /// converted text into zipFilePath. AddEArchiveDocument, AddInvoiceToOnline and
        /// CreateAndSendCustomApplicationResponse all produce their zips through here.
        /// </summary>
        public void ZipFile(string sourceFilePath, string zipFilePath)
        {
            using (var streamReader = new StreamReader(sourceFilePath, Encoding.UTF8))
            {
                var fileContent = streamReader.ReadToEnd();
                // The zip holds the converted text, not the original file bytes.
                ZipOperations.ZipContent(fileContent.ConvertToTurkish(), zipFilePath);
            }
        }

        /// <summary>
        /// Delegates to EnvelopeHelper, which writes the stored envelope to zipFilePath and returns
        /// a path string.
        /// </summary>
        public string SaveEnvelopeZip(int envelopeInckeyno, string zipFilePath)
        {
            return EnvelopeHelper.Instance.SaveEnvelopeZip(envelopeInckeyno, zipFilePath);
        }

        /// <summary>
        /// Same as SaveEnvelopeZip but for a single invoice record.
        /// </summary>
        public string SaveInvoiceZip(int invoiceInckeyno, string zipFilePath)
        {
            return EnvelopeHelper.Instance.SaveInvoiceZip(invoiceInckeyno, zipFilePath);
        }

        /// <summary>
        /// Sends a prepared file through the module's service and logs out. With seal usage the
        /// file goes through SendDocument, otherwise through SendInvoice with the receiver alias;
        /// the alias is ignored on the seal path.
        /// </summary>
        public documentReturnType SendDocument(string fileName, string alias="")
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            EFaturaServiceBase service = GetService();
            // _sealUsage comes from the e-invoice settings and defaults to true when none were
            // loaded.
            var result = _sealUsage ? service.SendDocument(fileName) : service.SendInvoice(fileName,alias);
            // Logout runs only when the send returns; an exception from the send leaves the cached
            // service without it.
            service.Logout();
            GC.Collect();
            return result;
        }

        /// <summary>
        /// Despatch counterpart of SendDocument. receipt is passed on both paths, and alias only on
        /// the direct path, which is also given the seal flag.
        /// </summary>
        public documentReturnType SendDespatchAdvice(string fileName, bool receipt, string alias = "")
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            EFaturaServiceBase service = GetService();
            // On the direct path the seal flag is always false, because that path is only taken
            // when _sealUsage is false.
            var result = _sealUsage ? service.SendDespatchEnvelope(fileName,receipt) : service.SendDespatch(fileName,alias, _sealUsage, receipt);
            service.Logout();
            GC.Collect();
            return result;
        }

        /// <summary>
        /// Builds a new EFaturaService with the current Test flag instead of calling GetService.
        /// ModuleId, the cached service, login and logout do not apply here.
        /// </summary>
        public documentReturnType SendDocumentWithInvalidHash(string fileName)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            var service = new EFaturaService(Test);
            return service.SendDocumentWithInvalidHash(fileName);
        }

        /// <summary>
        /// Fetches the response for one envelope identifier from the module's service and logs out
        /// before returning the result.
        /// </summary>
        public getAppRespResponseType GetApplicationResponse(string instanceIdentifier)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            EFaturaServiceBase service = GetService();
            var result = service.GetApplicationResponse(instanceIdentifier);
            service.Logout();
            return result;
        }

        /// <summary>
        /// Starts a background download for the branch of envelope inckeyno, then asks the service
        /// for the response and fills responseCode and responseDesc through ref.
        /// </summary>
        public void GetApplicationResponseEnvelope(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            // The download starts first and runs on a pool thread while the response call below
            // runs on the caller's thread; neither waits for the other.
            StartDownloadReceivedEnvelopes(inckeyno);
            EFaturaServiceBase service = GetService();
            service.GetApplicationResponseEnvelope(instanceIdentifier, inckeyno, downloadEnvelopes, ref responseCode, ref responseDesc);
            service.Logout();
        }

        /// <summary>
        /// BelgeTip is passed straight to the service's download call; the background copy to disk
        /// is started with -1 as the envelope number.
        /// </summary>
        public void GetDownloadEnvelopes(int BelgeTip)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            StartDownloadReceivedEnvelopes(-1);
            EFaturaServiceBase service = GetService();
            service.GetDownloadDocuments(BelgeTip);
            service.Logout();
        }

        /// <summary>
        /// Queues one envelope entry for the list-based calls. downloadEnvelopes is always false,
        /// and a null description is stored as an empty string. envelopeParams is created by the
        /// RegistryKey setter, so the key must be set first.
        /// </summary>
        public void AddEnvelopeParams(string instanceIdentifier, int inckeyno, string responseDesc)
        {
            var ep = new EnvelopeParams();
            ep.downloadEnvelopes = false;
            ep.Inckeyno = inckeyno;
            ep.InstanceIdentifier = instanceIdentifier;
            ep.responseDesc = responseDesc == null ? String.Empty : responseDesc;
            envelopeParams.Add(ep);
        }

        /// <summary>
        /// Sends the queued envelopeParams to the despatch (belgeTip 1) or invoice (belgeTip 0)
        /// list call. Any other belgeTip only logs out and clears the queue. When onlyResponse is
        /// false the background download is started too.
        /// </summary>
        public void GetApplicationResponseByList(int belgeTip, bool downloadEnvelopesDevir, bool onlyResponse)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            if (!onlyResponse)
            {
                StartDownloadReceivedEnvelopes(-1);
            }
            EFaturaServiceBase service = GetService();
            // The two checks are separate ifs but only one can match a given belgeTip, so at most
            // one list call runs.
            if (belgeTip == 1)
                service.GetApplicationResponseDespatchByList(envelopeParams, downloadEnvelopesDevir, onlyResponse);
            if (belgeTip == 0)
                service.GetApplicationResponseInvoiceByList(envelopeParams, downloadEnvelopesDevir, onlyResponse);
            service.Logout();
            // Clear runs only after the list call returns. An exception from the service leaves
            // the queue filled and the service not logged out.
            envelopeParams.Clear();
        }

        /// <summary>
        /// Despatch counterpart of GetApplicationResponseEnvelope, with the same background
        /// download started first.
        /// </summary>
        public void GetApplicationResponseDespatch(string instanceIdentifier, int inckeyno, bool downloadEnvelopes, ref string responseCode, ref string responseDesc)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            StartDownloadReceivedEnvelopes(inckeyno);
            EFaturaServiceBase service = GetService();
            service.GetApplicationResponseDespatch(instanceIdentifier, inckeyno, downloadEnvelopes, ref responseCode, ref responseDesc);
            service.Logout();
        }

        /// <summary>
        /// Transforms xml with the stylesheet at xsltPath and returns the result text. When
        /// Temelset\TUIK exists, Saxon is tried first and its bytes are decoded with
        /// Encoding.Default with "%0A" removed. If the folder is missing or Saxon returns null, the
        /// XML goes through a temp file to EFaturaConsole.exe, whose single output line is base64
        /// of UTF-8 text.
        /// </summary>
        public string Render(string xml, string xsltPath)
        {
            var codebase = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // Same folder the assembly resolver serves the Saxon and IKVM assemblies from, so its
            // presence is what makes the Saxon path usable.
            var tuikPath = ConsoleUtility.GetNetworkLocation(Path.Combine(Path.Combine(Directory.GetParent(codebase).ToString(), "Temelset", "TUIK")));

            if (Directory.Exists(tuikPath))
            {
                var b = TransformXslBySaxon(xml, xsltPath);
                if (b != null)
                {
                    // Literal "%0A" sequences are removed from the output text; real newline
                    // characters are kept.
                    return Encoding.Default.GetString(b).Replace("%0A", "");                    
                }
            }

            // The console receives a file path, so the XML is re-saved through XmlDocument. That
            // save does not preserve insignificant whitespace.
            var tempFile = EnvelopeHelper.Instance.GetTempFileName();
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            doc.Save(tempFile);
            // Arguments are "render", the temp file and the stylesheet path, each path in double
            // quotes, e.g. render "C:\Temp\tmp1.tmp" "C:\x\inv.xslt".
            var result = RunConsole(string.Format("{0} \"{1}\" \"{2}\"", "render", tempFile, xsltPath));
            // RunConsole returns one line; a line that is not valid base64 makes FromBase64String
            // throw FormatException.
            var xmlString = Encoding.UTF8.GetString(Convert.FromBase64String(result));
            return xmlString;            
        }

        /// <summary>
        /// Turns HTML into a PDF with NReco's HtmlToPdfConverter and writes it to a new temp file
        /// named by a GUID. The path is returned and the caller owns the file.
        /// </summary>
        public string CreatePDFFile(string htmlCode)
        {

            // A windows-1254 charset declaration is rewritten to UTF-8 so the declared charset
            // matches the UTF-8 handling below; HTML without that exact text is passed through
            // unchanged.
            int index = htmlCode.IndexOf("charset=windows-1254");
            if (index != -1)
            {
                htmlCode = htmlCode.Replace("charset=windows-1254", "charset=UTF-8");
            }
            var htmlToPdf = new HtmlToPdfConverter();
            // Encoding to UTF-8 and back gives the same text for well-formed strings; an unpaired
            // surrogate would come back as U+FFFD.
            byte[] htmlCodeBytes = Encoding.UTF8.GetBytes(htmlCode);
            string value = Encoding.UTF8.GetString(htmlCodeBytes);
            var pdfBytes = htmlToPdf.GeneratePdf(value);
            var tempPdfPath = Path.Combine(Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf");
            File.WriteAllBytes(tempPdfPath, pdfBytes);
            return tempPdfPath;
        }

        /// <summary>
        /// Runs EFaturaConsole.exe with args and returns its single stdout line. The executable
        /// must have exactly the same file version as this assembly, and empty output or more than
        /// one non-empty line throws.
        /// </summary>
        private string RunConsole(string args)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var version = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
            var codebase = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // With a debugger attached the console is looked for in an EFaturaConsole folder
            // beside the assembly folder, otherwise in Temelset under the same parent.
            var efaturaConsoleLocation = Path.Combine(Debugger.IsAttached ? Path.Combine(Directory.GetParent(codebase).ToString(),"EFaturaConsole") : Path.Combine(Directory.GetParent(codebase).ToString(), "Temelset"), "EFaturaConsole.exe");
            if (!File.Exists(efaturaConsoleLocation))
            {
                // Falls back to the assembly's own folder when the first location has no
                // executable.
                efaturaConsoleLocation = Path.Combine(codebase, "EFaturaConsole.exe");
            }
            if (!File.Exists(efaturaConsoleLocation))
            {
                throw new Exception("EFaturaConsole.exe bulunamadi");
            }
            var efaturaConsoleVersion = FileVersionInfo.GetVersionInfo(efaturaConsoleLocation).FileVersion;
            if (!version.Equals(efaturaConsoleVersion))
            {
                throw new Exception("EFaturaConsole.exe ve EFatura.dll versiyonlari uyusmamaktadir. Lutfen setten guncelleyiniz");
            }
            //start the process            
            using (var proc = Process.Start(new ProcessStartInfo(efaturaConsoleLocation, args) { ErrorDialog = false, UseShellExecute = false, RedirectStandardError = true, RedirectStandardInput = true, RedirectStandardOutput = true, CreateNoWindow = true, Verb = "runas" }))
            {
                // stderr is read asynchronously while stdout is read to the end, so a child that
                // fills the stderr pipe cannot block while this thread waits on stdout.
                var errorTask = proc.StandardError.ReadToEndAsync();
                var p_stdout = proc.StandardOutput.ReadToEnd();
                errorTask.Wait();
                proc.Close();
                // No output at all is treated as a failed run, even when stderr is empty.
                if (string.IsNullOrEmpty(p_stdout))
                    throw new Exception(string.Format("Could not execute {0} with args {1} line 1", args[0], args));

                // Splitting on CR and LF with empty entries removed means "abc\r\n" yields one
                // entry and is accepted, while "abc\r\nxyz" yields two and throws.
                var p_likes = p_stdout.Split(new Char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (p_likes.Length != 1)
                    throw new Exception(string.Format("Could not execute {0} with args {1} line 2", args[0], args));
                return p_likes[0];
            }
        }

        /// <summary>
        /// Imports a received despatch file without an integrator. It parses the file, configures
        /// BaseRepository from connectionString and logs progress. It rejects an envelope already
        /// stored for the branch, then inserts one envelope, one response and one document row
        /// together and rebuilds the derived rows from the despatch.
        /// </summary>
        public void AddOfflineDespatchDocument(string filePath, int sube, string connectionString)
        {
            // Parsing runs before the try, so a file that cannot be parsed throws without logging
            // and without req.Clear.
            var req = EnvelopeHelper.Instance.GetInsertDespatchRequest(File.ReadAllBytes(filePath));
            try
            {
                var builder = new DbConnectionStringBuilder
                {
                    ConnectionString = connectionString
                };

                var tbefatyanits = new List<TBLEFATYANIT>();
                var tbefaturas = new List<TBLEFATURA>();
                // A connection string with "initial catalog" is treated as SQL Server with an
                // empty company. Otherwise it is treated as OleDb, and its "user id" value becomes
                // the company, which must then be present.
                BaseRepository.Configure(connectionString, builder.ContainsKey("initial catalog") ? string.Empty : builder["user id"].ToString(), builder.ContainsKey("initial catalog") ? ProviderType.SystemDataSqlClient : ProviderType.OleDb);

                // One log object is reused for all messages of this import, with text and time
                // changed before each InsertLog.
                var tbefatlog = new TBLEFATURALOG
                {
                    INFOLOG = string.Format("{0} dosyası alindi.", filePath),
                    TARIH = DateTime.Now
                };

                EFaturaRepository.InsertLog(tbefatlog);

                // The request is marked handled and given IoType 2 before the duplicate check,
                // which uses the same IoType.
                req.StateCode = global::EFatura.Enums.StateCodeType.stEnvelopeHandledSuccessfully;
                req.IoType = 2;

                tbefatlog.INFOLOG = string.Format("{0} dosyası işleniyor.", filePath);
                tbefatlog.TARIH = DateTime.Now;

                EFaturaRepository.InsertLog(tbefatlog);

                // Despatch imports are always stored with profile 4 and FTIRSIP "4".
                var profileId = (byte)4;

                // Despatch UUID, branch and IoType identify an existing envelope; a match aborts
                // the import before anything is written.
                var zarf = EFaturaRepository.GetEnvelopeWithBranch(req.Despatch.UUID.Value, (byte)sube, req.IoType);
                if (zarf != null)
                    throw new ExistingEnvelopeIdException();


                // The despatch UUID serves as the envelope id, response id, reference id and
                // document UUID, so one file maps to exactly one envelope with one document.
                var tbefatzarf = new TBLEFATZARF
                {
                    ZARFID = req.Despatch.UUID.Value,
                    SUBE_KODU = (short)sube,
                    TARIH = req.Despatch.IssueDate.Value,
                    ZARFTIP = 2,
                    TIP = 2,
                    DURUM = 1200,
                    XMLVERI = req.XmlString,
                    KAYITTARIHI = DateTime.Now,
                    XSLTVERI = req.XsltBytes,
                    PROFILEID = profileId,
                    FTIRSIP = "4"
                };

                // The response row carries a blank XML and points back to the envelope it belongs
                // to.
                var tbefatyanit = new TBLEFATYANIT
                {
                    YANITID = req.Despatch.UUID.Value,
                    TARIH = req.Despatch.IssueDate.Value,
                    XMLVERI = " ",
                    DURUM = 1,
                    ZARFID = tbefatzarf.ZARFID,
                    REFZARFID = req.Despatch.UUID.Value,
                    YEDEK1 = "K"
                };

                tbefatyanits.Add(tbefatyanit);

                var senderName = String.Empty;
                var senderVno = String.Empty;
                // The sender number is the first party identification whose schemeID is VKN or
                // TCKN, ignoring case; with none it stays empty.
                if (req.Despatch.DespatchSupplierParty != null && req.Despatch.DespatchSupplierParty.Party != null && req.Despatch.DespatchSupplierParty.Party.PartyIdentification != null && req.Despatch.DespatchSupplierParty.Party.PartyIdentification.Any())
                {
                    var ids = req.Despatch.DespatchSupplierParty.Party.PartyIdentification.Where(t => (t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase)) || (t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase)));
                    senderVno = ids.Any() ? ids.First().ID.Value : String.Empty;
                }
                if (req.Despatch.DespatchSupplierParty != null && req.Despatch.DespatchSupplierParty.Party != null && req.Despatch.DespatchSupplierParty.Party.PartyName != null)
                {
                    senderName = req.Despatch.DespatchSupplierParty.Party.PartyName.Name.Value;
                }

                var tbefatura = new TBLEFATURA
                {
                    SUBE_KODU = tbefatzarf.SUBE_KODU,
                    GIB_FATIRS_NO = req.Despatch.ID.Value,
                    FTIRSIP = "4",
                    TARIH = req.Despatch.IssueDate.Value,
                    XMLVERI = " ",
                    DURUM = 1,
                    ZARFID = tbefatzarf.ZARFID,
                    UUID = req.Despatch.UUID.Value,
                    SENDERNAME = senderName,
                    SENDERVNO = senderVno
                };

                tbefaturas.Add(tbefatura);

                // The three rows are written in one repository call, so the derived rows are
                // rebuilt only after the envelope, response and document rows are stored.
                EFaturaRepository.InsertEnvelope(tbefatzarf, tbefatyanits, tbefaturas);
                // tbefatura.INCKEYNO is read only after InsertEnvelope, so the value the insert
                // leaves on the object is what gets passed.
                EnvelopeHelper.Instance.ReCreateMasAndKalemFromDespatch(tbefatura.INCKEYNO, profileId);
                tbefatlog.INFOLOG = string.Format("{0} dosyası islendi.", filePath);
                tbefatlog.TARIH = DateTime.Now;
                EFaturaRepository.InsertLog(tbefatlog);

            }
            finally
            {
                // Runs on success and on every exception after parsing, including the
                // duplicate-envelope exception.
                req.Clear();
            }
        }
        /// <summary>
        /// Invoice counterpart of AddOfflineDespatchDocument: the same steps with the invoice
        /// request, FTIRSIP "2" and a profile derived from the invoice's ProfileID.
        /// </summary>
        public void AddOfflineDocument(string filePath, int sube, string connectionString)
        {
            var req = EnvelopeHelper.Instance.GetInsertInvoiceRequest(File.ReadAllBytes(filePath));
            try
            {
                var builder = new DbConnectionStringBuilder
                {
                    ConnectionString = connectionString
                };

                var tbefatyanits = new List<TBLEFATYANIT>();
                var tbefaturas = new List<TBLEFATURA>();
                // Same provider and company choice as the despatch import: "initial catalog" means
                // SQL Server with an empty company, otherwise OleDb with the "user id" value as
                // company.
                BaseRepository.Configure(connectionString, builder.ContainsKey("initial catalog") ? string.Empty : builder["user id"].ToString(), builder.ContainsKey("initial catalog") ? ProviderType.SystemDataSqlClient : ProviderType.OleDb);

                var tbefatlog = new TBLEFATURALOG
                {
                    INFOLOG = string.Format("{0} dosyası alindi.", filePath),
                    TARIH = DateTime.Now
                };

                EFaturaRepository.InsertLog(tbefatlog);

                req.StateCode = global::EFatura.Enums.StateCodeType.stEnvelopeHandledSuccessfully;
                req.IoType = 2;

                tbefatlog.INFOLOG = string.Format("{0} dosyası işleniyor.", filePath);
                tbefatlog.TARIH = DateTime.Now;

                EFaturaRepository.InsertLog(tbefatlog);


                // TICARIFATURA gives 1 and TEMELFATURA gives 0, both compared without case; every
                // other profile, e.g. IHRACAT, gives 3.
                byte profleId = 0;
                if (req.Invoice.ProfileID.Value.Equals("TICARIFATURA", StringComparison.InvariantCultureIgnoreCase))
                {
                    profleId = 1;
                }
                else if (req.Invoice.ProfileID.Value.Equals("TEMELFATURA", StringComparison.InvariantCultureIgnoreCase))
                {
                    profleId = 0;
                }
                else
                {
                    profleId = 3;
                }

                // An envelope already stored with this UUID for the branch and IoType 2 stops the
                // import with ExistingEnvelopeIdException.
                var zarf = EFaturaRepository.GetEnvelopeWithBranch(req.Invoice.UUID.Value, (byte)sube, req.IoType);
                if (zarf != null)
                    throw new ExistingEnvelopeIdException();

                var tbefatzarf = new TBLEFATZARF
                {
                    ZARFID = req.Invoice.UUID.Value,
                    SUBE_KODU = (short)sube,
                    TARIH = req.Invoice.IssueDate.Value,
                    ZARFTIP = 2,
                    TIP = 2,
                    DURUM = 1200,
                    XMLVERI = req.XmlString,
                    KAYITTARIHI = DateTime.Now,
                    XSLTVERI = req.XsltBytes,
                    PROFILEID = profleId
                };

                var tbefatyanit = new TBLEFATYANIT
                {
                    YANITID = req.Invoice.UUID.Value,
                    TARIH = req.Invoice.IssueDate.Value,
                    XMLVERI = " ",
                    DURUM = 1,
                    ZARFID = tbefatzarf.ZARFID,
                    REFZARFID = req.Invoice.UUID.Value,
                    YEDEK1 = "K"
                };

                tbefatyanits.Add(tbefatyanit);

                var senderName = String.Empty;
                var senderVno = String.Empty;
                if (req.Invoice.AccountingSupplierParty != null && req.Invoice.AccountingSupplierParty.Party != null && req.Invoice.AccountingSupplierParty.Party.PartyIdentification != null && req.Invoice.AccountingSupplierParty.Party.PartyIdentification.Any())
                {
                    var ids = req.Invoice.AccountingSupplierParty.Party.PartyIdentification.Where(t => (t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase)) || (t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase)));
                    senderVno = ids.Any() ? ids.First().ID.Value : String.Empty;
                }
                if (req.Invoice.AccountingSupplierParty != null && req.Invoice.AccountingSupplierParty.Party != null && req.Invoice.AccountingSupplierParty.Party.PartyName != null)
                {
                    senderName = req.Invoice.AccountingSupplierParty.Party.PartyName.Name.Value;
                }

                // FTIRSIP "2" marks the document row as an invoice, where the despatch import uses
                // "4".
                var tbefatura = new TBLEFATURA
                {
                    SUBE_KODU = tbefatzarf.SUBE_KODU,
                    GIB_FATIRS_NO = req.Invoice.ID.Value,
                    FTIRSIP = "2",
                    TARIH = req.Invoice.IssueDate.Value,
                    XMLVERI = " ",
                    DURUM = 1,
                    ZARFID = tbefatzarf.ZARFID,
                    UUID = req.Invoice.UUID.Value,
                    SENDERNAME = senderName,
                    SENDERVNO = senderVno
                };

                tbefaturas.Add(tbefatura);

                EFaturaRepository.InsertEnvelope(tbefatzarf, tbefatyanits, tbefaturas);
                // Rebuilt with the same profile number that was stored on the envelope row.
                EnvelopeHelper.Instance.ReCreateMasAndKalemFromInvoice(tbefatura.INCKEYNO, profleId);
                tbefatlog.INFOLOG = string.Format("{0} dosyası islendi.", filePath);
                tbefatlog.TARIH = DateTime.Now;
                EFaturaRepository.InsertLog(tbefatlog);

            }
            finally
            {
                req.Clear();
            }
        }

        /// <summary>
        /// Stores an e-archive invoice file as an archive record. It returns false when the profile
        /// is not EARSIVFATURA, when reading it throws InvalidOperationException, or when the UUID
        /// is already archived. On success the file is zipped to a temp UUID.zip, the zip bytes and
        /// XML are saved, and true is returned.
        /// </summary>
        public bool AddEArchiveDocument(string filePath, int sube, string connectionString)
        {
            var req = new InsertInvoiceRequest();
            // Only XmlString is set here; req.Invoice is read from it later, so a bad file
            // surfaces at the first Invoice access.
            req.XmlString = File.ReadAllBytes(filePath).XmlByteArrayToString();

            try
            {
                var builder = new DbConnectionStringBuilder
                {
                    ConnectionString = connectionString
                };


                var eArshives = new List<TBLEARSIV>();
              
                // Same provider and company choice as the offline imports.
                BaseRepository.Configure(connectionString, builder.ContainsKey("initial catalog") ? string.Empty : builder["user id"].ToString(), builder.ContainsKey("initial catalog") ? ProviderType.SystemDataSqlClient : ProviderType.OleDb);

                var tbefatlog = new TBLEFATURALOG
                {
                    INFOLOG = string.Format("{0} dosyası veritabanına kayıt işlemi başladı.", filePath),
                    TARIH = DateTime.Now
                };

                EFaturaRepository.InsertLog(tbefatlog);

                // Exceptions from reading the profile are split: InvalidOperationException returns
                // false, while any other exception type is caught and ignored and the import
                // continues.
                try
                {
                    if (!req.Invoice.ProfileID.Value.Equals("EARSIVFATURA", StringComparison.InvariantCultureIgnoreCase))
                    {
                        tbefatlog.INFOLOG = string.Format("{0} dosyası e-Arşiv belgesi olmadığı için kayıt yapılmadı.", filePath);
                        tbefatlog.TARIH = DateTime.Now;
                        EFaturaRepository.InsertLog(tbefatlog);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.GetType() == typeof(InvalidOperationException))
                        return false;
                }
                var earRepo = new EArsivRepository();
                // The duplicate check uses the UUID and FTIRSIP "2"; an existing record returns
                // false without writing.
                if (earRepo.CheckDuplicateEArchive(req.Invoice.UUID.Value, "2"))
                    return false;

                // The temp zip is named after the invoice UUID, so a second import of the same
                // UUID overwrites it; duplicates already returned above.
                string tempEarsivPath = Path.Combine(Path.GetTempPath(), req.Invoice.UUID.Value + ".zip");
                ZipFile(filePath, tempEarsivPath);

                // XMLBYTES holds the zip written just above; XMLVERI holds the original XML text.
                var earshive = new TBLEARSIV
                {
                    SUBE_KODU = (short)sube,
                    GIB_FATIRS_NO = req.Invoice.ID.Value,
                    FTIRSIP = "2",
                    TIP = 0,
                    TARIH = req.Invoice.IssueDate.Value,
                    XMLBYTES = File.ReadAllBytes(tempEarsivPath),
                    XMLVERI = req.XmlString,
                    DURUM = 2,
                    UUID = req.Invoice.UUID.Value,
                    KAYITYAPANKUL = null,
                    RESPONSECODE = 555
                };

                // CARI_KODU is filled from the first VKN or TCKN identification, ignoring case,
                // and stays unset when none exists.
                if (req.Invoice.AccountingSupplierParty != null && req.Invoice.AccountingSupplierParty.Party != null && req.Invoice.AccountingSupplierParty.Party.PartyIdentification != null && req.Invoice.AccountingSupplierParty.Party.PartyIdentification.Any())
                {
                    var ids = req.Invoice.AccountingSupplierParty.Party.PartyIdentification.Where(t => (t.ID.schemeID.Equals("VKN", StringComparison.InvariantCultureIgnoreCase)) || (t.ID.schemeID.Equals("TCKN", StringComparison.InvariantCultureIgnoreCase)));
                    earshive.CARI_KODU = ids.Any() ? ids.First().ID.Value : String.Empty;
                }

                eArshives.Add(earshive);

                // The record is saved through the repository; the local eArshives list is not
                // passed anywhere.
                earRepo.Save(earshive);

                tbefatlog.INFOLOG = string.Format("{0} dosyası veritabanına kayıt işlemi bitti.", filePath);
                tbefatlog.TARIH = DateTime.Now;
                EFaturaRepository.InsertLog(tbefatlog);
                return true;

            }
            finally
            {
                req.Clear();
            }
        }

        /// <summary>
        /// Stores a zipped envelope for the branch through EnvelopeHelper, choosing the processing
        /// path from the module. Any non-empty string returned by the helper is thrown as an
        /// exception message.
        /// </summary>
        public void AddEnvelope(string filePath, int branch, string connectionString)
        {
            // The MD5 hash of the file is placed on the document with the raw bytes marked as
            // application/zip.
            var fileHash = MD5Hash.GetMD5Hash(filePath);
            var document = new documentType
            {
                binaryData = new base64Binary
                {
                    Value = File.ReadAllBytes(filePath),
                    contentType = "application/zip"
                },
                fileName = Path.GetFileName(filePath),
                hash = fileHash
            };

            // Called to set _efModel, which the branch below reads; it also creates and logs in
            // the service when needed.
            GetService();

            InsertEnvelopeRequest req;
            string strDocType;

            // GibOnline modules parse the envelope and process it with a response. All others
            // process it without a response as IoType 2 and handled successfully.
            if (_efModel.EFModule == EFModule.GibOnline)
            {
                req = EnvelopeHelper.Instance.GetInsertEnvelopeRequest(document.binaryData.Value);
                strDocType = EnvelopeHelper.Instance.ProcessDocument(req, document.fileName, (short)branch, "");
            }
            else
            {
                // DateTime.MinValue and an empty string are passed in place of a date and a text
                // argument on this path.
                strDocType = EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(document, (short)branch, "", DateTime.MinValue, StateCodeType.stEnvelopeHandledSuccessfully, 2);
            }

            // An empty or null return means success.
            if (!String.IsNullOrEmpty(strDocType))
                throw new Exception(strDocType);
        }

        /// <summary>
        /// Stores an envelope file as IoType 1 and returns its envelope id. The file is parsed once
        /// only to read that id.
        /// </summary>
        public string AddSelfEnvelope(string filePath, int branch)
        {
            var fileHash = MD5Hash.GetMD5Hash(filePath);
            var document = new documentType
            {
                binaryData = new base64Binary
                {
                    Value = File.ReadAllBytes(filePath),
                    contentType = "application/zip"
                },
                fileName = Path.GetFileName(filePath),
                hash = fileHash
            };

            // GetInsertEnvelopeRequest is used only for EnvelopeId; the stored data comes from the
            // documentType below.
            InsertEnvelopeRequest req = EnvelopeHelper.Instance.GetInsertEnvelopeRequest(document.binaryData.Value);
            // Unlike AddEnvelope, this does not call GetService, so it works without a module or
            // login.
            var result = EnvelopeHelper.Instance.ProcessDocumentWithoutResponse(document, (short)branch, "", DateTime.MinValue, StateCodeType.stEnvelopeHandledSuccessfully, 1);
            if (!String.IsNullOrEmpty(result))
                throw new Exception(result);
            // Returned only when processing reported no error.
            return req.EnvelopeId;
        }

        /// <summary>
        /// Wraps one invoice file in a new envelope with the given id, writes it as UTF-8 without
        /// BOM to a temp XML named by the instance identifier, zips it and stores it with
        /// AddEnvelope.
        /// </summary>
        public void AddInvoiceToOnline(string filePath, int branch, string envelopeId)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            var invoiceRequest = EnvelopeHelper.Instance.GetInsertInvoiceRequest(File.ReadAllBytes(filePath));
            // CreateEnvelopeFromInvoice returning null stops the process with an error before any
            // file is written.
            var envelope = invoiceRequest.CreateEnvelopeFromInvoice(envelopeId);
            if (envelope == null)
            {
                throw new Exception("Eklenen invoice dosyasindan zarf olusturulamadi");
            }
            var enveopePath = Path.Combine(Path.GetTempPath(), envelope.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".xml");
            var zipPath = Path.Combine(Path.GetTempPath(), envelope.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".zip");
            // UTF8Encoding(false) writes no byte order mark at the start of the envelope file.
            using (var textWriter = new XmlTextWriter(enveopePath, new UTF8Encoding(false)))
            {
                var document = new XmlDocument { PreserveWhitespace = true };
                document.LoadXml(Dorlevel.EFatura.Utility.Serialization.SerializeObject(envelope));
                document.Save(textWriter);
            }
            ZipFile(enveopePath, zipPath);
            // AddEnvelope does its own GetService call, so the module decides how this envelope is
            // processed.
            AddEnvelope(zipPath, branch, BaseRepository.ConnectionString);
        }

        /// <summary>
        /// Builds a response envelope with the given state code, writes and zips it under its
        /// instance identifier in the temp folder, sends it with SendDocument and returns the
        /// service message. The attempt and the result are both logged with the referenced envelope
        /// id.
        /// </summary>
        public string CreateAndSendCustomApplicationResponse(string senderIdentifier, string receiverIdentifier, string receiverAlias, string referenceEnvolopeId, int stateCode)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            // Enum.Parse accepts the numeric text and does not check that the value is a defined
            // member, so any integer becomes a StateCodeType value.
            var outgoing = (StateCodeType)Enum.Parse(typeof(StateCodeType), stateCode.ToString());
            var envelope = EnvelopeHelper.Instance.CreateCustomResponse(senderIdentifier, receiverIdentifier, receiverAlias, referenceEnvolopeId, outgoing);
            var enveopePath = Path.Combine(Path.GetTempPath(), envelope.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".xml");
            var zipPath = Path.Combine(Path.GetTempPath(), envelope.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier + ".zip");
            var serialise = Dorlevel.EFatura.Utility.Serialization.SerializeObject(envelope);
            // Written without BOM, the same way as AddInvoiceToOnline, before ZipFile re-reads it
            // as UTF-8 text.
            using (var textWriter = new XmlTextWriter(enveopePath, new UTF8Encoding(false)))
            {
                var envelopeDocument = new XmlDocument { PreserveWhitespace = true };
                envelopeDocument.LoadXml(serialise);
                envelopeDocument.Save(textWriter);
            }
            ZipFile(enveopePath, zipPath);

            EFaturaRepository.InsertLog(string.Format("{0} Trying to send response from {1}", referenceEnvolopeId, zipPath));
            // SendDocument applies the seal-usage rule, so the response is sent as an envelope or
            // directly according to the loaded settings.
            var result = SendDocument(zipPath);
            EFaturaRepository.InsertLog(string.Format("{0} send response result:{1}", referenceEnvolopeId, result.msg));
            return result.msg;
        }

        /// <summary>
        /// Extracts the stylesheet for a stored envelope or document file and saves it beside that
        /// file with the .xslt extension. The first embedded object named *.xslt or *.xsl with
        /// content is used. The stored XSLTVERI of envelope inckeyno is used only when the file has
        /// no embedded objects at all. Returns the path, or an empty string when no stylesheet was
        /// found.
        /// </summary>
        public string GetXsltPath(string zarfPath, int inckeyno)
        {
            var doc = new XmlDocument();
            doc.Load(zarfPath);

            var nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("sh", "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");

            // Embedded objects are found anywhere in the file, so attachments of documents nested
            // inside an envelope are included.
            var emdocbinaryNodes = doc.SelectNodes("//cbc:EmbeddedDocumentBinaryObject", nsmgr);
            byte[] xsltDatas = null;
            // A file that has embedded objects but none named .xslt or .xsl skips the database
            // fallback and ends with an empty string.
            if (emdocbinaryNodes != null && emdocbinaryNodes.Count > 0)
            {
                for (int i = 0; i < emdocbinaryNodes.Count; i++)
                {
                    var emdocbinaryNode = emdocbinaryNodes[i];
                    if (emdocbinaryNode.Attributes == null)
                        continue;
                    if (
                        emdocbinaryNode.Attributes["filename"] != null &&
                        (emdocbinaryNode.Attributes["filename"].Value.EndsWith(".xslt", StringComparison.InvariantCultureIgnoreCase) ||
                        emdocbinaryNode.Attributes["filename"].Value.EndsWith(".xsl", StringComparison.InvariantCultureIgnoreCase)
                        )
                        && !String.IsNullOrEmpty(emdocbinaryNode.InnerText))
                    {
                        // The base64 content is decoded to text with Encoding.Default, the system
                        // ANSI code page, and encoded back with the same encoding, so bytes
                        // outside that code page can change in the round trip.
                        var str = Encoding.Default.GetString(Convert.FromBase64String(emdocbinaryNode.InnerText));
                        // Removes this exact default DespatchAdvice namespace declaration from the
                        // stylesheet text; other namespace declarations are kept.
                        str = str.Replace("xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2\"", "");
                        xsltDatas = Encoding.Default.GetBytes(str);
                    }
                    // Stops at the first usable stylesheet, so later ones are ignored.
                    if (xsltDatas != null)
                        break;
                }
            }
            else
            {
                // A missing envelope record is treated as no stylesheet; other exceptions from the
                // lookup propagate.
                try
                {
                    TBLEFATZARF tbefatzarf = EnvelopeHelper.Instance.GetEnvelope(inckeyno);
                    if (tbefatzarf != null)
                        xsltDatas = tbefatzarf.XSLTVERI;
                }
                catch (EnvelopeNotFoundException)
                {
                }
            }
            // No stylesheet from either source gives an empty string and no file.
            if (xsltDatas == null)
                return string.Empty;

            // FullName of a DirectoryInfo built from a file path is the file's full path.
            // Path.Combine then returns the second argument when that is absolute.
            var directory = new DirectoryInfo(zarfPath);
            var fi = new FileInfo(zarfPath);
            var extension = fi.Extension;
            // Replaces the extension text wherever it appears in the path. For an absolute path
            // C:\Data\env.xml the result is C:\Data\env.xslt.
            var newxslfile = zarfPath.Replace(extension, ".xslt");
            var xsltPath = Path.Combine(directory.FullName, newxslfile);
            File.WriteAllBytes(xsltPath, xsltDatas);

            return xsltPath;
        }

        /// <summary>
        /// Sends the stored response for record inckeyno through the module's service, logs out and
        /// returns the service result.
        /// </summary>
        public documentReturnType SendApplicationResponse(int inckeyno)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            EFaturaServiceBase service = GetService();
            var result = service.SendApplicationResponse(inckeyno);
            service.Logout();
            return result;
        }

        /// <summary>
        /// Hands the response file to the module's service and logs out; nothing is returned.
        /// </summary>
        public void SendIntegratorApplicationResponse(string fileName)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            EFaturaServiceBase service = GetService();
            service.SendIntegratorApplicationResponse(fileName);
            service.Logout();
        }

        /// <summary>
        /// GetService is called first, so the module's service (with its login) rebuilds the
        /// derived rows for the record.
        /// </summary>
        public string ReCreateMasAndKalem(int inckeyno)
        {
            return GetService().ReCreateMasAndKalem(inckeyno);
        }

        /// <summary>
        /// profileId is narrowed to byte in an unchecked cast, so 256 would arrive as 0; the
        /// profile numbers used elsewhere in this class are all below 256.
        /// </summary>
        public string ReCreateMasAndKalemForInvoice(int invoiceInckeyno, int profileId)
        {
            return GetService().ReCreateMasAndKalemFromInvoice(invoiceInckeyno, (byte)profileId);
        }

        /// <summary>
        /// Despatch counterpart of ReCreateMasAndKalemForInvoice with the same byte narrowing.
        /// </summary>
        public string ReCreateMasAndKalemForDespatch(int invoiceInckeyno, int profileId)
        {
            return GetService().ReCreateMasAndKalemFromDespatch(invoiceInckeyno, (byte)profileId);
        }

        /// <summary>
        /// Returns the seal-usage flag loaded with the registry key, true when no e-invoice
        /// settings were found.
        /// </summary>
        public bool GetSealUsage()
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Set");
            return _sealUsage;
        }

        /// <summary>
        /// Shows the migration form modally for the branch and disposes it when closed.
        /// </summary>
        public void OpenMigrater(int branchCode)
        {
            using (var form = new MigrationForm(branchCode) { StartPosition = FormStartPosition.CenterScreen })
                form.ShowDialog();
        }

        /// <summary>
        /// Looks up the document XML inside a stored envelope by envelope key and UUID.
        /// </summary>
        public string GetInvoiceXmlByZarfInckeynoAndUuid(int zarfInckeyno, string uuid)
        {
            return EnvelopeHelper.Instance.GetXmlByZarfInckeynoAndUuid(zarfInckeyno, uuid);
        }

        public string GetInvoiceXmlByZarfIdAndUuid(string zarfId, string uuid)
        {
            return EnvelopeHelper.Instance.GetXmlByZarfIdAndUuid(zarfId, uuid);
        }

        /// <summary>
        /// Uses the same helper as the invoice lookup, with the response id in the UUID position.
        /// </summary>
        public string GetResponseXmlByZarfInckeynoAndUuid(int zarfInckeyno, string yanitId)
        {
            return EnvelopeHelper.Instance.GetXmlByZarfInckeynoAndUuid(zarfInckeyno, yanitId);
        }

        public string GetResponseXmlByZarfIdAndUuid(string zarfId, string yanitId)
        {
            return EnvelopeHelper.Instance.GetXmlByZarfIdAndUuid(zarfId, yanitId);
        }

        public string GetEnvelopeXmlByZarfId(string zarfId)
        {
            return EnvelopeHelper.Instance.GetEnvelopeXmlByZarfId(zarfId);
        }

        public string GetEnvelopeXmlByZarfInckeyno(int zarfInckeyno)
        {
            return EnvelopeHelper.Instance.GetEnvelopeXmlByZarfInckeyno(zarfInckeyno);
        }

        /// <summary>
        /// Loads with whitespace preserved so the saved file keeps the original formatting; invalid
        /// XML throws before anything is written.
        /// </summary>
        public void WriteToFile(string xmlContent, string filePath)
        {
            var doc = new XmlDocument {PreserveWhitespace = true};
            doc.LoadXml(xmlContent);
            doc.Save(filePath);
        }

        /// <summary>
        /// Tells whether an invoice has attachments other than its stylesheet. The XML comes from
        /// the stored invoice when zarfInckeyNo is 0, and from the envelope otherwise. Only
        /// embedded objects with a filename not ending in .xslt and non-empty content count, so a
        /// .xsl stylesheet counts as an attachment here.
        /// </summary>
        public bool HasOtherAttachmentByZarfInckeyNoEfatInckeyNo(int zarfInckeyNo, int efatInckeyNo)
        {
            // Returns early only when both keys are 0. A nonzero envelope with efatInckeyNo 0
            // still looks up invoice 0.
            if (zarfInckeyNo == 0 && efatInckeyNo == 0)
                return false;
            var repo = new EFatRepository();
            var invoice = repo.GetInvoice(efatInckeyNo);
            if (invoice == null)
                return false;
            // Either source can be empty; an empty string returns false before the XML is parsed.
            var xml = zarfInckeyNo == 0 ? invoice.XMLVERI: GetInvoiceXmlByZarfInckeynoAndUuid(zarfInckeyNo, invoice.UUID);
            if (String.IsNullOrEmpty(xml))
                return false;
            var invoiceDocument = new XmlDocument();
            invoiceDocument.LoadXml(xml);
            var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("sh",
                "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
            var emdocbinaryNodes = invoiceDocument.SelectNodes("//cbc:EmbeddedDocumentBinaryObject", nsmgr);
            if (emdocbinaryNodes == null || !(emdocbinaryNodes.Count > 0))
                return false;
            for (var i = 0; i < emdocbinaryNodes.Count; i++)
            {
                var emdocbinaryNode = emdocbinaryNodes[i];
                // The null-conditional returns null when a node has no attributes, which the !=
                // null test then rejects, so nodes without attributes are skipped.
                if (
                    emdocbinaryNode.Attributes?["filename"] != null &&
                    !emdocbinaryNode.Attributes["filename"].Value.EndsWith(".xslt", StringComparison.InvariantCultureIgnoreCase) &&
                    !String.IsNullOrEmpty(emdocbinaryNode.InnerText))
                {
                    return true;
                }                
            }
            return false;
        }

        /// <summary>
        /// Writes each non-stylesheet attachment of the invoice to a temp file named
        /// "&lt;guid&gt;_&lt;filename&gt;" and opens it with its associated program. The XML is
        /// chosen the same way as in HasOtherAttachmentByZarfInckeyNoEfatInckeyNo.
        /// </summary>
        public void ShowOtherAttachmentsByZarfInckeyNoEfatInckeyNo(int zarfInckeyNo, int efatInckeyNo)
        {
            if (zarfInckeyNo == 0 && efatInckeyNo == 0)
                return;
            var repo = new EFatRepository();
            var invoice = repo.GetInvoice(efatInckeyNo);
            if (invoice == null)
                return;
            var xml = zarfInckeyNo == 0 ? invoice.XMLVERI: GetInvoiceXmlByZarfInckeynoAndUuid(zarfInckeyNo, invoice.UUID);
            if (String.IsNullOrEmpty(xml))
                return;
            var invoiceDocument = new XmlDocument();
            invoiceDocument.LoadXml(xml);
            var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("sh",
                "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
            var emdocbinaryNodes = invoiceDocument.SelectNodes("//cbc:EmbeddedDocumentBinaryObject", nsmgr);
            if (emdocbinaryNodes == null || !(emdocbinaryNodes.Count > 0))
                return;
            for (var i = 0; i < emdocbinaryNodes.Count; i++)
            {
                var emdocbinaryNode = emdocbinaryNodes[i];
                if (
                    emdocbinaryNode.Attributes?["filename"] != null &&
                    !emdocbinaryNode.Attributes["filename"].Value.EndsWith(".xslt", StringComparison.InvariantCultureIgnoreCase) &&
                    !String.IsNullOrEmpty(emdocbinaryNode.InnerText))
                {
                    // Path.GetFileName keeps only the last segment of the filename attribute, so a
                    // value with folders cannot point outside the temp folder, and the GUID prefix
                    // keeps same-named attachments apart.
                    var path = Path.Combine(Path.GetTempPath(), string.Format("{0}_{1}", Guid.NewGuid(), Path.GetFileName(emdocbinaryNode.Attributes["filename"].Value)));
                    File.WriteAllBytes(path, Convert.FromBase64String(emdocbinaryNode.InnerText));
                    // With a file path, Process.Start uses the shell's file association; each file
                    // is opened as it is written.
                    Process.Start(path);
                }                
            }
        }

        /// <summary>
        /// Same attachment test as the key-based variant, reading the document from the envelope by
        /// envelope id and UUID; either value empty returns false.
        /// </summary>
        public bool HasOtherAttachmentByZarfIdUuid(string zarfId, string uuid)
        {
            // Both identifiers are required here, unlike the key-based variant, which only exits
            // when both are 0.
            if (String.IsNullOrEmpty(zarfId) || String.IsNullOrEmpty(uuid))
                return false;
            var xml = GetInvoiceXmlByZarfIdAndUuid(zarfId, uuid);
            if (String.IsNullOrEmpty(xml))
                return false;
            var invoiceDocument = new XmlDocument();
            invoiceDocument.LoadXml(xml);
            var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("sh",
                "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
            var emdocbinaryNodes = invoiceDocument.SelectNodes("//cbc:EmbeddedDocumentBinaryObject", nsmgr);
            if (emdocbinaryNodes != null && emdocbinaryNodes.Count > 0)
            {
                for (var i = 0; i < emdocbinaryNodes.Count; i++)
                {
                    var emdocbinaryNode = emdocbinaryNodes[i];
                    if (emdocbinaryNode.Attributes == null)
                        continue;
                    if (
                        emdocbinaryNode.Attributes["filename"] != null &&
                        !emdocbinaryNode.Attributes["filename"].Value.EndsWith(".xslt",
                            StringComparison.InvariantCultureIgnoreCase) &&
                        !String.IsNullOrEmpty(emdocbinaryNode.InnerText))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Id-based counterpart of ShowOtherAttachmentsByZarfInckeyNoEfatInckeyNo, with the same
        /// temp file naming and opening.
        /// </summary>
        public void ShowOtherAttachmentsByZarfIdUuid(string zarfId, string uuid)
        {
            if (String.IsNullOrEmpty(zarfId) || String.IsNullOrEmpty(uuid))
                return;
            var xml = GetInvoiceXmlByZarfIdAndUuid(zarfId, uuid);
            if (String.IsNullOrEmpty(xml))
                return;
            var invoiceDocument = new XmlDocument();
            invoiceDocument.LoadXml(xml);
            var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("sh",
                "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader");
            var emdocbinaryNodes = invoiceDocument.SelectNodes("//cbc:EmbeddedDocumentBinaryObject", nsmgr);
            if (emdocbinaryNodes == null || !(emdocbinaryNodes.Count > 0))
                return;
            for (var i = 0; i < emdocbinaryNodes.Count; i++)
            {
                var emdocbinaryNode = emdocbinaryNodes[i];
                if (
                    emdocbinaryNode.Attributes?["filename"] != null &&
                    !emdocbinaryNode.Attributes["filename"].Value.EndsWith(".xslt",
                        StringComparison.InvariantCultureIgnoreCase) &&
                    !String.IsNullOrEmpty(emdocbinaryNode.InnerText))
                {
                    var path = Path.Combine(Path.GetTempPath(), string.Format("{0}_{1}", Guid.NewGuid(), Path.GetFileName(emdocbinaryNode.Attributes["filename"].Value)));
                    File.WriteAllBytes(path, Convert.FromBase64String(emdocbinaryNode.InnerText));
                    Process.Start(path);
                }
            }
        }


        /// <summary>
        /// Sends a stored e-archive record's zip to the e-archive service and stores the id it
        /// returns on the record. Records with EARSIVTIP 1 use the GIB call, which also takes
        /// TFACode; all others use the general call. The zip is named "&lt;UUID&gt;.zip".
        /// </summary>
        public void SendToEArchive(int arsivInckeyNo, string TFACode = "")
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            // Key 0 is treated as nothing to send and returns without contacting the service.
            if (arsivInckeyNo == 0)
                return;
            var repo = new EArsivRepository();
            var earsiv = repo.GetEArsiv(arsivInckeyNo);
            if (earsiv == null)
                throw new Exception(string.Format("{0} Arsiv id li kayit bulunamadi", arsivInckeyNo));
            // The e-archive service comes from the company and entity of the registry key, not
            // from ModuleId or GetService.
            var service = EArsivHelper.Instance.GetEArchiveService(_company, _entityId);
            
            var id = 0L;
            // EARSIVTIP 1 is the only value that selects the GIB call; every other value,
            // including null, takes the general call.
            if (earsiv.EARSIVTIP == 1)
                id = service.SendGIBEArchiveDocument(string.Format("{0}.zip", earsiv.UUID), earsiv.XMLBYTES, TFACode);
            else
                id = service.SendEArchiveDocument(string.Format("{0}.zip", earsiv.UUID), earsiv.XMLBYTES);

            service.Logout();
            // The returned id is stored unconditionally, even when it is 0.
            repo.UpdateEArsivId(arsivInckeyNo, id);
            GC.Collect();
        }

        /// <summary>
        /// Producer-receipt counterpart of SendToEArchive. It sends "&lt;UUID&gt;.zip" with the
        /// stored bytes and stores the returned id only when it is nonzero.
        /// </summary>
        public void SendToEMustahsil(int mustInckeyNo)
        {
            if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                throw new Exception("Registry Key Not Found");
            if (mustInckeyNo == 0)
                return;
            var repo = new EMustahsilRepository();
            var earsiv = repo.GetEMustahsil(mustInckeyNo);
            if (earsiv == null)
                throw new Exception(string.Format("{0} Mustahsil id li kayit bulunamadi", mustInckeyNo));
            var service = EMustahsilHelper.Instance.GetEMustService(_company, _entityId);
            var id = service.SendEMustahsilDocument(string.Format("{0}.zip", earsiv.UUID), earsiv.XMLBYTES);
            service.Logout();
            // A zero id leaves the record's stored id unchanged.
            if (id != 0)
                repo.UpdateEMustId(mustInckeyNo, id);
            GC.Collect();
        }

        /// <summary>
        /// Refreshes the status of one e-archive record that already has a service id. GIB records
        /// (EARSIVTIP 1) fetch the signed document and store the GIB document number only when the
        /// status code is 40. Other records fetch the signed document on every status check. The
        /// code and description are then saved on the record.
        /// </summary>
        public void GetEArchiveDocumentStatus(int arsivInckeyNo)
        {
            try
            {
                if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                    throw new Exception("Registry Key Not Found");
                var repo = new EArsivRepository();
                var earsiv = repo.GetEArsivWithoutXmlText(arsivInckeyNo);
                if (earsiv == null)
                    throw new Exception(string.Format("{0} Arsiv id li kayit bulunamadi", arsivInckeyNo));
                // A record with no service id yet has not been sent, so there is no status to
                // fetch and the method returns quietly.
                if (earsiv.EARSIVID == null)
                    return;

                var service = EArsivHelper.Instance.GetEArchiveService(_company, _entityId);
                int responseCode;
                string responseDesc;
                // The GIB status is requested by UUID alone; the general call also uses the stored
                // service id.
                if (earsiv.EARSIVTIP == 1)
                {
                    string belgeno;
                    service.GetGIBDocumentStatus(earsiv.UUID, out responseCode, out responseDesc, out belgeno);
                    if (responseCode == 40)
                    {
                        repo.UpdateGIBFatirsNo(arsivInckeyNo, belgeno, earsiv.FATIRS_NO, earsiv.FTIRSIP);
                        service.GetSignedDocument(earsiv.INCKEYNO, earsiv.UUID, responseCode, earsiv.DURUM);
                    }
                }
                else
                {
                    // belgeNo is returned by the service but not stored on this path.
                    string belgeNo;
                    service.GetDocumentStatus(earsiv.EARSIVID.Value, earsiv.UUID, out belgeNo, out responseCode, out responseDesc);
                    service.GetSignedDocument(earsiv.INCKEYNO ,earsiv.UUID, responseCode, earsiv.DURUM);
                }
                // Runs for both paths and every code, so the record always ends with the latest
                // code and description.
                repo.UpdateResponseStatus(arsivInckeyNo, responseCode, responseDesc);
                service.Logout();
                GC.Collect();
            }
            catch (Exception ex)
            {
                // Every failure is logged with the full exception text and then rethrown to the
                // caller.
                EFaturaRepository.InsertLog(string.Format("GetEArchiveDocumentStatus hatasi: {0}", ex));
                throw;
            }

        }

        /// <summary>
        /// Runs the same status refresh as GetEArchiveDocumentStatus for every queued entry,
        /// treating each entry's Inckeyno as an e-archive record key. Unsent records are skipped,
        /// one service session is used for the whole list, and the queue is cleared at the end.
        /// </summary>
        public void GetEArchiveDocumentStatusFromList()
        {
            try
            {
                if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                    throw new Exception("Registry Key Not Found");
                var service = EArsivHelper.Instance.GetEArchiveService(_company, _entityId);
                var repo = new EArsivRepository();
                // A queued key with no record throws in the middle of the loop. Earlier records
                // stay updated, and the logout and queue clearing below are skipped.
                foreach (var ep in envelopeParams)
                {
                    var earsiv = repo.GetEArsivWithoutXmlText(ep.Inckeyno);
                    if (earsiv == null)
                        throw new Exception(string.Format("{0} Arsiv id li kayit bulunamadi", ep.Inckeyno));
                    // Unsent records are skipped without updating their status.
                    if (earsiv.EARSIVID == null)
                        continue;
                    int responseCode;
                    string responseDesc;
                    if (earsiv.EARSIVTIP == 1)
                    {
                        string belgeno;
                        service.GetGIBDocumentStatus(earsiv.UUID, out responseCode, out responseDesc, out belgeno);
                        if (responseCode == 40)
                        {
                            repo.UpdateGIBFatirsNo(earsiv.INCKEYNO, belgeno, earsiv.FATIRS_NO, earsiv.FTIRSIP);
                            service.GetSignedDocument(earsiv.INCKEYNO, earsiv.UUID, responseCode, earsiv.DURUM);
                        }
                    }
                    else
                    {
                        string belgeNo;
                        service.GetDocumentStatus(earsiv.EARSIVID.Value, earsiv.UUID, out belgeNo, out responseCode,
                            out responseDesc);
                        service.GetSignedDocument(earsiv.INCKEYNO, earsiv.UUID, responseCode, earsiv.DURUM);
                    }
                    // The queued key is used to save the status, the same value as the record key
                    // read above.
                    repo.UpdateResponseStatus(ep.Inckeyno, responseCode, responseDesc);
                }
                // Logout and Clear only run after every queued entry has been processed.
                service.Logout();
                envelopeParams.Clear();
                GC.Collect();
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("GetEArchiveDocumentStatusFromList hatasi: {0}", ex));
                throw;
            }
        }

        /// <summary>
        /// Refreshes one producer-receipt record. It asks the service for the status by UUID,
        /// fetches the signed document with that code, logs out and saves the code and description.
        /// Unlike the e-archive variant, the record is queried whether or not it has a service id.
        /// </summary>
        public void GetEMustahsilDocumentStatus(int mustInckeyNo)
        {
            try
            {
                if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                    throw new Exception("Registry Key Not Found");
                var repo = new EMustahsilRepository();
                var earsiv = repo.GetEMustahsilWithoutXmlText(mustInckeyNo);
                if (earsiv == null)
                    throw new Exception(string.Format("{0} Arsiv id li kayit bulunamadi", mustInckeyNo));
                var service = EMustahsilHelper.Instance.GetEMustService(_company, _entityId);
                int responseCode;
                string responseDesc;
                // GetMustSignedDocument receives the status code and current DURUM on every call.
                service.GetMustahsilStatus(earsiv.UUID, out responseCode, out responseDesc);
                service.GetMustSignedDocument(mustInckeyNo, earsiv.UUID, responseCode, earsiv.DURUM);
                service.Logout();
                repo.UpdateResponseStatus(mustInckeyNo, responseCode, responseDesc);
                GC.Collect();
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("GetEArchiveDocumentStatushatasi {0}", ex));
                throw;
            }
        }

        /// <summary>
        /// Runs the user-list call on the module's service; unlike most service calls here, it does
        /// not log out afterwards.
        /// </summary>
        public void GetUserList()
        {
            GetService().GetUserList();
            GC.Collect();
        }

        /// <summary>
        /// Passes the date range, dateBy and userId to the module's service without logging out.
        /// </summary>
        public void GetDocumentList(DateTime startDate, DateTime endDate, int dateBy, int userId)
        {
            GetService().GetDocumentList(startDate, endDate, dateBy, userId);
            GC.Collect();
        }

        /// <summary>
        /// Key 0 returns an empty string without a lookup.
        /// </summary>
        public string GetArsivXmlByInckeyno(int arsivInckeyNo)
        {
            return arsivInckeyNo == 0 ? string.Empty : EArsivHelper.Instance.GetArsivXmlByInckeyno(arsivInckeyNo);
        }


        /// <summary>
        /// Key 0 returns an empty string and writes no file.
        /// </summary>
        public string SaveArsivZip(int arsivInckeyNo, string zipFilePath)
        {
            return arsivInckeyNo == 0 ? string.Empty : EArsivHelper.Instance.SaveArsivZip(arsivInckeyNo, zipFilePath);
        }

        /// <summary>
        /// Same zero-key rule as SaveArsivZip, for producer-receipt records.
        /// </summary>
        public string SaveMustahsilZip(int mustInckeyNo, string zipFilePath)
        {
            return mustInckeyNo == 0 ? string.Empty : EMustahsilHelper.Instance.SaveMustahsilZip(mustInckeyNo, zipFilePath);
        }

        /// <summary>
        /// Module check by module number and tax number, delegated to SsoProxy.
        /// </summary>
        public bool CheckModulDetail(int modulNo, string vno)
        {
            return SsoProxy.CheckModulDetail(modulNo, vno);
        }

        /// <summary>
        /// Prepares an envelope for resending. It loads its invoices, replaces each invoice's
        /// XMLVERI with that invoice's XML taken from the stored envelope by UUID, and hands them
        /// back to the repository. An envelope with no invoices returns without changes.
        /// </summary>
        public void PrepareResendEnvelope(int zafInckeyNo)
        {
            var repo = new EFatZarfRepository();
            byte profileId;
            // The repository also returns a profile id through out; only the invoice array is used
            // here.
            var invoices = repo.GetEnvelopeInvoices(zafInckeyNo, out profileId);
            if (invoices.Length == 0)
                return;

            var envelopeXml = EnvelopeHelper.Instance.GetEnvelopeXmlByZarfInckeyno(zafInckeyNo);
            foreach (var ti in invoices)
            {
                // The envelope XML is loaded once and each invoice is cut out of it by UUID.
                ti.XMLVERI = EnvelopeHelper.Instance.GetInvoiceXmlFromEnvelopeXml(envelopeXml, ti.UUID);
            }

            // The repository receives the invoices with the refreshed XML in place.
            repo.PrepareResendEnvelope(zafInckeyNo, invoices);

        }

        /// <summary>
        /// Returns the reason text stored for response yanitId.
        /// </summary>
        public string GetAppResponseReason(string yanitId)
        {
            return EnvelopeHelper.Instance.GetAppResponseReason(yanitId);
        } 

        /// <summary>
        /// Packs stored documents listed in docIds into one temp zip and attaches it to the invoice
        /// in fObj as a single additional document reference. Only InvoiceType objects get
        /// attachments; other objects and empty lists return unchanged. Any failure is logged with
        /// full detail and replaced by a generic exception.
        /// </summary>
        public void AddInvoiceAttachments(string docIds)
        {
            try
            {
                var any = false;
                if (String.IsNullOrEmpty(docIds))
                    return;
                // A null or non-invoice fObj is silently left unchanged.
                if (fObj == null || fObj.GetType() != typeof(InvoiceType))
                    return;
                var invoice = (InvoiceType)fObj;
                // Ids are separated by ';' and empty parts dropped. For example, "12;abc;;7" gives
                // {"12","abc","7"}, and "abc" is skipped below as not an integer.
                var docs = docIds.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (!docs.Any())
                    return;
                var repo = new CompanyRepository();
                var tempPath = ZipOperations.GetTempZipFileName();
                int k;
                foreach (var item in docs)
                {
                    // Unparseable ids and ids with no stored document are skipped, so one bad id
                    // does not stop the others.
                    var result = int.TryParse(item, out k);
                    if (!result)
                    {
                        continue;
                    }
                    var data = repo.GetDocument(k);
                    if (data == null)
                    {
                        continue;
                    }
                    // Each document goes into the same zip under the file name part of DOSYAADI;
                    // folders in the stored name are dropped.
                    ZipOperations.AddToZip(data.BILGI, Path.GetFileName(data.DOSYAADI), tempPath);
                    any = true;
                }
                // No document was added, so no reference is created and the invoice stays
                // unchanged.
                if (!any)
                    return;
                // The reference gets a new GUID id and today's date and embeds the zip bytes as
                // base64 UTF-8 application/zip under the temp zip's file name.
                var doctred = new DocumentReferenceType
                {
                    ID = new IDType
                    {
                        Value = Guid.NewGuid().ToString()
                    },
                    IssueDate = new IssueDateType
                    {
                        Value = DateTime.Today
                    },
                    Attachment = new AttachmentType
                    {
                        EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType
                        {
                            characterSetCode = "UTF-8",
                            encodingCode = "Base64",
                            mimeCode = Dorlevel.EFatura.Enums.BinaryObjectMimeCodeContentType.applicationzip.GetXmlEnumDescription(),
                            filename = Path.GetFileName(tempPath),
                            Value = File.ReadAllBytes(tempPath)
                        }
                    }
                };
                // Adds to the invoice's additional document references through the type's own
                // method.
                invoice.AddAdditionalDocumentReference(doctred);
            }
            catch (Exception ex)
            {
                // The original exception is logged only; the caller receives a new exception with
                // a fixed message and no inner exception.
                EFaturaRepository.InsertLog(string.Format("Efatura dosya ekleme hatasi {0}", ex));
                throw new Exception("EFatura dosya eki eklenirken hata olustu");
            }
        }

        /// <summary>
        /// Returns the XML enum text of a currency code, via the enum's XML description.
        /// </summary>
        public string CurrencyCodeContentTypeToStr(CurrencyCodeContentType currencyCodeContentType)
        {
            return currencyCodeContentType.GetXmlEnumDescription();
        }

        /// <summary>
        /// Returns the XML enum text of a unit code, the same way as CurrencyCodeContentTypeToStr.
        /// </summary>
        public string UnitCodeContentTypeToStr(UnitCodeContentType unitCodeContentType)
        {
            return unitCodeContentType.GetXmlEnumDescription();
        }

        /// <summary>
        /// Asks the e-archive service to take back a cancelled record, sending "&lt;UUID&gt;.zip",
        /// the stored bytes and the UUID. The local record is deleted only when the service returns
        /// true. Key 0 does nothing, and a missing record throws.
        /// </summary>
        public void RetractCanceledEArchive(int inckeyNo)
        {
            if (inckeyNo == 0)
                return;
            var repo = new EArsivRepository();
            var earsiv = repo.GetEArsiv(inckeyNo);
            if (earsiv == null)
                throw new Exception(string.Format("{0} nolu E-Arşiv kaydı bulunamadı", inckeyNo));
            var service = EArsivHelper.Instance.GetEArchiveService(_company, _entityId);
            // The service call runs before any local change, so a failure here leaves the record
            // in place.
            var status = service.RetractCanceledEArchiveBase(string.Format("{0}.zip", earsiv.UUID), earsiv.XMLBYTES, earsiv.UUID);
            service.Logout();
            // With false the record stays, and the method still completes normally.
            if (status)
            {
                repo.DeleteEArchive(inckeyNo, earsiv.GIB_FATIRS_NO, earsiv.TIP);
            }
            GC.Collect();
        }

        /// <summary>
        /// Producer-receipt counterpart of RetractCanceledEArchive; the service also receives the
        /// GIB document number and deletion happens only on true.
        /// </summary>
        public void RetractCanceledEMust(int inckeyNo)
        {
            if (inckeyNo == 0)
                return;
            var repo = new EMustahsilRepository();
            var emust = repo.GetEMustahsil(inckeyNo);
            if (emust == null)
                throw new Exception(string.Format("{0} nolu E-Arşiv kaydı bulunamadı", inckeyNo));
            var service = EMustahsilHelper.Instance.GetEMustService(_company, _entityId);
            var status = service.RetractCanceledEMustBase(string.Format("{0}.zip", emust.UUID), emust.XMLBYTES, emust.UUID, emust.GIB_FATIRS_NO);
            service.Logout();
            if (status)
            {
                repo.DeleteEMust(inckeyNo, emust.GIB_FATIRS_NO, emust.TIP);
            }
            GC.Collect();
        }


        /// <summary>
        /// Builds and sends a cancellation record for an e-archive invoice. It edits a copy of the
        /// stored XML, saves it as a new record with TIP 1 and DURUM 1 and the original's other
        /// fields, sends it without a TFA code and queues its key.
        /// GetEArchiveDocumentStatusFromList then refreshes the status, and that call also
        /// processes and clears anything already in envelopeParams.
        /// </summary>
        public void CancelEArchiveInvoice(int inckeyNo, string RecUser)
        {
            if (inckeyNo == 0)
                return;
            var repo = new EArsivRepository();
            var earsiv = repo.GetEArsiv(inckeyNo);
            if (earsiv == null)
                throw new Exception(string.Format("{0} nolu E-Arşiv kaydı bulunamadı", inckeyNo));
            var invoiceDocument = new XmlDocument { PreserveWhitespace = true };
            invoiceDocument.LoadXml(earsiv.XMLVERI);
            var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
            nsmgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            // The stored XML must contain an AdditionalDocumentReference whose ID text is exactly
            // "faturaIptal"; otherwise the cancellation is refused before any change is saved.
            var nodesFaturaIptal = invoiceDocument.SelectSingleNode(string.Format("//cac:AdditionalDocumentReference/cbc:ID[text()='faturaIptal']"), nsmgr);
            if (nodesFaturaIptal == null)
                throw new Exception("AdditionalDocumentReference altında faturaIptal bilgisi bulunamadı");
            if (nodesFaturaIptal.ParentNode == null)
                throw new Exception("AdditionalDocumentReference altında faturaIptal bilgisi bulunamadı");
            // DocumentType is searched as a direct child of that reference and must exist.
            var doctypenode = nodesFaturaIptal.ParentNode.SelectSingleNode("cbc:DocumentType", nsmgr);
            if (doctypenode == null)
                throw new Exception("AdditionalDocumentReference altında DocumentType bilgisi bulunamadı");
            // The reference's DocumentType is set to "1" in the copy; the stored original is not
            // modified.
            doctypenode.InnerText = "1";
            // The signature container is removed so the new record carries unsigned XML.
            // RemoveChild on the root throws ArgumentException when UBLExtensions is not a direct
            // child of the root.
            var uBLExtensionsNode = invoiceDocument.SelectSingleNode(string.Format("//ext:UBLExtensions"), nsmgr);
            if (uBLExtensionsNode != null)
            {
                invoiceDocument.DocumentElement.RemoveChild(uBLExtensionsNode);
            }
            // The first ProfileID found anywhere in the document is set to EARSIVFATURA.
            var profileIdNode = invoiceDocument.SelectSingleNode("//cbc:ProfileID", nsmgr);
            if (profileIdNode != null)
            {
                profileIdNode.InnerText = "EARSIVFATURA";
            }
            var issueDateNode = invoiceDocument.SelectSingleNode("//cbc:IssueDate", nsmgr);
            // Only the IssueDate inside the faturaIptal reference is updated; the document's own
            // IssueDate keeps its value.
            var issueDateNode2 = nodesFaturaIptal.ParentNode.SelectSingleNode("cbc:IssueDate", nsmgr);
            if (issueDateNode2 != null)
            {
                // Month and day are padded to two digits, so year Y, month 3, day 5 becomes
                // "Y-03-05".
                issueDateNode2.InnerText = string.Format("{0}-{1}-{2}", DateTime.Today.Year, DateTime.Today.Month.ToString().PadLeft(2, '0'), DateTime.Today.Day.ToString().PadLeft(2, '0'));
            }
            // The new record copies the original's identity fields and UUID and carries the edited
            // XML; XMLBYTES is left unset here.
            var arsiv = new TBLEARSIV
            {
                CARI_KODU = earsiv.CARI_KODU,
                DURUM = 1,
                FATIRS_NO = earsiv.FATIRS_NO,
                FTIRSIP = earsiv.FTIRSIP,
                GIB_FATIRS_NO = earsiv.GIB_FATIRS_NO,
                SUBE_KODU = earsiv.SUBE_KODU,
                TARIH = DateTime.Now,
                TIP = 1,
                UUID = earsiv.UUID,
                XMLVERI = invoiceDocument.InnerXml,
                YEDEK1 = earsiv.YEDEK1,
                YEDEK2 = earsiv.YEDEK2,
                YEDEK3 = earsiv.YEDEK3,
                YEDEK4 = earsiv.YEDEK4,
                YEDEK5 = earsiv.YEDEK5,
                YEDEK6 = earsiv.YEDEK6,
                YEDEK7 = earsiv.YEDEK7,
                YEDEK8 = earsiv.YEDEK8,
                YEDEK9 = earsiv.YEDEK9,
                YEDEK10 = earsiv.YEDEK10,
                YEDEK11 = earsiv.YEDEK11,
                YEDEK12 = earsiv.YEDEK12,
                KAYITYAPANKUL = RecUser,
                KAYITTARIHI = DateTime.Now
            };
            // Save returns the new record's key, which is what gets sent and queued.
            var arsivInckeyNo = repo.Save(arsiv);
            SendToEArchive(arsivInckeyNo);
            AddEnvelopeParams("", arsivInckeyNo, "");
            // Uses the list-based refresh with the key queued on the previous line; any earlier
            // queued keys are refreshed in the same call.
            GetEArchiveDocumentStatusFromList();
        }

        /// <summary>
        /// Cancellation counterpart for producer receipts. It saves a copy of the stored XML with
        /// UBLExtensions removed and ProfileID set to EARSIVBELGE as a new record with TIP 1. It
        /// then sends the cancel request, stores the returned id on the new record when nonzero and
        /// refreshes the new record's status.
        /// </summary>
        public void CancelEMustahsilInvoice(int inckeyNo, string RecUser)
        {
            if (inckeyNo == 0)
                return;
            var repo = new EMustahsilRepository();
            var tbemust = repo.GetEMustahsil(inckeyNo);
            if (tbemust == null)
                throw new Exception(string.Format("{0} nolu E-Mustahsil kaydı bulunamadı", inckeyNo));
            var invoiceDocument = new XmlDocument { PreserveWhitespace = true };
            invoiceDocument.LoadXml(tbemust.XMLVERI);
            var nsmgr = new XmlNamespaceManager(invoiceDocument.NameTable);
            nsmgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            // Same root-child requirement as in CancelEArchiveInvoice: UBLExtensions must be a
            // direct child of the root for RemoveChild to succeed.
            var uBLExtensionsNode = invoiceDocument.SelectSingleNode(string.Format("//ext:UBLExtensions"), nsmgr);
            if (uBLExtensionsNode != null)
            {
                invoiceDocument.DocumentElement.RemoveChild(uBLExtensionsNode);
            }
            // Unlike the e-archive cancellation, no faturaIptal reference is required or changed.
            var profileIdNode = invoiceDocument.SelectSingleNode("//cbc:ProfileID", nsmgr);
            if (profileIdNode != null)
            {
                profileIdNode.InnerText = "EARSIVBELGE";
            }
            var issueDateNode = invoiceDocument.SelectSingleNode("//cbc:IssueDate", nsmgr);
            // The edited XML is stored on the new record; XMLBYTES is left unset here.
            var earsiv = new TBLEMUSTAHSIL
            {
                CARI_KODU = tbemust.CARI_KODU,
                DURUM = 1,
                FATIRS_NO = tbemust.FATIRS_NO,
                FTIRSIP = tbemust.FTIRSIP,
                GIB_FATIRS_NO = tbemust.GIB_FATIRS_NO,
                SUBE_KODU = tbemust.SUBE_KODU,
                TARIH = DateTime.Now,
                TIP = 1,
                UUID = tbemust.UUID,
                XMLVERI = invoiceDocument.InnerXml,
                YEDEK1 = tbemust.YEDEK1,
                YEDEK2 = tbemust.YEDEK2,
                YEDEK3 = tbemust.YEDEK3,
                YEDEK4 = tbemust.YEDEK4,
                YEDEK5 = tbemust.YEDEK5,
                YEDEK6 = tbemust.YEDEK6,
                YEDEK7 = tbemust.YEDEK7,
                YEDEK8 = tbemust.YEDEK8,
                YEDEK9 = tbemust.YEDEK9,
                YEDEK10 = tbemust.YEDEK10,
                YEDEK11 = tbemust.YEDEK11,
                YEDEK12 = tbemust.YEDEK12,
                KAYITYAPANKUL = RecUser,
                KAYITTARIHI = DateTime.Now
            };
            // The new record's key is kept for the id update and status refresh below.
            var newMustInckeyNo = repo.Save(earsiv);
            var service = EMustahsilHelper.Instance.GetEMustService(_company, _entityId);
            // The cancel request is sent with the original record's UUID, GIB number and stored
            // zip bytes, not with the edited XML saved above.
            var eMustId = service.SendEMustahsilCancelDocument(string.Format("{0}.zip", tbemust.UUID), tbemust.UUID, tbemust.GIB_FATIRS_NO, tbemust.XMLBYTES);
            if (eMustId != 0)
                repo.UpdateEMustId(newMustInckeyNo, eMustId);
            service.Logout();
            GC.Collect();
            // Status is refreshed for the new record by its key; failures there are logged and
            // rethrown.
            GetEMustahsilDocumentStatus(newMustInckeyNo);
        }

        /// <summary>
        /// Returns the export response XML for an invoice UUID; errMessage is filled by the helper.
        /// </summary>
        public string GetExportAppResponseXml(string invoiceUuid, out string errMessage)
        {
            return EnvelopeHelper.Instance.GetExportAppResponseXml(invoiceUuid, out errMessage);
        }

        /// <summary>
        /// Returns the receiver tax number of stored envelope zarfInckeyno.
        /// </summary>
        public string GetReceiverVKNByZarfId(int zarfInckeyno)
        {
            return EnvelopeHelper.Instance.GetReceiverVKNByZarfId(zarfInckeyno);
        }

        /// <summary>
        /// Requests a two-factor code through the e-archive service of the current company and
        /// entity and logs the returned code and description. Errors are logged with full detail
        /// and rethrown.
        /// </summary>
        public void Get2FACode()
        {
            try
            {
                if (String.IsNullOrEmpty(RegistryKey) && _fromWindows)
                    throw new Exception("Registry Key Not Found");
                var service = EArsivHelper.Instance.GetEArchiveService(_company, _entityId);
                int responseCode;
                string responseDesc;
                // Both results come back through out and are only written to the log, not
                // returned.
                service.Get2FACode(out responseCode, out responseDesc);
                EFaturaRepository.InsertLog("E-Arşiv SMS gönderimi sonucu: " + responseCode.ToString() + " - " + responseDesc);
                service.Logout();
                GC.Collect();
            }
            catch (Exception ex)
            {
                EFaturaRepository.InsertLog(string.Format("Get2FACode Hatasi: {0}", ex));
                throw;
            }
        }

        #endregion
        #region Download
        /// <summary>
        /// Starts DownloadReceivedDocuments on a pool thread unless one started by this instance is
        /// still running; callers do not wait for it. The continuation clears the flag whether the
        /// task succeeds or not.
        /// </summary>
        private void StartDownloadReceivedEnvelopes(int inckeyno)
        {
            // A second request while a download runs is dropped, not queued, even when it names a
            // different envelope.
            if (_downloadStarted)
                return;
            _downloadStarted = true;
            // TaskScheduler.Default and CancellationToken.None run the download on the thread pool
            // regardless of any ambient scheduler, with no way to cancel it.
            Task
                .Factory
                .StartNew(() => DownloadReceivedDocuments(inckeyno), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default)
                .ContinueWith(DownloadReceivedDocumentsCompleted);
        }

        /// <summary>
        /// Writes every not-yet-downloaded envelope of the branch of envelope inckeyno as a zip
        /// under
        /// &lt;path&gt;\EFatura\&lt;company&gt;_&lt;year&gt;_&lt;entity&gt;\Gelen\&lt;yyyyMMdd&gt;,
        /// then marks it downloaded. A mapped drive letter in the base path is replaced by its
        /// network path from HKCU\Network. Any exception outside the per-file step is logged and
        /// not rethrown.
        /// </summary>
        private void DownloadReceivedDocuments(int inckeyno)
        {
            var zarfId = string.Empty;
            try
            {
                var repo = new EFatZarfRepository();
                // The envelope only supplies the branch; when it isn't found nothing is
                // downloaded.
                var zarf = EFaturaRepository.GetEnvelopeWithInckeyNo(inckeyno);
                if (zarf == null)
                    return;
                // The list covers the whole branch, not only the envelope passed in, so one call
                // can write many files.
                var envelopes = repo.GetNotDownloadedEnvelopes(zarf.SUBE_KODU);
                if (envelopes == null || !envelopes.Any())
                    return;
                // The branch's configured path wins; the program directory from the registry is
                // the fallback, and with neither set nothing is written.
                var envelopepath = repo.GetEnvelopePath(zarf.SUBE_KODU);
                if (string.IsNullOrEmpty(envelopepath))
                    envelopepath = _programDirectory;

                if (string.IsNullOrEmpty(envelopepath))
                    return;
                
                //add network letter
                try
                {
                    // Only paths of the form "X:..." with a letter are checked. For example,
                    // "Z:\Data" with a RemotePath of "\\srv\share" becomes "\\srv\share\Data".
                    if (envelopepath.Length > 2 && envelopepath[1] == ':')
                    {
                        var drivar = envelopepath[0];
                        if ((drivar >= 'a' && drivar <= 'z') ||
                            (drivar >= 'A' && drivar <= 'Z'))
                        {
                            // The current user's mapped drives live under HKCU\Network with one
                            // subkey per letter; the letter is compared without case.
                            var netDisk = Registry.CurrentUser.OpenSubKey("Network");
                            if (netDisk != null)
                            {
                                var diskLetters = netDisk.GetSubKeyNames();
                                foreach (var diskLetter in diskLetters)
                                {
                                    var dl = netDisk.OpenSubKey(diskLetter);
                                    if (dl == null || !drivar.ToString().Equals(diskLetter, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        continue;
                                    }
                                    // A mapping with no RemotePath value gives an empty string,
                                    // which strips "Z:" and leaves a path rooted at "\Data".
                                    var remotePathValue = dl.GetValue("RemotePath", string.Empty);
                                    envelopepath = envelopepath.Replace(string.Concat(drivar.ToString(), ":"), remotePathValue.ToString());
                                    break;                                    
                                }
                            }
                        }
                    }
                }
                catch
                {
                    
                }
                // Each missing folder level is created before writing; CreateDirectory is also
                // safe on existing folders.
                var path = Path.Combine(envelopepath, "EFatura");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                // The year is the current year at download time, not the envelope's, so envelopes
                // are filed under the year they were downloaded.
                var com = string.Format("{0}_{1}_{2}", _company, DateTime.Now.Year, _entityId);
                var cnpath = Path.Combine(path, com);
                if (!Directory.Exists(cnpath))
                    Directory.CreateDirectory(cnpath);
                var gelenPath = Path.Combine(cnpath, "Gelen");
                if (!Directory.Exists(gelenPath))
                {
                    Directory.CreateDirectory(gelenPath);
                }
                foreach (var env in envelopes)
                {
                    zarfId = env.ZARFID;
                    // The day folder comes from the record date as yyyyMMdd, e.g. month 3, day 5
                    // gives "<year>0305". A record without KAYITTARIHI throws and ends the whole
                    // run.
                    var tPath = Path.Combine(gelenPath, string.Format("{0}{1}{2}", env.KAYITTARIHI.Value.Year, env.KAYITTARIHI.Value.Month.ToString().PadLeft(2, '0'), env.KAYITTARIHI.Value.Day.ToString().PadLeft(2, '0')));
                    if (!Directory.Exists(tPath))
                        Directory.CreateDirectory(tPath);
                    // The XML is read one envelope at a time, so only the envelope being written
                    // is held in memory.
                    var envelope = repo.GetEnvelopeXml(env.INCKEYNO);
                    var zarfPath = Path.Combine(tPath, string.Format("{0}.zip", env.ZARFID));
                    try
                    {
                        // An existing zip is deleted and rewritten, so a rerun replaces earlier
                        // files.
                        if (File.Exists(zarfPath))
                            File.Delete(zarfPath);
                        ZipOperations.ZipContent(envelope.ConvertXmlBytesToXmlVeri(), zarfPath);
                        // Marked downloaded only after the zip was written; an IOException skips
                        // the mark, so the envelope stays in the not-downloaded list.
                        repo.UpdateAsDownloaded(env.INCKEYNO);
                    }
                    catch (IOException)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                // The log line includes the last envelope id attempted and the Windows domain and
                // user, because the task has no caller to report to.
                EFaturaRepository.InsertLog(string.Format("{1} {2}\\{3} Error on DownloadReceivedDocuments:{0}", ex, zarfId, Environment.UserDomainName, Environment.UserName));
            }
        }

        /// <summary>
        /// Runs as the task's continuation after success or failure and allows the next
        /// StartDownloadReceivedEnvelopes call to start a new task.
        /// </summary>
        private void DownloadReceivedDocumentsCompleted(Task task)
        {
            _downloadStarted = false;
        }
        #endregion
        #region Pkcs
        /// <summary>
        /// Runs the stylesheet at xsltPath over xml with Saxon as XSLT 2.0 and returns the
        /// serialized output bytes. Returns null when saxon9he-api.dll is missing from
        /// Temelset\TUIK or on any exception, which makes Render fall back to the console tool.
        /// </summary>
        private static byte[] TransformXslBySaxon(string xml, string xsltPath)
        {
            try
            {
                var codebase = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                // The file check comes before any Saxon type is used, so without the file the
                // assembly resolver is not asked for Saxon at all.
                var p = ConsoleUtility.GetNetworkLocation(Path.Combine(Path.Combine(Directory.GetParent(codebase).ToString(), "Temelset", "TUIK"), "saxon9he-api.dll"));
                if (!File.Exists(p))
                {
                    return null;
                }
                var metadataXml = xml;
                var fileBytes = File.ReadAllBytes(xsltPath);
                var baseDir = AppDomain.CurrentDomain.BaseDirectory;
                var processor = new Saxon.Api.Processor();
                var document = new XmlDocument();
                document.LoadXml(metadataXml);

                Saxon.Api.DocumentBuilder builder = processor.NewDocumentBuilder();
                // The application base directory is the base URI for resolving relative references
                // in the input document.
                builder.BaseUri = new Uri(baseDir);
                builder.XmlResolver = new System.Xml.XmlUrlResolver();
                var inputXml = builder.Build(document);
                var compiler = processor.NewXsltCompiler();
                compiler.ErrorList = new List<Exception>();
                // The stylesheet is compiled as XSLT 2.0 from its raw file bytes, so its own
                // encoding declaration applies.
                compiler.XsltLanguageVersion = "2.0";
                using (var xmlStream = new MemoryStream(fileBytes))
                {

                    // Compile errors go to ErrorList and raise an exception here, which the catch
                    // below turns into null.
                    var transformer = compiler.Compile(xmlStream).Load();
                    transformer.InitialContextNode = inputXml;
                    using (var outMs = new MemoryStream())
                    {
                        var outputDest = new Saxon.Api.Serializer();
                        outputDest.SetOutputStream(outMs);
                        transformer.Run(outputDest);

                        outMs.Position = 0;
                        // The output is copied with ToArray, which ignores Position, so the rewind
                        // has no effect on the result.
                        document.RemoveAll();
                        document = null;
                        return outMs.ToArray();
                    }
                }
            }
            catch
            {
                // Every failure, including stylesheet errors, is reported as null, so Render
                // cannot tell a missing Saxon from a failed transform.
                return null;
            }
        }


        #endregion
    }
}
