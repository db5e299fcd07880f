// Stand-in for the Dorlevel SSO service's user and session store: users from a file, sign-ins kept in memory. The users
// it creates, their passwords and their mappings to the applications' local users are written back to that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace SsoServiceStandIn
{
    public class SsoUser
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string NameSurname { get; set; }
        public bool IsAdmin { get; set; }
        public int UserType { get; set; }
        public string DomainUserName { get; set; }
        // the applications' local users this user is mapped to (KULLANP: application, company, user number)
        public List<KullanpDTO> AppUsers { get; } = new List<KullanpDTO>();

        public SsoUserDTO ToDTO()
        {
            return new SsoUserDTO { Id = Id, Username = Username, NameSurname = NameSurname, IsAdmin = IsAdmin, IsEnabled = true, UserType = UserType, DomainUserName = DomainUserName };
        }
    }

    public class UserStore
    {
        private readonly Dictionary<string, LoginDTO> _logins = new Dictionary<string, LoginDTO>();

        public List<SsoUser> Users { get; } = new List<SsoUser>();

        private string _path;

        // the applications' database (their users table TBLKULLANP), where a mapping writes the SSO user of the local user
        public string AppConnectionString { get; set; }

        public static UserStore Load(string path)
        {
            var store = new UserStore { _path = path };
            if (!File.Exists(path))
                return store;

            foreach (var line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    continue;

                var parts = line.Split(';');
                if (parts.Length < 3)
                    continue;

                var user = new SsoUser
                {
                    Id = int.Parse(parts[0].Trim()),
                    Username = parts[1].Trim(),
                    Password = parts[2],
                    NameSurname = parts.Length > 3 ? parts[3].Trim() : parts[1].Trim(),
                    IsAdmin = parts.Length > 4 && bool.TryParse(parts[4].Trim(), out bool admin) && admin,
                    DomainUserName = parts.Length > 6 && parts[6].Trim().Length > 0 ? parts[6].Trim() : null
                };
                // application:company:user number, separated by commas
                foreach (var app in (parts.Length > 5 ? parts[5] : "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var appParts = app.Split(':');
                    if (appParts.Length == 3)
                        user.AppUsers.Add(new KullanpDTO { AppId = int.Parse(appParts[0]), Company = appParts[1], UserNo = int.Parse(appParts[2]), SsoUserId = user.Id, UserName = user.Username, NameSurname = user.NameSurname, DomainUsername = user.DomainUserName, IsPrimary = true });
                }
                store.Users.Add(user);
            }

            return store;
        }

        private void Save()
        {
            if (_path == null)
                return;
            var lines = File.Exists(_path) ? File.ReadAllLines(_path).Where(l => l.Trim().Length == 0 || l.TrimStart().StartsWith("#")).ToList() : new List<string>();
            lines.AddRange(Users.Select(u => string.Join(";", u.Id, u.Username, u.Password, u.NameSurname, u.IsAdmin ? "true" : "false",
                string.Join(",", u.AppUsers.Select(a => a.AppId + ":" + a.Company + ":" + a.UserNo)), u.DomainUserName ?? "")));
            File.WriteAllLines(_path, lines);
        }

        /// <summary>The applications' local users mapped to SSO users (GetAppLocalUsers).</summary>
        public KullanpDTO[] AppLocalUsers(int appId)
        {
            lock (Users)
                return Users.SelectMany(u => u.AppUsers).Where(a => a.AppId == appId).ToArray();
        }

        /// <summary>Creates an SSO user for each local user (user name, password and name of the user) and maps it to that user.</summary>
        public CreateAndMapUserResponse CreateAndMap(KullanpDTO[] appUsers)
        {
            lock (Users)
            {
                SsoUser user = null;
                foreach (var appUser in appUsers ?? new KullanpDTO[0])
                {
                    if (string.IsNullOrWhiteSpace(appUser.UserName))
                        return new CreateAndMapUserResponse { ResultCode = ResultCodes.BadRequest, ResultMessage = "Kullanıcı adı yok." };
                    if (string.IsNullOrEmpty(appUser.Password))
                        return new CreateAndMapUserResponse { ResultCode = ResultCodes.PasswordCannotBeEmpty, ResultMessage = "Şifre boş olamaz." };
                    if (Find(appUser.UserName) != null)
                        return new CreateAndMapUserResponse { ResultCode = ResultCodes.UsernameAlreadyExist, ResultMessage = "Kullanıcı adı kullanılıyor: " + appUser.UserName };

                    user = new SsoUser { Id = Users.Count == 0 ? 1 : Users.Max(u => u.Id) + 1, Username = appUser.UserName, Password = appUser.Password, NameSurname = appUser.NameSurname ?? appUser.UserName, DomainUserName = string.IsNullOrWhiteSpace(appUser.DomainUsername) ? null : appUser.DomainUsername };
                    Users.Add(user);
                    Map(user, appUser);
                }
                Save();
                return new CreateAndMapUserResponse { ResultCode = ResultCodes.Success, SsoUserDTO = user == null ? null : user.ToDTO() };
            }
        }

        /// <summary>Maps local users to an existing SSO user.</summary>
        public MapUserResponse Map(int ssoUserId, KullanpDTO[] appUsers)
        {
            lock (Users)
            {
                var user = Users.FirstOrDefault(u => u.Id == ssoUserId);
                if (user == null)
                    return new MapUserResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Kullanıcı bulunamadı." };
                foreach (var appUser in appUsers ?? new KullanpDTO[0])
                {
                    if (Users.Any(u => u != user && u.AppUsers.Any(a => a.AppId == appUser.AppId && a.Company == appUser.Company && a.UserNo == appUser.UserNo)))
                        return new MapUserResponse { ResultCode = ResultCodes.AlreadyMappedSsoUser, ResultMessage = "Kullanıcı başka bir SSO kullanıcısına bağlı." };
                    Map(user, appUser);
                }
                Save();
                return new MapUserResponse { ResultCode = ResultCodes.Success };
            }
        }

        private void Map(SsoUser user, KullanpDTO appUser)
        {
            if (!string.IsNullOrEmpty(AppConnectionString))
                using (var connection = new Npgsql.NpgsqlConnection(AppConnectionString))
                using (var command = new Npgsql.NpgsqlCommand("UPDATE TBLKULLANP SET SSOUSERID = @sso WHERE KULLANICI_NO = @no AND ISYERI = @company", connection))
                {
                    command.Parameters.AddWithValue("sso", user.Id);
                    command.Parameters.AddWithValue("no", (short)appUser.UserNo);
                    command.Parameters.AddWithValue("company", appUser.Company ?? "");
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            user.AppUsers.RemoveAll(a => a.AppId == appUser.AppId && a.Company == appUser.Company && a.UserNo == appUser.UserNo);
            user.AppUsers.Add(new KullanpDTO { AppId = appUser.AppId, Company = appUser.Company, UserNo = appUser.UserNo, SsoUserId = user.Id, UserName = appUser.UserName ?? user.Username, NameSurname = appUser.NameSurname ?? user.NameSurname, DomainUsername = appUser.DomainUsername, IsPrimary = appUser.IsPrimary });
        }

        public ChangePasswordResponse ChangePassword(int ssoUserId, string newPassword)
        {
            lock (Users)
            {
                var user = Users.FirstOrDefault(u => u.Id == ssoUserId);
                if (user == null)
                    return new ChangePasswordResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Kullanıcı bulunamadı." };
                if (string.IsNullOrEmpty(newPassword))
                    return new ChangePasswordResponse { ResultCode = ResultCodes.PasswordCannotBeEmpty, ResultMessage = "Şifre boş olamaz." };
                user.Password = newPassword;
                Save();
                return new ChangePasswordResponse { ResultCode = ResultCodes.Success, NewPassword = newPassword };
            }
        }

        private SsoUser Find(string username)
        {
            return Users.FirstOrDefault(t => string.Equals(t.Username, username, StringComparison.OrdinalIgnoreCase));
        }

        public VerifyUserResponse VerifyUser(string username, string password)
        {
            var user = Find(username);
            if (user == null)
                return new VerifyUserResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Kullanıcı bulunamadı." };
            if (user.Password != password)
                return new VerifyUserResponse { ResultCode = ResultCodes.PasswordInvalid, ResultMessage = "Şifre hatalı." };

            return new VerifyUserResponse { ResultCode = ResultCodes.Success, SsoUserDTO = user.ToDTO() };
        }

        public AddLoginResponse AddLogin(LoginDTO login)
        {
            if (login == null)
                return new AddLoginResponse { ResultCode = ResultCodes.BadRequest, ResultMessage = "Giriş bilgisi yok." };

            var user = Find(login.Username);
            if (user == null)
                return new AddLoginResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Kullanıcı bulunamadı." };
            // an application's log-on with the UId of the user's sign-in at the sign-in page carries that sign-in on
            LoginDTO signedIn = null;
            if (!string.IsNullOrEmpty(login.UId))
                lock (_logins)
                    _logins.TryGetValue(login.UId, out signedIn);
            if ((signedIn == null || signedIn.UserId != user.Id) && user.Password != login.Password)
                return new AddLoginResponse { ResultCode = ResultCodes.PasswordInvalid, ResultMessage = "Şifre hatalı." };

            var now = DateTime.Now;
            var entry = new LoginDTO
            {
                UserId = user.Id,
                UId = string.IsNullOrEmpty(login.UId) ? Guid.NewGuid().ToString() : login.UId,
                Username = user.Username,
                Name = user.NameSurname,
                LoginDate = now,
                LastActivityDate = now,
                AppId = login.AppId,
                IsAuthenticated = true,
                UserSid = login.UserSid,
                RemoteSessionName = login.RemoteSessionName,
                ComputerName = login.ComputerName,
                IpAddress = login.IpAddress,
                AppVersion = login.AppVersion,
                UserType = user.UserType
            };

            lock (_logins)
                _logins[entry.UId] = entry;

            return new AddLoginResponse { ResultCode = ResultCodes.Success, Login = entry };
        }

        public AddLoginResponse FindLogin(LoginDTO login)
        {
            LoginDTO entry = null;
            if (login != null && !string.IsNullOrEmpty(login.UId))
                lock (_logins)
                    _logins.TryGetValue(login.UId, out entry);

            return entry == null
                ? new AddLoginResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Oturum bulunamadı." }
                : new AddLoginResponse { ResultCode = ResultCodes.Success, Login = entry };
        }

        public CheckLoginResponse Check(string uId)
        {
            LoginDTO entry = null;
            if (!string.IsNullOrEmpty(uId))
                lock (_logins)
                    _logins.TryGetValue(uId, out entry);

            return entry == null
                ? new CheckLoginResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Oturum bulunamadı." }
                : new CheckLoginResponse { ResultCode = ResultCodes.Success, Login = entry };
        }

        public CheckLoginResponse CheckByUsername(string username)
        {
            LoginDTO entry;
            lock (_logins)
                entry = _logins.Values.FirstOrDefault(t => string.Equals(t.Username, username, StringComparison.OrdinalIgnoreCase));

            return entry == null
                ? new CheckLoginResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Oturum bulunamadı." }
                : new CheckLoginResponse { ResultCode = ResultCodes.Success, Login = entry };
        }

        public UpdateLastActivityResponse UpdateLastActivity(Dorlevel.Framework.SsoService.SsoContracts.Request.UpdateLastActivityRequest request)
        {
            LoginDTO entry = null;
            lock (_logins)
            {
                if (!string.IsNullOrEmpty(request.UId) && _logins.TryGetValue(request.UId, out entry))
                {
                    entry.LastActivityDate = DateTime.Now;
                    entry.CPUUsageBefore = entry.CPUUsageNow;
                    entry.CPUUsageNow = request.CpuUsage;
                }
            }

            return new UpdateLastActivityResponse
            {
                ResultCode = entry == null ? ResultCodes.UserNotFound : ResultCodes.Success,
                AppId = request.AppId,
                UId = request.UId,
                RequestId = request.RequestId,
                LogoutUser = entry == null
            };
        }

        public void RemoveLogin(string uId)
        {
            if (string.IsNullOrEmpty(uId))
                return;

            lock (_logins)
                _logins.Remove(uId);
        }

        public void RemoveUserLogins(string username)
        {
            lock (_logins)
            {
                foreach (var key in _logins.Where(t => string.Equals(t.Value.Username, username, StringComparison.OrdinalIgnoreCase)).Select(t => t.Key).ToList())
                    _logins.Remove(key);
            }
        }

        public LoginDTO[] Logins()
        {
            lock (_logins)
                return _logins.Values.ToArray();
        }
    }
}
