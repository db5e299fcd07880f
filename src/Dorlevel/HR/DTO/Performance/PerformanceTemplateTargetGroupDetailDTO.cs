using System;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceTemplateTargetGroupDetailDTO : IHRDTO
    {
		public int TargetGroupDetailId { get; set; }
		public int TargetGroupCode { get; set; }
        public PerformanceTemplateTargetGroupDTO TargetGroup { get; set; }
		public int SequenceNo { get; set; }
		public string Explanation { get; set; }
        
        /// <summary>
        /// The byte is the stored form, and ObjectType is a typed view over it.
        /// </summary>
        public byte InternalObjectType { get; set; }
        /// <summary>
        /// Enum.ToObject does not check the value, so a byte with no matching member comes back as
        /// an unnamed enum value. In an unchecked context the setter keeps only the low byte, so
        /// members must lie in 0 to 255 to round-trip; 300 would be stored as 44.
        /// </summary>
        public TargetGroupObjectTypeEnum ObjectType {
            get { return (TargetGroupObjectTypeEnum)(Enum.ToObject(typeof(TargetGroupObjectTypeEnum), InternalObjectType)); }
            set { InternalObjectType = (byte)(TargetGroupObjectTypeEnum)value; }
        }
        public string ObjectTypeDisplay { get { return NLanguageResource.Translate(ObjectType); } }
		
		public string ObjectValue { get; set; }
		public string TargetValue { get; set; }
		/// <summary>
		/// Nullable, and passed to Translate as is when unset.
		/// </summary>
		public TargetGroupCondEnum? Condition { get; set; }
        public string ConditionCriteriaDisplay { get { return NLanguageResource.Translate(Condition); } }
		public double Weight { get; set; }
        

        public string SubConditions { get; set; }

        public string Sql { get; set; }
        public TargetDetailsDisplayOptionEnum? DisplayOption { get; set; }
        public int? TargetGroupDetail { get; set; }
    }
}
