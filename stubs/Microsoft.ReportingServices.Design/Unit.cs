// Stand-in for the RDL design model's sizes (Microsoft.ReportingServices.Design.RdlModel.Unit, not served by NuGet): a length with its unit, converted through inches (96 pixels, 72 points, 2.54 cm to the inch).
using System;
using System.Globalization;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    public enum UnitType
    {
        Pixel,
        Point,
        Pica,
        Inch,
        Mm,
        Cm,
        CM = Cm
    }

    public struct Unit
    {
        private readonly double _value;
        private readonly UnitType _type;
        private readonly bool _assigned;

        /// <summary>A length in pixels.</summary>
        public Unit(double pixels)
            : this(pixels, UnitType.Pixel)
        {
        }

        public Unit(double value, UnitType type)
        {
            _value = value;
            _type = type;
            _assigned = true;
        }

        public double Value
        {
            get { return _value; }
        }

        public UnitType Type
        {
            get { return _type; }
        }

        public bool IsEmpty
        {
            get { return !_assigned; }
        }

        /// <summary>The length in pixels (96 to the inch).</summary>
        public float FPixels
        {
            get { return (float)(ToInches(_value, _type) * 96D); }
        }

        public Unit ChangeType(UnitType type)
        {
            return new Unit(ToInches(_value, _type) * PerInch(type), type);
        }

        private static double ToInches(double value, UnitType type)
        {
            return value / PerInch(type);
        }

        private static double PerInch(UnitType type)
        {
            switch (type)
            {
                case UnitType.Pixel: return 96D;
                case UnitType.Point: return 72D;
                case UnitType.Pica: return 6D;
                case UnitType.Mm: return 25.4D;
                case UnitType.Cm: return 2.54D;
                default: return 1D;
            }
        }

        /// <summary>The RDL size text (RDL has no pixel unit: pixels are written in inches).</summary>
        public override string ToString()
        {
            if (IsEmpty)
                return string.Empty;
            switch (_type)
            {
                case UnitType.Pixel: return Format(ToInches(_value, _type)) + "in";
                case UnitType.Point: return Format(_value) + "pt";
                case UnitType.Pica: return Format(_value) + "pc";
                case UnitType.Mm: return Format(_value) + "mm";
                case UnitType.Cm: return Format(_value) + "cm";
                default: return Format(_value) + "in";
            }
        }

        private static string Format(double value)
        {
            return Math.Round(value, 5).ToString("0.#####", CultureInfo.InvariantCulture);
        }
    }
}
