using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Lib.DTO;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect
{
	[Serializable]
	public sealed partial class SsoAuthorizeAttribute : OnMethodBoundaryAspect
	{
		static SsoAuthorizeAttribute()
		{
			// Keys match exact, case-sensitive method names. CreateOrUpdate is checked as Update.
			GenericMethodNamesDictionary = new Dictionary<string, OperationType>
			{
				{ "GetById", OperationType.Read },
				{ "GetPageOf", OperationType.Read },
				{ "Load", OperationType.Read },
				{ "GetAll", OperationType.Read },
				{ "Get", OperationType.Read },
				{ "GetLanguageDefinitions", OperationType.Read },
				{ "Count", OperationType.Read },
				{ "IsExists", OperationType.Read },
				{ "Create", OperationType.Create },
				{ "CreateAndGetId", OperationType.Create },
				{ "CreateWithLanguage", OperationType.Create },
				{ "Update", OperationType.Update },
				{ "PartialUpdate", OperationType.Update },
				{ "UpdateWithLanguage", OperationType.Update },
				{ "CreateOrUpdate", OperationType.Update },
				{ "Delete", OperationType.Delete },
				{ "DeleteById", OperationType.Delete }
			};
		}

		public OperationType GetOperationTypeFromDictionary(string key)
		{
			if (GenericMethodNamesDictionary.ContainsKey(key))
			{
				return GenericMethodNamesDictionary[key];
			}

			return OperationType.Undefined;
		}

		public override void OnEntry(MethodExecutionArgs args)
		{
			var instance = args.Instance;

			// Static methods have no instance and are never checked.
			if (instance == null)
				return;

			if (!NAppConfiguration.Authorization.IsActive) return;

			// Attribute-level numbers take precedence over the instance's, but only when both are
			// nonzero. A zero in either falls through to the instance's own numbers.
			if (ProgramNo != 0 && ModuleNo != 0)
			{
				Authorize(ModuleNo, ProgramNo, OperationType);
				return;
			}

			var item = (ISsoLicenseParams)instance;
			if (item != null && item.ProgramNo != 0 && item.ModuleNo != 0)
			{
				// The operation comes from the method name, so a name missing from the table
				// authorizes as Undefined.
				Authorize(item.ModuleNo, item.ProgramNo, GetOperationTypeFromDictionary(args.Method.Name));
			}
		}

		private bool Authorize(short moduleNo, int programNo, OperationType operation)
		{
			string errorMessage;
			// A refusal throws, so the intercepted method never runs.
			if (!NAuthorizer.Authorize(moduleNo, programNo, operation, out errorMessage))
				throw new AuthorizationException(errorMessage);
			return true;
		}
	}
}
