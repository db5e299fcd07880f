using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Senaryo Entity
    /// </summary>
    public class ScenarioEntity : CodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// The scenario's EID is its Code, so the identity is required and capped at 10 characters.
        /// Changing Code changes the EID.
        /// </summary>
        public virtual int Id { get; set; }

        [HRDisplayName(LangEmployee.ScenarioCode)]
        [NRequired()]
        [NStringLength(10)]
        public override string Code
        {
            get;
            set;
        }

        [NStringLength(150)]
        [HRDisplayName(LangEmployee.ScenarioName)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Senaryo Aktiflik Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.ScenarioActivity)]
        public virtual byte InternalActive { get; set; }

        /// <summary>
        /// Senaryo Aktif/Aktif Değil
        /// </summary>
        [EnumFilterDescriptor("ScenarioStateEnum")]
        [HRDisplayName(LangEmployee.ScenarioActivity)]
        public virtual ScenarioStateEnum? Active
        {
            get
            {
                // Enum.ToObject does not check that the stored byte matches a defined
                // ScenarioStateEnum member. An unknown byte comes back as an unnamed value, and
                // this getter never returns null.
                return (ScenarioStateEnum)Enum.ToObject(typeof(ScenarioStateEnum), InternalActive);
            }
            set
            {
                // Active keeps no state of its own; InternalActive is the stored byte, so reading
                // either one always shows the same value.
                InternalActive = (byte)value;
            }
        }

        /// <summary>
        /// Senaryo Aktiflik Metni
        /// </summary>
        [HRDisplayName(LangEmployee.ScenarioActivity)]
        public virtual string ActiveDisplay
        {
            get
            {
                // The text is recomputed from Active on every read, so it follows both the current
                // byte and the current language.
                return Framework.Resource.NLanguageResource.Translate(Active);
            }
        }

        /// <summary>
        /// Senaryo Başlangıç Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.ScenarioStartingDate)]
        public virtual DateTime? ApplicationDate { get; set; }

        [HRDisplayName(LangEmployee.Position)]
        [SkipValidation()]
        [NLookup("_PositionToBeNode")]
        public virtual PositionHistoryACEntity PositionItem { get; set; }

        public override string EID
        {
            get
            {
                return Code;
            }
        }

        [HRDisplayName(LangEmployee.EntityId)]
        public virtual int EntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        [HRDisplayName(LangEmployee.InsertDate)]
        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
