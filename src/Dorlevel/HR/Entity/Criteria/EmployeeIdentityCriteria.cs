using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Criteria
{
    /// <summary>
    /// // Personel kriter kimlik entity
    /// </summary>
    public class EmployeeIdentityCriteriaEntity : NEntity
    {
        /// <summary>
        /// Personel kodu
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Doğum tarihi
        /// </summary>
        public virtual DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Uyruk Ülke kodu
        /// </summary>
        public virtual int? CountryCode { get; set; }

        /// <summary>
        /// Vatandaşlık Kodu
        /// </summary>
        public virtual string Nationality { get; set; }

        /// <summary>
        /// Doğum Yeri ülke kodu
        /// </summary>
        public virtual int? CountryOfBirthCode { get; set; }

        /// <summary>
        /// Kan Grubu
        /// </summary>
        public virtual BloodGroupEnum? BloodGroup { get; set; }

        public override string EID
        {
            // EID is EmployeeId, one per employee. Nationality is held as a string, while
            // CountryCode and CountryOfBirthCode are ints.
            get { return EmployeeId.ToString(); }
        }
    }
}
