using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// EmployeeDepartmentPosition View DTO.
    /// </summary>
    [Serializable]
    public class EmployeeDepartmentPositionDTO : IHRDTO
    {
        /// <summary>
        /// Flat view row. NameSurname and Description are computed on every read, and their empty
        /// setters discard any assigned value.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Çalışan Adı
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Çalışan Soyad
        /// </summary>
        public virtual string Surname { get; set; }

        public virtual string DepartmentName { get; set; }

        /// <summary>
        /// Pozisyon Name
        /// </summary>
        public virtual string PositionName { get; set; }

        /// <summary>
        /// SupervisorId is not nullable, so a row without a supervisor reads 0.
        /// </summary>
        public virtual int SupervisorId { get; set; }

        /// <summary>
        /// Ana Bölge Kodu
        /// </summary>
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Alt Bölge Kodu
        /// </summary>
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Bölüm Kodu
        /// </summary>
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Departman Kodu
        /// </summary>
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Ünite Kodu
        /// </summary>
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Pozisyon Kodu
        /// </summary>
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Yaka Tipi
        /// </summary>
        public virtual string CollarType { get; set; }

        /// <summary>
        /// Name Surname
        /// </summary>
        public virtual string NameSurname { get { return Name + " " + Surname; } set { } }

        /// <summary>
        /// Departman Name - Position Name
        /// </summary>
        public virtual string Description
        {
            // NameSurname simply joins with a space, so a null Name gives " Surname".
            get
            {
                // Joins whichever names are non-empty. Both give "Dept, Pos", one gives that name
                // alone, and neither gives an empty string.
                if (!string.IsNullOrEmpty(DepartmentName) && string.IsNullOrEmpty(PositionName)) { return DepartmentName; }
                if (string.IsNullOrEmpty(DepartmentName) && !string.IsNullOrEmpty(PositionName)) { return PositionName; }
                if (!string.IsNullOrEmpty(DepartmentName) && !string.IsNullOrEmpty(PositionName)) { return (DepartmentName + ", " + PositionName); }
                return string.Empty;
            }
            set { }
        }

        public virtual int Selected { get; set; }

        public virtual string Image { get; set; }
    }
}
