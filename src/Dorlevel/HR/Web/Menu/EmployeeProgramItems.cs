namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Item numbers within the Employee module; 4, 27 and 28 are not assigned. Several names
    /// reappear elsewhere with other numbers. OrganizationChart is 2 here and 411 in HRModulItems,
    /// and EmployeeReports is 29 here and 1 in ReportProgramItems. The absentee migrate and
    /// rollback items are 5 and 6 here but 13 and 14 in AbsenceProgramItems.
    /// </summary>
    public enum EmployeeProgramItems
    {
        /// <summary>
        /// Çalışanlar
        /// </summary>
        Employee = 1,
        /// <summary>
        /// Organizason Şeması
        /// </summary>
        OrganizationChart = 2,
        /// <summary>
        /// Puantajdan IK'ya Aktarma
        /// </summary>
        PayloadToHrMigrate = 3,
        /// <summary>
        /// Devamsızlıkları Alınacaklardan Puantaja Aktarma
        /// </summary>
        AbsenteeToPayloadMigrate = 5,
        /// <summary>
        /// Devamsızlıkları Alınacaklardan Puantaja Aktarmayı Geri Alma
        /// </summary>
        AbsenteeToPayloadRollback = 6,
        /// <summary>
        /// Çalışan Kimliği
        /// </summary>
        EmployeeIdentity = 7,
        /// <summary>
        /// Çalışan İletişim
        /// </summary>
        EmployeeCommunication = 8,
        /// <summary>
        /// Çalışan Eğitim
        /// </summary>
        EmployeeStudy = 9,
        /// <summary>
        /// Çalışan Yabancı Dil
        /// </summary>
        EmployeeForeignLanguage = 10,
        /// <summary>
        /// Çalışan Görev
        /// </summary>
        EmployeePosition = 11,
        /// <summary>
        /// Çalışan Mesleki Belge
        /// </summary>
        EmployeeCertificate = 12,
        /// <summary>
        /// Çalışan Yakını
        /// </summary>
        EmployeeRelatives = 13,
        /// <summary>
        /// Çalışan Gönderdiği Kurslar
        /// </summary>
        EmployeeExperience = 14,
        /// <summary>
        /// Çalışan Referansı
        /// </summary>
        EmployeeReference = 15,
        /// <summary>
        /// Çalışan Aldığı Kurslar
        /// </summary>
        EmployeeEducation = 16,
        /// <summary>
        /// Çalışan Özetlenmiş Eğitmin Durumu
        /// </summary>
        EmployeeCompetence = 17,
        /// <summary>
        /// Çalışan Sınavları
        /// </summary>
        EmployeeExam = 18,
        /// <summary>
        /// Çalışan Devamsızlıkları
        /// </summary>
        EmployeeAbsentee = 19,
        /// <summary>
        /// Çalışan SGK
        /// </summary>
        EmployeeSSK = 20,
        /// <summary>
        /// Çalışan Sürücü Belgesi
        /// </summary>
        EmployeeDriversLicense = 21,
        /// <summary>
        /// Çalışan Belgeleri
        /// </summary>
        EmployeeDocument = 22,
        /// <summary>
        /// Çalışan Ödül Ceza
        /// </summary>
        EmployeePrizePunishment = 23,
        /// <summary>
        /// Çalışan Beden Ölçüleri
        /// </summary>
        EmployeeBodySizes = 24,
        /// <summary>
        /// Çalışan Banka Hesap Numaraları
        /// </summary>
        EmployeeBankAccount = 25,
        /// <summary>
        /// Çalışan Özel Alanları
        /// </summary>
        EmployeeSpecialFields = 26,
        /// <summary>
        /// Çalışan Raporları
        /// </summary>
        EmployeeReports = 29,
        /// <summary>
        /// Çalışan Profili
        /// </summary>
        EmployeeProfile = 30,
        /// <summary>
        /// MedicalExamination (33) and PeriodicExamination (34) below differ from their
        /// SafetyAndHealthProgramItems numbers, 7 and 6.
        /// </summary>
        EmployeeList = 31,
        /// <summary>
        /// İnceleme
        /// </summary>
        Examination = 32,
        /// <summary>
        /// Tıbbi Muayene
        /// </summary>
        MedicalExamination = 33,
        /// <summary>
        /// Periyodik Muayene
        /// </summary>
        PeriodicExamination = 34,
        /// <summary>
        /// İş Kazası
        /// </summary>
        WorkAccident = 35,
        /// <summary>
        /// Check-List
        /// </summary>
        Checklist = 37,
        /// <summary>
        /// EmployeePrintingDesign is declared after Checklist yet numbered 36, one below it, so
        /// sorting by value puts it first.
        /// </summary>
        EmployeePrintingDesign = 36,
        /// <summary>
        /// Zimmet 
        /// </summary>
        DebitForm = 38,
    }
}
