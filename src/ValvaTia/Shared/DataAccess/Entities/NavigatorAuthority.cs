using System.Collections.Generic;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Authority Type.
    /// </summary>
    public class NavigatorAuthority
    {
        public int Id { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// CustomProperties is not initialised in this class, so it is null until a caller sets it.
        /// </summary>
        public AuthorityType Type { get; set; }
        
        /// <summary>
        /// Eklentilerin kendisine özel ek veriler koyabilmesi için kullanılır.
        /// Ek verilerin (key-value) değer tipi de ilgili eklenti için yazılıdan özel type olabilir.
        /// Bu yüzden dictionary key-value için Object tipi verildi.
        /// </summary>
        public Dictionary<string, object> CustomProperties { get; set; }
    }
}
