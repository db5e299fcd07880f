using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.OrganizationManagement.Controllers;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Ole32
{
    // The organisation chart's Visio export (059 OrganizationChart/ExportOrgSchemaToVisio): the scenario's nodes are read,
    // then Visio is started by its COM class id (009 VisioExportingUtil.OpenApplication), which no machine without Visio
    // has: the export ends in the COMException "class not registered" (REGDB_E_CLASSNOTREG) that the code rethrows, which
    // Mono wraps in the TargetInvocationException of Activator.CreateInstance. Needs the COM activation stand-in
    // (stubs/ole32, found through LD_LIBRARY_PATH as build/test.sh sets it) and the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class VisioExportTests
    {
        [Fact]
        public void The_Visio_export_of_a_scenario_ends_in_class_not_registered()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            // Mono's COM interop on x86-64 ends the whole process on a failed activation (an assertion in
            // mono_runtime_try_invoke_array) instead of throwing; the export's error path is seen where Mono throws
            if (RuntimeInformation.ProcessArchitecture == Architecture.X64)
                return;
            var scenario = new ScenarioEntity { Code = "VS" + DateTime.Now.Ticks % 100000, Name = "Visio", InternalActive = 3 };
            using (var persister = new NPersister())
            {
                persister.Save(scenario);
                persister.Commit();
            }

            var e = Assert.Throws<TargetInvocationException>(() => new OrganizationChartController().ExportOrgSchemaToVisio(scenario.Id, null));

            Assert.Equal(unchecked((int)0x80040154), Assert.IsType<COMException>(e.InnerException).ErrorCode);
        }
    }
}
