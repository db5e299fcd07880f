using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Announcement with a required description, date range and portal type. It carries an entity
    /// id and insert/update stamps.
    /// </summary>
    public class AnnouncementEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        // PK
        public virtual int AnnouncementId { get; set; }

        /// <summary>
        /// Limited to 200 characters. AnnouncementText has no length limit here.
        /// </summary>
        [HRDisplayName(LangEmployee.AnnouncementDescription)]
        [NStringLength(200)]
        [NRequired]
        public virtual string Description { get; set; }

        [HRDisplayName(LangEmployee.Text)]
        public virtual string AnnouncementText { get; set; }

        /// <summary>
        /// Both dates are required, but no rule here keeps BeginDate on or before EndDate.
        /// </summary>
        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual DateTime? BeginDate { get; set; }

        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndDate { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.PortalType)]
        public virtual PortalTypeEnum PortalType { get; set; }

        /// <summary>
        /// Nullable, so "not set" stays distinct from No.
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public override string EID
        {
            get { return AnnouncementId.ToString(); }
        }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

    }
    /// <summary>
    /// Listing variant of the announcement. Description is not required here, and there are no
    /// insert/update stamps.
    /// </summary>
    public class AnnouncementSummaryEntity : NEntity, IHaveEntityId
    {
        // PK
        public virtual int AnnouncementId { get; set; }

        [HRDisplayName(LangEmployee.AnnouncementDescription)]
        [NStringLength(200)]
        public virtual string Description { get; set; }

        [NDataType(DataType.Date)]
        [NRequired]
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual DateTime? BeginDate { get; set; }

        [NDataType(DataType.Date)]
        [NRequired]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndDate { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.PortalType)]
        public virtual PortalTypeEnum PortalType { get; set; }

        /// <summary>
        /// Nullable int, so callers must handle null separately from 0.
        /// </summary>
        public virtual int? DetailExist { get; set; }

        public virtual string AnnouncementText { get; set; }

        /// <summary>
        /// The primary key as text.
        /// </summary>
        public override string EID
        {
            get { return AnnouncementId.ToString(); }
        }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }
    }
}
