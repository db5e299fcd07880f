/*
 * Holds the persistence layer's settings as process-wide static state: database type, connection
 * strings, context level, extension and interceptor switches, and the Hibernate mapping and
 * property lists. Almost every setter is internal, so values are assigned inside this assembly and
 * only read elsewhere; DefaultConnectionStringName is the one setter open to outside callers.
 * DBTypeInvariantName derives a provider name from DBType on every read, so it always follows
 * whatever DBType currently holds.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Persister.Database.Ado.Sql;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Persister.Exceptions;
using Dorlevel.Framework.Persister.Database.Ado;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister.Database.Provider.Oracle;

namespace Dorlevel.Framework.Persister.Cfg
{
  public static class NEnvironment
  {
    #region Internal Properties
    public static DALSettings Settings { get; internal set; }
    public static bool UseExtensions { get; internal set; }
    public static NContextLevel ContextLevel { get; internal set; }
    public static string CustomProvider { get; internal set; }
    public static NDbType DBType { get; internal set; }
    public static string HibernateConfigurationFile { get; internal set; }
    public static string SerializedHibernateConfigurationFile { get; internal set; }
    public static bool UseSameCredentialForAllDBs { get; internal set; }
    public static Dictionary<string, string> ConnectionStrings { get; internal set; }
    /// <summary>
    /// Unlike its neighbours this setter is public, so code outside the assembly can change the
    /// default connection name at run time; being static, the change is seen by every caller.
    /// </summary>
    public static string DefaultConnectionStringName { get; set; }
    public static Type ExtensionFactory { get; internal set; }
    public static bool UseDefaultInterceptor { get; internal set; }
    public static bool UseInternalTurkishConverter { get; internal set; }
    internal static bool IgnoreValidateRowCount { get; set; }
    #region Hibernate Internal Properties
    /// <summary>
    /// These lists stay null until something assigns them, so readers cannot assume an empty list.
    /// </summary>
    internal static List<MappingAssembly> MappingAssemblies { get; set; }
    internal static List<KeyValuePair<string, string>> MappingSchemas { get; set; }
    internal static string MappingProvider { get; set; }
    internal static List<KeyValuePair<string, string>> HibernateProperties { get; set; }
    internal static List<KeyValuePair<string, string>> HibernateListeners { get; set; }
    internal static List<KeyValuePair<string, string>> MappingReplacement { get; set; }
    #endregion
    #endregion

    public static string DBTypeInvariantName
    {
      get
      {
        // Any DBType other than Oracle or PostgreSQL falls through to the SQL Server client name.
        if (NEnvironment.DBType == NDbType.Oracle)
          return "Oracle.DataAccess.Client";
        else if (NEnvironment.DBType == NDbType.PostgreSQL)
          return "Npgsql";
        else
          return "System.Data.SqlClient";
      }
    }

    public static int CommandTimeout { get; internal set; }    
    public const string EXTENSION_DLL = "Dorlevel.Extensions";
    /// <summary>
    /// Concatenated at compile time to "Dorlevel.Extensions.ExtensionFactory".
    /// </summary>
    public const string EXTENSION_FACTORY = EXTENSION_DLL + ".ExtensionFactory";
  }
}
