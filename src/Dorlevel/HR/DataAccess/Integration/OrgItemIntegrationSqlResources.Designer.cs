#pragma warning disable 1591

namespace Dorlevel.HR.DataAccess.Integration {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class OrgItemIntegrationSqlResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OrgItemIntegrationSqlResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.HR.DataAccess.Integration.OrgItemIntegrationSqlResources", typeof(OrgItemIntegrationSqlResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen
        ///   Threads für alle Ressourcenzuordnungen, die diese stark typisierte
        ///   Ressourcenklasse verwenden.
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

        internal static string DONUSUM_ATAMA {
            get {
                return ResourceManager.GetString("DONUSUM_ATAMA", resourceCulture);
            }
        }
        
        internal static string DONUSUM_MERGE {
            get {
                return ResourceManager.GetString("DONUSUM_MERGE", resourceCulture);
            }
        }
        
        internal static string DONUSUM_ORGITEM {
            get {
                return ResourceManager.GetString("DONUSUM_ORGITEM", resourceCulture);
            }
        }
        
        internal static string DONUSUM_PERSON {
            get {
                return ResourceManager.GetString("DONUSUM_PERSON", resourceCulture);
            }
        }
        
        internal static string DONUSUM_SILME {
            get {
                return ResourceManager.GetString("DONUSUM_SILME", resourceCulture);
            }
        }
        
        internal static string LH_PERSON {
            get {
                return ResourceManager.GetString("LH_PERSON", resourceCulture);
            }
        }
        
        internal static string OZLUK_STANDART {
            get {
                return ResourceManager.GetString("OZLUK_STANDART", resourceCulture);
            }
        }
        
        internal static string OZLUK_YETKIGRUBU {
            get {
                return ResourceManager.GetString("OZLUK_YETKIGRUBU", resourceCulture);
            }
        }
    }
}
