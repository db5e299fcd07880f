/*
 * Lets a property grid edit a database connection string through DataConnectionDialog, limited to
 * SQL Server and Oracle. EditValue reads the current string and database type from the edited
 * object. It uses key lookups when that object is a CustomSettings, and reflection over
 * NSettingAttribute-tagged properties otherwise. On OK it writes the chosen type and string back
 * to that object and returns the text for the edited property. A property tagged
 * DisplayConnectionString is paired with a sibling named without 'Display', which holds the real
 * string, and the display property then gets the dialog's DisplayConnectionString.
 */
using Microsoft.Data.ConnectionUI;
using Dorlevel.Framework.Settings;
using Dorlevel.Common.Windows.Settings;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;

namespace Dorlevel.Common.Windows.Editors
{
    using Enum = System.Enum;
    public class ConnectionStringEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }


        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The cast yields null when the property has no NSettingAttribute, and every helper
            // below accepts a null attribute. The context and its PropertyDescriptor must be
            // non-null here.
            NSettingAttribute attr = (NSettingAttribute)context.PropertyDescriptor.Attributes[typeof(NSettingAttribute)];
            string propName = context.PropertyDescriptor.Name;
            // For a display property, the current string is read from its paired real property.
            // For any other property, the edited value itself is used, cast to string.
            string connectionString = context.Instance is CustomSettings ? GetConnectionStringValueFromCustomSettings(context.Instance, propName, attr, value) : GetConnectionStringValueFromSettings(context.Instance, propName, attr, value);

            // The type comes from the whole settings object: its connection string if one is set,
            // else its stored database type, else MSSql.
            NSettingDbType dbType = context.Instance is CustomSettings ? GetDbTypeValueFromCustomSettings(context.Instance) : GetDbTypeValueFromSettings(context.Instance);

            IWindowsFormsEditorService edSvc = null;

            if (provider != null)
            {
                edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }

            // Without the editor service no dialog opens, and the string read above is returned.
            if (edSvc != null)
            {
                DataConnectionDialog dlg = new DataConnectionDialog();
                bool setAsDisplayProp = false;
                //Register the data sources that are to appear in the pick list.
                dlg.DataSources.Add(DataSource.SqlDataSource);
                dlg.DataSources.Add(DataSource.OracleDataSource);

                dlg.SelectedDataSource = GetDataSourceType(dbType);
                dlg.SelectedDataProvider = GetDataProviderType(dbType);
                // The dialog starts on the inferred type. If the matching builder cannot parse the
                // string, an empty string is used instead, so the dialog opens blank.
                dlg.ConnectionString = ValidateConnectionString(dbType, connectionString)? connectionString : string.Empty;

                if (DataConnectionDialog.Show(dlg) == DialogResult.OK)
                {
                    // The user may switch between SQL Server and Oracle in the dialog, so the type
                    // is recomputed before anything is written back.
                    dbType = GetDbType(dlg.SelectedDataSource);
                    // The type is written before the string, and both go straight to the settings
                    // object. The return value below covers only the property being edited.
                    if (context.Instance is CustomSettings)
                    {
                        SetDbTypeValueFromCustomSettings(context.Instance, dbType);
                        setAsDisplayProp = SetConnectionStringValueToCustomSettings(context.Instance, propName, attr, dlg.ConnectionString);
                    }
                    else
                    {
                        SetDbTypeValueFromSettings(context.Instance, dbType);
                        setAsDisplayProp = SetConnectionStringValueToSettings(context.Instance, propName, attr, dlg.ConnectionString);
                    }
                    // When the paired real property took the full string, the edited display
                    // property gets DisplayConnectionString; otherwise it gets the full
                    // ConnectionString.
                    connectionString = setAsDisplayProp ? dlg.DisplayConnectionString : dlg.ConnectionString;
                    // For SQL Server, an application name is appended if absent. For example,
                    // 'Data Source=s;Initial Catalog=d' becomes 'Data Source=s;Initial
                    // Catalog=d;Application Name=NETSISWEB'. The check is case-sensitive on the
                    // returned text.
                    if (dbType == NSettingDbType.MSSql)
                        if (!connectionString.Contains("Application Name"))
                            connectionString += ";Application Name=NETSISWEB";//msdn.microsoft.com/tr-tr/library/system.data.sqlclient.sqlconnection.applicationname.aspx
                }
                else
                {
                    // On cancel the original value is handed back and the settings object is left
                    // untouched.
                    return value;
                }
            }
            return connectionString;
        }

        /// <summary>
        /// A string counts as valid when the builder for the given type accepts it without
        /// throwing. Any type other than MSSql or Oracle gives false.
        /// </summary>
        static bool ValidateConnectionString(NSettingDbType dbType , string connectionString)
        {
            try
            {
                if (dbType == NSettingDbType.MSSql)
                {
                    SqlConnectionStringBuilder sqlConBuilder = new SqlConnectionStringBuilder(connectionString);
                    return true;
                }
                else if (dbType == NSettingDbType.Oracle)
                {
                    OracleConnectionStringBuilder oraConBuilder = new OracleConnectionStringBuilder(connectionString);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Maps the dialog's selection back to the settings enum. A source other than the two
        /// registered ones falls back to MSSql, as do the two reverse mappings below for unknown
        /// types.
        /// </summary>
        private NSettingDbType GetDbType(DataSource dataSource)
        {
            if (dataSource == DataSource.SqlDataSource)
            {
                return NSettingDbType.MSSql;
            }
            else if (dataSource == DataSource.OracleDataSource)
            {
                return NSettingDbType.Oracle;
            }
            return NSettingDbType.MSSql;
        }

        private DataProvider GetDataProviderType(NSettingDbType nDbType)
        {
            switch (nDbType)
            {
                
                case NSettingDbType.Oracle:
                    return DataProvider.OracleDataProvider;
                case NSettingDbType.MSSql:
                default:
                    return DataProvider.SqlDataProvider;
            }
             
        }
        private DataSource GetDataSourceType(NSettingDbType nDbType)
        {
            switch (nDbType)
            {
                case NSettingDbType.Oracle:
                    return DataSource.OracleDataSource;
                    
                case NSettingDbType.MSSql:
                default:
                    return DataSource.SqlDataSource;
            }
        }

        static string GetConnectionStringValueFromCustomSettings(object instance, string propertyName, NSettingAttribute conAttr, object value)
        {
            if (conAttr != null && conAttr.Type == NSettingType.DisplayConnectionString)
            {
                // The real name is the display name with 'Display' removed; for example,
                // DisplayConnectionString gives ConnectionString. Replace drops every occurrence
                // of 'Display'. A name without that prefix gives an empty name that matches no
                // key, so the edited value is returned.
                string realPropertyName = propertyName.StartsWith("Display") ? propertyName.Replace("Display", "") : string.Empty;
                CustomSettings csInstance = (CustomSettings)instance;
                
                if (csInstance.SettingKeys.Any(t => t.Equals(realPropertyName)))
                {
                    return (string)csInstance[realPropertyName];
                }
                else
                    return (string)value;
            }
            else
                return (string)value;
        }

        static string GetConnectionStringValueFromSettings(object instance, string propertyName, NSettingAttribute conAttr, object value)
        {
            if (conAttr != null && conAttr.Type == NSettingType.DisplayConnectionString)
            {
                string realPropertyName = propertyName.StartsWith("Display") ? propertyName.Replace("Display", "") : string.Empty;
                // Matches a public property that has exactly one NSettingAttribute, the real name
                // and type ConnectionString. Its current value is returned; with no match, the
                // edited value is returned.
                var dbConStringProperty = instance.GetType().GetProperties().Select(p => new { p = p, attr = p.GetCustomAttributes(typeof(NSettingAttribute), true) })
                        .Where(e => e.attr.Length == 1 && e.p.Name.Equals(realPropertyName) && ((NSettingAttribute)e.attr.First()).Type == NSettingType.ConnectionString)
                        .Select(e => new { Property = e.p, NSetting = e.attr.First() as NSettingAttribute });
                if (dbConStringProperty.Any())
                {
                    object val = dbConStringProperty.First().Property.GetValue(instance, null);
                    return (string)val;
                }
                else
                    return (string)value;
            }
            else
                return (string)value;
        }

        /// <summary>
        /// Guesses the database from the stored ConnectionString. An 'initial catalog' key (keys
        /// match case-insensitively), or text the Oracle builder rejects, means MSSql; otherwise
        /// Oracle. With no string, it parses the DbType setting by member name, or returns MSSql
        /// when that setting is null.
        /// </summary>
        static NSettingDbType GetDbTypeValueFromCustomSettings(object instance)
        {
            CustomSettings csInstance = (CustomSettings)instance;
            object val = csInstance["ConnectionString"];
            if (val != null && !string.IsNullOrEmpty(val.ToString()))
            {
                DbConnectionStringBuilder dbConStrBuild = new DbConnectionStringBuilder();
                dbConStrBuild.ConnectionString = val.ToString();

                return dbConStrBuild.ContainsKey("initial catalog") || !ValidateConnectionString(NSettingDbType.Oracle, val.ToString()) ? NSettingDbType.MSSql : NSettingDbType.Oracle;
            }
            else
            {
                object db = csInstance["DbType"];
                // Enum.Parse throws when the stored text is neither a member name nor a number.
                return db != null ? (NSettingDbType)Enum.Parse(typeof(NSettingDbType), db.ToString()) : NSettingDbType.MSSql;
            }
        }

        /// <summary>
        /// Makes the same inference by reflection. The first public property tagged
        /// ConnectionString, whatever its name, decides the type when it holds text.
        /// </summary>
        static NSettingDbType GetDbTypeValueFromSettings(object instance)
        {
            var dbConStringProperty = instance.GetType().GetProperties().Select(p => new { p = p, attr = p.GetCustomAttributes(typeof(NSettingAttribute), true) })
                .Where(e => e.attr.Length == 1 && ((NSettingAttribute)e.attr.First()).Type == NSettingType.ConnectionString)
                .Select(e => new { Property = e.p, NSetting = e.attr.First() as NSettingAttribute });
            if (dbConStringProperty.Any() )
            {
                object val = dbConStringProperty.First().Property.GetValue(instance, null);
                if (val != null && !string.IsNullOrEmpty(val.ToString()))
                {
                    DbConnectionStringBuilder dbConStrBuild = new DbConnectionStringBuilder();
                    dbConStrBuild.ConnectionString = val.ToString();

                    return dbConStrBuild.ContainsKey("initial catalog") || !ValidateConnectionString(NSettingDbType.Oracle, val.ToString()) ? NSettingDbType.MSSql : NSettingDbType.Oracle;
                }
            }

            // Reached when no tagged connection string exists or it is empty. A DbType-tagged
            // property is then parsed by name, and MSSql is returned when it is null, empty or
            // missing.
            var dbType = instance.GetType().GetProperties().Select(p => new { p = p, attr = p.GetCustomAttributes(typeof(NSettingAttribute), true) })
                         .Where(e => e.attr.Length == 1 && ((NSettingAttribute)e.attr.First()).Type == NSettingType.DbType)
                         .Select(e => new { Property = e.p, NSetting = e.attr.First() as NSettingAttribute });
            if ( dbType.Any())
            {
                object val = dbType.First().Property.GetValue(instance, null);
                if ( val != null && !string.IsNullOrEmpty(val.ToString()))
                    return (NSettingDbType)Enum.Parse(typeof(NSettingDbType), val.ToString());

                return NSettingDbType.MSSql;
            }
            return NSettingDbType.MSSql;
        }

        /// <summary>
        /// Writes the full string into the paired real setting. It returns true only for a display
        /// property whose real key exists, and the caller uses that result to pick the text
        /// returned to the grid.
        /// </summary>
        static bool SetConnectionStringValueToCustomSettings(object instance, string propertyName, NSettingAttribute conAttr,  string connectionString)
        {
            if (conAttr != null && conAttr.Type == NSettingType.DisplayConnectionString)
            {
                string realPropertyName = propertyName.StartsWith("Display") ? propertyName.Replace("Display", "") : string.Empty;
                CustomSettings csInstance = (CustomSettings)instance;

                if (csInstance.SettingKeys.Any(t => t.Equals(realPropertyName)))
                {
                    csInstance[realPropertyName] = connectionString;
                    return true;
                }

                return false;
            }
            else
                return false;
        }

        static bool SetConnectionStringValueToSettings(object instance, string propertyName, NSettingAttribute conAttr,  string connectionString)
        {
            // Unlike the custom-settings version, a property with no NSettingAttribute also takes
            // this path. It still needs a 'Display' prefix to find a paired property.
            if (conAttr == null || conAttr.Type == NSettingType.DisplayConnectionString)
            {
                string realPropertyName = propertyName.StartsWith("Display") ? propertyName.Replace("Display", "") : string.Empty;
                var dbConStringProperty = instance.GetType().GetProperties().Select(p => new { p = p, attr = p.GetCustomAttributes(typeof(NSettingAttribute), true) })
                            .Where(e => e.attr.Length == 1 && e.p.Name.Equals(realPropertyName) && ((NSettingAttribute)e.attr.First()).Type == NSettingType.ConnectionString)
                            .Select(e => new { Property = e.p, NSetting = e.attr.First() as NSettingAttribute });
                if (dbConStringProperty.Any())
                {
                    dbConStringProperty.First().Property.SetValue(instance, connectionString, null);
                    return true;
                }
                return false;
            }
            else
                return false;
               
        }

        /// <summary>
        /// DbType is updated only when the key already holds a non-null value, so a settings object
        /// without one stays as it is. The enum itself is stored, not its name.
        /// </summary>
        static void SetDbTypeValueFromCustomSettings(object instance, NSettingDbType dbType)
        {
            CustomSettings csInstance = (CustomSettings)instance;
            object val = csInstance["DbType"];
            if ( val != null)
                csInstance["DbType"] = dbType;
        }

        static void SetDbTypeValueFromSettings(object instance, NSettingDbType dbType)
        {
            var dbConStringProperty = instance.GetType().GetProperties().Select(p => new { p = p, attr = p.GetCustomAttributes(typeof(NSettingAttribute), true) })
                .Where(e => e.attr.Length == 1 && ((NSettingAttribute)e.attr.First()).Type == NSettingType.DbType)
                .Select(e => new { Property = e.p, NSetting = e.attr.First() as NSettingAttribute });
            if (dbConStringProperty.Any())
            {
                object val = dbConStringProperty.First().Property.GetValue(instance, null);
                // As above, a null current value blocks the write, so a DbType property that is
                // null stays null.
                if (val != null)
                    dbConStringProperty.First().Property.SetValue(instance, dbType, null);
            }
        }
    }
}
