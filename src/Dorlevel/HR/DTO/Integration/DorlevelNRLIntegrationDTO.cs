using System;
using Dorlevel.HR.Entity.Integration;
using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.DTO.Integration
{
    /// <summary>
    /// Logo kayit bilgisi kayit dto
    /// </summary>
    public class LogoRegistrationInfoDTO : IRegistrationInfo, IHRDTO
    {
        /// <summary>
        /// BegDate and EndDate default to DateTime.MinValue when unset. No ordering between them is
        /// enforced here.
        /// </summary>
        public virtual int FirmId { get; set; }
        public virtual int LocNr { get; set; }
        public virtual string RegistrationNumber { get; set; }
        public virtual DateTime BegDate { get; set; }
        public virtual DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Net kayit bilgisi dto
    /// </summary>
    public class DorlevelRegistrationInfoDTO : IRegistrationInfo, IHRDTO
    {
        /// <summary>
        /// The period is given as separate Year and Month with no range check, so Month is not
        /// limited to 1–12 here.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual string Company { get; set; }
        public virtual string RegistrationNumber { get; set; }
        public virtual int Year { get; set; }
        public virtual int Month { get; set; }
    }

    /// <summary>
    /// Net donem bilgisi dto
    /// </summary>
    public class DorlevelPeriodInfoDTO : IPeriodInfo, IHRDTO
    {
        public virtual int Year { get; set; }
        public virtual int Month { get; set; }

        // net icin ayri
        public virtual string CompanyCode { get; set; }
        public virtual string RegistrationNumber { get; set; }
    }

}
