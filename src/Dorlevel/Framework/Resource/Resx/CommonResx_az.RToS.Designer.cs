namespace Dorlevel.Framework.Resource.Resx {
    /// <summary>
    ///   Defines strongly typed resource class.
    /// </summary>
    internal partial class CommonResx_az {
        
        /// <summary>
        ///   Looks up a localized string similar to RedCode Giriş Sayfası.
        /// </summary>
        internal static string RedcodeLoginPage {
            get {
                return ResourceManager.GetString("RedcodeLoginPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Çıkıldı.
        /// </summary>
        internal static string RedcodeSecureLogout {
            get {
                return ResourceManager.GetString("RedcodeSecureLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Şifrenizin onaylanması için, yeni şifre alanına girdiğiniz şifreyi tekrar giriniz.
        /// </summary>
        internal static string Reentryofthepasswordthatisenteredinthenewpasswordfieldforconfirmationofthenewpassword {
            get {
                return ResourceManager.GetString("Reentryofthepasswordthatisenteredinthenewpasswordfieldforconfirmationofthenewpassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REFERANS.
        /// </summary>
        internal static string REFERANS {
            get {
                return ResourceManager.GetString("REFERANS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Referance Demiri.
        /// </summary>
        internal static string ReferenceCodeLookup {
            get {
                return ResourceManager.GetString("ReferenceCodeLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Column Name.
        /// </summary>
        internal static string ReferenceColumnName {
            get {
                return ResourceManager.GetString("ReferenceColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Table Name.
        /// </summary>
        internal static string ReferenceTableName {
            get {
                return ResourceManager.GetString("ReferenceTableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Program yetkilerindeki, alt programlara yansıtma.
        /// </summary>
        internal static string Reflectthechangestoprogramprivileges {
            get {
                return ResourceManager.GetString("Reflectthechangestoprogramprivileges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programa Yansıt.
        /// </summary>
        internal static string Reflecttoprogram {
            get {
                return ResourceManager.GetString("Reflecttoprogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alt Programlara Güncellemeleri  Yansıt.
        /// </summary>
        internal static string ReflectUpdatestoSubprograms {
            get {
                return ResourceManager.GetString("ReflectUpdatestoSubprograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bölgesel Ayarlar.
        /// </summary>
        internal static string RegionalData {
            get {
                return ResourceManager.GetString("RegionalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kayıtlı Sınıflar.
        /// </summary>
        internal static string RegisteredClasses {
            get {
                return ResourceManager.GetString("RegisteredClasses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kayıtlı Nesneler.
        /// </summary>
        internal static string RegisteredObjects {
            get {
                return ResourceManager.GetString("RegisteredObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; şube koduna erişilemedi. Yetkiniz yok ya da bu şube koduna bağlı bir şube bulunamıyor olabilir..
        /// </summary>
        internal static string RelatedbranchcouldnotbeaccessedBranchCode {
            get {
                return ResourceManager.GetString("RelatedbranchcouldnotbeaccessedBranchCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Önceki Bölümlerle İlgili Bilgiler.
        /// </summary>
        internal static string RelatedtoPrevSections {
            get {
                return ResourceManager.GetString("RelatedtoPrevSections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to İlişkisel Sorgu Bazlı Raporlar.
        /// </summary>
        internal static string RelationalCustomReport {
            get {
                return ResourceManager.GetString("RelationalCustomReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kalan Tutar.
        /// </summary>
        internal static string RemainingAmount {
            get {
                return ResourceManager.GetString("RemainingAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kalan Karakter.
        /// </summary>
        internal static string RemainingCharacter {
            get {
                return ResourceManager.GetString("RemainingCharacter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beni Hatırla.
        /// </summary>
        internal static string Rememberme {
            get {
                return ResourceManager.GetString("Rememberme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uzak Bağlantı.
        /// </summary>
        internal static string RemoteConnection {
            get {
                return ResourceManager.GetString("RemoteConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolardaki Silinen Logları Sil.
        /// </summary>
        internal static string RemoveAllDeleteLogFromAllTables {
            get {
                return ResourceManager.GetString("RemoveAllDeleteLogFromAllTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolardaki Eklenen Logları Sil.
        /// </summary>
        internal static string RemoveAllinsertLogFromAllTables {
            get {
                return ResourceManager.GetString("RemoveAllinsertLogFromAllTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolardaki Güncellenen Logları Sil.
        /// </summary>
        internal static string RemoveAllUpdateLogFromAllTables {
            get {
                return ResourceManager.GetString("RemoveAllUpdateLogFromAllTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favorilerden Kaldır.
        /// </summary>
        internal static string RemovefromFavorites {
            get {
                return ResourceManager.GetString("RemovefromFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link Kaldır.
        /// </summary>
        internal static string RemoveHyperlink {
            get {
                return ResourceManager.GetString("RemoveHyperlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolardaki Logları Sil.
        /// </summary>
        internal static string RemoveLogFromAll {
            get {
                return ResourceManager.GetString("RemoveLogFromAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mesajı Listeden Çıkart.
        /// </summary>
        internal static string Removemessagefromlist {
            get {
                return ResourceManager.GetString("Removemessagefromlist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adını Değiştir.
        /// </summary>
        internal static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tekrar Et.
        /// </summary>
        internal static string Repeat {
            get {
                return ResourceManager.GetString("Repeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yanlızca mevcut kullancıyı değiştir.
        /// </summary>
        internal static string Replaceexistinguser {
            get {
                return ResourceManager.GetString("Replaceexistinguser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arayıp Değiştir.
        /// </summary>
        internal static string ReplaceTotal {
            get {
                return ResourceManager.GetString("ReplaceTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor.
        /// </summary>
        internal static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kayıt edilmemiş değişiklikleriniz olduğu için rapor tekrar çalıştırılamadı. Öncelikle değişiklikleri kaydedin.
        /// </summary>
        internal static string Reportagainwithoutsavingupdates {
            get {
                return ResourceManager.GetString("Reportagainwithoutsavingupdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Düzenleyici.
        /// </summary>
        internal static string ReportArranger {
            get {
                return ResourceManager.GetString("ReportArranger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BOM&apos;u (Ağaç Veya kırılım Yapısı)Tek Miktarlı Görünüm.
        /// </summary>
        internal static string ReportBOMforoneunit {
            get {
                return ResourceManager.GetString("ReportBOMforoneunit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Kodu.
        /// </summary>
        internal static string ReportCode1 {
            get {
                return ResourceManager.GetString("ReportCode1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Kodu 2.
        /// </summary>
        internal static string ReportCode2 {
            get {
                return ResourceManager.GetString("ReportCode2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Kodu 3.
        /// </summary>
        internal static string ReportCode3 {
            get {
                return ResourceManager.GetString("ReportCode3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Kodu 4.
        /// </summary>
        internal static string ReportCode4 {
            get {
                return ResourceManager.GetString("ReportCode4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Kodu 5.
        /// </summary>
        internal static string ReportCode5 {
            get {
                return ResourceManager.GetString("ReportCode5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Kodları.
        /// </summary>
        internal static string ReportCodes {
            get {
                return ResourceManager.GetString("ReportCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hem &apos;görüntülenecek sütun&apos;, hem &apos;toplam yapılacak sütun&apos; aynı sütunun değeri olamaz.
        /// </summary>
        internal static string ReportColumnIsInvalid {
            get {
                return ResourceManager.GetString("ReportColumnIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen &apos;{0}&apos; sütununu müşteri tipi alanlarına bağlayın.
        /// </summary>
        internal static string ReportColumnIsRequired {
            get {
                return ResourceManager.GetString("ReportColumnIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toplanacak.
        /// </summary>
        internal static string ReportCumulate {
            get {
                return ResourceManager.GetString("ReportCumulate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Özel sorgu geçerli değil.
        /// </summary>
        internal static string ReportCustomSqlIsInvalid {
            get {
                return ResourceManager.GetString("ReportCustomSqlIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen geçerli bir veri kaynağı seçin.
        /// </summary>
        internal static string ReportDataSourceIsInvalid {
            get {
                return ResourceManager.GetString("ReportDataSourceIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raporun ne amaçla kullanıldığı.
        /// </summary>
        internal static string ReportDescription {
            get {
                return ResourceManager.GetString("ReportDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor tasarımı geçerli değil.
        /// </summary>
        internal static string ReportDesignIsNotValid {
            get {
                return ResourceManager.GetString("ReportDesignIsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen rapor tasarımı yapın.
        /// </summary>
        internal static string ReportDesignIsRequired {
            get {
                return ResourceManager.GetString("ReportDesignIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor tasarımı kaydedildi.
        /// </summary>
        internal static string ReportDesignSaved {
            get {
                return ResourceManager.GetString("ReportDesignSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor tasarımı güncellendi.
        /// </summary>
        internal static string ReportDesignUpdated {
            get {
                return ResourceManager.GetString("ReportDesignUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Veri Kaynağı Alanları.
        /// </summary>
        internal static string ReportFields {
            get {
                return ResourceManager.GetString("ReportFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtre.
        /// </summary>
        internal static string ReportFilter {
            get {
                return ResourceManager.GetString("ReportFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen kullanılacak filtre türünü seçin.
        /// </summary>
        internal static string ReportFilterTypeIsRequired {
            get {
                return ResourceManager.GetString("ReportFilterTypeIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen filtre değerini belirtin.
        /// </summary>
        internal static string ReportFilterValueIsRequired {
            get {
                return ResourceManager.GetString("ReportFilterValueIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Formatı.
        /// </summary>
        internal static string ReportFormat {
            get {
                return ResourceManager.GetString("ReportFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Grup Kodu.
        /// </summary>
        internal static string ReportGroupCode {
            get {
                return ResourceManager.GetString("ReportGroupCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Bilgileri.
        /// </summary>
        internal static string Reportinfo {
            get {
                return ResourceManager.GetString("Reportinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor paylaşılmıyor.
        /// </summary>
        internal static string Reportisnotshared {
            get {
                return ResourceManager.GetString("Reportisnotshared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Eşleyici.
        /// </summary>
        internal static string ReportLookup {
            get {
                return ResourceManager.GetString("ReportLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor metadatası belirtilmemiş.
        /// </summary>
        internal static string ReportMetadataIsRequired {
            get {
                return ResourceManager.GetString("ReportMetadataIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Başlığı.
        /// </summary>
        internal static string ReportName {
            get {
                return ResourceManager.GetString("ReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen raporun adını belirleyin.
        /// </summary>
        internal static string ReportNameIsRequired {
            get {
                return ResourceManager.GetString("ReportNameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Seçenekleri.
        /// </summary>
        internal static string ReportOptions {
            get {
                return ResourceManager.GetString("ReportOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sıralama.
        /// </summary>
        internal static string ReportOrders {
            get {
                return ResourceManager.GetString("ReportOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size İzin verilen raporları aşağıdaki listeden seçin.
        /// </summary>
        internal static string ReportOwner {
            get {
                return ResourceManager.GetString("ReportOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Parametreleri.
        /// </summary>
        internal static string ReportParameters {
            get {
                return ResourceManager.GetString("ReportParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Yazdırma Tercihleri.
        /// </summary>
        internal static string ReportPrintPreferences {
            get {
                return ResourceManager.GetString("ReportPrintPreferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raporlar.
        /// </summary>
        internal static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor kaydedildi.
        /// </summary>
        internal static string ReportSaved {
            get {
                return ResourceManager.GetString("ReportSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listelenecekler.
        /// </summary>
        internal static string ReportSelectedFields {
            get {
                return ResourceManager.GetString("ReportSelectedFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Paylaşımı.
        /// </summary>
        internal static string ReportSharing {
            get {
                return ResourceManager.GetString("ReportSharing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tanımlanmamış Raporlar.
        /// </summary>
        internal static string ReportsNotAssigned {
            get {
                return ResourceManager.GetString("ReportsNotAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen özel sorgu belirleyin.
        /// </summary>
        internal static string ReportSqlIsRequired {
            get {
                return ResourceManager.GetString("ReportSqlIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Başlığı.
        /// </summary>
        internal static string ReportTitle {
            get {
                return ResourceManager.GetString("ReportTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor Türü.
        /// </summary>
        internal static string ReportType {
            get {
                return ResourceManager.GetString("ReportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor güncellendi.
        /// </summary>
        internal static string ReportUpdated {
            get {
                return ResourceManager.GetString("ReportUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor metadatasında yazılmış ilk kaydedilebilr tablo bulunamıyor.
        /// </summary>
        internal static string ReportViewIsRequired {
            get {
                return ResourceManager.GetString("ReportViewIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Talep.
        /// </summary>
        internal static string Request {
            get {
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Talep Numaraları.
        /// </summary>
        internal static string RequestNumber {
            get {
                return ResourceManager.GetString("RequestNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zorunlu.
        /// </summary>
        internal static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sıfırla.
        /// </summary>
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sütuna ait ayarlamaları sıfırla.
        /// </summary>
        internal static string Resetthecolumnsetting {
            get {
                return ResourceManager.GetString("Resetthecolumnsetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yeniden Başlat.
        /// </summary>
        internal static string Restart {
            get {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hatalı Giriş Bilgilerini Tutma Süresi Dakika.
        /// </summary>
        internal static string RetentionTimeMinuteofincorrectLogins {
            get {
                return ResourceManager.GetString("RetentionTimeMinuteofincorrectLogins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dönen.
        /// </summary>
        internal static string Returned {
            get {
                return ResourceManager.GetString("Returned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dönüş Filtresi.
        /// </summary>
        internal static string ReturnFilter {
            get {
                return ResourceManager.GetString("ReturnFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dönüş Parametresi.
        /// </summary>
        internal static string ReturnParameter {
            get {
                return ResourceManager.GetString("ReturnParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapor kurgulama ekranına geri döndür.
        /// </summary>
        internal static string Returnstoreportwizard {
            get {
                return ResourceManager.GetString("Returnstoreportwizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tekrar gir.
        /// </summary>
        internal static string Retype {
            get {
                return ResourceManager.GetString("Retype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gelir.
        /// </summary>
        internal static string Revenue {
            get {
                return ResourceManager.GetString("Revenue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muhasebeleşmeyi tersine çevir.
        /// </summary>
        internal static string ReverseRecordtoLedger {
            get {
                return ResourceManager.GetString("ReverseRecordtoLedger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolarda Public Rolüne Verilen Silme İzinlerini İptal Et.
        /// </summary>
        internal static string RevokeDeletePermissionToAll {
            get {
                return ResourceManager.GetString("RevokeDeletePermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolara Public Rolüne Verilen Ekleme İzinlerini İptal Et.
        /// </summary>
        internal static string RevokeinsertPermissionToAll {
            get {
                return ResourceManager.GetString("RevokeinsertPermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public Rolünden Belirtilen Sütunun Yetkilerini Al.
        /// </summary>
        internal static string RevokePermissionFromColumn {
            get {
                return ResourceManager.GetString("RevokePermissionFromColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolara Public Rolüne Verilen Seçme İzinlerini İptal Et.
        /// </summary>
        internal static string RevokeSelectPermissionToAll {
            get {
                return ResourceManager.GetString("RevokeSelectPermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Tablolarda Public Rolüne Verilen Güncelleme İzinlerini İptal Et.
        /// </summary>
        internal static string RevokeUpdatePermissionToAll {
            get {
                return ResourceManager.GetString("RevokeUpdatePermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ribbon.
        /// </summary>
        internal static string Ribbon {
            get {
                return ResourceManager.GetString("Ribbon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sağ Tık.
        /// </summary>
        internal static string RightClick {
            get {
                return ResourceManager.GetString("RightClick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haklar.
        /// </summary>
        internal static string Rights {
            get {
                return ResourceManager.GetString("Rights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sağ Seçim.
        /// </summary>
        internal static string RightSelection {
            get {
                return ResourceManager.GetString("RightSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sağ Değer.
        /// </summary>
        internal static string Rightvalue {
            get {
                return ResourceManager.GetString("Rightvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Romanya Leyi.
        /// </summary>
        internal static string RomanianLeu {
            get {
                return ResourceManager.GetString("RomanianLeu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ana Dizin.
        /// </summary>
        internal static string RootDirectory {
            get {
                return ResourceManager.GetString("RootDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yuvarla.
        /// </summary>
        internal static string Round {
            get {
                return ResourceManager.GetString("Round", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yuvarlama Miktarı.
        /// </summary>
        internal static string RoundingBase {
            get {
                return ResourceManager.GetString("RoundingBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yuvarlama Türü.
        /// </summary>
        internal static string RoundType {
            get {
                return ResourceManager.GetString("RoundType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rota Kodu.
        /// </summary>
        internal static string RouteCode {
            get {
                return ResourceManager.GetString("RouteCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rota Açıklaması.
        /// </summary>
        internal static string RouteExplanation {
            get {
                return ResourceManager.GetString("RouteExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satır.
        /// </summary>
        internal static string Row {
            get {
                return ResourceManager.GetString("Row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satır Bazlı Güvenlik.
        /// </summary>
        internal static string RowBaseSecurity {
            get {
                return ResourceManager.GetString("RowBaseSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Çalışma Satır Bazlı Güvenliği.
        /// </summary>
        internal static string RowBaseSecurityArrangement {
            get {
                return ResourceManager.GetString("RowBaseSecurityArrangement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Rapor Satır Bazlı Güvenliği.
        /// </summary>
        internal static string RowBaseSecurityReport {
            get {
                return ResourceManager.GetString("RowBaseSecurityReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kaydedildi.
        /// </summary>
        internal static string RowdSAVED {
            get {
                return ResourceManager.GetString("RowdSAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Güncellendi.
        /// </summary>
        internal static string RowdUPDATED {
            get {
                return ResourceManager.GetString("RowdUPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satır Yüksekliği.
        /// </summary>
        internal static string RowHeight {
            get {
                return ResourceManager.GetString("RowHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satır Bilgileri.
        /// </summary>
        internal static string Rowinfo {
            get {
                return ResourceManager.GetString("Rowinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satır Sayıları.
        /// </summary>
        internal static string RowNumbers {
            get {
                return ResourceManager.GetString("RowNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kullanabileceğiniz satırlar.
        /// </summary>
        internal static string Rowsavailabletouse {
            get {
                return ResourceManager.GetString("Rowsavailabletouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satır Ayraçï.
        /// </summary>
        internal static string RowSeparator {
            get {
                return ResourceManager.GetString("RowSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satır Aralığı.
        /// </summary>
        internal static string RowSpace {
            get {
                return ResourceManager.GetString("RowSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTF.
        /// </summary>
        internal static string RTF {
            get {
                return ResourceManager.GetString("RTF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kural Penceresi.
        /// </summary>
        internal static string RuleWindow {
            get {
                return ResourceManager.GetString("RuleWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Günleri Çalıştır.
        /// </summary>
        internal static string RunDays {
            get {
                return ResourceManager.GetString("RunDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ayları Çalıştır.
        /// </summary>
        internal static string RunMonths {
            get {
                return ResourceManager.GetString("RunMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Çalışıyor.
        /// </summary>
        internal static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Çalışıyor.. Lütfen bekleyin!.
        /// </summary>
        internal static string RunningPleasewait {
            get {
                return ResourceManager.GetString("RunningPleasewait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paketi Çalıştır.
        /// </summary>
        internal static string RunPackage {
            get {
                return ResourceManager.GetString("RunPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rusya.
        /// </summary>
        internal static string Russia {
            get {
                return ResourceManager.GetString("Russia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rusça.
        /// </summary>
        internal static string Russian {
            get {
                return ResourceManager.GetString("Russian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rus Rublesi.
        /// </summary>
        internal static string RussianRuble {
            get {
                return ResourceManager.GetString("RussianRuble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sabit Kart&apos;ın toplu olarak yeniden hesaplanacağı web metodu bulunamadı.
        /// </summary>
        internal static string SabitKartAcmethodcannotbefound {
            get {
                return ResourceManager.GetString("SabitKartAcmethodcannotbefound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Şablon Kopyalama.
        /// </summary>
        internal static string ŞablonKopyalama {
            get {
                return ResourceManager.GetString("ŞablonKopyalama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sadece Aktif İş Yerlerini Göster.
        /// </summary>
        internal static string SadeceAktifişyerleriniGster {
            get {
                return ResourceManager.GetString("SadeceAktifişyerleriniGster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sakladığınız son sorgulama değerleri ekrana geri yüklendi.
        /// </summary>
        internal static string SakladiinizsonnsorgulamadeerleriekranageriyUklendi {
            get {
                return ResourceManager.GetString("SakladiinizsonnsorgulamadeerleriekranageriyUklendi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sakladığınız son sorgulama değerleri ekrana geri yüklenecektir. Devam etmek istiyormusunuz?.
        /// </summary>
        internal static string SakladiinizsonnsorgulamadeerleriekranageriyUklenecektirDevametmekistiyormusunuz {
            get {
                return ResourceManager.GetString("SakladiinizsonnsorgulamadeerleriekranageriyUklenecektirDevametmekistiyormusunuz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satış Elemanı.
        /// </summary>
        internal static string Salesman {
            get {
                return ResourceManager.GetString("Salesman", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satış Elemanı Kodu.
        /// </summary>
        internal static string SalesRepCode {
            get {
                return ResourceManager.GetString("SalesRepCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Örnek.
        /// </summary>
        internal static string Sample {
            get {
                return ResourceManager.GetString("Sample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Örnek Rapor.
        /// </summary>
        internal static string SampleReport {
            get {
                return ResourceManager.GetString("SampleReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satış Koşulu.
        /// </summary>
        internal static string SatişKoşulu {
            get {
                return ResourceManager.GetString("SatişKoşulu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumartesi.
        /// </summary>
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suudi Arabistan Rıyallı.
        /// </summary>
        internal static string SaudiRiyal {
            get {
                return ResourceManager.GetString("SaudiRiyal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kaydet.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kaydet ve Yazdır.
        /// </summary>
        internal static string SaveAndPrint {
            get {
                return ResourceManager.GetString("SaveAndPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Farklı Kaydet.
        /// </summary>
        internal static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Farklı Kaydet.
        /// </summary>
        internal static string SaveAsDifName {
            get {
                return ResourceManager.GetString("SaveAsDifName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Değişiklikleri Kaydet.
        /// </summary>
        internal static string Savechanges {
            get {
                return ResourceManager.GetString("Savechanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ayarları Kaydet ve Geri Dön.
        /// </summary>
        internal static string SaveConfigandGoBack {
            get {
                return ResourceManager.GetString("SaveConfigandGoBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to İçeriği Kaydet.
        /// </summary>
        internal static string SaveContent {
            get {
                return ResourceManager.GetString("SaveContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kaydedildi.
        /// </summary>
        internal static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasarıyı Kaydet.
        /// </summary>
        internal static string SaveDesign {
            get {
                return ResourceManager.GetString("SaveDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belgeyi Kaydet.
        /// </summary>
        internal static string SaveDoc {
            get {
                return ResourceManager.GetString("SaveDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tarih: {0} zamanında, Kullanıcı: {1} tarafından kaydedilmiştir..
        /// </summary>
        internal static string Savedondate0byuser {
            get {
                return ResourceManager.GetString("Savedondate0byuser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dosyayı Kaydet.
        /// </summary>
        internal static string Savefile {
            get {
                return ResourceManager.GetString("Savefile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Açılış Sorgusunu Kaydet.
        /// </summary>
        internal static string SaveinitialQuery {
            get {
                return ResourceManager.GetString("SaveinitialQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kaydet Yükle ve Şablon.
        /// </summary>
        internal static string SaveLoadTemplate {
            get {
                return ResourceManager.GetString("SaveLoadTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parametreleri Kaydet.
        /// </summary>
        internal static string SaveParameters {
            get {
                return ResourceManager.GetString("SaveParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Değişiklikleri Kaydet.
        /// </summary>
        internal static string Saveschanges {
            get {
                return ResourceManager.GetString("Saveschanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ekran ayarlarını kaydet.
        /// </summary>
        internal static string Savescreensettings {
            get {
                return ResourceManager.GetString("Savescreensettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sütuna ait ayarlamalarınızı kaydedin.
        /// </summary>
        internal static string Savethecolumnsetting {
            get {
                return ResourceManager.GetString("Savethecolumnsetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Güncellemeleri Kaydet.
        /// </summary>
        internal static string SaveUpdates {
            get {
                return ResourceManager.GetString("SaveUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kullanıcı Ayarlarını Kaydet.
        /// </summary>
        internal static string SaveUserSettings {
            get {
                return ResourceManager.GetString("SaveUserSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kaydetme işlemi başarısız.
        /// </summary>
        internal static string Savingfailed {
            get {
                return ResourceManager.GetString("Savingfailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Makrolar Kaydediliyor.
        /// </summary>
        internal static string SavingMacro {
            get {
                return ResourceManager.GetString("SavingMacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Veritabanı Kaydediliyor.
        /// </summary>
        internal static string Savingtodatabase {
            get {
                return ResourceManager.GetString("Savingtodatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sayfa Görünümünü Değiştir.
        /// </summary>
        internal static string SayfagrUnUmUnUdeiştir {
            get {
                return ResourceManager.GetString("SayfagrUnUmUnUdeiştir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SBOM.
        /// </summary>
        internal static string SBOM {
            get {
                return ResourceManager.GetString("SBOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ölçek.
        /// </summary>
        internal static string Scale {
            get {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ölçekleme.
        /// </summary>
        internal static string Scaling {
            get {
                return ResourceManager.GetString("Scaling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ekran Yazıcı.
        /// </summary>
        internal static string ScreenPrinter {
            get {
                return ResourceManager.GetString("ScreenPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ekran Yenileme Sıklığı Saniye.
        /// </summary>
        internal static string ScreenRefrechFrequencyseconds {
            get {
                return ResourceManager.GetString("ScreenRefrechFrequencyseconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ekran Ayarları.
        /// </summary>
        internal static string Screensettings {
            get {
                return ResourceManager.GetString("Screensettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Betik.
        /// </summary>
        internal static string Script {
            get {
                return ResourceManager.GetString("Script", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Betiğin Tanımı.
        /// </summary>
        internal static string Scriptdefinition {
            get {
                return ResourceManager.GetString("Scriptdefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yukarı Kaydır.
        /// </summary>
        internal static string ScrollUp {
            get {
                return ResourceManager.GetString("ScrollUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arama.
        /// </summary>
        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arma Tamamlandı.
        /// </summary>
        internal static string Searchcompleted {
            get {
                return ResourceManager.GetString("Searchcompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yapılandırma Bilgisinden Ara.
        /// </summary>
        internal static string Searchfromstructuringinformation {
            get {
                return ResourceManager.GetString("Searchfromstructuringinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arama Sonuçları.
        /// </summary>
        internal static string Searchresults {
            get {
                return ResourceManager.GetString("Searchresults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arama Kriterleri.
        /// </summary>
        internal static string SearchSpecifications {
            get {
                return ResourceManager.GetString("SearchSpecifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arama Tipi.
        /// </summary>
        internal static string SearchType {
            get {
                return ResourceManager.GetString("SearchType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arama Penceresi.
        /// </summary>
        internal static string SearchWindow {
            get {
                return ResourceManager.GetString("SearchWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kod veya Adına göre Ara.
        /// </summary>
        internal static string SearchWithCodeOrName {
            get {
                return ResourceManager.GetString("SearchWithCodeOrName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to İkinci Hafta.
        /// </summary>
        internal static string SecondWeek {
            get {
                return ResourceManager.GetString("SecondWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Güvenli Çıkış.
        /// </summary>
        internal static string SecureLogout {
            get {
                return ResourceManager.GetString("SecureLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RedCode Güvenli Çıkış Sayfası.
        /// </summary>
        internal static string SecureLogoutPageForRedcode {
            get {
                return ResourceManager.GetString("SecureLogoutPageForRedcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Güvenlik Tanımları.
        /// </summary>
        internal static string SecurityDefinitions {
            get {
                return ResourceManager.GetString("SecurityDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçilen şablon kodu daha önce kullanılmış. Lütfen başka bir şablon kodu sçin.
        /// </summary>
        internal static string SeilenşablonkodudahancekullanilmişLUtfenbaşkabirşablonkoduseiniz {
            get {
                return ResourceManager.GetString("SeilenşablonkodudahancekullanilmişLUtfenbaşkabirşablonkoduseiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçili Taslaı Sil.
        /// </summary>
        internal static string SeiliTaslaiSil {
            get {
                return ResourceManager.GetString("SeiliTaslaiSil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sekme Görünümü.
        /// </summary>
        internal static string SekmeGrUnUm {
            get {
                return ResourceManager.GetString("SekmeGrUnUm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seç.
        /// </summary>
        internal static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Şube Listesinden bir şube belirleyin.
        /// </summary>
        internal static string Selectabranchsitefrombranchsitelist {
            get {
                return ResourceManager.GetString("Selectabranchsitefrombranchsitelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firma Listesinden bir firma seçin.
        /// </summary>
        internal static string Selectacompanynamefromcompanylist {
            get {
                return ResourceManager.GetString("Selectacompanynamefromcompanylist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tümünü Seç.
        /// </summary>
        internal static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Sütunları Seçin.
        /// </summary>
        internal static string Selectallcolumns {
            get {
                return ResourceManager.GetString("Selectallcolumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listede bulunan bütün nesneleri seçin.
        /// </summary>
        internal static string Selectallobjectsfromlist {
            get {
                return ResourceManager.GetString("Selectallobjectsfromlist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Varlık Listesinden bir varlık seçin.
        /// </summary>
        internal static string Selectanentityfromentitylist {
            get {
                return ResourceManager.GetString("Selectanentityfromentitylist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen en az bir alan seçin.
        /// </summary>
        internal static string Selectatleastonefield {
            get {
                return ResourceManager.GetString("Selectatleastonefield", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kullanıcı Listesinden bir kullanıcı seçin.
        /// </summary>
        internal static string Selectauserfromuserlist {
            get {
                return ResourceManager.GetString("Selectauserfromuserlist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Başlangıç Tarihi Seçin.
        /// </summary>
        internal static string Selectbegindate {
            get {
                return ResourceManager.GetString("Selectbegindate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grafik Türü Seçin.
        /// </summary>
        internal static string Selectcharttype {
            get {
                return ResourceManager.GetString("Selectcharttype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detaya Alacağınız Firmaları Seçin.
        /// </summary>
        internal static string Selectcompanytodetailto {
            get {
                return ResourceManager.GetString("Selectcompanytodetailto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tanımlı Kullanıcılar Seçin.
        /// </summary>
        internal static string Selectdefineduser {
            get {
                return ResourceManager.GetString("Selectdefineduser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçiniz.
        /// </summary>
        internal static string Selected {
            get {
                return ResourceManager.GetString("Selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçili Firma Doğru Tanımlanmamış.
        /// </summary>
        internal static string Selectedcompanynotdefinedcorrectly {
            get {
                return ResourceManager.GetString("Selectedcompanynotdefinedcorrectly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçilen Ayların Sayılarına Karşılık Gelen Gün Grubu.
        /// </summary>
        internal static string SelectedDayGroupForMontly {
            get {
                return ResourceManager.GetString("SelectedDayGroupForMontly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçili Haftanın Gunleri.
        /// </summary>
        internal static string SelectedDaysofWeek {
            get {
                return ResourceManager.GetString("SelectedDaysofWeek", resourceCulture);
            }
        }
        
        internal static string Selectedentitynotdefinedcorrectly {
            get {
                return ResourceManager.GetString("Selectedentitynotdefinedcorrectly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yapı Grubu.
        /// </summary>
        internal static string SelectedFields {
            get {
                return ResourceManager.GetString("SelectedFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçili Aylar.
        /// </summary>
        internal static string SelectedMonths {
            get {
                return ResourceManager.GetString("SelectedMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçilen Ayların Sayılarına Karşılık Gelen Gün Grubu.
        /// </summary>
        internal static string SelectedWeekGroupForMontly {
            get {
                return ResourceManager.GetString("SelectedWeekGroupForMontly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitiş Tarihi Seçin.
        /// </summary>
        internal static string Selectenddate {
            get {
                return ResourceManager.GetString("Selectenddate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seçimli.
        /// </summary>
        internal static string Selective {
            get {
                return ResourceManager.GetString("Selective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mesaj Listesi Güncelleme Seçeneğini Seçin.
        /// </summary>
        internal static string Selectmessagelistupdateoption {
            get {
                return ResourceManager.GetString("Selectmessagelistupdateoption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listeden Görüntülenecek Mesajı Seçin.
        /// </summary>
        internal static string Selectmessagetodisplayfromthelist {
            get {
                return ResourceManager.GetString("Selectmessagetodisplayfromthelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dosyadan Görsel Seç.
        /// </summary>
        internal static string Selectpicturefromfile {
            get {
                return ResourceManager.GetString("Selectpicturefromfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lütfen silmek istediğiniz kaydı seçin.
        /// </summary>
        internal static string Selectrecordtodelete {
            get {
                return ResourceManager.GetString("Selectrecordtodelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Güncellemek istediğiniz kaydı seçin.
        /// </summary>
        internal static string Selectrecordyouwanttoupdate {
            get {
                return ResourceManager.GetString("Selectrecordyouwanttoupdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buraya SQL İfadesi Girebilirsiniz.
        /// </summary>
        internal static string SelectSQLstatementcanbeenteredhere {
            get {
                return ResourceManager.GetString("SelectSQLstatementcanbeenteredhere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Almak istediğiniz raporları aşağıdaki listeden seçin.
        /// </summary>
        internal static string Selectthereportsyouwanttogetfromthelistbelow {
            get {
                return ResourceManager.GetString("Selectthereportsyouwanttogetfromthelistbelow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zaman aralığını seçin.
        /// </summary>
        internal static string Selecttimeintervaltoautomaticallyupdatemessagelist {
            get {
                return ResourceManager.GetString("Selecttimeintervaltoautomaticallyupdatemessagelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raporu paylaşacağınız kullancşıları, grupları yada herkesi seçin.
        /// </summary>
        internal static string Selectusersgroupsoreveryonetosharethereportwith {
            get {
                return ResourceManager.GetString("Selectusersgroupsoreveryonetosharethereportwith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satış.
        /// </summary>
        internal static string Sell {
            get {
                return ResourceManager.GetString("Sell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gönderim Tarihi.
        /// </summary>
        internal static string SendDate {
            get {
                return ResourceManager.GetString("SendDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail Gönder.
        /// </summary>
        internal static string SendEMail {
            get {
                return ResourceManager.GetString("SendEMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gönderen Adres.
        /// </summary>
        internal static string SenderAddress {
            get {
                return ResourceManager.GetString("SenderAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gönderen Adı.
        /// </summary>
        internal static string SenderName {
            get {
                return ResourceManager.GetString("SenderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gönderim Tarihi.
        /// </summary>
        internal static string SendingDate {
            get {
                return ResourceManager.GetString("SendingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail Gönderiliyor.
        /// </summary>
        internal static string SendingEMail {
            get {
                return ResourceManager.GetString("SendingEMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail Gönderme Hatası.
        /// </summary>
        internal static string SendingEMailfailed {
            get {
                return ResourceManager.GetString("SendingEMailfailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gönderilecek E-mailler.
        /// </summary>
        internal static string SendingEMailsinqueue {
            get {
                return ResourceManager.GetString("SendingEMailsinqueue", resourceCulture);
            }
        }
    }
}
