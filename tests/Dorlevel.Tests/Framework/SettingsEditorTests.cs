using System.Collections.Generic;
using System.Reflection;
using Dorlevel.Common.Windows.Editors;
using Dorlevel.Common.Windows.Settings;
using Dorlevel.Framework.Settings;
using Xunit;

namespace Dorlevel.Tests.Framework
{
    // The settings editor (Dorlevel.Common.Windows): a connection string is edited with ConnectionStringEditor's dialog.
    public class SettingsEditorTests
    {
        [Fact]
        public void ASqlServerStringNamingItsDatabaseWithTheDatabaseKeyIsReadAsSqlServer()
        {
            var settings = new CustomSettings(new Dictionary<string, object> { { "ConnectionString", "Server=hr-db;Database=HR;User ID=hr;Password=secret" } });

            object dbType = typeof(ConnectionStringEditor).GetMethod("GetDbTypeValueFromCustomSettings", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { settings });

            Assert.Equal(NSettingDbType.MSSql, dbType);
        }
    }
}
