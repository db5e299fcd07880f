namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Values run 1 to 10, and 0 matches no member.
    /// </summary>
    public enum UtilityProgramItems
    {
        Settings=1,
        UploadPhoto,
        Announcement,
        CompanyDocuments,
        CreateMailTemplate,
        Ajm,
        PrintingDesign,
        DocumentSearch,
        CustomPrintDesign,
        AbsenceConvertion
    }
}
