using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Açıklayıcı yazı
    /// </summary>
    public class PerRequestFilterDTO : IHRDTO
    {
        /// <summary>
        /// Açıklayıcı yazı
        /// </summary>
        public PerRequestFilterDTO()
        {
            // Page counting starts at 1 here.
            Page = 1;
            // A large default page so that most filters return everything in one page. With 25000
            // matches and paging by Page and PageSize, this is three pages of 10000, 10000 and
            // 5000. The date filters are non-nullable, so unset ones hold DateTime.MinValue. A
            // null Status leaves the status unset.
            PageSize = 10000;
        }

        /// <summary>
        /// Talep Eden Personel DTO
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeColumnCaption)]
        [NLookup("_EmployeeDtoSummary")]
        [SkipValidation]
        public virtual HR.DTO.Employee.EmployeeLookUpDTO Employee { get; set; }
        /// <summary>
        /// Pozisyon DTO
        /// </summary>
        [NLookup("_PositionDTO_HR")]
        [HRDisplayName(LangEmployee.PositionColumnCaption)]
        public virtual Organization.PositionDTO Position { get; set; }
        /// <summary>
        /// Çalışmak isteyen personeller için çalışma yapacakları başlangıç tarihidir
        /// </summary>
        [HRDisplayName(LangRecruit.PerFilterWorkBeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime WorkBeginDate { get; set; }
        /// <summary>
        /// Çalışmak isteyen personeller için çalışması bitecek olduğu tarihi belirtir
        /// </summary>
        [HRDisplayName(LangRecruit.PerWorkEndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime WorkEndDate { get; set; }
        /// <summary>
        /// Satışa talep edilen personeller için sunulacak satış tarihini belirtir
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangRecruit.PerBeginDate)]
        public virtual DateTime BeginDate { get; set; }
        /// <summary>
        /// Satışa satış dönemi sonu tarihi
        /// </summary>
        [HRDisplayName(LangRecruit.PerEndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime EndDate { get; set; }
        /// <summary>
        /// Personel Talep Sebebi
        /// </summary>
        [NLookup("_PerRequestReason")]
        [SkipValidation]
        [HRDisplayName(LangRecruit.PerRequestReasonColumnCaption)]
        public virtual PerRequestReasonDTO RequestReason { get; set; }

        /// <summary>
        /// Durum
        /// </summary>
        [HRDisplayName(LangHRCommon.FormStatus)]
        public virtual ConfirmationEnum? Status { get; set; }

        /// <summary>
        /// Hangi sayfanın verileri çekilecek.
        /// </summary>
        public virtual int Page { get; set; }
        /// <summary>
        /// Sayfanın kaç kayıt verisi çekilecek
        /// </summary>
        public virtual int PageSize { get; set; }
    }
}
