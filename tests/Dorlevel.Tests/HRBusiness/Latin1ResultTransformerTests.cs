using System;
using System.Collections;
using System.IO;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Lib.Hibernate.Transformers;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // On a database kept in Latin-1 (setting UseLatin1Conversion), the rows a query maps to beans through
    // HrTransformers.AliasToBean<T>() come back with the Turkish letters in their string members, except the members
    // marked [IgnoreTurkishLatinConversion]. ProductConf reads the setting once, so the query runs in an application
    // domain of its own with the setting on.
    public class Latin1ResultTransformerTests
    {
        [Fact]
        public void Rows_of_a_latin1_database_come_back_with_turkish_letters_except_the_ignored_members()
        {
            string config = Path.Combine(Path.GetTempPath(), "hrbiz-latin1-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"UseLatin1Conversion\" value=\"true\" /></appSettings></configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain domain = AppDomain.CreateDomain("hrbiz-latin1", null, setup);
            try
            {
                var query = (Latin1Query)domain.CreateInstanceAndUnwrap(typeof(Latin1Query).Assembly.FullName, typeof(Latin1Query).FullName);
                Assert.Equal("İSTANBUL ŞUBESİ/Ağrı Dağı/ÝST-Þ01", query.Run());
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }
    }

    public class Latin1Row
    {
        public string Name { get; set; }

        public string Description { get; set; }

        [IgnoreTurkishLatinConversion]
        public string Code { get; set; }
    }

    public class Latin1Query : MarshalByRefObject
    {
        public string Run()
        {
            var transformer = HrTransformers.AliasToBean<Latin1Row>();
            var aliases = new[] { "Name", "Description", "Code" };
            IList rows = new ArrayList { transformer.TransformTuple(new object[] { "ÝSTANBUL ÞUBESÝ", "Aðrý Daðý", "ÝST-Þ01" }, aliases) };
            var row = (Latin1Row)transformer.TransformList(rows)[0];
            return row.Name + "/" + row.Description + "/" + row.Code;
        }
    }
}
