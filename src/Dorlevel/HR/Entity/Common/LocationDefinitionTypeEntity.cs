using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Yer Tanimlari - Tip iliskisi entity
    /// </summary>
    public class LocationDefinitionTypeEntity : NEntity
    {
        public virtual int Id { get; set; }

        /// <summary>
        /// LocationTypeId and LocationType are set independently; nothing here keeps them
        /// consistent.
        /// </summary>
        public virtual int LocationTypeId { get; set; }

        /// <summary>
        /// Yer Tanımları iliski tip bilgisini tutan entity
        /// </summary>
        [SkipValidation]
        public virtual LocationTypeEntity LocationType { get; set; }

        /// <summary>
        /// LocationCode is limited to 8 characters and pairs with Location, again without any sync
        /// in this class.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.CODE)]
        public virtual string LocationCode { get; set; }

        [HRDisplayName(LangEducation.LOCATION)]
        [SkipValidation]
        public virtual LocationEntity Location { get; set; }

        public override string EID
        {
            get
            {
                // EID is the row Id, not LocationTypeId or LocationCode.
                return Id.ToString();
            }
        }
    }
}
