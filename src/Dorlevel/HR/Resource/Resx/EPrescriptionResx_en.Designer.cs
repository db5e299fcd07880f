namespace Dorlevel.HR.Resource.Resx {
    /// <summary>
    ///   Sınıf YerelleştirilmişDizge için dize tabanlı tümeller, dolu tipli bir kaynaktır.
    /// </summary>
    // Bu sınıf, StronglyTypedResourceBuilder sınıfı tarafından ResGen otomatik yapımı veya Visual Studio otomatik yapımı gibi bir araçla
    // Oluşturulmuştur. 
    // Bir üye eklemek ya da kaldırmak için, .ResX dosyanızı düzenleyin ve sonra bu derleyiciyi yeniden çalıştırın
    // (ya da Visual Studio bu derlemeyi yeniden çalıştıracaktır).
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EPrescriptionResx_en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EPrescriptionResx_en() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.HR.Resource.Resx.EPrescriptionResx_en", typeof(EPrescriptionResx_en).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Tüm kaynak aramalar için bu dolu tipli kaynak sınıfının kültürünü
        ///   kullanır. Geçerli iş parçacığı için CurrentUICulture özelliğini değiştirerek tüm
        ///   kaynak aramalar için geçerli kültürü geçersiz kılabilirsiniz.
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
        
        /// <summary>
        ///   Emergency Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string AcilRecetesi {
            get {
                return ResourceManager.GetString("AcilRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Piece benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Adet {
            get {
                return ResourceManager.GetString("Adet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Forensic Case benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string AdliVaka {
            get {
                return ResourceManager.GetString("AdliVaka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Oral benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Agizdan {
            get {
                return ResourceManager.GetString("Agizdan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Intra Oral benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string AgizIci {
            get {
                return ResourceManager.GetString("AgizIci", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Family Medicine benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string AileHekimligi {
            get {
                return ResourceManager.GetString("AileHekimligi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Perianal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string AnalikHali {
            get {
                return ResourceManager.GetString("AnalikHali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Outpatient Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string AyaktanRecetesi {
            get {
                return ResourceManager.GetString("AyaktanRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Monthly benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Ayda {
            get {
                return ResourceManager.GetString("Ayda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Thousand Unit benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string BinUnite {
            get {
                return ResourceManager.GetString("BinUnite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Empty benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Bos {
            get {
                return ResourceManager.GetString("Bos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Institution Code benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string BranchCode {
            get {
                return ResourceManager.GetString("BranchCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Intranasal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string BurunIci {
            get {
                return ResourceManager.GetString("BurunIci", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Institution Code benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string CertificateCode {
            get {
                return ResourceManager.GetString("CertificateCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   On Skin benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string CiltUzerine {
            get {
                return ResourceManager.GetString("CiltUzerine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Drop benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Damla {
            get {
                return ResourceManager.GetString("Damla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Another benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Diger {
            get {
                return ResourceManager.GetString("Diger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sublingual benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string DilAlti {
            get {
                return ResourceManager.GetString("DilAlti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   External Ear Canal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string DisKulakYolu {
            get {
                return ResourceManager.GetString("DisKulakYolu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Natural Disaster benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string DogalAfet {
            get {
                return ResourceManager.GetString("DogalAfet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unindicated Use Licence benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string EndikasyonDisiKullanimIzni {
            get {
                return ResourceManager.GetString("EndikasyonDisiKullanimIzni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Home Care Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string EvdeBakimRecetesi {
            get {
                return ResourceManager.GetString("EvdeBakimRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mobile Health Services Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string GeziciSaglikHizmetiRecetesi {
            get {
                return ResourceManager.GetString("GeziciSaglikHizmetiRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   On Eye benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string GozUzerine {
            get {
                return ResourceManager.GetString("GozUzerine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gram benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Gram {
            get {
                return ResourceManager.GetString("Gram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A Day benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Gunde {
            get {
                return ResourceManager.GetString("Gunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Day Unit Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string GunubirlikRecetesi {
            get {
                return ResourceManager.GetString("GunubirlikRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Weekly benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Haftada {
            get {
                return ResourceManager.GetString("Haftada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Patient Safety and Monitoring Form benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string HastaGuvenlikVeIzlemeFormu {
            get {
                return ResourceManager.GetString("HastaGuvenlikVeIzlemeFormu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hemodialysis benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Hemodiyaliz {
            get {
                return ResourceManager.GetString("Hemodiyaliz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İnhalation benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Inhalasyon {
            get {
                return ResourceManager.GetString("Inhalasyon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Institution Code benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string InstitutionCode {
            get {
                return ResourceManager.GetString("InstitutionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enter a maximum of 4 digit Insttution Code. benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string InstitutionCodeLimitExceed {
            get {
                return ResourceManager.GetString("InstitutionCodeLimitExceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntra Articular benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string IntraArtikuler {
            get {
                return ResourceManager.GetString("IntraArtikuler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntra Dermal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string IntraDermal {
            get {
                return ResourceManager.GetString("IntraDermal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntra Cavity benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Intrakaviter {
            get {
                return ResourceManager.GetString("Intrakaviter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntra Ligamental benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Intraligamenter {
            get {
                return ResourceManager.GetString("Intraligamenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntra Muscular benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string IntraMuskuler {
            get {
                return ResourceManager.GetString("IntraMuskuler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntraperitoneal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Intraperitoneal {
            get {
                return ResourceManager.GetString("Intraperitoneal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Intrathecal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Intratekal {
            get {
                return ResourceManager.GetString("Intratekal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntra Vaginal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string IntraVajinal {
            get {
                return ResourceManager.GetString("IntraVajinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntra Venous benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string IntraVenoz {
            get {
                return ResourceManager.GetString("IntraVenoz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntravesical benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Intravezikal {
            get {
                return ResourceManager.GetString("Intravezikal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İntravitreal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Intravitreal {
            get {
                return ResourceManager.GetString("Intravitreal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Industrial Accident benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string IsKazasi {
            get {
                return ResourceManager.GetString("IsKazasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Intracardial benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string KalpIci {
            get {
                return ResourceManager.GetString("KalpIci", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Red benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Kirmizi {
            get {
                return ResourceManager.GetString("Kirmizi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Column benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Kolon {
            get {
                return ResourceManager.GetString("Kolon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Box Unit benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Kutu {
            get {
                return ResourceManager.GetString("Kutu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Occupational Disease benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string MeslekHastaligi {
            get {
                return ResourceManager.GetString("MeslekHastaligi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Microgram benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Mikrogram {
            get {
                return ResourceManager.GetString("Mikrogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Microliter benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Mikrolitre {
            get {
                return ResourceManager.GetString("Mikrolitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Milligram benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Miligram {
            get {
                return ResourceManager.GetString("Miligram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Milliliter benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Mililitre {
            get {
                return ResourceManager.GetString("Mililitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Million Unit benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string MilyonUnite {
            get {
                return ResourceManager.GetString("MilyonUnite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Purple benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Mor {
            get {
                return ResourceManager.GetString("Mor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Normal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Perinoral benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Perinoral {
            get {
                return ResourceManager.GetString("Perinoral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rectal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Rektal {
            get {
                return ResourceManager.GetString("Rektal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Respiratory Track benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string SolunumYolu {
            get {
                return ResourceManager.GetString("SolunumYolu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enter Your SSO Username. benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string SsoUserName {
            get {
                return ResourceManager.GetString("SsoUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSO username must be different than the Doctor&apos;s personal username. benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string SsoUserNameDuplicateWithDoctor {
            get {
                return ResourceManager.GetString("SsoUserNameDuplicateWithDoctor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Subcutaneous benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Subkutan {
            get {
                return ResourceManager.GetString("Subkutan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Discharge Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string TaburcuRecetesi {
            get {
                return ResourceManager.GetString("TaburcuRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Treatment Time benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string TedaviSuresi {
            get {
                return ResourceManager.GetString("TedaviSuresi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Diagnosis benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string TeshisTani {
            get {
                return ResourceManager.GetString("TeshisTani", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Examination Result benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string TetkikSonucu {
            get {
                return ResourceManager.GetString("TetkikSonucu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Traffic benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Trafik {
            get {
                return ResourceManager.GetString("Trafik", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transdermal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string TransDermal {
            get {
                return ResourceManager.GetString("TransDermal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Orange benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Turuncu {
            get {
                return ResourceManager.GetString("Turuncu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unit benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Unite {
            get {
                return ResourceManager.GetString("Unite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Inpatient Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string YatanRecetesi {
            get {
                return ResourceManager.GetString("YatanRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Green benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Yesil {
            get {
                return ResourceManager.GetString("Yesil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Green Region Prescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string YesilAlanRecetesi {
            get {
                return ResourceManager.GetString("YesilAlanRecetesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yearly benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Yilda {
            get {
                return ResourceManager.GetString("Yilda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   None benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static string Yok {
            get {
                return ResourceManager.GetString("Yok", resourceCulture);
            }
        }
    }
}
