using System;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Açıklayıcı yazı
    /// </summary>
    public class PerRequestWorkExperienceDTO : IHRDTO
    {
        /// <summary>
        /// Açıklayıcı yazı
        /// </summary>
        public virtual int Id { get; set; }
        /// <summary>
        /// Açıklayıcı yazı
        /// </summary>
        public virtual WorkExperienceTypeDTO Type { get; set; }
        /// <summary>
        /// Tip kodu
        /// </summary>
        public virtual int TypeCode { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        public virtual string Description { get; set; }
        /// <summary>
        /// Yıl
        /// </summary>
        public virtual int Year { get; set; }
        /// <summary>
        /// Hangi talep formuna baglı oldugu bilgisini tutar
        /// </summary>
        public virtual int PerRequestFormId { get; set; }
    }
}
