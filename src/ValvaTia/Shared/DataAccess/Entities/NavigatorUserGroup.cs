using ValvaTia.Shared.DataAccess.Entities.ERP;
using ValvaTia.Shared.Enums;
using System.Collections.Generic;

namespace ValvaTia.Shared.DataAccess.Entities
{
    public class NavigatorUserGroup
    {
        public int Id { get; set; }
        public string Code { get; set; }

        public string Name { get; set; }
        public bool IsActive { get; set; }

        public bool IsAdmin { get; set; }

        public AuthorityType Type { get; set; }

        public Dictionary<string, object> CustomProperties { get; set; }

        /// <summary>
        /// All three factories copy only Id, IsActive, Code and Name. IsAdmin stays false, Type
        /// keeps its default and CustomProperties stays null, so code that checks IsAdmin or reads
        /// CustomProperties needs them set elsewhere.
        /// </summary>
        public static NavigatorUserGroup CreateFromDorlevelUserGroup(DorlevelUserGroup ntUser)
        {
            var user = new NavigatorUserGroup() { Id = ntUser.GroupId, IsActive = ntUser.IsActive, Code = ntUser.GroupCode, Name = ntUser.GroupName };
            return user;
        }

        public static NavigatorUserGroup CreateFromDXUserGroup(RedfernerUserGroup rsUser)
        {
            var user = new NavigatorUserGroup() { Id = rsUser.GroupId, Code = rsUser.GroupCode, Name = rsUser.GroupName, IsActive = rsUser.IsActive };
            return user;
        }

        public static NavigatorUserGroup CreateFromTigerUserGroup(TigerUserGroup ntUser)
        {
            var user = new NavigatorUserGroup() { Id = ntUser.Id, IsActive = ntUser.IsActive, Code = ntUser.Code, Name = ntUser.Name };
            return user;
        }
    }
}
