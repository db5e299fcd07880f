using System;

namespace ValvaTia.Shared.Extensions
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// Dizi verilen değeri içeriyorsa true (ids.In(id)).
        /// </summary>
        public static bool In<T>(this T[] source, T value)
        {
            return source != null && Array.IndexOf(source, value) >= 0;
        }
    }
}
