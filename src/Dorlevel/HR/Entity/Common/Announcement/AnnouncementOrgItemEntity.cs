using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common.Announcement
{
    /// <summary>
    /// The organisation an announcement is meant for: place and organisation codes (an empty code takes all).
    /// </summary>
    [Serializable]
    public class AnnouncementOrgItemEntity : NEntity
    {
        public virtual int Id { get; set; }

        public virtual int AnnouncementId { get; set; }

        public virtual int? OrgCountryId { get; set; }

        public virtual string OrgCityCode { get; set; }

        public virtual int? OrgTownId { get; set; }

        public virtual int? OrgDistrictId { get; set; }

        public virtual string MainRegionCode { get; set; }

        public virtual string SubRegionCode { get; set; }

        public virtual string SectionCode { get; set; }

        public virtual string DepartmentCode { get; set; }

        public virtual string UnitCode { get; set; }

        public virtual string PositionCode { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
