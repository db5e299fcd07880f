using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Dorlevel.EFatura.DataObjects;
using Ionic.Zip;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // The repositories write an envelope row (TBLEFATZARF) through TBLBASE.CreateParameters: the key column comes back
    // as an output parameter, the record date is stamped, and the XML goes zipped in XMLBYTES with XMLVERI blanked.
    public class EnvelopeRowParametersTests
    {
        private const string Xml = "<Invoice><ID>ABC2024000000001</ID></Invoice>";

        [Fact]
        public void SavingAnEnvelopeZipsItsXmlAndReturnsTheKeyAsOutput()
        {
            var zarf = new TBLEFATZARF { ZARFID = "5d0f4a6e-0000-4000-8000-000000000001", XMLVERI = Xml, CARI_KODU = "120.01" };
            var cmd = new SqlCommand();

            var key = zarf.CreateParameters(cmd, "INCKEYNO");

            Assert.Equal("INCKEYNO", key.ParameterName);
            Assert.Equal(ParameterDirection.Output, key.Direction);
            Assert.Equal(" ", cmd.Parameters["XMLVERI"].Value);
            Assert.IsType<DateTime>(cmd.Parameters["KAYITTARIHI"].Value);
            Assert.Equal(DBNull.Value, cmd.Parameters["ACIKLAMA"].Value);

            using (var zip = ZipFile.Read(new MemoryStream((byte[])cmd.Parameters["XMLBYTES"].Value)))
            using (var content = new MemoryStream())
            {
                zip.Entries.Single().Extract(content);
                Assert.Contains("ABC2024000000001", System.Text.Encoding.UTF8.GetString(content.ToArray()));
            }
        }

        [Fact]
        public void ZippingTheXmlLeavesNoTempFileBehind()
        {
            var zarf = new TBLEFATZARF { XMLVERI = Xml };
            var cmd = new SqlCommand();

            zarf.CreateParameters(cmd, "INCKEYNO");

            using (var zip = ZipFile.Read(new MemoryStream((byte[])cmd.Parameters["XMLBYTES"].Value)))
            {
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), zip.Entries.Single().FileName)));
            }
        }

        [Fact]
        public void KeepXmlVeriLeavesTheXmlTextInPlace()
        {
            var zarf = new TBLEFATZARF { XMLVERI = Xml };
            var cmd = new SqlCommand();

            var key = zarf.CreateParameters(cmd, null, "KeepXmlVeri");

            Assert.Null(key);
            Assert.Equal(Xml, cmd.Parameters["XMLVERI"].Value);
        }
    }
}
