namespace Dorlevel.Framework.Core.Security.Authorization2
{
	using System;
	using System.Collections.Generic;

	[System.Serializable]
	public class UserAccessInfo
	{
		public String UserId { get; set; }

		public Boolean IsAdmin { get; set; }

		public Dictionary<String, Boolean> AccessRights { get; set; }

		/// <summary>
		/// Default constructor
		/// </summary>
		public UserAccessInfo()
		{
			// Starts empty so callers can add rights without a null check.
			AccessRights = new Dictionary<string, bool>();
		}
	}
}
