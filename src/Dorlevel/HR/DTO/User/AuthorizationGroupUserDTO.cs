using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.User
{
	public class AuthorizationGroupUserDTO : IHRDTO
	{
		public virtual int Id { get; set; }

		[NRequired]
		public virtual int AuthGroupId { get; set; }

		/// <summary>
		/// User has no NRequired, unlike AuthGroupId, so it may arrive null.
		/// </summary>
		public virtual UserLookUpDTO User { get; set; }

		[HRDisplayName(LangHRCommon.OpertaionTime)]
		public virtual DateTime? InsertDate { get; set; }

	}
}
