using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Common;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceConditionRange
    {
        public PerformanceConditionBaseDTO Condition { get; set; }
        public Range Range { get; set; }

        public override string ToString()
        {
            // When Assigned() reports a part as unset, that part prints as empty text instead of
            // being dereferenced.
            return string.Format("Condition: {0}, Range: {1}", Condition.Assigned() ? Condition.ToString() : string.Empty, Range.Assigned() ? Range.ToString() : string.Empty);
        }

        public override bool Equals(object obj)
        {
            var p = obj as PerformanceConditionRange;
            // The condition type declares no Equals of its own, so conditions match only when they
            // are the same instance; Range is compared with whatever equality Range defines.
            return p != null
                && EqualityComparer<PerformanceConditionBaseDTO>.Default.Equals(Condition, p.Condition)
                && EqualityComparer<Range>.Default.Equals(Range, p.Range);
        }
    }
}
