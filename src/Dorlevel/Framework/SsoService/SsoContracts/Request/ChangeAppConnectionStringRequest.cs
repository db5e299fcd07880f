using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	[ComVisible(false)]
	public class ChangeAppConnectionStringRequest
	{
		[DataMember]
		public string ConnectionString { get; set; }

		[DataMember]
		public int AppId { get; set; }
	}
}
