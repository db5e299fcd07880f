using System;
using System.Linq;

namespace ValvaTia.Shared.Extensions
{
    public static class TypeExtensions
    {
        private static readonly Type[] NumericTypes =
        {
            typeof(float), typeof(double), typeof(decimal),
            typeof(sbyte), typeof(byte),
            typeof(short), typeof(ushort), typeof(int), typeof(uint), typeof(long), typeof(ulong),
            typeof(IntPtr), typeof(UIntPtr)
        };

        /// <summary>
        /// Exact match only, so int? and enum types are not numeric.
        /// </summary>
        public static bool IsNumeric(this Type type) => NumericTypes.Any(x => x == type);
    }
}
