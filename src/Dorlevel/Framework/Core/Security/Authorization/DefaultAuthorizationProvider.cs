namespace Dorlevel.Framework.Core.Security.Authorization
{
	using System;
	using System.Collections.Generic;
	using Dorlevel.Framework.Persister;
	using Dorlevel.Framework.Diagnostics.Tracing;
	using Dorlevel.Framework.Entity.Common;
	using IUserInfo = Entity.Common.IUserInfo;

	/// <summary>
	/// Builds a user's access rights from the database and checks module and program requests
	/// against those rights.
	/// </summary>
	public class DefaultAuthorizationProvider : IAuthorizationProvider
	{
		#region Public methods

		/// <summary>
		/// Loads module and program rights for the user. When GroupCode is below -1, it also loads
		/// that group's rights, which are stored under a UserId equal to the group code. Where both
		/// exist, the user's own row wins.
		/// </summary>
		public virtual UserAccessInfo GetUserRights(IUserInfo userInfo)
		{
			using (var _session = new NPersister())
			{
				// Within one module, rows sort so the 'U' row comes before the 'G' row ('U' is
				// above 'G' in descending order). The loop keeps only the first row per module.
				// col_5_0_ is NHibernate's generated alias for the sixth select item, the UG
				// expression, so adding or reordering select columns changes what is sorted on.
				var _userRightHql = @"select 
                                    module.ModuleNo,
                                    module.List,
                                    module.Insert,
                                    module.Update,
                                    module.Delete,
                                    case when user.UserId > 0 then 'U' else 'G' end as UG
                                  from UserRightPEntity module join module.User user
                                  where user.UserId  = :userId or (:groupId<-1 and user.UserId=:groupId)
                                  order by module.ModuleNo desc,col_5_0_ desc";

				// Same ordering rule as above. Here col_6_0_ is the seventh select item, the UG
				// expression.
				var _programRightHql = @"select 
                                    prog.ModuleNo,
                                    prog.ProgramNo,
                                    prog.List,
                                    prog.Insert,
                                    prog.Update,
                                    prog.Delete,
                                    case when user.UserId > 0 then 'U' else 'G' end as UG
                                  from UserProgramPEntity prog join prog.User user
                                  where user.UserId  = :userId or (:groupId<-1 and user.UserId=:groupId)
                                  order by prog.ModuleNo desc,prog.ProgramNo desc,col_6_0_ desc";

				// Both Future queries go to the database in one round trip when the first result
				// is enumerated. That must happen before the session is disposed.
				var _userRightsFeature = _session.CreateQuery(_userRightHql)
					.SetParameter("userId", userInfo.UserId)
					.SetParameter("groupId", userInfo.GroupCode)
					.Future<Object[]>();

				var _programRightsFeature = _session.CreateQuery(_programRightHql)
					.SetParameter("userId", userInfo.UserId)
					.SetParameter("groupId", userInfo.GroupCode)
					.Future<Object[]>();

				var _accessInfo = new UserAccessInfo()
				{
					UserId = userInfo.UserId,
					ModuleRights = new Dictionary<Int32, UserRight>(),
					ProgRights = new Dictionary<string, UserRight>()
				};

				foreach (Object[] _itemArr in _userRightsFeature)
				{
					if (_itemArr == null || _itemArr.Length == 0)
					{
						continue;
					}

					var _moduleNo = Convert.ToInt32(_itemArr[0]);

					// Skipping an existing key keeps the user row over the group row, so this
					// relies on the query order.
					if (!_accessInfo.ModuleRights.ContainsKey(_moduleNo))
					{
						// Each Yes column adds one OperationType flag. For example, List=Yes and
						// Update=Yes give List | Update.
						_accessInfo.ModuleRights.Add(_moduleNo, new UserRight()
						{
							ModuleNo = (Int32)_itemArr[0],
							Operation = (((YesNoEnum)_itemArr[1] == YesNoEnum.Yes ? OperationType.List : OperationType.None)
										| ((YesNoEnum)_itemArr[2] == YesNoEnum.Yes ? OperationType.Insert : OperationType.None)
										| ((YesNoEnum)_itemArr[3] == YesNoEnum.Yes ? OperationType.Update : OperationType.None)
										| ((YesNoEnum)_itemArr[4] == YesNoEnum.Yes ? OperationType.Delete : OperationType.None)),
							UserOrGroup = _itemArr[5].ToString()
						});
					}
				}

				foreach (Object[] _itemArr in _programRightsFeature)
				{
					if (_itemArr == null || _itemArr.Length == 0)
					{
						continue;
					}

					// AuthorizeUser builds the same "module$program" key. For example, module 3
					// and program 12 give "3$12".
					var _key = String.Format("{0}${1}", _itemArr[0], _itemArr[1]);

					if (!_accessInfo.ProgRights.ContainsKey(_key))
					{
						_accessInfo.ProgRights.Add(_key, new UserRight()
						{
							ModuleNo = (Int32)_itemArr[0],
							ProgramNo = (Int32)_itemArr[1],
							Operation = (((YesNoEnum)_itemArr[2] == YesNoEnum.Yes ? OperationType.List : OperationType.None)
										| ((YesNoEnum)_itemArr[3] == YesNoEnum.Yes ? OperationType.Insert : OperationType.None)
										| ((YesNoEnum)_itemArr[4] == YesNoEnum.Yes ? OperationType.Update : OperationType.None)
										| ((YesNoEnum)_itemArr[5] == YesNoEnum.Yes ? OperationType.Delete : OperationType.None)),
							UserOrGroup = _itemArr[6].ToString()
						});
					}
				}

				return _accessInfo;
			}
		}

		/// <summary>
		/// Grants only when the module has an entry and the program entry holds every flag in
		/// operation. Module flags are not compared with operation here.
		/// </summary>
		public Boolean AuthorizeUser(Int16 moduleNo, Int32 programNo, OperationType operation, UserAccessInfo accessInfo, out String message)
		{
			message = null;

			// Modüle erişim yetkisine sahip mi kontrol edilir
			if (AuthorizeUser(moduleNo, OperationType.None, accessInfo, out message) == false)
			{
				// Replaces the operation-specific message with the plain module message.
				message = GetMessage(moduleNo);
				return false;
			}


			NTrace.Instance().Verbose("Program hakları kontrol ediliyor");
			// Must match the key format used when ProgRights is loaded.
			var _moduleProgram = String.Format("{0}${1}", moduleNo, programNo);

			if (accessInfo.ProgRights != null && accessInfo.ProgRights.ContainsKey(_moduleProgram))
			{
				NTrace.Instance().Verbose("Kullanıcının " + programNo + " programı için yetki kaydı bulunuyor");

				var _moduleProg = accessInfo.ProgRights[_moduleProgram];

				// Every requested flag must be present. Asking for None passes for any program
				// entry.
				if (((_moduleProg.Operation) & operation).Equals(operation))
				{
					NTrace.Instance().Verbose("Kullanıcının " + programNo + " programı için " + operation + " yetkisi var");
					return true;
				}
			}

			NTrace.Instance().Verbose("Kullanıcının " + programNo + " programı için " + operation + " yetkisi yok");

			message = GetMessage(moduleNo, programNo, operation);
			return false;
		}

		/// <summary>
		/// Passes when the module has any rights entry, whatever its flags. A null accessInfo
		/// fails.
		/// </summary>
		public Boolean AuthorizeUser(Int16 moduleNo, UserAccessInfo accessInfo, out String message)
		{
			message = null;

			if (accessInfo != null && accessInfo.ModuleRights != null && accessInfo.ModuleRights.ContainsKey(moduleNo))
			{
				return true;
			}

			message = GetMessage(moduleNo);

			return false;
		}
		#endregion Public methods


		#region private Metodlar

		/// <summary>
		/// Passes when every flag in operation is set on the module entry. With None, this only
		/// checks that the entry exists.
		/// </summary>
		private Boolean AuthorizeUser(Int16 moduleNo, OperationType operation, UserAccessInfo accessInfo, out String message)
		{
			message = null;

			if (accessInfo != null)
			{
				NTrace.Instance().Verbose("Modül hakları kontrol ediliyor");

				if (accessInfo.ModuleRights != null && accessInfo.ModuleRights.ContainsKey(moduleNo))
				{
					NTrace.Instance().Verbose("Kullanıcının " + moduleNo + " modülü için yetkisi bulundu. İstenen işleme yetkisi olup olmadığı kontrol ediliyor");

					var _moduleRight = accessInfo.ModuleRights[moduleNo];

					if ((_moduleRight.Operation & operation) == operation)
					{
						NTrace.Instance().Verbose("Kullanıcının " + moduleNo + " modülü için " + operation + " yetkisi bulundu");
						return true;
					}
				}
			}

			NTrace.Instance().Verbose("Kullanıcının " + moduleNo + " modülü için " + operation + " yetkisi yok");
			message = GetMessage(moduleNo, operation);
			return false;
		}

		private String GetMessage(Int16 moduleId, Int32 programId, OperationType operation)
		{
			// Mesaj hazırlanıyor
			var _module = ModuleManager.GetModule(moduleId);

			// Stays empty when the module or program is not in the cached module list, so the
			// message still formats.
			var _moduleName = String.Empty;
			if (_module != null)
			{
				ProgramEntity _program = null;
				_module.Programs.TryGetValue(programId, out _program);

				if (_program != null)
				{
					_moduleName = Resource.Resx.LangPrograms.ResourceManager.GetString("R" + _program.ProgramName);
				}
			}

			return string.Format(
					string.Format(Resource.Resx.CommonResx.ProgramAuthorizationFailed, _moduleName, GetAccessTypeString(operation))
					);
		}

		private String GetMessage(Int16 moduleId, OperationType operation)
		{
			// Mesaj hazırlanıyor
			var _module = ModuleManager.GetModule(moduleId);

			var _moduleName = String.Empty;
			if (_module != null)
			{
				_moduleName = Resource.Resx.LangPrograms.ResourceManager.GetString("R" + _module.ModuleName);
			}

			return String.Format(Resource.Resx.CommonResx.ModuleAuthorizationFailed2, _moduleName, GetAccessTypeString(operation));
		}

		private String GetMessage(Int16 moduleId)
		{
			// Mesaj hazırlanıyor
			var _module = ModuleManager.GetModule(moduleId);

			var _moduleName = String.Empty;
			if (_module != null)
			{
				_moduleName = Resource.Resx.LangPrograms.ResourceManager.GetString("R" + _module.ModuleName);
			}

			return String.Format(Resource.Resx.CommonResx.ModuleAuthorizationFailed, _moduleName);
		}

		/// <summary>
		/// Lists the localized names of the flags set in operation, joined with commas. None gives
		/// an empty string.
		/// </summary>
		private String GetAccessTypeString(OperationType operation)
		{
			var _accessTypes = new List<String>();

			if ((operation & OperationType.List) == OperationType.List)
			{
				_accessTypes.Add(Resource.Resx.CommonResx.ReadAccess);
			}

			if ((operation & OperationType.Insert) == OperationType.Insert)
			{
				_accessTypes.Add(Resource.Resx.CommonResx.InsertAccess);
			}

			if ((operation & OperationType.Update) == OperationType.Update)
			{
				_accessTypes.Add(Resource.Resx.CommonResx.UpdateAccess);
			}

			if ((operation & OperationType.Delete) == OperationType.Delete)
			{
				_accessTypes.Add(Resource.Resx.CommonResx.DeleteAccess);
			}

			return String.Join(",", _accessTypes.ToArray());
		}

		#endregion private Metodlar
	}
}
