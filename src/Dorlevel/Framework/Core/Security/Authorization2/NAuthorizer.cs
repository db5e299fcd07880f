namespace Dorlevel.Framework.Core.Security.Authorization2
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dorlevel.Framework.Utils.Extensions;
	using Dorlevel.Framework.Core.Application.Providers;
	using Dorlevel.Framework.Core.Cache;
	using Dorlevel.Framework.Core.Cfg;
	using Dorlevel.Framework.Entity.Authorization2.Base;
	using Dorlevel.Framework.Resource;

	public sealed class NAuthorizer
	{
		#region Contants ---------------------------------------------------------------

		#region Consts

		private const string USER_CONTEXT_KEY = "__UserContext__";

		public const string AUTHORIZATION_FILTER_NAME = "authorizationFilter";

		public const string REFRESH_FLAG_KEY = "_AccessRightRefreshFlag_";

		#endregion Consts

		#endregion Contants ------------------------------------------------------------

		#region Private Fields ---------------------------------------------------------

		#region IAuthorizationProvider _Provider

		private static IAuthorizationProvider _Provider;

		#endregion IAuthorizationProvider _Provider

		#region IContextProvider _CacheContextProvider

		private static IContextProvider _CacheContextProvider;

		#endregion IContextProvider _CacheContextProvider

		#region Boolean _configured

		private static Boolean _configured = false;

		#endregion Boolean _configured

		#region Boolean _isSecurityActive

		private static Boolean _isSecurityActive;

		#endregion Boolean _isSecurityActive

		#region IAccessRight[] _AccessRights

		private static IAccessRight[] _AccessRights;

		#endregion IAccessRight[] _AccessRights

		#region IAccessRightType[] _AccessRightTypes

		private static IAccessRightType[] _AccessRightTypes;

		#endregion IAccessRightType[] _AccessRightTypes

		#region Dictionary<String, IAccessRight> _AccessRightsDict

		private static Dictionary<String, IAccessRight> _AccessRightsDict;

		#endregion Dictionary<String, IAccessRight> _AccessRightsDict

		#endregion Private Fields ------------------------------------------------------

		#region Public Properties ------------------------------------------------------

		#region IContextProvider CacheContextProvider

		public static IContextProvider CacheContextProvider
		{
			get
			{
				if (_CacheContextProvider.NotAssigned())
				{
					_CacheContextProvider = NAppConfiguration.CreateSessionProvider();
				}

				return _CacheContextProvider;
			}
		}

		#endregion IContextProvider CacheContextProvider

		#region IAuthorizationProvider Provider

		public static IAuthorizationProvider Provider
		{
			get
			{
				if (_Provider.NotAssigned())
				{
					// Provider tipi konfiguration'dan okunur
					if (NAppConfiguration.Authorization.Assigned() && NAppConfiguration.Authorization.CustomProvider.Assigned())
					{
						var _type = Type.GetType(NAppConfiguration.Authorization.CustomProvider);

						if (_type.NotAssigned())
						{
							throw new Exception(String.Format("Could not load Authorization provider type '{0}'", NAppConfiguration.Authorization.CustomProvider));
						}

						// Class IAuthorizationProvider interface'ini implement etmediyse Exception
						if (!typeof(IAuthorizationProvider).IsAssignableFrom(_type))
						{
							throw new Exception(String.Format("Custom authorization provider must inherit from 'Dorlevel.Framework.Core.Security.Authorization2.IAuthorizationProvider'"));
						}

						_Provider = Activator.CreateInstance(_type) as IAuthorizationProvider;
					}

					// Provider null ise default Provider yapilir
					if (_Provider.NotAssigned())
					{
						_Provider = new DefaultAuthorizationProvider();
					}
				}

				return _Provider;
			}
		}

		#endregion IAuthorizationProvider Provider

		#region IAccessRight[] AccessRights

		private static IAccessRight[] AccessRights
		{
			get
			{
				if (_AccessRights.NotAssigned())
				{
					_AccessRights = Provider.GetAccessRights(null);
				}

				return _AccessRights;
			}
		}

		#endregion IAccessRight[] AccessRights

		#region IAccessRightType[] AccessRightTypes

		private static IAccessRightType[] AccessRightTypes
		{
			get
			{
				if (_AccessRightTypes.NotAssigned())
				{
					_AccessRightTypes = Provider.GetAccessRightTypes();
				}

				return _AccessRightTypes;
			}
		}

		#endregion IAccessRightType[] AccessRightTypes

		#region Dictionary<String, IAccessRight> AccessRightsDict

		private static Dictionary<String, IAccessRight> AccessRightsDict
		{
			get
			{
				if (_AccessRightsDict.NotAssigned())
				{
					_AccessRightsDict = AccessRights.ToDictionary(k => k.Code);
				}

				return _AccessRightsDict;
			}
		}

		#endregion Dictionary<String, IAccessRight> AccessRightsDict

		#endregion Public Properties ---------------------------------------------------

		#region Constructor ------------------------------------------------------------

		#region Constructor

		static NAuthorizer()
		{
			NCache.Current.Put(REFRESH_FLAG_KEY, new Dictionary<String, DateTime>(), TimeSpan.FromDays(1), ExpirationType.Sliding);
		}

		#endregion Constructor

		#endregion Constructor ---------------------------------------------------------

		#region Public Methods ---------------------------------------------------------

		public static void Configure(Boolean isSecurityActive)
		{
			if (_configured)
			{
				throw new Exception("NAuthorizer is already configured");
			}

			_isSecurityActive = isSecurityActive;
		}

		public static void ClearUserAccessRights(IUser user)
		{
			var _refreshData = NCache.Current.Get<Dictionary<String, DateTime>>(REFRESH_FLAG_KEY);
			if (_refreshData.NotAssigned()) _refreshData = new Dictionary<String, DateTime>();

			if (_refreshData.Assigned())
			{
				// Cache'teki AccessInformation bilgisi bir sonraki Authorize isteginde silinerek yeniden cache'leniyor olacak
				_refreshData[user.Id.ToString()] = DateTime.Now;
			}

			NCache.Current.Put(REFRESH_FLAG_KEY, _refreshData, TimeSpan.FromDays(1), ExpirationType.Sliding);
		}

		public static void ClearGroupAccessRights(IGroup group)
		{
			// Gruba bagli tum kullanicilar
			var _users = Provider.GetGroupUsers(group);

			var _refreshData = NCache.Current.Get<Dictionary<String, DateTime>>(REFRESH_FLAG_KEY);
			if (_refreshData.NotAssigned()) _refreshData = new Dictionary<String, DateTime>();

			if (_refreshData.Assigned())
			{
				// Cache'teki AccessInformation bilgileri bir sonraki Authorize isteginde silinerek yeniden cache'leniyor olacak
				foreach (var _user in _users)
				{
					_refreshData[_user.Id.ToString()] = DateTime.Now;
				}
			}

			NCache.Current.Put(REFRESH_FLAG_KEY, _refreshData, TimeSpan.FromDays(1), ExpirationType.Sliding);
		}

		public static IAccessRight[] GetAccessRights()
		{
			return Provider.GetAccessRights(null);
		}

		public static Boolean Authorize(String accessRight)
		{
			String _message = null;

			return NAuthorizer.Authorize(accessRight, out _message);
		}

		public static Boolean Authorize(String accessRightCode, out String message)
		{
			message = null;

			if (!NAuthorizer.IsSecurityActive) return true;

			var _user = CacheContextProvider.Get<IUser>(NAuthorizer.USER_CONTEXT_KEY);

			if (_user.NotAssigned())
			{
				throw new Exception("User context is not specified. Please set user context with 'NAuthorizer.SetUserContext' method after login");
			}

			// User user, SuperAdmin mi kontrol ediliyor
			if (Provider.IsAdmin(_user))
			{
				return true;
			}

			IAccessRight _accessRight = null;

			// İstenilen hak kod olarak mevcutta tanımlı mı kontrol ediliyor
			// Hak mevcut değilse exception fırlatılacak
			if (!AccessRightsDict.TryGetValue(accessRightCode, out _accessRight))
			{
				throw new Exception(String.Format(NLanguageResource.Translate(LangCommon.R_UNDEFINED_ACCESSRIGHT), accessRightCode));
			}

			Boolean _check = false;

			// User'la ilgili yetki bilgileri yenilenmeli mi kontrol ediliyor
			var _refreshData = NCache.Current.Get<Dictionary<String, DateTime>>(REFRESH_FLAG_KEY);

			String _isRefreshedKey = Provider.GetSessionKey() + "_Refreshed";

			if (_refreshData.Assigned())
			{
				if (_refreshData.ContainsKey(_user.Id.ToString()))
				{
					var _isRefreshed = CacheContextProvider.Get(_isRefreshedKey);

					if (_isRefreshed.Assigned())
					{
						if ((DateTime)_isRefreshed < _refreshData[_user.Id.ToString()])
						{
							_check = true;
						}
					}
				}
			}

			UserAccessInfo _accessInfo = null;

			// user bilgisi yenilenmeli yada yetki bilgisi ilk defa set edilecekse, user'in sahip olduğu yetkiler db'den aliniyor.
			if (_check || (_accessInfo = CacheContextProvider.Get<UserAccessInfo>(Provider.GetSessionKey())).NotAssigned())
			{
				_accessInfo = GetUserAccessInfo(_user);
				CacheContextProvider.Set(Provider.GetSessionKey(), _accessInfo);
			}

			CacheContextProvider.Set(_isRefreshedKey, DateTime.Now);

			message = String.Format(NLanguageResource.Translate(LangCommon.NEED_ACCESS_RIGHT), _accessRight.Description);

			if (_accessInfo.AccessRights.Assigned())
			{
				Boolean _accessFlag = false;

				_accessInfo.AccessRights.TryGetValue(accessRightCode, out _accessFlag);
				return _accessFlag;
			}

			return false;
		}


		/// <summary>
		/// Initialize IUser user in current context
		/// </summary>
		/// <param name="user">User</param>
		public static void SetUserContext(IUser user)
		{
			if (NAuthorizer.IsSecurityActive)
			{
				CacheContextProvider.Set(NAuthorizer.USER_CONTEXT_KEY, user);
			}
		}

		/// <summary>
		/// Check if user context is specified
		/// </summary>
		/// <returns>True if user context is set, false otherwise</returns>
		public static Boolean IsUserContextSpecified()
		{
			try
			{
				var _user = CacheContextProvider.Get<IUser>(NAuthorizer.USER_CONTEXT_KEY);

				return _user.Assigned();
			}
			catch (Exception)
			{
				return false;
			}
		}

		#endregion Public Methods ------------------------------------------------------

		#region Private Methods --------------------------------------------------------

		private static UserAccessInfo GetUserAccessInfo(IUser user)
		{
			var _accessInfo = new UserAccessInfo() { UserId = user.Id.ToString() };

			// Kullanıcı admin ise,tüm yetkilere,
			// programlara sahip olduğu için görülebilecek bütün sayfalara erişebilir.
			if (Provider.IsAdmin(user))
			{
				_accessInfo.IsAdmin = true;
				return _accessInfo;
			}

			// Kullanicinin sahip olduğu rol/yetkiler
			var _accessRights = Provider.GetUserRights(user);

			if (!_accessRights.IsEmpty())
			{
				_accessRights.ToList().ForEach(a => { _accessInfo.AccessRights.Add(a.Code.ToString(), true); });
			}

			return _accessInfo;
		}

		#endregion Private Methods -----------------------------------------------------
		
		#region Private Properties -----------------------------------------------------

		private static Boolean IsSecurityActive
		{
			get
			{
				if (!_isSecurityActive)
				{
					return false;
				}
				else
				{
					return NAppConfiguration.Authorization.IsActive;
				}
			}
		}

		#endregion Private Properties --------------------------------------------------
	}
}
