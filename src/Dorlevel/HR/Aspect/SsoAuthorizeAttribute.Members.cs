using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Security.Authorization;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect
{
	/// <summary>
	/// The settings of SsoAuthorizeAttribute: a fixed module/program/operation given on the attribute,
	/// else the module/program of the business instance and the operation named by the called method.
	/// </summary>
	public sealed partial class SsoAuthorizeAttribute : OnMethodBoundaryAspect
	{
		private static readonly Dictionary<string, OperationType> GenericMethodNamesDictionary;

		public SsoAuthorizeAttribute()
		{
		}

		public SsoAuthorizeAttribute(short moduleNo, int programNo, OperationType operationType)
		{
			ModuleNo = moduleNo;
			ProgramNo = programNo;
			OperationType = operationType;
		}

		public short ModuleNo { get; set; }

		public int ProgramNo { get; set; }

		public OperationType OperationType { get; set; }
	}
}
