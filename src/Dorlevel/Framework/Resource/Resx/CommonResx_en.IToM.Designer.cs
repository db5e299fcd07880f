namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Bu sınıf, ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
    // sınıfından otomatik olarak oluşturuldu.
    // Bir üye eklemek veya kaldırmak için bir .ResX dosyasını düzenleyin ve ardından /str seçeneği ile
    // ResGen komutunu yeniden çalıştırın veya VS projenizi yeniden oluşturun.
    public partial class CommonResx_en {
        
        /// <summary>
        ///   &apos;Invalid field for web address&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string InvalidFieldForWebAddress {
            get {
                return ResourceManager.GetString("InvalidFieldForWebAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;invalidFXtype&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invalidFXtype {
            get {
                return ResourceManager.GetString("invalidFXtype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#invalidNDipasswordpleaseupdateNDipassword&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invalidNDipasswordPleaseupdateNDipassword {
            get {
                return ResourceManager.GetString("invalidNDipasswordPleaseupdateNDipassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#invalidpassword&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invalidPassword {
            get {
                return ResourceManager.GetString("invalidPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#invalidrecordsnotdeleted&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invalidrecordsnotdeleted {
            get {
                return ResourceManager.GetString("invalidrecordsnotdeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Invalid series&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invalidSeries {
            get {
                return ResourceManager.GetString("invalidSeries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Invalid SQL script&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invalidSQLScript {
            get {
                return ResourceManager.GetString("invalidSQLScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Invalid User&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string InvalidUser {
            get {
                return ResourceManager.GetString("InvalidUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Invalid username or password.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invalidUserNameorPassword {
            get {
                return ResourceManager.GetString("invalidUserNameorPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Invalid Web Address&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string InvalidWebAddress {
            get {
                return ResourceManager.GetString("InvalidWebAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Invoice&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invoice {
            get {
                return ResourceManager.GetString("invoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;The given invoice number does not exist in your defined fields.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string invoicenumberdoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("invoicenumberdoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;IRAN&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string iran {
            get {
                return ResourceManager.GetString("iran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Iranian Rial&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string IranianRial {
            get {
                return ResourceManager.GetString("IranianRial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Irish Pound&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string IrishPound {
            get {
                return ResourceManager.GetString("IrishPound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;isALTkeypressed&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string isALTkeypressed {
            get {
                return ResourceManager.GetString("isALTkeypressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;ISBN Application&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string iSBNApplication {
            get {
                return ResourceManager.GetString("iSBNApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;isCTRLkeypressed&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string isCTRLkeypressed {
            get {
                return ResourceManager.GetString("isCTRLkeypressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;isleme devam etmeden önce aşagıdaki mesajı dikkatle okuyunuz.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string işlemedevametmedennceaşaidakimesajidikkatleokuyunuz {
            get {
                return ResourceManager.GetString("işlemedevametmedennceaşaidakimesajidikkatleokuyunuz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;isleme tamamlandi. isleme sonucunu görmek icin tiklayiniz.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string işlemtamamlandiişlemsonucunugrmekiintiklayiniz {
            get {
                return ResourceManager.GetString("işlemtamamlandiişlemsonucunugrmekiintiklayiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Isletmeler Hari&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string işletmelerHari {
            get {
                return ResourceManager.GetString("işletmelerHari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#isnotaprintercode. Confirm if you don&apos;t want it to be printed in header/footer as text.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string isnotaprintercodeConfirmifyoudontwantittobeprintedinheaderfooterastext {
            get {
                return ResourceManager.GetString("isnotaprintercodeConfirmifyoudontwantittobeprintedinheaderfooterastext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#isnull&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string isnull {
            get {
                return ResourceManager.GetString("isnull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Israeli New Shekel&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string IsraeliNewShekel {
            get {
                return ResourceManager.GetString("IsraeliNewShekel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;isSHiFTkeypressed&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string isSHiFTkeypressed {
            get {
                return ResourceManager.GetString("isSHiFTkeypressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;The given issue branch code does not exist in your defined fields.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string issueBranchCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueBranchCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;The given issue current account code does not exist in your defined fields.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string issueCurrentAccountCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueCurrentAccountCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;The given issue warehouse code does not exist in your defined fields.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string issueWarehouseCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueWarehouseCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Italian Lira&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ItalianLira {
            get {
                return ResourceManager.GetString("ItalianLira", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Italic&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string italic {
            get {
                return ResourceManager.GetString("italic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;It consists of a menu on the left and a total of four fields.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string itconsistsofamenuontheleftandatotaloffourfields {
            get {
                return ResourceManager.GetString("itconsistsofamenuontheleftandatotaloffourfields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#itemCode&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string itemCode {
            get {
                return ResourceManager.GetString("itemCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Item Count&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ItemCount {
            get {
                return ResourceManager.GetString("ItemCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#itemGroupCodeDefinition&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string itemGroupCodeDefinition {
            get {
                return ResourceManager.GetString("itemGroupCodeDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Item information could not be included to invoice&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string iteminformationcouldnotbeincludedtoinvoice {
            get {
                return ResourceManager.GetString("iteminformationcouldnotbeincludedtoinvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;itemName&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string itemName {
            get {
                return ResourceManager.GetString("itemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;it is not allowed to assign . /or backslash \ as the first character of the password.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string itisnotallowedtoassignorasthefirstcharacterofthepassword {
            get {
                return ResourceManager.GetString("itisnotallowedtoassignorasthefirstcharacterofthepassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;it is recommended that this company is used for reporting purposes only.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string itisrecommendedthatthiscompanyisusedforreportingpurposesonly {
            get {
                return ResourceManager.GetString("itisrecommendedthatthiscompanyisusedforreportingpurposesonly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;It will be sent to Dorlevel.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string itwillbesenttoDorlevel {
            get {
                return ResourceManager.GetString("itwillbesenttoDorlevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;January&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Japanese Yen&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string JapaneseYen {
            get {
                return ResourceManager.GetString("JapaneseYen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Main Account Code (J)&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string JChartofAccounts {
            get {
                return ResourceManager.GetString("JChartofAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#JobCodeExplanation&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string JobCodeExplanation {
            get {
                return ResourceManager.GetString("JobCodeExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Jordanian Dinar&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string JordanianDinar {
            get {
                return ResourceManager.GetString("JordanianDinar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;JPG&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string JPG {
            get {
                return ResourceManager.GetString("JPG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;July&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;June&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Justify&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Justify {
            get {
                return ResourceManager.GetString("Justify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Campaign&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kampanya {
            get {
                return ResourceManager.GetString("Kampanya", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Campaign Type&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KampanyaTipi {
            get {
                return ResourceManager.GetString("KampanyaTipi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Save and Continue&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KaydetveYeni {
            get {
                return ResourceManager.GetString("KaydetveYeni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Keeps your exist login info, adds new info to the list then logs all, allowing simultaneous logging into multiple companies&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Keepsyourexistinglogininfoaddsnewinfotothelistandlogsinallowingsimultaneousloggingintomultiplecompanies {
            get {
                return ResourceManager.GetString("Keepsyourexistinglogininfoaddsnewinfotothelistandlogsinallowingsimultaneousloggingintomultiplecompanies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Keep within the edges of chart area&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Keepwithintheedgesofchartarea {
            get {
                return ResourceManager.GetString("Keepwithintheedgesofchartarea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;kendinize yetki tanimlama izin verilmemektedir&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kendinizeyetkitanimlamanizaizinverilmemektedir {
            get {
                return ResourceManager.GetString("Kendinizeyetkitanimlamanizaizinverilmemektedir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Key&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Keyboard Shortcut Settings for Redcode Pages&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KeyboardShortcutSettingsforRedcodePages {
            get {
                return ResourceManager.GetString("KeyboardShortcutSettingsforRedcodePages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#keymacronotfound&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Keymacronotfound {
            get {
                return ResourceManager.GetString("Keymacronotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Kucuk A&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KFree {
            get {
                return ResourceManager.GetString("KFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Set Limit&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kisitseiniz {
            get {
                return ResourceManager.GetString("Kisitseiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Code 2 Entries&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kod2Kayitlari {
            get {
                return ResourceManager.GetString("Kod2Kayitlari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Code 3 Entries&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kod3Kayitlari {
            get {
                return ResourceManager.GetString("Kod3Kayitlari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Code 4 Entries&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kod4Kayitlari {
            get {
                return ResourceManager.GetString("Kod4Kayitlari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Code 5 Entries&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kod5Kayitlari {
            get {
                return ResourceManager.GetString("Kod5Kayitlari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Code dropping area to edit the code please, click.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KodalaninidUzenlemekiintiklayiniz {
            get {
                return ResourceManager.GetString("KodalaninidUzenlemekiintiklayiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Code Entries&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KodKayitlari {
            get {
                return ResourceManager.GetString("KodKayitlari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Location Name&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KonumAdi {
            get {
                return ResourceManager.GetString("KonumAdi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Location Code&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KonumKodu {
            get {
                return ResourceManager.GetString("KonumKodu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Copying successfully completed.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kopyalamaişlemibaşariylatamamlandi {
            get {
                return ResourceManager.GetString("Kopyalamaişlemibaşariylatamamlandi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;The copying process could not be completed.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kopyalamaişlemitamamlanamadi {
            get {
                return ResourceManager.GetString("Kopyalamaişlemitamamlanamadi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Template to be copied&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KopyalanacakŞablon {
            get {
                return ResourceManager.GetString("KopyalanacakŞablon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Template to be copied&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KopyalanacakŞablonAdi {
            get {
                return ResourceManager.GetString("KopyalanacakŞablonAdi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;User Security Parameters&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KullaniciGUvenlikParametreleri {
            get {
                return ResourceManager.GetString("KullaniciGUvenlikParametreleri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;User Report Detail&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KullaniciRaporDetayi {
            get {
                return ResourceManager.GetString("KullaniciRaporDetayi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;The user who has the permission to define a user does not allow himself to be an administrator or another person to be an administrator.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kullanicitanimlamahakkiolankullanicikendisiadmindeilsebaşkasinidaadminyapamasin {
            get {
                return ResourceManager.GetString("Kullanicitanimlamahakkiolankullanicikendisiadmindeilsebaşkasinidaadminyapamasin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;a user who has the right to define a user does not allow himself/herself to be an admin.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kullanicitanimlamahakkiolankullanicikendisiniadminyapamasin {
            get {
                return ResourceManager.GetString("Kullanicitanimlamahakkiolankullanicikendisiniadminyapamasin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;A person authorized to define users is not allowed to give himself permissions.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Kullaniciyetkileritanimlamayetkisiolanbirkişikendisineyetkiveremesin {
            get {
                return ResourceManager.GetString("Kullaniciyetkileritanimlamayetkisiolanbirkişikendisineyetkiveremesin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;KULLANIC_CL01&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KULLANPFiELDS {
            get {
                return ResourceManager.GetString("KULLANPFiELDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Kuwaiti Dinar&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string KuwaitiDinar {
            get {
                return ResourceManager.GetString("KuwaitiDinar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Left margin, dot&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LabelLeftMargindot {
            get {
                return ResourceManager.GetString("LabelLeftMargindot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Width, dot&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LabelLength {
            get {
                return ResourceManager.GetString("LabelLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Labels&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LabelNumber {
            get {
                return ResourceManager.GetString("LabelNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Quantity&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LabelQuantity {
            get {
                return ResourceManager.GetString("LabelQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Top margin, dot&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LabelTopMargindot {
            get {
                return ResourceManager.GetString("LabelTopMargindot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Height, dot&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LabelWidth {
            get {
                return ResourceManager.GetString("LabelWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Landscape&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Landscape {
            get {
                return ResourceManager.GetString("Landscape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;English&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LangEnglish {
            get {
                return ResourceManager.GetString("LangEnglish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Turkish&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LangTurkish {
            get {
                return ResourceManager.GetString("LangTurkish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Language&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Language Path&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LanguagePath {
            get {
                return ResourceManager.GetString("LanguagePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lastdayofthemonth&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lastdayofthemonth {
            get {
                return ResourceManager.GetString("Lastdayofthemonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last Delivery Date&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastDeliveryDate {
            get {
                return ResourceManager.GetString("LastDeliveryDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last field&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastField {
            get {
                return ResourceManager.GetString("LastField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last OprDate&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastOprDate {
            get {
                return ResourceManager.GetString("LastOprDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last page&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lastpage {
            get {
                return ResourceManager.GetString("Lastpage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last Password Change Date&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastPasswordChgDate {
            get {
                return ResourceManager.GetString("LastPasswordChgDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last Pressed Key Combination&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastPressedKeyCombination {
            get {
                return ResourceManager.GetString("LastPressedKeyCombination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last record&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastRecord {
            get {
                return ResourceManager.GetString("LastRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last Transaction Type&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastTransactionType {
            get {
                return ResourceManager.GetString("LastTransactionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last value&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastValue {
            get {
                return ResourceManager.GetString("LastValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last values&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lastvalues {
            get {
                return ResourceManager.GetString("Lastvalues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Last Week&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LastWeek {
            get {
                return ResourceManager.GetString("LastWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Creditor Account Code&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LedAccCode {
            get {
                return ResourceManager.GetString("LedAccCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Left&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Leftalignhorizontally&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Leftalignhorizontally {
            get {
                return ResourceManager.GetString("Leftalignhorizontally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Left menu&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LeftMenu {
            get {
                return ResourceManager.GetString("LeftMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Left value&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Leftvalue {
            get {
                return ResourceManager.GetString("Leftvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Legend&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Legend {
            get {
                return ResourceManager.GetString("Legend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Length&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Length {
            get {
                return ResourceManager.GetString("Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Length character&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LengthCharacter {
            get {
                return ResourceManager.GetString("LengthCharacter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Length of Account Lock out Minute&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LengthofAccountLockoutMinute {
            get {
                return ResourceManager.GetString("LengthofAccountLockoutMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Length Of Row Labels&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LengthOfRowLabels {
            get {
                return ResourceManager.GetString("LengthOfRowLabels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lengthofthecalculatedvalueisthanitshould&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lengthofthecalculatedvalueisthanitshould {
            get {
                return ResourceManager.GetString("Lengthofthecalculatedvalueisthanitshould", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lessthan&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lessthan {
            get {
                return ResourceManager.GetString("Lessthan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Less than or equal&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lessthanorequal {
            get {
                return ResourceManager.GetString("Lessthanorequal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Letter of Guarantee Closing&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LetterofGuaranteeClosing {
            get {
                return ResourceManager.GetString("LetterofGuaranteeClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Librariesinuse&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Librariesinuse {
            get {
                return ResourceManager.GetString("Librariesinuse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;like&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string like {
            get {
                return ResourceManager.GetString("like", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Linespacing&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Linespacing {
            get {
                return ResourceManager.GetString("Linespacing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lines per Page&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LinesperPage {
            get {
                return ResourceManager.GetString("LinesperPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Line Style&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LineStyle {
            get {
                return ResourceManager.GetString("LineStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Link Address&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LinkAddress {
            get {
                return ResourceManager.GetString("LinkAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Linked to Table&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LinkedtoTable {
            get {
                return ResourceManager.GetString("LinkedtoTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Links&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;List Display&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ListDisplay {
            get {
                return ResourceManager.GetString("ListDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;List Record Cancel&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ListeUzerindenKayitiptal {
            get {
                return ResourceManager.GetString("ListeUzerindenKayitiptal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;List Record Save&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ListeUzerindenKayitSakla {
            get {
                return ResourceManager.GetString("ListeUzerindenKayitSakla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Listing Options&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ListingOptions {
            get {
                return ResourceManager.GetString("ListingOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;List RC Profiler Existing Monitoring Jobs&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ListRCProfilerExistingMonitoringJobs {
            get {
                return ResourceManager.GetString("ListRCProfilerExistingMonitoringJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;List record&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Listrecord {
            get {
                return ResourceManager.GetString("Listrecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;List Same Level Users&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ListSameLevelUsers {
            get {
                return ResourceManager.GetString("ListSameLevelUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lists message categories should be specified.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Listsmessagecategoriesshouldbespecified {
            get {
                return ResourceManager.GetString("Listsmessagecategoriesshouldbespecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lists message status info should be specified.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Listsmessagestatusinfoshouldbespecified {
            get {
                return ResourceManager.GetString("Listsmessagestatusinfoshouldbespecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;List Subusers&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string ListSubusers {
            get {
                return ResourceManager.GetString("ListSubusers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Load&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Load Again&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoadAgain {
            get {
                return ResourceManager.GetString("LoadAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Load Content&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoadContent {
            get {
                return ResourceManager.GetString("LoadContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Load Design&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoadDesign {
            get {
                return ResourceManager.GetString("LoadDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Load File&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoadFile {
            get {
                return ResourceManager.GetString("LoadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Loading Cells&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoadingCells {
            get {
                return ResourceManager.GetString("LoadingCells", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Loading failed&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Loadingfailed {
            get {
                return ResourceManager.GetString("Loadingfailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Loading from database&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Loadingfromdatabase {
            get {
                return ResourceManager.GetString("Loadingfromdatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Load Last Saved Shortcut Settings&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoadLastSavedShortcutSettings {
            get {
                return ResourceManager.GetString("LoadLastSavedShortcutSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Load Save&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoadSave {
            get {
                return ResourceManager.GetString("LoadSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Localsystemvisualmapfiles&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Localsystemvisualmapfiles {
            get {
                return ResourceManager.GetString("Localsystemvisualmapfiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lock All Users&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LockAllUsers {
            get {
                return ResourceManager.GetString("LockAllUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Locked current account&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lockedcurracc {
            get {
                return ResourceManager.GetString("Lockedcurracc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lockout Date&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LockoutDate {
            get {
                return ResourceManager.GetString("LockoutDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lockout Time&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LockoutTime {
            get {
                return ResourceManager.GetString("LockoutTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lock Sheet&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LockSheet {
            get {
                return ResourceManager.GetString("LockSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lock Users One By One&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LockUsersOneByOne {
            get {
                return ResourceManager.GetString("LockUsersOneByOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log Application Used&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogApplicationUsed {
            get {
                return ResourceManager.GetString("LogApplicationUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log back-up (back-up all log pages, including details)&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogBackUp {
            get {
                return ResourceManager.GetString("LogBackUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log deletion completed.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Logdeletioncompleted {
            get {
                return ResourceManager.GetString("Logdeletioncompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log pages could not be deleted.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Logdeletionfailed {
            get {
                return ResourceManager.GetString("Logdeletionfailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log Directory&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogDirectory {
            get {
                return ResourceManager.GetString("LogDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Your log is open in another program, please close it.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogFieldfound {
            get {
                return ResourceManager.GetString("LogFieldfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Logged passwords are not accessed.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoggedPasswordsnotaccessed {
            get {
                return ResourceManager.GetString("LoggedPasswordsnotaccessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#Logged passwords are not allowed.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoggedPasswordsnotallowed {
            get {
                return ResourceManager.GetString("LoggedPasswordsnotallowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Logical&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Logical {
            get {
                return ResourceManager.GetString("Logical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Logical File Name&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogicalFileName {
            get {
                return ResourceManager.GetString("LogicalFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log in Failed&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Login Name&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoginName {
            get {
                return ResourceManager.GetString("LoginName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Login Successful&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoginSuccessful {
            get {
                return ResourceManager.GetString("LoginSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Login User Name&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LoginUserName {
            get {
                return ResourceManager.GetString("LoginUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log lookup&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogLookup {
            get {
                return ResourceManager.GetString("LogLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log Name&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogName {
            get {
                return ResourceManager.GetString("LogName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Logon detail operations&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Logondetailoperations {
            get {
                return ResourceManager.GetString("Logondetailoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Logon details list&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Logondetailslist {
            get {
                return ResourceManager.GetString("Logondetailslist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log records, firstly, will be converted to HTML files and then deleted. Do you want to continue?&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogrecordsfirstlywillbeconvertedtoHTMLfilesandthendeletedDoyouwanttocontinue {
            get {
                return ResourceManager.GetString("LogrecordsfirstlywillbeconvertedtoHTMLfilesandthendeletedDoyouwanttocontinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Log triggers linked to tables will be created again. Do you want to continue?&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LogtriggerslinkedtotableswillbecreatedagainDoyouwanttocontinue {
            get {
                return ResourceManager.GetString("LogtriggerslinkedtotableswillbecreatedagainDoyouwanttocontinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Look from the beginning of the cursor&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookfromthebeginningofthecursor {
            get {
                return ResourceManager.GetString("Lookfromthebeginningofthecursor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup {
            get {
                return ResourceManager.GetString("Lookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 0&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup0 {
            get {
                return ResourceManager.GetString("Lookup0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 2&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup2 {
            get {
                return ResourceManager.GetString("Lookup2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 3&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup3 {
            get {
                return ResourceManager.GetString("Lookup3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 4&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup4 {
            get {
                return ResourceManager.GetString("Lookup4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 5&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup5 {
            get {
                return ResourceManager.GetString("Lookup5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 6&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup6 {
            get {
                return ResourceManager.GetString("Lookup6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 7&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup7 {
            get {
                return ResourceManager.GetString("Lookup7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 8&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup8 {
            get {
                return ResourceManager.GetString("Lookup8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup 9&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Lookup9 {
            get {
                return ResourceManager.GetString("Lookup9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Lookup title&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LookupTitle {
            get {
                return ResourceManager.GetString("LookupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Other&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LOther {
            get {
                return ResourceManager.GetString("LOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Low Level Security&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LowLevelSecurity {
            get {
                return ResourceManager.GetString("LowLevelSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;LUtfenkontrolediptekrardeneyiniz&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LUtfenkontrolediptekrardeneyiniz {
            get {
                return ResourceManager.GetString("LUtfenkontrolediptekrardeneyiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Luxembourgish Franc&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string LuxembourgishFranc {
            get {
                return ResourceManager.GetString("LuxembourgishFranc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Machine name&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MachineName {
            get {
                return ResourceManager.GetString("MachineName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Machines&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Machines {
            get {
                return ResourceManager.GetString("Machines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro {
            get {
                return ResourceManager.GetString("Macro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 0&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro0 {
            get {
                return ResourceManager.GetString("Macro0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 2&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro2 {
            get {
                return ResourceManager.GetString("Macro2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 3&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro3 {
            get {
                return ResourceManager.GetString("Macro3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 4&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro4 {
            get {
                return ResourceManager.GetString("Macro4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 5&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro5 {
            get {
                return ResourceManager.GetString("Macro5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 6&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro6 {
            get {
                return ResourceManager.GetString("Macro6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 7&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro7 {
            get {
                return ResourceManager.GetString("Macro7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 8&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro8 {
            get {
                return ResourceManager.GetString("Macro8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro 9&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macro9 {
            get {
                return ResourceManager.GetString("Macro9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro already used&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macroalreadyused {
            get {
                return ResourceManager.GetString("Macroalreadyused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro information not extracted&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macroinformationnotextracted {
            get {
                return ResourceManager.GetString("Macroinformationnotextracted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro information not found&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macroinformationnotfound {
            get {
                return ResourceManager.GetString("Macroinformationnotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro Key&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MacroKey {
            get {
                return ResourceManager.GetString("MacroKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro Name&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MacroName {
            get {
                return ResourceManager.GetString("MacroName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macro not compressed&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macronotcompressed {
            get {
                return ResourceManager.GetString("Macronotcompressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Macros&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Macros {
            get {
                return ResourceManager.GetString("Macros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Mail&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Mail {
            get {
                return ResourceManager.GetString("Mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Main Amount&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MainAmount {
            get {
                return ResourceManager.GetString("MainAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Main Menu&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MainMenu {
            get {
                return ResourceManager.GetString("MainMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Main Security Parameters&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MainSecurityParameters {
            get {
                return ResourceManager.GetString("MainSecurityParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Make New Page&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MakeNewPage {
            get {
                return ResourceManager.GetString("MakeNewPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Manual&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Map&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Map {
            get {
                return ResourceManager.GetString("Map", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Map arrangement&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Maparrangement {
            get {
                return ResourceManager.GetString("Maparrangement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Map Picture Update&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MapPictureUpdate {
            get {
                return ResourceManager.GetString("MapPictureUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;March&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Margins&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Margins {
            get {
                return ResourceManager.GetString("Margins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;markmessageasread&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Markmessageasread {
            get {
                return ResourceManager.GetString("Markmessageasread", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;markmessageasunread&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Markmessageasunread {
            get {
                return ResourceManager.GetString("Markmessageasunread", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Mark the adjacent box to select all users.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Marktheadjacentboxtoselectallusers {
            get {
                return ResourceManager.GetString("Marktheadjacentboxtoselectallusers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Mark X axis&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MarkXaxis {
            get {
                return ResourceManager.GetString("MarkXaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Mark Y axis&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MarkYaxis {
            get {
                return ResourceManager.GetString("MarkYaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;MasterCards&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MasterCards {
            get {
                return ResourceManager.GetString("MasterCards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Mastercard window cannot be opened.&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Mastercardwindowcannotbeopened {
            get {
                return ResourceManager.GetString("Mastercardwindowcannotbeopened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Master field coun exceeded. (Limit No=16)&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Masterfieldcountexceeded {
            get {
                return ResourceManager.GetString("Masterfieldcountexceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Masterfieldofsupplementaltablemustbeset&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string Masterfieldofsupplementaltablemustbeset {
            get {
                return ResourceManager.GetString("Masterfieldofsupplementaltablemustbeset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Match Smart Codes&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MatchSmartCodes {
            get {
                return ResourceManager.GetString("MatchSmartCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Max Conc Sessions&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MaxConcurrSessions {
            get {
                return ResourceManager.GetString("MaxConcurrSessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;#maxnoofdayswithoutloginbeforedeletinguser&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string maxnoofdayswithoutloginbeforedeletinguser {
            get {
                return ResourceManager.GetString("maxnoofdayswithoutloginbeforedeletinguser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Max User Count&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string MaxUserCount {
            get {
                return ResourceManager.GetString("MaxUserCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;May&apos; adlı yerelleştirilmiş bir dize arıyor.
        /// </summary>
        public static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
    }
}
