using System.Linq;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Web.UI;

namespace Dorlevel.Framework.Web.DAO
{
    public class FavoriteActionDAO
    {
        public static PageOf<FavoriteActionEntity> Search(string text)
        {
            var menuItems = NMenu.GetMenuItems();
            // Matching ignores case by upper-casing both sides; a null text throws.
            var items = menuItems.Where(p => p.Text.ToUpper().Contains(text.ToUpper())).Select(p => new FavoriteActionEntity { Text = p.Text, Action = p.Url });
            // Total counts every match, but at most ten results are returned: 25 matches give
            // Total 25 and 10 items.
            var data = new PageOf<FavoriteActionEntity>
            {
                Total = items.Count(),
                PageNumber = 1,
                PageSize = 1,
                PageOfResults = items.Count() > 10 ? items.Take(10).ToArray() : items.ToArray()
            };

            return data;
        }
    }
}
