namespace Dorlevel.Framework.Core.Security.Authorization
{
	using System.Collections.Generic;
	using System.Linq;
	using Dorlevel.Framework.Core.Cache;
	using Dorlevel.Framework.Entity.Common;
	using NHibernate.Transform;
	using Dorlevel.Framework.Persister;

	/// <summary>
	/// Defines the <see cref="ModuleManager" />
	/// </summary>
	public static class ModuleManager
	{
		#region constructors
		/// <summary>
		/// Initializes static members of the <see cref="ModuleManager"/> class.
		/// </summary>
		static ModuleManager()
		{
			// Runs once per application domain on first use, and modules are never reloaded from
			// here afterwards. If it throws, every later use of the class fails.
			LoadModules();
		}
		#endregion constructors

		#region public methods

		/// <summary>
		/// Returns module definition in Cache. Moduls are cached @application-start time
		/// </summary>
		/// <param name="moduleNo">Defines the moduleNo</param>
		/// <returns>The module for moduleNo id module is not found return null</returns>
		public static ModuleEntity GetModule(short moduleNo)
		{
			// Returns null if the "NModules" entry has left the cache, since this method does not
			// reload it.
			var _modules = NCache.Current.Get<Dictionary<short, ModuleEntity>>("NModules");

			// Cache yok oda !!
			if (_modules == null)
			{
				return null;
			}

			ModuleEntity _module = null;

			_modules.TryGetValue(moduleNo, out _module);

			return _module;
		}


		#endregion public methods

		#region private methods

		/// <summary>
		/// Defines the method LoadModules
		/// </summary>
		private static void LoadModules()
		{
            using (var _container = new NPersister())
			{
				var _hql = "from ModuleEntity module left join fetch module.Programs";

				// The fetch join repeats each module once per program. DistinctRootEntity
				// collapses these rows so ToDictionary does not throw on a duplicate ModuleNo.
				var _modules = _container.CreateQuery(_hql)
								.SetResultTransformer(Transformers.DistinctRootEntity)
								.List<ModuleEntity>().ToDictionary(m => m.ModuleNo);

				NCache.Current.Put("NModules", _modules);
			}
		}
		#endregion private methods
	}
}
