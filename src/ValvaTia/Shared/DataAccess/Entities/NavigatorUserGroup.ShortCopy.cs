using System.Collections.Generic;
using ValvaTia.Shared.DataAccess.Entities.ERP;

namespace ValvaTia.Shared.DataAccess.Entities
{
    public class NavigatorUserGroup
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public bool IsAdmin { get; set; }

        public Dictionary<string, object> CustomProperties { get; set; }

        /// <summary>
        /// The group must not be null, because its fields are read directly. CustomProperties
        /// starts empty rather than null.
        /// </summary>
        public static NavigatorUserGroup CreateFromTigerUserGroup(TigerUserGroup group)
        {
            return new NavigatorUserGroup()
            {
                Id = group.Id,
                Name = group.Name,
                IsAdmin = group.SuperFlag == 1,
                CustomProperties = new()
            };
        }

        /// <summary>
        /// For example, Name "Sales", company "C", branch code 1 and branch "Main" give the name
        /// "Sales (Şirket: C - Şube: [1] Main)". IsAdmin is set only when IsAdmin is 'E'.
        /// CompanyName and BranchCode are also copied into CustomProperties.
        /// </summary>
        public static NavigatorUserGroup CreateFromDorlevelUserGroup(DorlevelUserGroup group)
        {
            return new NavigatorUserGroup()
            {
                Id = group.Id,
                Name = $"{group.Name} (Şirket: {group.CompanyName} - Şube: [{group.BranchCode}] {group.BranchName})",
                IsAdmin = group.IsAdmin == 'E',
                CustomProperties = new Dictionary<string, object>()
                {
                    { "CompanyName", group.CompanyName },
                    { "BranchCode", group.BranchCode },
                }
            };
        }
    }
}
