using Dorlevel.HR.DTO.Enums;
using System.Collections.Generic;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow

{
    public class LFlowUserMenuItemDTO 
    {
        /// <summary>
        /// Every numeric and flag member is nullable, so absent values stay null rather than 0 or
        /// false.
        /// </summary>
        public string Value { get; set; }
        public string Text { get; set; }
        public string Icon { get; set; }
        public int? ParentId { get; set; }
        public int? FormId { get; set; }

        public int? LastStorageId { get; set; }
        public int? InitialStorageId { get; set; }
        public bool? LastStorageItemPublishType { get; set; }
        public bool? MenuItemPublishType { get; set; }
        public int? MenuItemAuthType { get; set; }
        public int? Id { get; set; }

        public int? AppId { get; set; }
        public bool? IsAuthorized { get; set; }
    }
    public class LFlowUserMenuResultDTO : AccessTokenResultDTO

    {


        /// <summary>
        /// A public field that starts as an empty list, so it is never null unless it is
        /// reassigned. Newtonsoft serializes public fields by default.
        /// </summary>
        public List<LFlowUserMenuItemDTO> MenuList = new List<LFlowUserMenuItemDTO> { };
    }
}
