using System.Web.Mvc;
using Dorlevel.HR.DTO.Criteria;
using AssemblyModelBinder = Dorlevel.HR.Web.Mvc.AssemblyModelBinder;

namespace Dorlevel.HR.Web.Mvc
{
    public class AssemblyModelBinderRegistry
    {
        public static void Register()
        {
            // Calling Register twice throws, because the binder dictionary rejects a duplicate
            // key.
            ModelBinders.Binders.Add(typeof(ICriteriaObject), new AssemblyModelBinder());
        }
    }
}
