/*
 * Provides an edit dialog for one web report, covering its name, folder, access authorities and
 * scheduled tasks. On load it fetches every group and user and resolves the report's stored
 * authorities into selection entries. It then fills the text fields and binds the report's
 * scheduled tasks to a grid. The item passed to the constructor is shared state: the folder
 * picker, the authority dialog, the task card dialogs and the delete handler all change that same
 * instance in place. Save validates the name, copies it into the item and passes the whole item to
 * the helper.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using ValvaTia.Helper;
using ValvaTia.Shared;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.JsonConverters;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.DTOs.WebReports;
using ValvaTia.Shared.Models.NavTemplates;
using ValvaTia.WebReportWizard;
using ValvaTia.WebReportWizard.FolderSelection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ValvaTia.WebReportManagement
{
    public partial class WebReportCard : XtraForm
    {
        /// <summary>
        /// Supplies the report's authorities, scheduled tasks and stored folder, and saves the
        /// finished item.
        /// </summary>
        private readonly WebReportManagementHelper _helper;

        private readonly WizardReportHelper _wizardReportHelper;

        /// <summary>
        /// This is the instance every handler edits in place; the constructor assigns it only when
        /// a non-null item is passed.
        /// </summary>
        private readonly WebReportManagementItemDto _webReportItem;

        /// <summary>
        /// Fetched once in Load and handed to the group and user selection dialog together with
        /// _allUsers.
        /// </summary>
        private List<AuthoritySelectionItemDto> _allGroups;

        private List<AuthoritySelectionItemDto> _allUsers;

        public WebReportCard(WebReportManagementItemDto webReportItem)
        {
            InitializeComponent();

            LocalizationHelper.localizeForm(this);

            _helper = new WebReportManagementHelper();

            _wizardReportHelper = new WizardReportHelper();


            // Only a supplied item is stored, and the window caption then shows its report name.
            if (webReportItem != null)
            {
                _webReportItem = webReportItem;

                Text = _webReportItem.ReportName;
            }
        }

        private void WebReportCard_Load(object sender, EventArgs e)
        {
            // The order of steps matters. Authorities must be resolved before SetTextValues,
            // because the authority button text comes from SelectedAuthorityNames, which reads the
            // entries GetReportItemAuthorities appends.
            _allGroups = _wizardReportHelper.GetGroups();

            _allUsers = _wizardReportHelper.GetUsers();

            GetReportItemAuthorities();

            SetTextValues();

            // The tasks loaded from the helper replace whatever ScheduledTasks list the item
            // arrived with, and the grid is then bound to that list.
            _webReportItem.ScheduledTasks = _helper.GetScheduledTasksByWebReportId(_webReportItem.ReportId);

            LoadScheduledTaskDataSource();

            // The start time column both edits and displays in 24-hour "HH:mm" form.
            repStartTime.EditMask = "HH:mm";
            repStartTime.Mask.UseMaskAsDisplayFormat = true;

            // Each entry pairs a localized label with a TaskUpdateFrequencyType value; the image
            // index of -1 means the entry shows no image.
            repUpdateFrequencyType.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(LocalizationHelper.localize("WizardScheduledTaskCard_CmbUpdateFrequency_0"),
                    TaskUpdateFrequencyType.EveryDay, -1),
                new ImageComboBoxItem(LocalizationHelper.localize("WizardScheduledTaskCard_CmbUpdateFrequency_1"),
                    TaskUpdateFrequencyType.Weekly, -1),
                new ImageComboBoxItem(LocalizationHelper.localize("WizardScheduledTaskCard_CmbUpdateFrequency_2"),
                    TaskUpdateFrequencyType.Monthly, -1),
                new ImageComboBoxItem(LocalizationHelper.localize("WizardScheduledTaskCard_CmbUpdateFrequency_3"),
                    TaskUpdateFrequencyType.RecurringInterval, -1)
            });
        }

        private IEnumerable<WebReportTaskDto> ScheduledTaskDataSource
        {
            // The getter returns null if the grid's source is not a sequence of WebReportTaskDto.
            get => grdScheduledTasks.DataSource as IEnumerable<WebReportTaskDto>;
            set
            {
                grdScheduledTasks.DataSource = value;
                grdScheduledTasks.RefreshDataSource();
            }
        }

        /// <summary>
        /// Rebinds the grid after every add, edit or delete. With no tasks, both the edit and
        /// delete buttons are disabled and the grid selection is cleared. With tasks, only delete
        /// is enabled here; edit is enabled by the SelectionChanged handler once rows are selected.
        /// </summary>
        private void LoadScheduledTaskDataSource()
        {
            ScheduledTaskDataSource = _webReportItem.ScheduledTasks;

            if (ScheduledTaskDataSource.Any() == false)
            {
                btnEditTask.Enabled = false;

                btnDeleteTask.Enabled = false;

                grdScheduledTasksView.ClearSelection();
            }
            else
            {
                btnDeleteTask.Enabled = true;
            }

            grdScheduledTasks.RefreshDataSource();

            grdScheduledTasks.Refresh();
        }

        private void SetTextValues()
        {
            txtExcelFileName.Text = _webReportItem.ExcelFileName;

            // Deserializes the JSON template with the custom converter to read the worksheet name;
            // the null-conditional operator skips the whole chain, so a null template leaves the
            // field empty.
            txtExcelSheetName.Text = _webReportItem.ReportTemplate?.FromJson<NavObjectTemplateBase>(new JsonConverter[] { new NavObjectTemplateBaseConverter() }).WorksheetName;

            txtWebReportName.Text = _webReportItem.ReportName;

            btnEditFolderSelection.Text = _webReportItem.FolderName;

            btnEditReportAuth.Text = _webReportItem.SelectedAuthorityNames;
        }

        /// <summary>
        /// Resolves authority records into selection entries and appends them to
        /// SelectedAuthorities. Because it appends rather than replaces, a second call would add
        /// duplicate entries.
        /// </summary>
        private void GetReportItemAuthorities()
        {
            var authorities = _helper.FindReportAuthorities(_webReportItem.ReportId);

            var reportAuthorityIds = authorities.FindAll(p => p.Type == AuthorityType.Group).Select(s => s.Id)
                .ToArray();

            // If the report has no group-type authority, every group with SuperFlag equal to 1 is
            // added. Otherwise a group is added when any authority, of any type, has the same Id
            // and equal CustomProperties. For example, an authority for group 2 with matching
            // properties adds group 2.
            var groups = reportAuthorityIds.Length == 0
                ? _wizardReportHelper.GetGroups().FindAll(p => p.SuperFlag == 1)
                : _wizardReportHelper.GetGroups().FindAll(g => authorities.Any(a => g.Id == a.Id && a.CustomProperties.IsEqual(g.CustomProperties)));

            _webReportItem.SelectedAuthorities.AddRange(groups);

            var reportUserIds = authorities.FindAll(p => p.Type == AuthorityType.User).Select(s => s.Id).ToArray();

            var users = _wizardReportHelper.GetUsers().FindAll(g => g.Id.In(reportUserIds));

            _webReportItem.SelectedAuthorities.AddRange(users);

            // The logged-in user's own entry, if present, is checked and locked so it cannot be
            // unchecked in the selection dialog.
            var user = _webReportItem.SelectedAuthorities.FirstOrDefault(p =>
                p.Id == AppGlobal.ErpInfo.loggedinUserNr && p.Type == AuthorityType.User);

            if (user != null)
            {
                user.Selected = true;

                user.DisableCheck = true;
            }
        }

        private void btnEditFolderSelection_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker is seeded with the item's current folder. On OK the chosen folder is
            // taken. On any other result the folder stored for this report is reloaded, which also
            // discards an unsaved pick made earlier in this card.
            using (var navigator = new FolderSelectionBrowser())
            {
                var selectedFolder = new WebReportFolderModel
                {
                    Id = _webReportItem.FolderId.ToString(),

                    Name = _webReportItem.FolderName,

                    ParentId = _webReportItem.FolderParentId,

                    Source = _webReportItem.Source
                };

                navigator.SetFolderModel(selectedFolder);

                navigator.ShowDialog(this);

                WebReportFolderModel newSelectedFolder;

                if (navigator.DialogResult == DialogResult.OK)
                {
                    newSelectedFolder = navigator.GetFolderModel();
                }
                else
                {
                    var currentFolder = _helper.GetReportItemFolder(_webReportItem.ReportId);

                    newSelectedFolder = new WebReportFolderModel
                    {
                        Id = currentFolder.Id.ToString(),

                        Name = currentFolder.Name,

                        ParentId = currentFolder.ParentId
                    };
                }

                // The folder model holds its Id as a string, so it is converted back to an int for
                // the item.
                _webReportItem.FolderId = Convert.ToInt32(newSelectedFolder.Id);

                _webReportItem.FolderName = newSelectedFolder.Name;

                _webReportItem.FolderParentId = newSelectedFolder.ParentId;

                btnEditFolderSelection.Text = _webReportItem.FolderName;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ValidateInputs signals failure by throwing. The exception message is shown as a warning
        /// and the dialog stays open; only a successful save sets DialogResult to OK, which closes
        /// the modal form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ValidateInputs();

                _webReportItem.ReportName = txtWebReportName.Text;

                _helper.SaveReportItem(_webReportItem);

                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                AppGlobal.ShowWarning(exc.Message);
            }
        }

        private void ValidateInputs()
        {
            if (String.IsNullOrEmpty(txtWebReportName.Text))
            {
                throw new Exception(LocalizationHelper.localize("WebReportCard_ReportNameEmpty"));
            }

            // The current report id is passed along with the name to the duplicate-name check.
            if (_wizardReportHelper.IsGivenReportNameExistsOnDatabase(txtWebReportName.Text,
                    _webReportItem.ReportId))
            {
                throw new Exception(LocalizationHelper.localize("WebReportCard_ReportNameExists"));
            }
        }

        private void btnEditReportAuth_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog receives the item's SelectedAuthorities list itself. The button text is
            // refreshed afterward whatever the dialog result was.
            using (var f = new WizardReportGroupUserSelection(_allGroups, _allUsers, _webReportItem.SelectedAuthorities))
            {
                f.ShowDialog();
            }

            btnEditReportAuth.Text = _webReportItem.SelectedAuthorityNames;
        }

        private void tabControlDetails_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The task buttons are shown only while the page named "tabPageWebReportTask" is
            // active; the check depends on that exact page Name.
            if (e.Page.Name == "tabPageWebReportTask")
            {
                btnAddNewTask.Visible = true;

                btnEditTask.Visible = true;

                btnDeleteTask.Visible = true;
            }
            else
            {
                btnAddNewTask.Visible = false;

                btnEditTask.Visible = false;

                btnDeleteTask.Visible = false;
            }
        }

        private void btnAddNewTask_Click(object sender, EventArgs e)
        {
            // A null task argument opens the card for a new task, and the grid is reloaded
            // whatever the dialog result.
            using (var f = new WizardScheduledTaskCard(_webReportItem, null))
            {
                f.ShowDialog();

                LoadScheduledTaskDataSource();
            }
        }

        private void btnEditTask_Click(object sender, EventArgs e)
        {
            try
            {
                // Selection is read from each DTO's Selected flag rather than the grid's selected
                // rows, and exactly one task must be flagged.
                if (ScheduledTaskDataSource.Any(p => p.Selected) == false)
                {
                    throw new Exception(LocalizationHelper.localize("WizardScheduledTaskBrowser_SelectScheduledTaskMessage"));
                }

                if (ScheduledTaskDataSource.Count(p => p.Selected) > 1)
                {
                    throw new Exception(LocalizationHelper.localize("WizardScheduledTaskBrowser_SelectOnlyOneScheduledTaskMessage"));
                }

                var scheduledTask = ScheduledTaskDataSource.FirstOrDefault(p => p.Selected);

                // The chosen task is copied into the card's item type. Nullable DayOfMonth and
                // RecurringInterval become 0 when unset, and the report id is converted to a Guid.
                var newScheduledTask = new WizardScheduledTaskItem
                {
                    Id = scheduledTask.Id,
                    ReportId = _webReportItem.ReportId.ToGuid(),
                    UpdateFrequency = scheduledTask.UpdateFrequency,
                    StartingDate = scheduledTask.StartingDate,
                    StartingTime = scheduledTask.StartingTime,
                    SelectedDays = scheduledTask.SelectedDays,
                    SelectedMonths = scheduledTask.SelectedMonths,
                    DayOfMonth = scheduledTask.DayOfMonth.GetValueOrDefault(),
                    RecurringInterval = scheduledTask.RecurringInterval.GetValueOrDefault(),
                    RecurringIntervalType = scheduledTask.RecurringIntervalType,
                    Selected = scheduledTask.Selected
                };

                using (var f = new WizardScheduledTaskCard(_webReportItem, newScheduledTask))
                {
                    f.ShowDialog();

                    // The grid is reloaded only when the card closes with OK.
                    if (f.DialogResult == DialogResult.OK)
                    {
                        LoadScheduledTaskDataSource();
                    }
                }
            }
            catch (Exception exc)
            {
                AppGlobal.ShowWarning(exc.Message);
            }
        }

        private void grdScheduledTasksView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (sender is GridView grdView)
            {
                // Editing is enabled whenever the grid has at least one selected row, regardless
                // of each DTO's Selected flag.
                var anySelection = grdView.GetSelectedRows().Any();

                btnEditTask.Enabled = anySelection;
            }
        }

        private void btnDeleteTask_Click(object sender, EventArgs e)
        {
            try
            {

                if (ScheduledTaskDataSource.Any(p => p.Selected) == false)
                {
                    throw new Exception(LocalizationHelper.localize("WebReportCard_SelectTaskMessage"));
                }

                // Nothing is removed unless the user confirms.
                var deleteYn = AppGlobal.ConfirmYn(LocalizationHelper.localize("WizardScheduledTaskBrowser_TaskDeleteConfirmMessage"));

                if (deleteYn == false)
                {
                    return;
                }

                // The selected tasks are copied to a list first, because the grid's source is the
                // same list that Remove changes inside the loop. Removal only changes the item's
                // list in memory; this handler makes no helper call.
                foreach (var scheduledTask in ScheduledTaskDataSource.Where(p => p.Selected).ToList())
                {
                    var deleteItem = _webReportItem?.ScheduledTasks.FirstOrDefault(p => p.Id == scheduledTask.Id);

                    _webReportItem?.ScheduledTasks.Remove(deleteItem);
                }

                LoadScheduledTaskDataSource();
            }
            catch (Exception exc)
            {
                AppGlobal.ShowWarning(exc.Message);
            }
        }
    }
}
