using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class SaveUserGroupRequest
	{
		[DataMember]
		public UserGroupDTO UserGroupDTO { get; set; }

		/// <summary>
		/// Wire names are case-sensitive: LicencedAppDto here, UserGroupDTO above.
		/// </summary>
		[DataMember]
		public LicencedAppDTO LicencedAppDto { get; set; }

		[DataMember]
		public string Company { get; set; }

		[DataMember]
		public string Branch { get; set; }

		/// <summary>
		/// An omitted DbOperation deserializes as the enum's zero value.
		/// </summary>
		[DataMember]
		public DbOperation DbOperation { get; set; }
	}
}
