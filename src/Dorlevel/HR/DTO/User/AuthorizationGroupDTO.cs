using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.User
{
	/// <summary>
	/// Only Code carries NRequired; Description and the nullable InsertDate may be left empty.
	/// </summary>
	public class AuthorizationGroupDTO : IHRDTO
	{
		public virtual int Id { get; set; }

		[NRequired]
		[HRDisplayName(LangUser.Code)]
		public virtual string Code { get; set; }

		[HRDisplayName(LangHRCommon.Explanation)]
		public virtual string Description { get; set; }

		[HRDisplayName(LangHRCommon.OpertaionTime)]
		public virtual DateTime? InsertDate { get; set; }

	}
}
