using DevExpress.XtraEditors;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Yayınlama sihirbazının bir adımı (WizardReportPage sayfaları sırayla gösterir).
    /// </summary>
    public class WizardReportPageBase : XtraUserControl
    {
        /// <summary>
        /// Sayfa yeniden gösterildiğinde verisini tazeler.
        /// </summary>
        public virtual void RefreshPage()
        {
        }

        /// <summary>
        /// Bir sonraki adıma geçmeden önce sayfayı doğrular.
        /// </summary>
        public virtual bool ValidatePage()
        {
            return true;
        }
    }
}
