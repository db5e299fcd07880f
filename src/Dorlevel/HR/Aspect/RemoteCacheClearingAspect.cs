using System;
using Dorlevel.Framework.Core.Cache;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect
{
	/// <summary>
	/// After the method it is put on succeeds, removes the cached entries of the given areas
	/// (e.g. "Definitions\\Position") from the application's cache provider.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class RemoteCacheClearingAspect : OnMethodBoundaryAspect
	{
		public string[] Areas { get; set; }

		public override void OnSuccess(MethodExecutionArgs args)
		{
			if (Areas == null || NCache.Current == null)
				return;
			foreach (var area in Areas)
				NCache.Current.Remove(area);
		}
	}

	/// <summary>
	/// The one-area form of RemoteCacheClearingAspect.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class RemoteCacheAspect : OnMethodBoundaryAspect
	{
		public string Area { get; set; }

		public override void OnSuccess(MethodExecutionArgs args)
		{
			if (string.IsNullOrEmpty(Area) || NCache.Current == null)
				return;
			NCache.Current.Remove(Area);
		}
	}
}
