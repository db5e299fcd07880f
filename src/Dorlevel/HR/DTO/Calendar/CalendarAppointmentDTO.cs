using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Calendar
{
    /// <summary>
    /// Does not implement IHRDTO, unlike the other DTOs. ToRecepients is null unless set.
    /// </summary>
    public class CalendarAppointmentDTO
    {
        /// <summary>
        /// Açıklama
        /// </summary>
        public virtual string Subject { get; set; }
        /// <summary>
        /// Başlangıç Tarihi
        /// </summary>
        public virtual DateTime StartTime { get; set; }
        /// <summary>
        /// Bitiş Tarihi
        /// </summary>
        public virtual DateTime EndTime { get; set; }
        /// <summary>
        /// Lokasyon
        /// </summary>
        public virtual string Location { get; set; }

        /// <summary>
        /// Email listesi. Mail adresleri gidecek ama başka bilgide almak isteyen olursa diye list olarak tutuyorum.
        /// </summary>
        public virtual IList<string> ToRecepients { get; set; }
    }
}
