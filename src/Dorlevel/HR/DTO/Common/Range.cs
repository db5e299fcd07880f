using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Common
{
    public class Range
    {
        public Bound LowerBound { get; set; }
        public  Bound UpperBound { get; set; }

        public Range()
        {
        }
        public Range(Bound lowerBound, Bound upperBound, int evaluationScore)
        {
            LowerBound = lowerBound;
            UpperBound = upperBound;
        }


        /// <summary>
        /// Both bounds must be non-null. For example, an inclusive 1 and an exclusive 5 print as
        /// "Bounds: [1 - 5)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Bounds: {0}{1} - {2}{3}", LowerBound.IsInclusive ? "[" : "(", LowerBound.Value, UpperBound.Value, UpperBound.IsInclusive ? "]" : ")");
        }

        /// <summary>
        /// Compares through Bound.Equals. Two null bounds count as equal, and otherwise the value
        /// and inclusiveness decide.
        /// </summary>
        public override bool Equals(object obj)
        {
            Range range2 = obj as Range;
                return range2 != null &&
                    EqualityComparer<Bound>.Default.Equals(this.LowerBound,range2.LowerBound) &&
                    EqualityComparer<Bound>.Default.Equals(this.UpperBound, range2.UpperBound);
        }
    }
}
