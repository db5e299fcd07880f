using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.HR.Entity.Employee;
using Xunit;

namespace Dorlevel.Tests.Framework
{
    // A DTO proxy (MigraterDAO: DTOProxyManager.CreateDTOProxy<T>(), set some fields, save/update) records which
    // properties were set; merging it into a loaded entity overwrites only those.
    // The proxy type is built against the configured NHibernate mappings (its Update writes only the set columns).
    [Collection("PostgreSQL")]
    public class DTOProxyTests
    {
        [Fact]
        public void MergeCopiesOnlyTheFieldsSetOnTheProxy()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            Assert.NotNull(SessionManager.SessionFactory);

            var dto = DTOProxyManager.CreateDTOProxy<PayslipToHrMigraterEntity>();
            Assert.NotEqual(typeof(PayslipToHrMigraterEntity), dto.GetType());
            Assert.Equal(typeof(PayslipToHrMigraterEntity), DTOProxyManager.GetRealTypeOf(dto.GetType()));

            dto.GroupId = 7;
            Assert.Equal(7, dto.GroupId);

            var loaded = new PayslipToHrMigraterEntity { EmployeeId = 42, GroupId = 3 };
            var merged = (PayslipToHrMigraterEntity)dto.MergeTo(loaded);

            Assert.Equal(42, merged.EmployeeId);
            Assert.Equal(7, merged.GroupId);
        }
    }
}
