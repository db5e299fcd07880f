namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Açıklayıcı yazı
    /// </summary>
    public class PerRequestPositionDetailDTO : IHRDTO
    {
        /// <summary>
        /// Açıklayıcı yazı
        /// </summary>
        public virtual int Id { get; set; }
        /// <summary>
        /// Hangi talep formuna baglı oldugu bilgisini tutar
        /// </summary>
        public virtual int PerRequestFormId { get; set; }
        /// <summary>
        /// Hangi talep formuna baglı oldugu bilgisini tutar
        /// </summary>
        public virtual int OrgHistoryId { get; set; }
    }
}
