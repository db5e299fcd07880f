// Stand-in for Microsoft.Data.ConnectionUI (Visual Studio's data connection dialog model, not served): the data sources and the providers that can reach them.
using System.Collections.ObjectModel;

namespace Microsoft.Data.ConnectionUI
{
    public class DataProvider
    {
        public static readonly DataProvider SqlDataProvider = new DataProvider("System.Data.SqlClient", "SqlConnection");
        public static readonly DataProvider OracleDataProvider = new DataProvider("System.Data.OracleClient", "OracleConnection");

        public DataProvider(string name, string displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        /// <summary>The ADO.NET provider invariant name.</summary>
        public string Name { get; private set; }

        public string DisplayName { get; private set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public class DataSource
    {
        public static readonly DataSource SqlDataSource = new DataSource("MicrosoftSqlServer", "Microsoft SQL Server", DataProvider.SqlDataProvider);
        public static readonly DataSource OracleDataSource = new DataSource("Oracle", "Oracle Database", DataProvider.OracleDataProvider);

        public DataSource(string name, string displayName, params DataProvider[] providers)
        {
            Name = name;
            DisplayName = displayName;
            Providers = new Collection<DataProvider>();
            foreach (var provider in providers)
                Providers.Add(provider);
        }

        public string Name { get; private set; }

        public string DisplayName { get; private set; }

        public Collection<DataProvider> Providers { get; private set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
