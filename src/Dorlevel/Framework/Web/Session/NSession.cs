using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;

namespace Dorlevel.Framework.Web.Session
{
	/// <summary>
	/// Provider for accessing web context depends on environment as web app or web service.
	/// </summary>
	public class NSession
	{
		private static readonly IContextProvider _session;

		public static IContextProvider Current
		{
			get
			{
				return _session;
			}
		}

		/// <summary>
		/// Runs once, on first access. All callers then share this single provider.
		/// </summary>
		static NSession()
		{
			_session = NAppConfiguration.CreateSessionProvider();
		}
	}
}
