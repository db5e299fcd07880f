using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Recruit;
using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// EntityId and publicationOrg are nullable, but the two publication dates are not.
    /// </summary>
    public class AdvertisementDashboardDTO : IHRDTO
    {
        public int AdvertisementId { get; set; }

        public int? EntityId { get; set; }

        public string AdvertisementCode { get; set; }

        public string PositionName { get; set; }

        public PublishedTypeEnum? publicationOrg { get; set; }

        /// <summary>
        /// If this value is never set, it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime publicationBeginDate { get; set; }

        public DateTime publicationEndDate { get; set; }
    }
}
