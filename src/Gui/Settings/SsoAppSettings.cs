using Dorlevel.Framework.Settings;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Gui.Settings
{
	/// <summary>
	/// Each property is described by its NSetting attribute. Category groups entries, DisplayName
	/// and Description are the Turkish labels shown, and the Password type is used for secrets.
	/// </summary>
	public class SsoAppSettings : NGlobalSettings
	{
		/// <summary>
		/// In minutes, and it applies to web applications only. Its description says the timeout is
		/// disabled by setting the check interval to 0, not by setting this value to 0.
		/// </summary>
		[NSetting(NSettingType.Default, Category = "Otomatik Oturum Düşürme", Description = "Web uygulamaları için geçerlidir. Kullanıcıdan belirtilen süre aralığında herhangi bir aktivite gelmezse oturum düşürülür. Devre dışı bırakmak için kontrol aralığı özelliğinin 0 olması yeterlidir.", DisplayName = "Zaman Aşımı Süresi(dk)")]
		public int LoginTimeout { get; set; }

		/// <summary>
		/// For web applications: when the same username logs in from another connection, the
		/// session already open is dropped in favour of the new one.
		/// </summary>
		[NSetting(NSettingType.Default, Category = "Otomatik Oturum Düşürme", Description = "Web uygulamaları için geçerlidir. Oturum açmış bir kullanıcı için farklı bir bağlantıdan aynı kullanıcı adı ile gelen oturum açma isteğinde oturum açmış olan kullanıcının otomatik olarak düşürülüp yeni bağlantıdaki kullanıcı ile oturum açılmasını sağlar.", DisplayName = "Oturum Değiştirme")]
		public bool EnableChangeSession { get; set; }

		[NSetting(NSettingType.Url, Category = "Lisans Ayarları", Description = "Lisans Sunucu Adresi", DisplayName = "Lisans Sunucu Adresi", Visible = false)]
		public string LicenseServerUrl { get; set; }

		/// <summary>
		/// ConnectionString is hidden and DisplayConnectionString is read-only under the same
		/// label, so neither can be edited from the settings screen. They are separate
		/// auto-properties, and nothing in this class keeps them in sync.
		/// </summary>
		[NSetting(NSettingType.Text, Category = "Veritabanı", Description = "Veritabanı bağlantı bilgisi", DisplayName = "Bağlantı adresi", Visible = false)]
		public string ConnectionString { get; set; }
		[NSetting(NSettingType.String, Category = "Veritabanı", Description = "Veritabanı bağlantı bilgisi", DisplayName = "Bağlantı adresi", Readonly = true)]
		public string DisplayConnectionString { get; set; }

		[NSetting(NSettingType.Default, Category = "Şifre Ayarları", Description = "Minimum Şifre Uzunluğu", DisplayName = "Minimum Uzunluk")]
		public int MinPasswordLength { get; set; }

		/// <summary>
		/// A count of how often the same password may be reused, not a time span, unlike the
		/// day-based interval below.
		/// </summary>
		[NSetting(NSettingType.Default, Category = "Şifre Ayarları", Description = "Aynı şifrenin hangi sıklıkta tekrarlanabileceği bilgisidir.", DisplayName = "Tekrarlanma Sayısı")]
		public int PassRepeatInterval { get; set; }

		[NSetting(NSettingType.Default, Category = "Şifre Ayarları", Description = "Harf-Sayı-Özel Karakter İçerim Zorunluluğu", DisplayName = "Harf-Sayı-Özel Karakter İçerim Zorunluluğu")]
		public bool PassSpecialCharacters { get; set; }

		[NSetting(NSettingType.Default, Category = "Şifre Ayarları", Description = "Küçük/Büyük Harf Duyarlılığı", DisplayName = "Küçük/Büyük Harf Duyarlılığı")]
		public bool PassCaseSensivity { get; set; }

		/// <summary>
		/// In days. Per its description, 0 turns the forced password change off.
		/// </summary>
		[NSetting(NSettingType.Default, Category = "Şifre Ayarları", Description = "Kullanıcıların şifrelerini ne kadar zamanda bir değiştirmeleri gerektiğini belirler. Gün bazında giriş yapılır. Pasif kullanım için 0 olarak giriş yapılmalıdır.", DisplayName = "Şifre Değiştirme Aralığı(Gün)")]
		public int PassChangeInterval { get; set; }

		[NSetting(NSettingType.Default, Category = "Active Directory Sorgu Ayarları", Description = "Active Directory Domain Adı", DisplayName = "Domain Adı")]
		public string ActiveDirectoryDomainName { get; set; }

		[NSetting(NSettingType.Default, Category = "Active Directory Sorgu Ayarları", Description = "Active Directory Kullanıcı Adı", DisplayName = "Kullanıcı Adı")]
		public string ActiveDirectoryUsername { get; set; }

		[NSetting(NSettingType.Password, Category = "Active Directory Sorgu Ayarları", Description = "Active Directory Kullanıcı Şifresi", DisplayName = "Şifre")]
		public string ActiveDirectoryUserPassword { get; set; }

		[NSetting(NSettingType.Default, Category = "Active Directory Sorgu Ayarları", Description = "Active Directory Organizasyonel Birim", DisplayName = "Organizasyonel Birim")]
		public string ActiveDirectoryOrgUnit { get; set; }

		[NSetting(NSettingType.Default, Category = "Active Directory Sorgu Ayarları", Description = "Active Directory Group", DisplayName = "Grup")]
		public string ActiveDirectoryGroup { get; set; }

		[NSetting(NSettingType.Trace, Category = "İzleme", Description = "Uygulama İzleme Ayarları", DisplayName = "İzleme Ayarları")]
		public NTraceSettings TraceSettings { get; set; }

		[NSetting(NSettingType.Default, Category = "Proxy", Description = "Varsayılan Proxy Bilgilerini kullanır", DisplayName = "Varsayılan Ayarları Kullan")]
		public bool UseDefaultProxy { get; set; }

		[NSetting(NSettingType.Default, Category = "Proxy", Description = "Proxy Adresi", DisplayName = "Proxy Adresi")]
		public string ProxyAddress { get; set; }

		[NSetting(NSettingType.Default, Category = "Proxy", Description = "Proxy Kullanıcı Adı", DisplayName = "Kullanıcı Adı")]
		public string ProxyUsername { get; set; }

		[NSetting(NSettingType.Password, Category = "Proxy", Description = "Proxy Kullanıcı Şifresi", DisplayName = "Şifre")]
		public string ProxyPassword { get; set; }

		[NSetting(NSettingType.Default, Category = "Dil", Description = "Servis Dil Seçeneği", DisplayName = "Servis Dili")]
		public SsoLanguageEnum LanguageType { get; set; }

		[NSetting(NSettingType.Default, Category = "Dorlevel Güncelleme Bilgileri", Description = "Admin Kullanıcı Adı", DisplayName = "Admin Kullanıcı Adı")]
		public string AdminUsername { get; set; }

		[NSetting(NSettingType.Password, Category = "Dorlevel Güncelleme Bilgileri", Description = "Admin Kullanıcı Şifresi", DisplayName = "Admin Kullanıcı Şifre")]
		public string AdminPassword { get; set; }
	}
}
