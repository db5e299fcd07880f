namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
    using System.Collections.Concurrent;
    using Framework.SsoService.SsoContracts.DTO;
    using Framework.SsoService.SsoContracts.Response;
    using Framework.Utils.Extensions;
    using Framework.SsoService.SsoClient;

    /// <summary>
    /// Sso ile ilgili işlemlerde kullanılabilecek ek fonksiyonlar
    /// </summary>
    public static class SsoExtensions
    {
        #region Static Members
        private static ConcurrentDictionary<int, SsoUserDTO> _ssoUserCache = new ConcurrentDictionary<int, SsoUserDTO>();
        #endregion

        #region Public Static Methods
        /// <summary>
        /// Sistemde kayıtlı tüm SsoKullanıcılarını getirir
        /// </summary>
        /// <returns>SsoUserDTO[]</returns>
        public static SsoUserDTO[] GetSsoUsers()
        {
            GetSsoUsersResponse resp = UserServiceManager.GetSsoUsers();

            if (resp.ResultCode == Framework.SsoService.SsoContracts.Enums.ResultCodes.Success)
            {
                MergeSsoUsersWithCache(resp.SsoUsers);
                return resp.SsoUsers;
            }

            throw new System.Exception("Sso kullanıcı listesine erişim sırasında bir hata oluştu: " + resp.ResultMessage);
        }

        /// <summary>
        /// Verilen kullanıcı adı ve parolayı doğrular
        /// </summary>
        /// <param name="userName">Kullanıcı Adı</param>
        /// <param name="passWord">Kullanıcı Parolası</param>
        /// <param name="throwIfNotSuccess">Doğrulama başarılı olmadığında istisna fırlatılsın mı?</param>
        /// <returns>Doğrulanan Sso kullanıcı bilgisi</returns>
        public static SsoUserDTO GetSsoUser(string userName, string passWord, bool throwIfNotSuccess = true)
        {
            if (userName.NotAssigned())
                throw new System.ArgumentNullException(string.Format("'{0}' parametresi boş geçilemez.", "userName"));

            if (passWord.NotAssigned())
                throw new System.ArgumentNullException(string.Format("'{0}' parametresi boş geçilemez.", "passWord"));

            VerifyUserResponse resp = UserServiceManager.VerifyUser(userName, passWord, null);

            if (resp.ResultCode == Framework.SsoService.SsoContracts.Enums.ResultCodes.Success)
            {
                MergeSsoUsersWithCache(new SsoUserDTO[] { resp.SsoUserDTO });
                return resp.SsoUserDTO;
            }

            if (throwIfNotSuccess)
                throw new System.Exception("Geçersiz kullanıcı adı / şifre. Lütfen sistem yöneticinize danışın.");

            return null;
        }

        /// <summary>
        /// Sso kullanıcısını SsoId'ye göre getiren WCF metodu
        /// </summary>
        /// <param name="id">Ssouserid</param>
        /// <returns>SsoUserDTO sampiyonu</returns>
        public static SsoUserDTO GetSsoUser(int id)
        {
            if (id <= 0)
                return null;

            SsoUserDTO ssoUser = null;

            if(_ssoUserCache.TryGetValue(id, out ssoUser))
            {
                return ssoUser;
            }

            GetSsoUserResponse resp = UserServiceManager.GetSsoUser(id);

            if (resp.ResultCode == Framework.SsoService.SsoContracts.Enums.ResultCodes.Success)
            {
                MergeSsoUsersWithCache(new SsoUserDTO[] { resp.SsoUserDTO });
                return resp.SsoUserDTO;
            }
                

            throw new System.Exception("Sso kullanıcı listesine erişim sırasında bir hata oluştu: " + resp.ResultMessage);
        }

        /// <summary>
        /// Kullanıcı adı ve id bilgisine göre sso kullanıcı tanım bilgisini getirir (Alan Soyad, Domain ve Sso kullanıcı adını döner.)
        /// </summary>
        /// <param name="id">Sso Kullanıcı id</param>
        /// <returns>Kullanıcı id ve sistemde tanımlı kullanıcı adı bilgisi</returns>
        public static string GetSsoUserDesc(this int id)
        {
            SsoUserDTO user = GetSsoUser(id);
            return user.NotAssigned() ? string.Empty :
                                        (user.NameSurname.Assigned() ?
                                         user.NameSurname :
                                        (user.DomainUserName.Assigned() ?
                                         user.DomainUserName :
                                         user.Username));
        }
        #endregion

        #region Private Static Methods
        /// <summary>
        /// Verilen kullanıcı dizisini map içerisinde günceller
        /// </summary>
        /// <param name="ssoUsers">Map içerisine eklenecek Sso Kullanıcı dizisi</param>
        private static void MergeSsoUsersWithCache(SsoUserDTO[] ssoUsers)
        {
            foreach (SsoUserDTO user in ssoUsers)
                _ssoUserCache.AddOrUpdate(user.Id, user, (int key, SsoUserDTO existingUser) => { return user; });
        }
        #endregion
    }
}
