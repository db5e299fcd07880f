using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.Api.Main
{
    /// <summary>
    /// Carries the raw image bytes, while other DTOs pass photos as strings.
    /// </summary>
    public class PhotoDTO : IHRDTO
    {
        public byte[] Image { get; set; }

        public string Name { get; set; }

        public int Id { get; set; }

        public DateTime? UploadDate { get; set; }
    }
}
