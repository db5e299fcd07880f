namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Öğrenim Durumu
    /// </summary>
    public enum StudyType
    {
        /// <summary>
        /// Values don't follow schooling order: primary and secondary come last, at 7 and 8.
        /// </summary>
        HighSchool = 1,
        FirstUniversity = 2,
        SecondUniversity = 3,
        ThirdUniversity = 4,
        Master = 5,
        Doctorate = 6,
        PrimarySchool = 7,
        SecondarySchool = 8
    }
}
