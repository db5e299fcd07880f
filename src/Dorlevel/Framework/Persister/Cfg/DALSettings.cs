namespace Dorlevel.Framework.Persister.Cfg
{
    /// <summary>
    /// Veri erişim katmanının çalışma zamanında verilen ayarları (kayıt defterinden okunan veritabanı kullanıcısı ve şifresi).
    /// Bağlantı cümlesinde kullanıcı/şifre yoksa bunlar kullanılır.
    /// </summary>
    public class DALSettings
    {
        public string DefaultUserName { get; set; }

        public string DefaultPassword { get; set; }
    }
}
