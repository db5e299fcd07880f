using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Strings
{
    [ComVisible(false)]
    public static class StringExtensions
    {
        /// <summary>
        /// ERP'nin Logo.Web.Client.Registration.exe.Config dosyasindaki sifreli USER_NAME / PASSWORD degerini cozer
        /// (EArsivRepository.ValidateFromConsole, yalnizca EphesusWeb sureci icinde).
        /// ERP'nin bu sifrelemesi depoda yok: deger cozulemez, islem acik bir hatayla durur.
        /// </summary>
        public static string DecryptClear(this string value)
        {
            throw new NotSupportedException("ERP kayit dosyasinin (Logo.Web.Client.Registration.exe.Config) sifre cozumu bu kurulumda yok.");
        }
    }
}
