using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.User
{
    public class HRAuthGroupObjEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        public virtual int AuthGroupId { get; set; }

        public virtual int ObjectTypeId { get; set; }

        /// <summary>
        /// Country, town and district ids are nullable, and the other scope fields are strings. Any
        /// scope field left unset is therefore null.
        /// </summary>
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

        /// <summary>
        /// EID is Id as text. An unsaved row with Id 0 yields "0", not null, unlike the user
        /// entities whose EID is null for id 0.
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public virtual string UpdatedBy { get; set; }
    }
}
