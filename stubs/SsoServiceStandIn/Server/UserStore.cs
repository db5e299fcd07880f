// Stand-in for the Dorlevel SSO service's user and session store: users from a file, sign-ins kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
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

        public SsoUserDTO ToDTO()
        {
            return new SsoUserDTO { Id = Id, Username = Username, NameSurname = NameSurname, IsAdmin = IsAdmin, IsEnabled = true, UserType = UserType };
        }
    }

    public class UserStore
    {
        private readonly Dictionary<string, LoginDTO> _logins = new Dictionary<string, LoginDTO>();

        public List<SsoUser> Users { get; } = new List<SsoUser>();

        public static UserStore Load(string path)
        {
            var store = new UserStore();
            if (!File.Exists(path))
                return store;

            foreach (var line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    continue;

                var parts = line.Split(';');
                if (parts.Length < 3)
                    continue;

                store.Users.Add(new SsoUser
                {
                    Id = int.Parse(parts[0].Trim()),
                    Username = parts[1].Trim(),
                    Password = parts[2],
                    NameSurname = parts.Length > 3 ? parts[3].Trim() : parts[1].Trim(),
                    IsAdmin = parts.Length > 4 && bool.TryParse(parts[4].Trim(), out bool admin) && admin
                });
            }

            return store;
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
