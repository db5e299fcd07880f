using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Education.School;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Çalışanın Mezun Olduğu ilk Üniversite bilgilerini tutan sınıfın gerçek ve gçeici halini tutan sınıf.
    /// </summary>
    public class B2EStudyFirstUniversityRootDTO : IHRDTO
    {
        /// <summary>
        /// Temp and Real share a type, so the value equality defined on B2EStudyFirstUniversityDTO
        /// can compare the two copies directly.
        /// </summary>
        public B2EStudyFirstUniversityDTO Temp { get; set; }

        public B2EStudyFirstUniversityDTO Real { get; set; } 
    }
}
