namespace Dorlevel.HR.Entity.SurveyTest
{
    /// <summary>
    /// Anket/test atamasının durumu (SurveyTestAssignmentEntity.StatusId: 1 bekliyor, 2 tamamlandı)
    /// </summary>
    public enum TestStatusEnum
    {
        /// <summary>
        /// Çalışana yayınlanmış, doldurulmayı bekleyen atama
        /// </summary>
        Published = 1
    }
}
