using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Each constructor fills one bound pair and leaves the others null; which pair is non-null
    /// shows which constructor ran.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NRangeAttribute : Attribute, IValidationAttribute
    {
        #region Properties

        // VALIDATION RULES
        public Type Type { get; private set; }

        public double? DoubleMin { get; private set; }
        public double? DoubleMax { get; private set; }

        /// <summary>
        /// Int32 bounds are held widened to double?.
        /// </summary>
        public double? IntMin { get; private set; }
        public double? IntMax { get; private set; }

        public string StrMin { get; private set; }
        public string StrMax { get; private set; }

        #endregion Properties

        #region Constructors

        // VALIDATION RULES
        public NRangeAttribute(double minimum, double maximum)
        {
            DoubleMin = minimum;
            DoubleMax = maximum;
        }

        /// <summary>
        /// [NRange(1, 10)] picks this overload; [NRange(1.0, 10)] picks the double one.
        /// </summary>
        public NRangeAttribute(Int32 minimum, Int32 maximum)
        {
            IntMin = minimum;
            IntMax = maximum;
        }

        /// <summary>
        /// Type is set only here.
        /// </summary>
        public NRangeAttribute(Type type, string minimum, string maximum)
        {
            Type = type;
            StrMin = minimum;
            StrMax = maximum;
        }

        #endregion Constructors
    }
}
