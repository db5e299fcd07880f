namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Yayınlama listesindeki bir rapor satırı olarak tanınan tür (WizardReportPublish'in fare tıklamasında ad temizleme düğmesi için).
    /// </summary>
    public class ReportModel
    {
    }
}
