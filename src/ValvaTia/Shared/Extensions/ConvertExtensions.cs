using System;

namespace ValvaTia.Shared.Extensions
{
    public static class ConvertExtensions
    {
        /// <summary>
        /// Değeri verilen türe çevirir (enum'dan string'e adıyla).
        /// </summary>
        public static T ToType<T>(this object value)
        {
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
