using Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Restrictions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    public class HqlTest
    {
        public void Test()
        {
            
        }
    }
}
