using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetAppSettingsRequest
    {
		/// <summary>
		/// Both ids are nullable, so null and 0 are distinct values on the wire.
		/// </summary>
		[DataMember]
		public Nullable<int> AppId { get; set; }

		[DataMember]
		public Nullable<int> SubAppId { get; set; }

		[DataMember]
		public string SettingsKey { get; set; }
	}
}
