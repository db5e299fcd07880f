using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	/// <summary>
	/// Serialized by Json.NET; DownloadBranch and SendBranch stay null when the JSON leaves them
	/// out.
	/// </summary>
	[ComVisible(false)]
	public class DetailBranchDisplay
	{
		[JsonProperty]
		public string User { get; set; }
		[JsonProperty]
		public string Password { get; set; }
		[JsonProperty]
		public short? DownloadBranch { get; set; }
		[JsonProperty]
		public short? SendBranch { get; set; }
		[JsonProperty]
		public string Guid { get; set; }
	}
}
