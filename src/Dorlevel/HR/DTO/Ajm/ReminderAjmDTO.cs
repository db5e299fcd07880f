using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Doğum günü ve kıdem tarihi hatırlatma bilgileri
    /// </summary>
    public class ReminderAjmDTO : IHRDTO
    {
        /// <summary>
        /// Hatırlatma aktif mi?
        /// </summary>
        [HRDisplayName(LangHRCommon.Remind)]
        public Boolean HasReminder { get; set; }
        /// <summary>
        /// Hatırlatma günü
        /// </summary>
        [HRDisplayName(LangHRCommon.Day)]
        public Int32? DayForReminder { get; set; }
        /// <summary>
        /// Hatırlatma saati.
        /// Windows formlarda iki nesne olarak tutuluyordu.
        /// Bu nedenle, save edilirken iki ayrı nesne oluşturduruyor.
        /// </summary>
        [HRDisplayName(LangHRCommon.Hour)]
        [NDataType(DataType.Time)]
        public DateTime? ReminderHour { get; set; }
    }

    /// <summary>
    /// İş Kazaları Ve Meslek Hastalıkları Tehlike Sınıfları:krk_dreminder,krk_hreminder ve krk_freminder
    /// </summary>
    public class SafetyReminderAjmDTO : IHRDTO
    {
        /// <summary>
        /// Muayene Hatırlatma Ajmi
        /// </summary>
        public virtual ReminderAjmDTO ExaminationReminder { get; set; }

        /// <summary>
        /// Bildirim Sonrası Muayene Hatırlatması
        /// </summary>
        public virtual ReminderAjmDTO ExaminationReminderAfterReport { get; set; }
        
    }
}
