using System;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Surname is the only name part marked NRequired. The other parts may be empty, and FullName
    /// copes with that.
    /// </summary>
    [System.Serializable]
    public class EmployeeCustomSearchDTO : IEmployeeDTO, IHRDTO
    {
        /// <summary>
        /// Çalışan Numarasi
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Çalışan Adi
        /// </summary>
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._Name)]
        public string Name { get; set; }

        /// <summary>
        /// Çalışan İkinci Adı
        /// </summary>
        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee._SecondName)]
        public string SecondName { get; set; }

        /// <summary>
        /// Çalışan Soyadi
        /// </summary>
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._FirstSurname)]
        public string FirstSurname { get; set; }

        /// <summary>
        /// Çalışan Soyadi
        /// </summary>
        [NRequired]
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._Surname)]
        public string Surname { get; set; }

        /// <summary>
        /// Çalışanın Tam Adi
        /// </summary>
        [HRDisplayName(LangEmployee._FullName)]
        public string FullName
        {
            get
            {
                // Second name and first surname are added only when CommonExtension.Assigned
                // reports them set. Name "A", SecondName "B", Surname "C", no FirstSurname gives
                // "A B C". A null Name yields a leading space before the surname part.
                return string.Format("{0} {1}",
                                     CommonExtension.Assigned(SecondName) ? Name + " " + SecondName : Name,
                                     CommonExtension.Assigned(FirstSurname) ? (FirstSurname + " " + Surname) : Surname);
            }
        }

        /// <summary>
        /// PositionCode.
        /// </summary>
        [HRDisplayName(LangEmployee._PositionCode)]
        public string PositionCode { get; set; }

        /// <summary>
        /// Pozisyon.(Search Değeri)
        /// </summary>
        [HRDisplayName(LangEmployee._Position)]
        public PositionDTO Position { get; set; }

        /// <summary>
        /// Profil Fotografi
        /// </summary>
        public virtual byte[] ProfilePhoto { get; set; }
    }
}
