using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
	[ComVisible(false)]
	public class DetailBranches
	{
		/// <summary>
		/// Null, not an empty list, when the JSON has no DetailSettings property.
		/// </summary>
		[JsonProperty]
		public List<DetailBranchDisplay> DetailSettings { get; set; }
	}
}
