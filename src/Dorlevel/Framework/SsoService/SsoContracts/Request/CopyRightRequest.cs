using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class CopyRightRequest
	{
		[DataMember]
		public int SourceUserId { get; set; }

		[DataMember]
		public int TargetUserId { get; set; }

		/// <summary>
		/// Branches are strings while the user ids are ints, so unset branches arrive as null.
		/// </summary>
		[DataMember]
		public string SourceBranch { get; set; }

		[DataMember]
		public string TargetBranch { get; set; }
	}
}
