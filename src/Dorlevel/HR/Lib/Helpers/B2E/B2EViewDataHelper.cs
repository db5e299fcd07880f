using Dorlevel.HR.DTO.Api.B2E.ViewData;
using System.Linq;

namespace Dorlevel.HR.Lib.Helpers.B2E
{
    public static class B2EViewDataHelper
    {
        public static bool HasVisibleTabs(B2EViewDataBase viewData)
        {
            // Only properties typed exactly as TabModel count. Each one must be non-null when read
            // here.
            var tabProperties = viewData.GetType().GetProperties()
                .Where(i => i.PropertyType == typeof(TabModel));
            foreach (var tab in tabProperties)
            {
                if ((tab.GetValue(viewData, null) as TabModel).Visible)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
