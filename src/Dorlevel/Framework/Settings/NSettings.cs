using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Mail.Common;
using Dorlevel.Framework.Mail.Clients;
using System.Runtime.InteropServices;
namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// base setting sınıfı. Bütün setting sınıfları bu sınıfı miras almak zorunda
    /// </summary>
    [ComVisible(false)]
    public abstract class NBaseSettings : NSettingsBase
    {
        /// <summary>
        /// Only derived types can be created. Both serializers build the settings object with
        /// Activator.CreateInstance on the concrete type, so each concrete subclass needs a public
        /// parameterless constructor. A property whose type derives from NSettingsBase is flattened
        /// into the parent's key list when written. On load, if that property is still null, it is
        /// created through its own parameterless constructor. Such a property must therefore be
        /// declared with a concrete type, not with this abstract class.
        /// </summary>
        protected NBaseSettings()
        {

        }

        /// <summary>
        /// Uygulama için kök url
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Uygulama", Description = "Uygulama için kök url adresi", SerializeName = "BaseUrl", DisplayName = "Kök Url Adresi")]
        public string BaseURL { get; set; }
        /// <summary>
        /// AJM servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Uygulama", Description = "AJM Servis Adresi", SerializeName = "AjmServiceAddr", DisplayName = "AJM Servis Adresi")]
        public string AjmServiceAddr { get; set; }
    }

    /// <summary>
    /// bütün setting sınıflarının miras aldığı özel genel setting sınıfı. Tüm web servisler ve windows uygulmaların kullanacağı ortak özellik setting'ler buraya eklenmelidir
    /// </summary>
    [ComVisible(false)]
    public abstract class NGlobalSettings : NSettingsBase
    {
        /// <summary>
        /// Same construction rule as NBaseSettings. When this class is held as a property of
        /// another settings class, its keys are written next to the parent's keys with no prefix.
        /// On load each key is matched against the parent first and then against every nested
        /// settings type. A key also used by the parent goes only to the parent, while a key shared
        /// by two nested types goes to both. In the app config file the enum properties are stored
        /// as text and parsed back with Enum.Parse, which is case-sensitive and throws on an
        /// unknown name. MailServerPort is parsed from text with Convert.ChangeType, so an empty
        /// value throws, while a missing key leaves whatever the constructor set.
        /// </summary>
        protected NGlobalSettings()
        {

        }

        /// <summary>
        /// SSO servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "SSO Servis Adresi", SerializeName = "SsoServiceAddr", DisplayName = "SSO Servis Adresi", Readonly = true)]
        public string SsoServiceAddr { get; set; }
        /// <summary>
        /// SSO oturum açma adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "SSO Oturum Açma Adresi", SerializeName = "SsoLoginAddress", DisplayName = "SSO Oturum Açma Adresi", Readonly = true)]
        public string SsoLoginAddress { get; set; }
        /// <summary>
        /// NTF servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "NTF Servis Adresi", SerializeName = "NtfServiceAddr", DisplayName = "NTF Servis Adresi", Readonly = true)]
        public string NtfServiceAddr { get; set; }
        /// <summary>
        /// NTF Comet servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "NTF Comet Servis Adresi", SerializeName = "NtfCometServiceAddr", DisplayName = "NTF Comet Servis Adresi", Readonly = true)]
        public string NtfCometServiceAddr { get; set; }
        /// <summary>
        /// NDF Management servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "NDF Management Servis Adresi", SerializeName = "NDFManagementServiceURL", DisplayName = "NDF Management Servis Adresi", Readonly = true)]
        public string NDFManagementServiceURL { get; set; }
        /// <summary>
        /// WorkFlow servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "NetFlow Servis Adresi", SerializeName = "WFServiceAddr", DisplayName = "NetFlow Servis Adresi", Readonly = true)]
        public string WFServiceAddr { get; set; }
        /// <summary>
        /// HistoryData servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "Veri Loglama Servis Adresi", SerializeName = "HDLogServiceAddr", DisplayName = "Veri Loglama Servis Adresi", Readonly = true)]
        public string HDLogServiceAddr { get; set; }
        /// <summary>
        /// Document web service addr
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "Döküman Servis Adresi", SerializeName = "DocumentServiceAddr", DisplayName = "Döküman Servis Adresi", Readonly = true)]
        public string DocumentServiceAddr { get; set; }
        /// <summary>
        /// Report web service addr
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "Genel", Description = "Rapor Servis Adresi", SerializeName = "ReportServiceAddr", DisplayName = "Rapor Servis Adresi", Readonly = true)]
        public string ReportServiceAddr { get; set; }

        //e posta  
        /// <summary>
        /// kullanılacak e posta istemcisi tipi
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta", Description = "Varsayılan E-Posta istemcisi", SerializeName = "DefaultMailClient", DisplayName = "Varsayılan E-Posta İstemcisi")]
        public MailClientType DefaultMailClient { get; set; }
        /// <summary>
        /// Smtp e-mail servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "E-Posta SMTP", Description = "SMTP Adresi", SerializeName = "MailSmtpAddr", DisplayName = "SMTP Adresi")]
        public string MailSmtpAddr { get; set; }
        /// <summary>
        /// Exchange e-mail servis adresi
        /// </summary>
        [NSetting(NSettingType.Connection, Category = "E-Posta Exchange", Description = "Exchange Servis Adresi", SerializeName = "MailExchAddr", DisplayName = "Exchange Servis Adresi")]
        public string MailExchAddr { get; set; }
        /// <summary>
        /// Exchange sunucu versiyonu
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta Exchange", Description = "Exchange Versiyonu", SerializeName = "MailExchVer", DisplayName = "Exchange Versiyonu")]
        public ExchangeServerVersion MailExchVer { get; set; }
        /// <summary>
        /// e-mail servis kullanıcı adı
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta", Description = "Kullanıcı Adı", SerializeName = "MailUserName", DisplayName = "Kullanıcı Adı")]
        public string MailUserName { get; set; }
        /// <summary>
        /// e-mail servis kullanıcı şifresi
        /// </summary>
        [NSetting(NSettingType.Password, Category = "E-Posta", Description = "Şifre", SerializeName = "MailUserPass", DisplayName = "Şifre")]
        public string MailUserPass { get; set; }
        /// <summary>
        /// e-mail servis port adresi
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta SMTP", Description = "Port Numarası", SerializeName = "MailServerPort", DisplayName = "Port Numarası")]
        public int MailServerPort { get; set; }
        /// <summary>
        /// e posta konusuz gönderilebilir mi
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta", Description = "Konusuz Gönderime İzin Ver", SerializeName = "MailAllowNoSubject", DisplayName = "Konusuz Gönderime İzin Ver")]
        public bool MailAllowNoSubject { get; set; }
        /// <summary>
        /// e posta içeriksiz gönderilebilir mi
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta", Description = "İçeriksiz Gönderime İzin Ver", SerializeName = "MailAllowNoContent", DisplayName = "İçeriksiz Gönderime İzin Ver")]
        public bool MailAllowNoContent { get; set; }
        /// <summary>
        /// gönderilen mailin kopyası sunucuda saklansın mı
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta Exchange", Description = "Gönderilen mesajların kopyasını sakla", SerializeName = "MailExchSaveCopyForSent", DisplayName = "Mesaj Sakla")]
        public bool MailExchSaveCopyForSent { get; set; }
        /// <summary>
        /// Smtp üzerinden gönderim secure bağlanacak mı
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta SMTP", Description = "SSL kullanımı", SerializeName = "UseSSL", DisplayName = "SSL Kullanımı")]
        public bool MailSsl { get; set; }
        /// <summary>
        /// varsayılan olarak gönderim yapılacak kişi
        /// </summary>
        [NSetting(NSettingType.Default, Category = "E-Posta", Description = "Kimden Bilgisi", DisplayName = "Kimden Bilgisi")]
        public string MailFrom { get; set; }
    }
}
