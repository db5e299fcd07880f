namespace Dorlevel.Infrastructure.Contracts.Resource {
    /// <summary>
    ///   Dizeleri yerelleştirmek için kullanılan yazılmıĢ, kesin türdeki bir kaynak sınıfı.
    /// </summary>
    // Bu sınıf ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
    // sınıfı tarafından otomatik olarak oluĢturulmuĢtur.
    // Üye eklemek veya kaldırmak için .ResX dosyanızı düzenleyip sonra da ResGen
    // aracınızı yeniden çalıĢtırarak bu .cs dosyasını yeniden oluĢturun veya Visual Studio projenizi yeniden oluĢturun.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommonResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResource() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan, önbelleğe alınmıĢ ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.Infrastructure.Contracts.Resource.CommonResource", typeof(CommonResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Geçerli iĢ parçacığı için, bu kesin türdeki kaynak sınıfını kullanarak tüm
        ///   kaynak aramaları için geçerli CultureInfo değerini geçersiz kılar.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
            }
        }
	
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
	
        internal static string LicenseExpire {
            get {
                return ResourceManager.GetString("LicenseExpire", resourceCulture);
            }
        }
	
        internal static string DorlevelServerTime {
            get {
                return ResourceManager.GetString("DorlevelServerTime", resourceCulture);
            }
        }
	
        internal static string NoSolution {
            get {
                return ResourceManager.GetString("NoSolution", resourceCulture);
            }
        }
	
        internal static string R0 {
            get {
                return ResourceManager.GetString("R0", resourceCulture);
            }
        }
	
        internal static string R1000 {
            get {
                return ResourceManager.GetString("R1000", resourceCulture);
            }
        }
	
        internal static string R1001 {
            get {
                return ResourceManager.GetString("R1001", resourceCulture);
            }
        }
	
        internal static string R1002 {
            get {
                return ResourceManager.GetString("R1002", resourceCulture);
            }
        }
	
        internal static string R1003 {
            get {
                return ResourceManager.GetString("R1003", resourceCulture);
            }
        }
	
        internal static string R1004 {
            get {
                return ResourceManager.GetString("R1004", resourceCulture);
            }
        }
	
        internal static string R2000 {
            get {
                return ResourceManager.GetString("R2000", resourceCulture);
            }
        }
	
        internal static string R2001 {
            get {
                return ResourceManager.GetString("R2001", resourceCulture);
            }
        }
	
        internal static string R2002 {
            get {
                return ResourceManager.GetString("R2002", resourceCulture);
            }
        }
	
        internal static string R2003 {
            get {
                return ResourceManager.GetString("R2003", resourceCulture);
            }
        }
	
        internal static string R2004 {
            get {
                return ResourceManager.GetString("R2004", resourceCulture);
            }
        }
	
        internal static string R2005 {
            get {
                return ResourceManager.GetString("R2005", resourceCulture);
            }
        }
	
        internal static string R3000 {
            get {
                return ResourceManager.GetString("R3000", resourceCulture);
            }
        }
	
        internal static string R3001 {
            get {
                return ResourceManager.GetString("R3001", resourceCulture);
            }
        }
	
        internal static string R3002 {
            get {
                return ResourceManager.GetString("R3002", resourceCulture);
            }
        }
	
        internal static string R3003 {
            get {
                return ResourceManager.GetString("R3003", resourceCulture);
            }
        }
	
        internal static string R3004 {
            get {
                return ResourceManager.GetString("R3004", resourceCulture);
            }
        }
	
        internal static string R3005 {
            get {
                return ResourceManager.GetString("R3005", resourceCulture);
            }
        }
	
        internal static string R3006 {
            get {
                return ResourceManager.GetString("R3006", resourceCulture);
            }
        }
	
        internal static string R3007 {
            get {
                return ResourceManager.GetString("R3007", resourceCulture);
            }
        }
	
        internal static string R3008 {
            get {
                return ResourceManager.GetString("R3008", resourceCulture);
            }
        }
	
        internal static string R3009 {
            get {
                return ResourceManager.GetString("R3009", resourceCulture);
            }
        }
	
        internal static string R3010 {
            get {
                return ResourceManager.GetString("R3010", resourceCulture);
            }
        }
	
        internal static string R3011 {
            get {
                return ResourceManager.GetString("R3011", resourceCulture);
            }
        }
	
        internal static string R3012 {
            get {
                return ResourceManager.GetString("R3012", resourceCulture);
            }
        }
	
        internal static string R3013 {
            get {
                return ResourceManager.GetString("R3013", resourceCulture);
            }
        }
	
        internal static string R3014 {
            get {
                return ResourceManager.GetString("R3014", resourceCulture);
            }
        }
	
        internal static string R3015 {
            get {
                return ResourceManager.GetString("R3015", resourceCulture);
            }
        }
	
        internal static string R3016 {
            get {
                return ResourceManager.GetString("R3016", resourceCulture);
            }
        }
	
        internal static string R3017 {
            get {
                return ResourceManager.GetString("R3017", resourceCulture);
            }
        }
	
        internal static string R3018 {
            get {
                return ResourceManager.GetString("R3018", resourceCulture);
            }
        }
	
        internal static string R3019 {
            get {
                return ResourceManager.GetString("R3019", resourceCulture);
            }
        }
	
        internal static string R3020 {
            get {
                return ResourceManager.GetString("R3020", resourceCulture);
            }
        }
	
        internal static string Solution {
            get {
                return ResourceManager.GetString("Solution", resourceCulture);
            }
        }
	
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
