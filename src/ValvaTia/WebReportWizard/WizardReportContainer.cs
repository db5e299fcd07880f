using System;
using System.Collections.Generic;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Bir çalışma kitabındaki web'de yayınlanabilecek raporlar (yayınlama sihirbazının verisi).
    /// </summary>
    [Serializable]
    public class WizardReportContainer
    {
        public int WorkbookId { get; set; }

        public DateTime LastSynchronizedDate { get; set; }

        public List<WizardReportItem> Items { get; set; } = new List<WizardReportItem>();
    }
}
