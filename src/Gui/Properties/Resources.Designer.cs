// Strings of the setup wizard (Gui.Properties.Resources, read from Gui.Properties.Resources.resx).
namespace Gui.Properties {
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Gui.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string CouldNotConnectToDatabase {
            get { return ResourceManager.GetString("CouldNotConnectToDatabase", resourceCulture); }
        }

        internal static string DatabaseConnectionMustBeConfigured {
            get { return ResourceManager.GetString("DatabaseConnectionMustBeConfigured", resourceCulture); }
        }

        internal static string DowngradeNotSupported {
            get { return ResourceManager.GetString("DowngradeNotSupported", resourceCulture); }
        }

        internal static string Error {
            get { return ResourceManager.GetString("Error", resourceCulture); }
        }

        internal static string LocalhostShouldNotBeUsedAsDbServer {
            get { return ResourceManager.GetString("LocalhostShouldNotBeUsedAsDbServer", resourceCulture); }
        }

        internal static string LoginTimeoutIntervalMustBeEntered {
            get { return ResourceManager.GetString("LoginTimeoutIntervalMustBeEntered", resourceCulture); }
        }

        internal static string NtfNessagesServiceAvailableAnotherAddress {
            get { return ResourceManager.GetString("NtfNessagesServiceAvailableAnotherAddress", resourceCulture); }
        }

        internal static string NtfServiceNotFound {
            get { return ResourceManager.GetString("NtfServiceNotFound", resourceCulture); }
        }

        internal static string PleaseContactSysAdmin {
            get { return ResourceManager.GetString("PleaseContactSysAdmin", resourceCulture); }
        }

        internal static string PleaseSelectDatabase {
            get { return ResourceManager.GetString("PleaseSelectDatabase", resourceCulture); }
        }

        internal static string PortNumberMustBeEntered {
            get { return ResourceManager.GetString("PortNumberMustBeEntered", resourceCulture); }
        }

        internal static string SSOServiceDBUsedBeforeAsDbServer {
            get { return ResourceManager.GetString("SSOServiceDBUsedBeforeAsDbServer", resourceCulture); }
        }

        internal static string SSOServiceFoundOnNetwork {
            get { return ResourceManager.GetString("SSOServiceFoundOnNetwork", resourceCulture); }
        }

        internal static string ServiceTestFailed {
            get { return ResourceManager.GetString("ServiceTestFailed", resourceCulture); }
        }

        internal static string ServiceTestSucceeded {
            get { return ResourceManager.GetString("ServiceTestSucceeded", resourceCulture); }
        }
    }
}
