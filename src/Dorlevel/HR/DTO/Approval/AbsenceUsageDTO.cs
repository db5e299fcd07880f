using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Onay akışı oluşturulacak onay nesnesi.
    /// </summary>
    public class AbsenceUsageDTO : IApprovalProcessObject
    {
        /// <summary>
        /// Onay akışını başlatan referans kaydın bilgisini getirir.
        /// </summary>
        [HRDisplayName(LangAbsence.DemandantName)]
        public virtual String DemandantName { get; set; }

        /// <summary>
        /// Talep edilen izin tipi adını getirir
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual String AbsenceTypeName { get; set; }

        /// <summary>
        /// İzin başlangıç tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationLeaveStartDate)]
        public virtual DateTime RealisationBeginDate { get; set; }

        /// <summary>
        /// İşbaşı tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationLeaveBackToWorkDate)]
        public virtual DateTime RealisationBackToWorkDate { get; set; }

        /// <summary>
        /// İzin süresi.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationLeaveDays)]
        public virtual Double RealisationDays { get; set; }
        /// <summary>
        /// Saat Bazında İzin Süresi
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationLeaveHours)]
        public virtual Double RealisationHours { get; set; }
        /// <summary>
        /// İzin nedeni.
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeReason)]
        public virtual String AbsenceReason { get; set; }

        /// <summary>
        /// İzin sebebi.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceTypeReason)]
        public virtual String AbsenceTypeReason { get; set; }

        /// <summary>
        /// İzindayken hangi numaradan ulaşılacağı.
        /// </summary>
        [HRDisplayName(LangAbsence.PhoneInLeave)]
        public virtual String PhoneDuringAbsence { get; set; }

        /// <summary>
        /// İzindayken, nerede kalınacağı.
        /// </summary>
        [HRDisplayName(LangAbsence.AddressInLeave)]
        public virtual String AddressDuringAbsence { get; set; }

        /// <summary>
        /// Personel kodu Id'si.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeCode)]
        public virtual Int32 EmployeeId { get; set; }

        /// <summary>
        /// Onay süreci genel açıklamasını getirir.
        /// </summary>
        public String ProcessDescription
        {
            // Rebuilt on every get, with no caching. The dates and numbers follow the current
            // thread culture, so the same record can read differently for different users.
            get
            {
                // A null AbsenceTypeName drops the first part, so the text then starts with a
                // space. An empty name still gets the translated Leave word. No space is added
                // between the name and Leave, or between the back-to-work date and On, so the
                // translations must carry their own spacing. Worked example: RealisationDays 2.5
                // and RealisationHours 20 give "2.5 Days 20 HoursOf" with translated words, and
                // "2,5" under a culture that uses a decimal comma.
                return string.Format("{0} {1} - {2} {3} {4}"
                    , AbsenceTypeName != null ? AbsenceTypeName + NLanguageResource.Translate(LangHRCommon.Leave) : String.Empty
                    , RealisationBeginDate.ToShortDateString(), RealisationBackToWorkDate.ToShortDateString() + NLanguageResource.Translate(LangHRCommon.On)
                    , RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.Days)
                    , RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.Hours) + NLanguageResource.Translate(LangHRCommon.Of)); 
            }
        }
    }
}
