using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;

namespace ValvaTia.WebReportManagement
{
    public partial class WebReportBrowser
    {
        /// <summary>
        /// Seçili rapora göre düğmeleri açar: veri yenilenirken yalnızca iptal, yenilenmiyorsa hemen çalıştır.
        /// </summary>
        private void OnFocusedRowChanged()
        {
            var row = SelectedRow;
            var hasRow = row != null;
            var updating = hasRow && row.DataStatus.In(DataStatusType.DatabaseBackupUpdating, DataStatusType.DatabaseDataDetailsUpdating);

            btnDelete.Enabled = hasRow;
            btnUpdate.Enabled = hasRow;
            btnShowDataHistory.Enabled = hasRow;
            btnRunJob.Enabled = hasRow && !updating;
            btnCancelRunningJobs.Enabled = updating;
        }
    }
}
