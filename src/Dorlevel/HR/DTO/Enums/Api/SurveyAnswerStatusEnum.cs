namespace Dorlevel.HR.DTO.Enums.Api
{
    /// <summary>
    /// Anket Cevaplama Durumlari
    /// </summary>
    public enum SurveyAnswerStatusEnum
    {
        /// <summary>
        /// Zero is the default value, so an unset status reads as NotAnswered.
        /// </summary>
        NotAnswered = 0,
        HalfAnswered = 1,
        AnswerCompleted = 2
    }
}
