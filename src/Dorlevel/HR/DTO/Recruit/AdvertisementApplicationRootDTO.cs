namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// İş ilanı root DTO
    /// </summary>
    public class AdvertisementApplicationRootDTO : CustomizableDTO
    {
        /// <summary>
        /// İş ilanı detay DTO
        /// </summary>
        public AdvertisementDetailsDTO AdvertisementDetails { get; set; }

        /// <summary>
        /// İşe girmek isteyen aday DTO
        /// </summary>
        public AdvertisementApplicationDTO CandidateApplication { get; set; }

        /// <summary>
        /// İliişkili objeleri tutan DTO
        /// </summary>
        public SurveyTestDetailDTO SurveyTestDetails { get; set; }
    }
}
