/*
 * Two plain classes for a CV's driver licenses: a holder with the company's license types and a
 * list of per-license entries, and an entry with a checked flag and a given date. Neither
 * implements IHRDTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using IHRDTO = Dorlevel.HR.DTO.IHRDTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Employee;
using Dorlevel.HR.Resource.Recruit;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CvDriverLicensesDTO
    {
        public System.Collections.Generic.IList<Dorlevel.HR.Entity.Employee.DriversLicenseTypeEntity> companyLicenseList { get; set; }

        public System.Collections.Generic.IList<Dorlevel.HR.DTO.Recruit.CvDriverLicenseDTO> licensesList { get; set; }
    }

    public class CvDriverLicenseDTO
    {
        public bool checkedItem { get; set; }
        /// <summary>
        /// Null means no date was given.
        /// </summary>
        public Nullable<DateTime> givenDate { get; set; }
    }
}
