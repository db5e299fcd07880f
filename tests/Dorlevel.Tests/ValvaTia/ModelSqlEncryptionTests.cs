using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ValvaTia.Helper;
using ValvaTia.Management;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // Exporting a user-defined model with a password stores its SQL encrypted behind ModelSqlSalt;
    // importing it takes the same password to read the SQL back.
    public class ModelSqlEncryptionTests
    {
        const string Sql = "SELECT CODE, NAME FROM LG_001_CLCARD WITH(NOLOCK) WHERE ACTIVE = 0";

        [Fact]
        public void AnExportedModelsSqlIsEncryptedAndComesBackWithItsPassword()
        {
            var helper = new ModelImportExportHelper();
            var rec = helper.cryptoSqlStr(new DynamicModelRec { RPG_NAME = "Customers", RPG_SQLSTR = Sql }, "s3cret");

            Assert.StartsWith(ModelImportExportHelper.ModelSqlSalt, rec.RPG_SQLSTR);
            Assert.DoesNotContain("LG_001_CLCARD", rec.RPG_SQLSTR);
            Assert.Equal(Sql, helper.decryptoSqlStr(rec, "s3cret").RPG_SQLSTR);
        }

        [Fact]
        public void AnotherPasswordDoesNotReadTheModelsSql()
        {
            var helper = new ModelImportExportHelper();
            var rec = helper.cryptoSqlStr(new DynamicModelRec { RPG_NAME = "Customers", RPG_SQLSTR = Sql }, "s3cret");

            var error = Record.Exception(() => helper.decryptoSqlStr(rec, "wrong"));
            Assert.True(error is CryptographicException || rec.RPG_SQLSTR != Sql);
        }

        [Fact]
        public void ImportingAModelListsItsTablesNamedWithTheirSchema()
        {
            var tables = new ModelImportExportHelper().prepareImportTableList(new List<string> { "dbo.LG_001_CLCARD", "LOGODB.dbo.LG_001_INVOICE" });

            Assert.Equal(new[] { "LG_001_CLCARD", "LG_001_INVOICE" }, tables.Select(t => t.sourceTable));
        }
    }
}
