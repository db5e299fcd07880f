/*
 * Loads a native licence client library at run time, binds its exported functions to managed
 * delegates, and uses them with the SSO user service to set up and keep licensing for a web
 * application. Initialize is the entry point. Under a lock it loads the library, registers the
 * error handler, passes the SSO server time to the native Initialize, installs the licence text
 * and starts a LicenseController. That controller reloads the licence every three minutes and
 * unloads the AppDomain after three failures in a row. All state is static and shared: the
 * delegates, the stored application, and Initialized/InitializationError, which report the outcome
 * because Initialize itself never throws.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;
using Dorlevel.Common.Web.Controls;
using Dorlevel.Common.Web.Modules;
using Dorlevel.Framework.Enums;
using Dorlevel.Framework.Persistence.DataAccess;
using Dorlevel.Framework.SsoService.ComContracts;
using Dorlevel.Framework.SsoService.SsoClient;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.Utils.Date;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Infrastructure.Contracts.Resource;
using Dorlevel.Infrastructure.Contracts.Service.Session;
using Dorlevel.Infrastructure.Web.Client.Handlers;
using Dorlevel.Infrastructure.Web.Client.Modules;
using System.Timers;
using System.Web;

namespace Dorlevel.Infrastructure.Web.Client.Common
{
    /// <summary>
    /// Dorlevel uygulamalarının çalıştırılabilmesi için gerekli yapılandırmaların bir çatı altında toplanıldığı sınıf.
    /// </summary>
    public sealed class DorlevelManager
    {
        #region Delegates
        /// <summary>
        /// Signatures of the native exports: stdcall, with strings marshalled as UTF-16 pointers
        /// and an error buffer passed by ref with its size; every caller treats a return of 0 as
        /// success and anything else as a result code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int InitializeDelegate(int packageId, [MarshalAs(UnmanagedType.LPWStr)] string serverTime, int errorMsgBufferSize, [MarshalAs(UnmanagedType.LPWStr)] ref string errorMsgBuffer);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int AddLicenseDelegate([MarshalAs(UnmanagedType.LPWStr)] string licenseStr, int errorMsgBufferSize, [MarshalAs(UnmanagedType.LPWStr)] ref string errorMsgBuffer);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int CheckLicenseDelegate(int errorMsgBufferSize, [MarshalAs(UnmanagedType.LPWStr)] ref string errorMsgBuffer);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int CheckModuleLicenseDelegate(int moduleId, int errorMsgBufferSize, [MarshalAs(UnmanagedType.LPWStr)] ref string errorMsgBuffer);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int GetMachineInfoDelegate(int serverInfoBufferSize, [MarshalAs(UnmanagedType.LPWStr)] ref string serverInfoBuffer, int errorMsgBufferSize, [MarshalAs(UnmanagedType.LPWStr)] ref string errorMsgBuffer);
        #endregion

        #region Fields
        /// <summary>
        /// Route that Initialize registers for DorlevelErrorHandler, for all HTTP methods.
        /// </summary>
        internal const string ERROR_PAGE = "/Common/Application/Error";
        /// <summary>
        /// Stays null until LoadWinClient resolves the matching export; CheckModule relies on a
        /// null delegate meaning the library was never loaded.
        /// </summary>
        private static DorlevelManager.InitializeDelegate _mInitialize;
        private static DorlevelManager.AddLicenseDelegate _mAddLicense;
        private static DorlevelManager.CheckModuleLicenseDelegate _mCheckModuleLicense;
        private static DorlevelManager.GetMachineInfoDelegate _mGetMachineInfo;
        internal static string Result = "0000";
        /// <summary>
        /// Harita hata mesajı
        /// </summary>
        internal const string ERRORMESSAGE = "_-applicationerrormessage-_";
        private static IHttpModule _module = new DorlevelModule();
        private static HttpApplication _app;
        private static UserServiceManager _ssoService = new UserServiceManager();
        private static string _machineKey;
        /// <summary>
        /// Guards the one-time setup in Initialize so two requests cannot load the library or
        /// register the handler at the same time.
        /// </summary>
        private static object mutex = new object();
        private static bool _initialized;
        private static bool _modulesLoaded;
        #endregion

        #region Properties
        /// <summary>
        /// Becomes true only at the end of a fully successful Initialize; CheckModule with
        /// throwOnFalse can set it back to false.
        /// </summary>
        internal static bool Initialized { get; private set; }
        /// <summary>
        /// Holds the message of the step that stopped Initialize or failed a CheckModule call with
        /// throwOnFalse; callers must read it, since neither method throws for these failures.
        /// </summary>
        internal static string InitializationError { get; private set; }

        internal static bool ModulesLoaded { get { return _modulesLoaded; } set { _modulesLoaded = value; } }
        #endregion

        #region Constructors

        static DorlevelManager() { }
        #endregion

        /// <summary>
        /// Loads the library from GetStsDllLocation and resolves four exports by name, throwing
        /// DorlevelException with a distinct short code for whichever is missing. Delegates
        /// resolved before a missing export stay assigned.
        /// </summary>
        static void LoadWinClient()
        {
            IntPtr handle = Win32.LoadLibrary(GetStsDllLocation());
            // LoadLibrary and GetProcAddress return zero on failure, so any non-positive value is
            // treated as not found.
            if (handle.ToInt64() > 0)
            {
                IntPtr ptr = Win32.GetProcAddress(handle, "Initialize");
                if (ptr.ToInt64() > 0)
                {
                    _mInitialize = (DorlevelManager.InitializeDelegate)Marshal.GetDelegateForFunctionPointer(ptr, typeof(DorlevelManager.InitializeDelegate));
                }
                else
                {
                    throw new DorlevelException((int)ResultCode.COULD_NOT_LOAD_NATIVE_ASSEMBLY, "M1");
                }

                ptr = Win32.GetProcAddress(handle, "AddLicense");
                if (ptr.ToInt64() > 0)
                {
                    _mAddLicense = (DorlevelManager.AddLicenseDelegate)Marshal.GetDelegateForFunctionPointer(ptr, typeof(DorlevelManager.AddLicenseDelegate));
                }
                else
                {
                    throw new DorlevelException((int)ResultCode.COULD_NOT_LOAD_NATIVE_ASSEMBLY_METHOD, "M2");
                }

                ptr = Win32.GetProcAddress(handle, "CheckModule");
                if (ptr.ToInt64() > 0)
                {
                    _mCheckModuleLicense = (DorlevelManager.CheckModuleLicenseDelegate)Marshal.GetDelegateForFunctionPointer(ptr, typeof(DorlevelManager.CheckModuleLicenseDelegate));
                }
                else
                {
                    throw new DorlevelException((int)ResultCode.COULD_NOT_LOAD_NATIVE_ASSEMBLY_METHOD, "M3");
                }

                ptr = Win32.GetProcAddress(handle, "GetMachineKey");
                if (ptr.ToInt64() > 0)
                {
                    _mGetMachineInfo = (DorlevelManager.GetMachineInfoDelegate)Marshal.GetDelegateForFunctionPointer(ptr, typeof(DorlevelManager.GetMachineInfoDelegate));
                }
                else
                {
                    throw new DorlevelException((int)ResultCode.COULD_NOT_LOAD_NATIVE_ASSEMBLY_METHOD, "M4");
                }
            }
            else
            {
                throw new DorlevelException((int)ResultCode.COULD_NOT_LOAD_NATIVE_ASSEMBLY_METHOD, "A1");
            }
        }
        /// <summary>
        /// Prefers a bitness subfolder next to the executing assembly ("64" when IntPtr.Size is 8,
        /// otherwise "32") and falls back to the assembly folder itself when the file is not there.
        /// CodeBase is a URI, so the leading "file:\" that survives GetDirectoryName is removed to
        /// give File.Exists and LoadLibrary a plain path.
        /// </summary>
        private static string GetStsDllLocation()
        {
            string codeBaseDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
            var assemblyDir = System.IO.Path.Combine(codeBaseDir, (IntPtr.Size == 8 ? "64" : "32"));
            var platformDllPath = (System.IO.Path.Combine(assemblyDir, "Dorlevel.Infrastructure.Win.Client.dll")).Replace(@"file:\", "");
            if (System.IO.File.Exists(platformDllPath))
                return platformDllPath;
            else
                return (System.IO.Path.Combine(codeBaseDir, "Dorlevel.Infrastructure.Win.Client.dll")).Replace(@"file:\", "");
        }
        /// <summary>
        /// Web uygulamasının çalışabilmesi için gerekli yapılandırmaların gerçekleştirir.
        /// </summary>
        /// <param name="packageId">Office2.NET paket kodu</param>
        /// <param name="app">Uygulama</param>
        public static void Initialize(int packageId, HttpApplication app)
        {
            // Failures never leave this method. An unreachable SSO service
            // (CommunicationException) gets a fixed message, and any other exception records its
            // message with the package id appended.
            try
            {
                // Double-checked locking: the outer test skips the lock once set up, and the inner
                // test stops a thread that waited on the lock from repeating the work.
                if (!Initialized)
                {
                    lock (mutex)
                    {
                        if (!Initialized)
                        {
                            // Must run before _mInitialize is called below. Because the early
                            // returns leave Initialized false, a later call repeats the whole
                            // sequence, including this load and the handler registration.
                            LoadWinClient();
                            _app = app;
                            NHttpHandlerFactory.RegisterHttpHandler(DorlevelManager.ERROR_PAGE, typeof(DorlevelErrorHandler), NHttpMethod.ALL);
                            // The application id has to be set before the SSO calls that follow,
                            // which are made on its behalf.
                            UserServiceManager.SetApplicationId(packageId);
                            GetNativeTimeResponse serverTimeResponse = UserServiceManager.GetServerTime();
                            if (serverTimeResponse.ResultCode != 0)
                            {
                                InitializationError = "SSO servisi ile bağlantı kurulamadı";
                                return;
                            }
                            // The buffer is pre-filled with 1024 NUL characters to give the native
                            // side room for its message; the text shown to users comes from
                            // ResourceUtils.GetMessage for the returned code instead.
                            int bufferSize = 1024;
                            string errorMsgBuffer = new string('\0', bufferSize);
                            int checkFirst = _mInitialize(packageId, serverTimeResponse.Time, bufferSize, ref errorMsgBuffer);
                            if (checkFirst != 0)
                            {
                                InitializationError = "Uygulama yapılandırılamadı : " + ResourceUtils.GetMessage(checkFirst);
                                return;
                            }

                            GetLicenseResponse licenseResponse = UserServiceManager.GetLicenseInfoForWeb();
                            if (licenseResponse.ResultCode != 0)
                            {
                                InitializationError = "Lisans bilgileri alınamadı: " + licenseResponse.ResultMessage;
                                return;
                            }

                            // Throws DorlevelException on a native failure, which lands in the
                            // general catch below.
                            AddLicense(licenseResponse.License);

                            LicenseController controller = new LicenseController();
                            // Period is 3 × 60 × 1000 = 180000 ms.
                            controller.Start((int)TimeSpan.FromMinutes(3).TotalMilliseconds);

                            // Reached only when every step above succeeded.
                            Initialized = true;
                        }
                    }
                }
            }
            catch (CommunicationException)
            {
                InitializationError = @"Uygulama yapılandırma sırasında beklenmeyen bir hata oluştu:Dorlevel SSO Servisine erişilemiyor. Servisin çalışır durumda olduğunu kontrol ediniz";
            }
            catch (Exception ex)
            {
                InitializationError = "Uygulama yapılandırma sırasında beklenmeyen bir hata oluştu: " + ex.Message + "_" + packageId;
            }
        }
        /// <summary>
        /// Hands the licence text to the native client with a 2048-character error buffer and turns
        /// a non-zero code into an exception carrying the resource message for that code. Shared by
        /// Initialize and ReloadLicense.
        /// </summary>
        private static void AddLicense(string license)
        {
            int bufferSize = 2048;
            string errorMsgBuffer = new string('\0', bufferSize);
            int checkFirst = _mAddLicense(license, bufferSize, ref errorMsgBuffer);

            if (checkFirst != 0)
            {
                throw new DorlevelException(ResourceUtils.GetMessage(checkFirst));
            }
        }
        /// <summary>
        /// Returns true only when the native check returns 0. throwOnFalse does not throw: it
        /// records a licence message and clears Initialized, and false is returned either way.
        /// </summary>
        public static bool CheckModule(int moduleId, bool throwOnFalse = false)
        {
            int bufferSize = 2048;
            string errorMsgBuffer = new string('\0', bufferSize);
            // the native licence client is not loaded (the gate has not initialized it): the module is not licensed
            if (_mCheckModuleLicense == null)
                return false;
            int checkFirst = _mCheckModuleLicense(moduleId, bufferSize, ref errorMsgBuffer);
            if (checkFirst != 0)
            {
                if (throwOnFalse)
                {
                    InitializationError = "Uygulamanızın bu modülü çalıştırmak için uygun lisansı bulunmuyor";
                    Initialized = false;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Called by the LicenseController timer. It fetches the licence from SSO and reinstalls
        /// it. An SSO error or a native rejection both throw, and the controller counts these as
        /// failures.
        /// </summary>
        internal static void ReloadLicense()
        {
            GetLicenseResponse response = UserServiceManager.GetLicenseInfoForWeb();
            if (response.ResultCode != 0)
            {
                throw new DorlevelException(response.ResultMessage);
            }
            AddLicense(response.License);
        }
        /// <summary>
        /// Asks the native client for machine information into a 10000-character buffer and returns
        /// that buffer. A non-zero code throws a DorlevelException with no message.
        /// </summary>
        private static string GetMachineKey()
        {
            int bufferSize = 2048;
            string errorMsgBuffer = new string('\0', bufferSize);
            int serverInfoBufferSize = 10000;
            string serverInfoBuffer = new string('\0', serverInfoBufferSize);
            int checkFirst = _mGetMachineInfo(serverInfoBufferSize, ref serverInfoBuffer, bufferSize, ref errorMsgBuffer);
            if (checkFirst != 0)
            {
                throw new DorlevelException();
            }
            return serverInfoBuffer;
        }

        /// <summary>
        /// Belrero acilisi icin HTTP modullerin aciligini ve dogrulanmasını
        /// yapar.
        /// 
        /// Application_Start blogunda cagirilir
        /// 
        /// </summary>
        /// <returns></returns>
        internal static bool CheckHttpModule()
        {
            bool dorlevelModule = false;
            bool sessionModule = false;
            bool wsFederationModule = false;

            // Reads _app, which only Initialize sets, so this must run after Initialize has got
            // past LoadWinClient.
            foreach (string moduleName in _app.Modules.AllKeys)
            {
                if (_app.Modules[moduleName] is DorlevelModule)
                    dorlevelModule = true;

                if (_app.Modules[moduleName] is Microsoft.IdentityModel.Web.SessionAuthenticationModule)
                    sessionModule = true;

                if (_app.Modules[moduleName] is Microsoft.IdentityModel.Web.WSFederationAuthenticationModule)
                    wsFederationModule = true;
            }

            // True only when all three module types are registered; any one missing gives false.
            return dorlevelModule && sessionModule && wsFederationModule;
        }
    }
    /// <summary>
    /// Keeps the native licence current by reloading it on a timer and shuts the application domain
    /// down when reloading keeps failing.
    /// </summary>
    internal sealed class LicenseController
    {
        private Timer _timer;
        /// <summary>
        /// Counts consecutive failed reloads; a successful reload resets it to 0.
        /// </summary>
        private int _licenseFailCount = 0;
        public void Start(int tickPeriod)
        {
            // A System.Timers.Timer raises Elapsed repeatedly on thread-pool threads, once per
            // tickPeriod milliseconds, until disabled.
            _timer = new Timer(tickPeriod);
            _timer.Elapsed += _timer_Elapsed;
            _timer.Enabled = true;
        }

        void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                DorlevelManager.ReloadLicense();
                _licenseFailCount = 0;
            }
            catch (Exception)
            {
                _licenseFailCount++;
                // Fires only on exactly the third failure in a row. For example, fail, fail,
                // success resets the count to 0, while fail, fail, fail unloads the domain.
                if (_licenseFailCount == 3)
                {
                    AppDomain.Unload(AppDomain.CurrentDomain);
                }
            }
        }
        /// <summary>
        /// Unloads the current application domain when ModulesLoaded is false and does nothing
        /// otherwise.
        /// </summary>
        private void CheckModule()
        {
            if (!DorlevelManager.ModulesLoaded)
            {
                AppDomain.Unload(AppDomain.CurrentDomain);
            }
        }
    }
}
