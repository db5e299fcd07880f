using System;
using NHibernate.SqlCommand;

using NHibernate.Type;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Persister.Hibernate.Interceptors
{
	#region Delegates
	public delegate void OnSavingHandler(Object entity, Object id, Object[] state, String[] propertyNames, IType[] types);
	public delegate void OnDeletingHandler(Object entity, Object id, Object[] state, String[] propertyNames, IType[] types);
	#endregion

	public class NInterceptor : NHibernate.EmptyInterceptor
	{
		#region Events
		public static event OnSavingHandler OnSaving;
		public static event OnDeletingHandler OnDeleting;
		#endregion

		#region Private Variables
		private static readonly System.String DatabaseNamespacePrefix;
		#endregion

		#region Constructors
		/// <summary>
		/// The prefix is chosen once, when the type is first used. A later change to
		/// NEnvironment.DBType does not affect it.
		/// </summary>
		static NInterceptor() {
            switch (NEnvironment.DBType)
			{
				case NDbType.SqlServer:
					DatabaseNamespacePrefix = ".dbo";
					break;

				case NDbType.Oracle:
					DatabaseNamespacePrefix = System.String.Empty;
					break;

				default:
					DatabaseNamespacePrefix = "";
					break;
			}
		}

		public NInterceptor()
		{
		}
        #endregion

		#region Public Methods
		public override SqlString OnPrepareStatement(SqlString sql)
		{
            NSingleton<NTrace>.Instance().Verbose(System.String.Format("Arranging schema replacements for sql. Current sql: {0}", sql.ToString()));

			SqlString fsql = sql;
			// Replacements run one after another on the result of the previous one, so the order
			// of MappingSchemas matters when one key contains another.
			foreach (System.Collections.Generic.KeyValuePair<System.String, System.String> sr in NEnvironment.MappingSchemas)
			{
				// "{Company}" is resolved on every statement from the current context's database
				// schema.
				System.String schema = sr.Value.Equals("{Company}") ? NetContext.Database.Schema : sr.Value;
				// Example on SqlServer: key "K", schema "S" turns "K.T" into "S.dbo.T". An empty
				// schema drops the qualifier, leaving "T".
				fsql = fsql.Replace(sr.Key + ".", schema.Assigned() ? schema + DatabaseNamespacePrefix + "." : "");
				// This must run after the dotted replacement, or dotted keys would get the raw
				// value without the prefix.
				fsql = fsql.Replace(sr.Key, sr.Value);
			}
			return NPersister.InternalOnPrepareStatement(fsql);
		}

		public override bool OnSave(Object entity, Object id, Object[] state, String[] propertyNames, IType[] types)
		{
			// The events are static, so one handler set is shared by every interceptor instance.
			if (OnSaving != null)
			{
				OnSaving(entity, id, state, propertyNames, types);
			}
			return base.OnSave(entity, id, state, propertyNames, types);
		}

		public override void OnDelete(Object entity, Object id, Object[] state, String[] propertyNames, IType[] types)
		{
			if (OnDeleting != null)
			{
				OnDeleting(entity, id, state, propertyNames, types);
			}
			base.OnDelete(entity, id, state, propertyNames, types);
		}
		#endregion
	}
}
