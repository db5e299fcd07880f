using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.ModelEntity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Core;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.SafetyAndHealth
{
    /// <summary>
    /// Overrides Code and Name to add display labels; only Code is marked NRequired.
    /// </summary>
    public class AccidentDegreeDTO : IdCodeNameDTO, IHRDTO
    {
        //Kazanın Derecesi Kodu
        [HRDisplayName(LangSafetyAndHealth._12420)]
        [NRequired]
        public override string Code
        {
            get;
            set;
        }

        //Kazanın Derecesi Tanımı
        [HRDisplayName(LangSafetyAndHealth._12038)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so it defaults to 0 when not set.
        /// </summary>
        public virtual int EntityId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so null is a third state alongside the YesNoEnum values.
        /// </summary>
        [HRDisplayName(LangEducation._14393)]//Genel
        public virtual YesNoEnum? AsGeneral
        {
            get;
            set;
        }

        public virtual bool NoAutoEntityId { get; set; }
    }
}
