using System;

namespace ValvaTia.Shared.Extensions
{
    /// <summary>
    /// Veritabanı kimliği (int) ile sihirbaz satırlarının Guid kimliği arasında dönüşüm: kimlik Guid'in ilk dört baytında durur.
    /// </summary>
    public static class GuidExtensions
    {
        public static Guid ToGuid(this int value)
        {
            return new Guid(value, 0, 0, new byte[8]);
        }

        public static int FromGuid(this Guid value)
        {
            return BitConverter.ToInt32(value.ToByteArray(), 0);
        }
    }
}
