namespace EFaturaConsole
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Security;
    using System.Text;
    using System.Xml.Xsl;
    using EFaturaContracts;
    using Dorlevel.Framework.Service.Client;
    using Dorlevel.Framework.SsoService.SsoContracts.Enums;
    using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
    using Dorlevel.Framework.Utils.Extensions;

    /// <summary>
    /// The first argument names the command and the rest are its positional arguments. Command
    /// names are matched case-sensitively, so "getslotInfo", "getProxy", "hasModule",
    /// "checkModuleDetail" and "Validate" must be typed exactly.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Argument errors return early and end the process normally. Every command that runs ends
        /// at Process.Kill instead.
        /// </summary>
        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Wrong type of arguments");
                return;
            }

            string firstParameter = args[0];

            switch (firstParameter)
            {
                case "getdeviceinfo":
                    if (args.Length != 2)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    DeviceProvider.GetDeviceInfo(args[1]);                    
                    break;

                case "getdeviceinfobypassword":
                    // The password is optional. The third argument is used only when exactly three
                    // are given, so with four or more arguments the password is passed as null.
                    if (args.Length < 2)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    DeviceProvider.GetDeviceInfoByPassword(args[1], args.Length == 3 ? args[2] : null);                    
                    break;

                case "getslotInfo":
                    if (args.Length != 4)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }
                    
                    int currentSlotId;
                    // The TryParse result is ignored, so a non-numeric slot id is passed on as 0.
                    int.TryParse(args[3], out currentSlotId);
                    DeviceProvider.GetSlotInfo(args[1], args[2], currentSlotId);       
                    break;

                case "getlibraryinfo":
                    if (args.Length != 2)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    DeviceProvider.GetLibraryInfo(args[1]);
                    break;

                case "signdata":
                    if (args.Length != 3)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    DeviceProvider.SignData(args[1], args[2]);
                    break;

                case "render":
                    if (args.Length != 3)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    XmlProvider.RenderMeOld(args[1], args[2]);
                    break;

                case "renderxslt":
                    if (args.Length != 4)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    XmlProvider.RenderXslt(args[1], args[2], args[3]);
                    break;

                case "getProxy":                    
                    if (args.Length != 1)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    // Prints only when the service reports a proxy address. Otherwise, or on a
                    // service error, nothing is written.
                    SsoClientv1.Instance().GetProxySettings();
                    break;

                case "hasModule":
                    if (args.Length != 2)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    // A non-numeric module number makes Convert.ToInt32 throw before the service
                    // is called. The reply is Base64 of "1" or "0", i.e. "MQ==" or "MA==".
                    bool result = SsoClientv1.Instance().HasModule(Convert.ToInt32(args[1]));
                    Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(result ? "1" : "0")));
                    break;

                case "checkModuleDetail":
                    if (args.Length != 3)
                    {
                        // This command reports its argument error as a serialized BaseResult, the
                        // same encoding as its normal reply, not as plain text.
                        Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(new EFaturaContracts.Result.BaseResult() { ResultCode = EFaturaContracts.Result.ResultCodes.Error, ResultMessage = "Wrong type of arguments" })));
                        return;
                    }

                    Dorlevel.Framework.SsoService.SsoContracts.Response.BaseResponse response = SsoClientv1.Instance().CheckModuleDetail(Convert.ToInt32(args[1]), args[2]);
                    // Only the SSO Success code stays Success. Every other SSO code becomes Error,
                    // and the message is carried over.
                    EFaturaContracts.Result.BaseResult baseResult = new EFaturaContracts.Result.BaseResult() { ResultCode = (response.ResultCode == ResultCodes.Success) ? EFaturaContracts.Result.ResultCodes.Success : EFaturaContracts.Result.ResultCodes.Error, ResultMessage = response.ResultMessage };
                    Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(baseResult)));
                    break;
                // args[1] is the XML data file and args[2] is the XSLT. Assertion failures are
                // read from the transform's text output.
                case "Validate":
                    if (args.Length != 3)
                    {
                        Console.WriteLine("Wrong type of arguments");
                        return;
                    }

                    System.Collections.Generic.List<string> result2 = new System.Collections.Generic.List<string>();
                    //validate xslt
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(args[2]))))
                    using (System.IO.StringReader data = new System.IO.StringReader(System.IO.File.ReadAllText(args[1])))
                    {
                        // The data document is parsed with DTDs ignored and no resolver, so it
                        // pulls in no external entities.
                        var document = new System.Xml.XPath.XPathDocument(System.Xml.XmlReader.Create(data, new System.Xml.XmlReaderSettings() { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null }));

                        System.Xml.Xsl.XslCompiledTransform t = new System.Xml.Xsl.XslCompiledTransform();
                        #region other method
                        XsltSettings settings = new XsltSettings() { EnableScript = true };

                        var transformer = new System.Xml.Xsl.XslCompiledTransform(false);

                        var permissions = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.Unrestricted);
                        permissions.AddPermission(new System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityPermissionFlag.Execution));
                        permissions.AddPermission(new System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityPermissionFlag.AllFlags));
                        permissions.AddPermission(new System.Security.Permissions.ReflectionPermission(System.Security.Permissions.PermissionState.Unrestricted));
                        permissions.AddPermission(new System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityPermissionFlag.Execution | System.Security.Permissions.SecurityPermissionFlag.ControlThread | System.Security.Permissions.SecurityPermissionFlag.ControlPrincipal | System.Security.Permissions.SecurityPermissionFlag.RemotingConfiguration));
                        permissions.AddPermission(new System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode));
                        permissions.AddPermission(new System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode | System.Security.Permissions.SecurityPermissionFlag.ControlEvidence));
                        System.Xml.XmlSecureResolver resolver = new System.Xml.XmlSecureResolver(new System.Xml.XmlUrlResolver(), permissions);
                        transformer.Load(System.Xml.XmlReader.Create(reader), System.Xml.Xsl.XsltSettings.TrustedXslt, resolver);
                        #endregion
                        StringBuilder output = new StringBuilder();
                        System.IO.StringWriter writer = new System.IO.StringWriter(output);
                        transformer.Transform(document, null, writer);

                        if (output.Length > 0)
                        {
                            // Line breaks are removed before splitting, so a message spanning
                            // lines comes out as one entry. Example:
                            // "#AssertionFail:begin#A#end##AssertionFail:begin#B#end#" gives "A"
                            // and "B". Text outside the markers also becomes an entry.
                            var steps = output.ToString().Replace(Environment.NewLine, "").Split(new string[] { "#AssertionFail:begin#", "#end#" }, StringSplitOptions.RemoveEmptyEntries);
                            // Pieces that are only whitespace are dropped.
                            result2.AddRange(steps.Where(errorLine => !string.IsNullOrEmpty(errorLine) && !string.IsNullOrEmpty(errorLine.Trim())));
                        }
                    }

                    // Messages are joined with newlines and Base64-encoded. With no failures this
                    // prints an empty line.
                    Console.WriteLine(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(result2.Count > 0 ? string.Join(Environment.NewLine, result2) : "")));
                    break;
                default:
                    Console.WriteLine("Wrong type of arguments");
                    break;
            }

            // Ends the process at once after any command that ran, without normal shutdown.
            Process.GetCurrentProcess().Kill();
        }
    }

    /// <summary>
    /// WCF client for the SSO service over net.tcp. The endpoint address is read from the local
    /// machine registry.
    /// </summary>
    public class SsoClientv1 : NWcfClientConnectBase<ISsoServiceImpl, SsoClientv1>
    {
        protected override string GetClientConnAddrKey()
        {
            return string.Empty;
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return "Sso servis parametresi bulunamadı";
        }

        protected override string Msg_ServiceClosing()
        {
            return "SSO servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "SSO servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "SSO servis bağlantısında hata..";
        }

        protected override string GetEndPointAddress()
        {
            // If a per-user VirtualStore copy of the key exists, it is deleted before the
            // machine-wide key is read.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"HKEY_CURRENT_USER\Software\Classes\VirtualStore\MACHINE\SOFTWARE\Wow6432Node\Dorlevel", true);
            if (key != null)
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(@"HKEY_CURRENT_USER\Software\Classes\VirtualStore\MACHINE\SOFTWARE\Wow6432Node\Dorlevel");

            object result = null;
            
            // The 32-bit registry view is used, so the same keys are read whether this process
            // runs as 32- or 64-bit.
            Microsoft.Win32.RegistryKey localMachineRegistry = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
            
            // Versions are tried in the order 9.0, 8.0, 7.0. The first key that exists wins even
            // when it has no Sso value, so a 9.0 key without Sso does not fall back to 8.0.
            Microsoft.Win32.RegistryKey subKey = localMachineRegistry.OpenSubKey(@"Software\Dorlevel\9.0");
            
            if (subKey != null)
                result = subKey.GetValue("Sso", null);
            else if (localMachineRegistry.OpenSubKey(@"Software\Dorlevel\8.0") != null)
            {
                subKey = localMachineRegistry.OpenSubKey(@"Software\Dorlevel\8.0");
                if (subKey != null)
                    result = subKey.GetValue("Sso", null);
            }
            else
            {
                subKey = localMachineRegistry.OpenSubKey(@"Software\Dorlevel\7.0");
                if (subKey != null)
                    result = subKey.GetValue("Sso", null);
            }

            if (result == null)
            {
                throw new Exception("Sso servis parametresi bulunamadı");
            }

            return "net.tcp://" + (result != null ? result.ToString() : null);
        }

        protected override ISsoServiceImpl CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            // Timeouts and message size limits are lifted so large replies are not rejected by the
            // binding.
            var binding = new System.ServiceModel.NetTcpBinding(WcfSecurityMode())
                              {
                                  ReceiveTimeout = TimeSpan.MaxValue,
                                  MaxBufferPoolSize = int.MaxValue,
                                  MaxBufferSize = int.MaxValue,
                                  MaxReceivedMessageSize = int.MaxValue,
                                  PortSharingEnabled = true
                              };

            var reader = new System.Xml.XmlDictionaryReaderQuotas
            {
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };

            binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, reader, null);

            var channel = new System.ServiceModel.ChannelFactory<ISsoServiceImpl>(binding, new System.ServiceModel.EndpointAddress(addr));
            var clientChannel = channel.CreateChannel();

            // OperationTimeout is set only when the caller supplies one. Otherwise the channel
            // keeps its default.
            if (operationTimeout.Assigned())
                ((System.ServiceModel.IContextChannel)clientChannel).OperationTimeout = operationTimeout.Value;
            return clientChannel;
        }

        public string GetProxySettings()
        {
            Dorlevel.Framework.SsoService.SsoContracts.Response.GetServiceSettingsResponse response = null;
            string proxySettings = string.Empty;

            Call(proxy =>
            {
                response = proxy.GetServiceConfiguration();
                if (response.ServiceSettings != null && response.ServiceSettings.ProxySettings != null && !string.IsNullOrEmpty(response.ServiceSettings.ProxySettings.ProxyAddress))
                {
                    // Format is address_username_password, e.g. "proxy:8080_user_pw". A null
                    // username or password formats as empty.
                    proxySettings = string.Format("{0}_{1}_{2}", response.ServiceSettings.ProxySettings.ProxyAddress, response.ServiceSettings.ProxySettings.Username, response.ServiceSettings.ProxySettings.Password);
                    Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(proxySettings)));
                }
            },
            error =>
            {
                // On failure nothing is printed and an empty string is returned.
                response = new Dorlevel.Framework.SsoService.SsoContracts.Response.GetServiceSettingsResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message };
            });

            return proxySettings;
        }

        public bool HasModule(int moduleNo)
        {
            try
            {
                // A service error yields a response with null LicenseSummaries, which is reported
                // as false below.
                Dorlevel.Framework.SsoService.SsoContracts.Response.GetLicensesResponse response = GetLicenseInfo();
                if (response.LicenseSummaries == null || !response.LicenseSummaries.Any())
                    return false;

                // Only the first license summary is checked for the module.
                var licenseSummary = response.LicenseSummaries.First();
                return licenseSummary.Modules.Any(t => t.ModuleId == moduleNo);
            }
            catch (Exception)
            {
                // Any failure, including a missing Modules list, reads as "module not present".
                return false;
            }
        }

        public Dorlevel.Framework.SsoService.SsoContracts.Response.BaseResponse CheckModuleDetail(int modulno, string vno)
        {
            Dorlevel.Framework.SsoService.SsoContracts.Response.BaseResponse response = null;

            Call(proxy =>
            {
                // An Error result has its message replaced by the resource text formatted with
                // vno.
                response = proxy.CheckModuleDetail(0, modulno, vno);
                if (response.ResultCode == ResultCodes.Error)
                {
                    response.ResultMessage = string.Format(Properties.Resources.UndefinedVknError, vno);
                }
            },            
            error =>
            {
                if (error is System.ServiceModel.ActionNotSupportedException)
                {
                    response = new Dorlevel.Framework.SsoService.SsoContracts.Response.BaseResponse { ResultCode = ResultCodes.Error, ResultMessage = Properties.Resources.UsingOlderSsoVersion };
                    return;
                }
                if (error is System.ServiceModel.CommunicationException ||
                    (error.InnerException != null && error.InnerException is System.ServiceModel.CommunicationException))
                {
                    Disconnect();
                    response = new Dorlevel.Framework.SsoService.SsoContracts.Response.BaseResponse { ResultCode = ResultCodes.Error, ResultMessage = string.Format(Properties.Resources.ProblemOnConnectingSso, error.Message) };
                }
                else
                {
                    response = new Dorlevel.Framework.SsoService.SsoContracts.Response.BaseResponse { ResultCode = ResultCodes.Error, ResultMessage = string.Format(Properties.Resources.ProblemOnConnectingSso, error.Message) };
                }
                
                response = new Dorlevel.Framework.SsoService.SsoContracts.Response.BaseResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message };                
            });
            return response;
        }

        private Dorlevel.Framework.SsoService.SsoContracts.Response.GetLicensesResponse GetLicenseInfo()
        {
            Dorlevel.Framework.SsoService.SsoContracts.Response.GetLicensesResponse response = null;

            Call(proxy =>
                     {
                         // Licenses are always requested with the argument "0".
                         response = proxy.GetLicences(0.ToString());
                     },
                 error =>
                 {
                     response = new Dorlevel.Framework.SsoService.SsoContracts.Response.GetLicensesResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message };
                 });

            return response;
        }

    }
}
