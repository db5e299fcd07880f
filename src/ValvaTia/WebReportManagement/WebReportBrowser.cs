/*
 * Shows the published web reports in a DevExpress grid and lets the user delete, edit, run, cancel
 * or inspect the history of the focused report. One shared helper instance fetches the list and
 * performs every report action. On load, lookup items are registered so that stored enum and bool
 * values appear as readable labels, and then the grid is filled. Most actions read the focused row
 * through SelectedRow, call the helper and reload the grid, restoring the previous row handle
 * where one is passed.
 */
using DevExpress.XtraEditors.Repository;
using ValvaTia.Helper;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.Models.DTOs.WebReports;
using System;
using System.Windows.Forms;

namespace ValvaTia.WebReportManagement
{
    public partial class WebReportBrowser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created once per form and used for every data call. The Close button disposes it, so no
        /// call should follow that click.
        /// </summary>
        private readonly WebReportManagementHelper _helper;
        /// <summary>
        /// Returns null when no row is focused, for example when the list is empty. Otherwise it
        /// casts the focused row object, assuming the grid is bound to the DTOs from
        /// GetBrowserItems.
        /// </summary>
        public WebReportManagementItemDto SelectedRow
        {
            get
            {
                if (gridReportsView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    return null;
                }
                return (WebReportManagementItemDto)gridReportsView.GetRow(gridReportsView.FocusedRowHandle);
            }
        }

        public WebReportBrowser()
        {
            // The helper exists before the designer code runs, so any handler raised during
            // initialization already has it.
            _helper = new WebReportManagementHelper();
            InitializeComponent();
            // Runs after InitializeComponent, because the controls must exist before their texts
            // can be localized.
            LocalizationHelper.localizeForm(this);
        }

        private void WebReportBrowser_Load(object sender, EventArgs e)
        {
            // Each item pairs a localized label with the cell value it replaces. An image index of
            // -1 means the item has no icon.
            repReportType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_ReportType_Table"), NavObjectType.TableReport, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_ReportType_QueryTable"),NavObjectType.QueryTableReport, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_ReportType_PivotTable"),NavObjectType.PivotTableReport, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_ReportType_PivotChart"),NavObjectType.PivotChartReport, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_ReportType_Chart"),NavObjectType.ChartReport, -1),
            });

            repHasDatabaseBackup.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_DatabaseBackup_Available"),true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_DatabaseBackup_Unavailable"),false,-1)
            });

            // These two labels are fixed names and are not localized.
            repSourceType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Navigator",SourceType.Navigator, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ERP",SourceType.ERP, -1),
            });

            // None maps to an empty label, so reports with no status show a blank cell.
            repDataStatusType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty,DataStatusType.None,- 1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_DatabaseBackup_Creating"),DataStatusType.DatabaseBackupUpdating,- 1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_DatabaseBackup_NotCreated"),DataStatusType.ErrorDatabaseBackup,- 1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_DatabaseBackup_Updating"),DataStatusType.DatabaseDataDetailsUpdating,- 1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_DatabaseBackup_NotUpdated"),DataStatusType.ErrorDatabaseDataDetails,- 1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LocalizationHelper.localize("WebReportBrowser_DatabaseBackup_UpToDate"),DataStatusType.DatabaseDataDetailsUpdated,- 1)
            });

            // Loaded after the lookup items are registered, so the first display already shows
            // labels instead of raw values.
            RefreshGridData();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            _helper?.Dispose();
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the selection check. With no focused row, a confirmed
            // delete does nothing.
            if (AppGlobal.ConfirmYn(LocalizationHelper.localize("WebReportBrowser_DeleteConfirmMessage")))
            {
                if (SelectedRow != null)
                {
                    _helper.UnPublishReport(SelectedRow.ReportId);

                    // Reloads the list directly without passing a row handle, so focus is left to
                    // the grid.
                    grdReports.DataSource = _helper.GetBrowserItems();
                }
            }
            grdReports.Refresh();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (SelectedRow == null) return;

            using (WebReportCard cardReportUpdate = new WebReportCard(SelectedRow))
            {
                // The handle is captured before the dialog so the refresh can refocus the same
                // grid position. It restores the position, not a particular report.
                Int32 selectedRowHandle = gridReportsView.FocusedRowHandle;
                cardReportUpdate.ShowDialog(this);
                RefreshGridData(selectedRowHandle);
            }
        }

        private void btnCancelRunningJobs_Click(object sender, EventArgs e)
        {
            if (SelectedRow == null) return;
            if (!AppGlobal.ConfirmYn(LocalizationHelper.localize("WebReportBrowser_CancelRunningJobsConfirmMessage"))) return;

            var result = _helper.CancelRunningJobs(SelectedRow.ReportId);
            // Both conditions are required. A successful call whose Data is not true still shows
            // the returned message as an error.
            if (result.Succeeded && result.Data == true)
            {
                // The button stays disabled until other code re-enables it.
                btnCancelRunningJobs.Enabled = false;
            }
            else
            {
                AppGlobal.ShowError(result.Message);
            }
            RefreshGridData(gridReportsView.FocusedRowHandle);
        }

        private void btnShowDataHistory_Click(object sender, EventArgs e)
        {
            if (SelectedRow == null) return;
            using (WebReportDataHistory frmHistory = new WebReportDataHistory(SelectedRow.ReportId))
            {
                frmHistory.ShowDialog();
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            if (SelectedRow == null) return;
            // Returns silently while a backup or detail update is in progress, so a second job is
            // never queued on top of a running one.
            if (SelectedRow.DataStatus.In(DataStatusType.DatabaseBackupUpdating, DataStatusType.DatabaseDataDetailsUpdating)) return;
            if (!AppGlobal.ConfirmYn(LocalizationHelper.localize("WebReportBrowser_RunJobConfirmMessage"))) return;

            // The source is passed with the id, so Navigator and ERP reports may be run
            // differently by the helper.
            var result = _helper.RunOneTimeJob(SelectedRow.ReportId, SelectedRow.Source);

            if (result.Succeeded)
            {
                AppGlobal.ShowInfo(LocalizationHelper.localize("WebReportBrowser_RunJobSuccessMessage"));
            }
            else
            {
                AppGlobal.ShowError(result.Message);
            }
            RefreshGridData(gridReportsView.FocusedRowHandle);
        }

        /// <summary>
        /// Replaces the data source with a fresh list each time. With no handle, focus is left as
        /// the grid sets it. RefreshGridData(3) refocuses whatever row now sits at handle 3.
        /// </summary>
        private void RefreshGridData(Int32? rowHandle = null)
        {
            grdReports.DataSource = _helper.GetBrowserItems();
            grdReports.Refresh();
            if (rowHandle != null)
            {
                gridReportsView.FocusedRowHandle = rowHandle.Value;
            }
        }

        private void gridReportsView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Only reacts when the focused row is the one at handle 0, and routes it to the same
            // handler that FocusedRowChanged uses.
            if (e.FocusedRowHandle == 0)
            {
                OnFocusedRowChanged();
            }
        }

        private void gridReportsView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            OnFocusedRowChanged();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes no handle, so the focus position is not restored.
            RefreshGridData();
        }
    }
}
