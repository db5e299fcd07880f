using System;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// A plain carrier. The ints default to 0 and Text to null until set.
    /// </summary>
    public class HashtagContext : IHRDTO
    {
        public int Id { get; set; }
        public int TypeReferenceId { get; set; }
        public HashtagType Type { get; set; }
        public string Text { get; set; }

    }
}
