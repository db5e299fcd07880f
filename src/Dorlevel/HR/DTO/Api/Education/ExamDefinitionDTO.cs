using System.Linq;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Api.Education
{
    public class ExamDefinitionDTO : IHRDTO
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public string CategoryCode { get; set; }

        public ExamCategoryDTO Category { get; set; }

        public InternalExternalEnum? InternalExternal { get; set; }
        public DurationTypeEnum? DurationType { get; set; }
        public double? Duration { get; set; }
        public string PurposeOfExam { get; set; }
        public int? ExamMaxScore { get; set; }
        public double? ExamPassScore { get; set; }
        public double? Cost { get; set; }
        public CurrencyTypeEnum? CurrencyEnum { get; set; }
        public byte? CurrencyTypeId { get; set; }

        public ExamCostUnitEnum? CostDuration { get; set; }

        /// <summary>
        /// Reading this property writes 0 into a null Duration. After that first read, Duration is
        /// no longer null. The number uses the current culture, so 2.5 may print as "2,5".
        /// </summary>
        public string DurationTranslate
        {
            get
            {
                // The fallback to 0 keeps the output text in the form "0 unit" instead of starting
                // with a space.
                if (!this.Duration.HasValue)
                {
                    this.Duration = 0d;
                }
                return string.Concat(this.Duration.ToString(), " ", this.DurationType.Translate());
            }
        }

        public YesNoEnum? AsGeneral { get; set; }
    }
}
