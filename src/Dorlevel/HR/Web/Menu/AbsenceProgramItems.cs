namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Numbers are explicit and do not follow declaration order: AbsenceViewType is 4 yet sits
    /// before 2 and 3. Code sees only the number, so moving an entry changes nothing, but
    /// renumbering one changes which item it means. AbsenteeToPayloadMigrate and
    /// AbsenteeToPayloadRollback are 13 and 14 here but 5 and 6 in EmployeeProgramItems.
    /// </summary>
    public enum AbsenceProgramItems
    {
        /// <summary>
        /// Devamsızlık Tanımları
        /// </summary>
        AbsenceDefinition = 1,
        /// <summary>
        /// Devamsızlık Görünüm Şekilleri
        /// </summary>
        AbsenceViewType = 4,
        /// <summary>
        /// Devamsızlık Hesaplama Tanımları
        /// </summary>
        DefinitionOfAbsenceCalculation = 2,
        /// <summary>
        /// Devamsızlık Parametre Değeri
        /// </summary>
        AbsenceParameterValue = 3,
        /// <summary>
        /// Yıllık İzin Hakkediş Tarihi ve Hakedişler
        /// </summary>
        EarnedLeave = 5,
        /// <summary>
        /// Yıllık İzin ve Hakedişler Listesi
        /// </summary>
        EarnedLeaveList = 6,
        /// <summary>
        /// Devamsızlık İşlemleri
        /// </summary>
        HRAbsenceOperations = 7,        
        /// <summary>
        /// Devamsızlık Kitabı Gönder
        /// </summary>
        SendingAbsenceBook = 8,
        /// <summary>
        /// Grup Devamsızlık
        /// </summary>
        AddGroupAbsentee = 9,
        /// <summary>
        /// Alınacak Devamsızlıklar İşlemleri
        /// </summary>
        WaitingAbsenteeOperations = 10,
        /// <summary>
        /// Devamsızlık Konsolidasyonu
        /// </summary>
        AbsenteeConsolidation = 11,
        /// <summary>
        /// Devamsızlık Belgesi Tasarımı
        /// </summary>
        AbsencePrintingDesign = 12,
        /// <summary>
        /// Devamsızlıkları Alınacaklardan Puantaja Aktarma
        /// </summary>
        AbsenteeToPayloadMigrate = 13,
        /// <summary>
        /// Devamsızlıkları Alınacaklardan Puantaja Aktarmayı Geri Alma
        /// </summary>
        AbsenteeToPayloadRollback = 14,
        /// <summary>
        /// Devamsızlık Planlamaları 
        /// </summary>
        AbsenteePlans = 15,
    }
}
