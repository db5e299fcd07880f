using System.Collections.Generic;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.Models.DTOs
{
    /// <summary>
    /// Yetki verilen kullanıcı/grup (rapor yetkilendirme komutlarında).
    /// </summary>
    public class AuthorityItemDto
    {
        public int Id { get; set; }

        public AuthorityType Type { get; set; }

        public Dictionary<string, object> CustomProperties { get; set; }
    }

    /// <summary>
    /// Yetki seçim listesindeki kullanıcı/grup.
    /// </summary>
    public class AuthoritySelectionItemDto : AuthorityItemDto
    {
        public string Name { get; set; }

        public bool Selected { get; set; }

        /// <summary>
        /// Tiger'da yönetici grubu (SUPERFLG = 1); yöneticiye ayrıca yetki yazılmaz.
        /// </summary>
        public int? SuperFlag { get; set; }

        /// <summary>
        /// Seçim ekranında işareti kaldırılamaz (raporu yayınlayan kullanıcı).
        /// </summary>
        public bool DisableCheck { get; set; }
    }
}
