using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request.Updater
{
	[DataContract]
	public class UpdaterApplicationOperationRequest
	{
		/// <summary>
		/// Both ids are nullable, so null and 0 are distinct values on the wire.
		/// </summary>
		[DataMember]
		public Nullable<int> AppId { get; set; }

		[DataMember]
		public Nullable<int> SubAppId { get; set; }

		[DataMember]
		public string UpdaterId { get; set; }
	}
}
