using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// One work experience requirement on a request form, tied by PerRequestFormId.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class PerRequestWorkExperienceEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// Tipi
        /// </summary>
        public virtual WorkExperienceTypeEntity Type { get; set; }

        /// <summary>
        /// TypeCode, Year and PerRequestFormId are non-nullable ints, so unset values read 0.
        /// </summary>
        public virtual Int32 TypeCode { get; set; }

        /// <summary>
        /// Year
        /// </summary>
        public virtual Int32 Year { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        public virtual String Description { get; set; }

        public virtual Int32 PerRequestFormId { get; set; }

        /// <summary>
        /// EID comes from the row Id.
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual Boolean NoAutoStamp { get; set; }
    }
}
