using Dorlevel.Framework.AJM.Contracts;
using System.Threading;

namespace Dorlevel.Framework.AJM {
	internal class NAjmJobInfo {
		public int TaskID { get; set; }

		public int JobID { get; set; }

		public NAjmTaskInfo TaskInfo { get; set; }

		/// <summary>
		/// Left unset, this is the default token, which never cancels.
		/// </summary>
		public CancellationToken CancelToken { get; set; }
	}
}
