/*
 * Dialog that creates or edits a report's scheduled task, working either against a wizard
 * container of reports or against a single report DTO, depending on which constructor built it.
 * SetDefaults fills the report picker and loads either defaults or the task being edited into the
 * controls. The two combo handlers keep _currentScheduledTask.UpdateFrequency, the visible
 * recurrence tab and the interval limit in step with the user's choices. On save, btnSave_Click
 * copies the control values into _currentScheduledTask and writes the task into the ScheduledTasks
 * list of each checked report, in the DTO or in the container, then sets DialogResult.OK.
 * Validation failures and conversion errors are thrown and shown as a warning, which leaves the
 * form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValvaTia.Helper;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.JsonConverters;
using ValvaTia.Shared.Models.DTOs.WebReports;
using ValvaTia.Shared.Models.NavTemplates;
using ValvaTia.WebReportWizard.FolderSelection;

namespace ValvaTia.WebReportWizard
{
    public partial class WizardScheduledTaskCard : XtraForm
    {
        /// <summary>
        /// Source of reports when built from the wizard. It is null when the form is built from a
        /// DTO, and that null decides which branch SetDefaults and btnSave_Click take.
        /// </summary>
        private readonly WizardReportContainer _wizardReportContainer;
        /// <summary>
        /// The task passed in for editing; null means a new task is being created. This form never
        /// writes to it, because edits go to _currentScheduledTask.
        /// </summary>
        private readonly WizardScheduledTaskItem _scheduledTask;
        /// <summary>
        /// Working copy that collects the control values. The frequency handler writes
        /// UpdateFrequency here, and btnSave_Click either stores this object (container path) or
        /// copies it into DTOs.
        /// </summary>
        private WizardScheduledTaskItem _currentScheduledTask;
        /// <summary>
        /// True only when an existing task was passed in. It switches btnSave_Click from adding a
        /// task to replacing one by Id, and it picks the edit title.
        /// </summary>
        private bool _updateOperation;

        /// <summary>
        /// The single report being scheduled when the form is built from a DTO; null in the
        /// container constructor. GetItemList reads it, so that method needs this constructor.
        /// </summary>
        private readonly WebReportManagementItemDto _wizardReportItem;

        public WizardScheduledTaskCard(WizardReportContainer wizardReportContainer, WizardScheduledTaskItem scheduledTask = null)
        {
            InitializeComponent();
            LocalizationHelper.localizeForm(this);
            _wizardReportContainer = wizardReportContainer;
            _scheduledTask = scheduledTask;
            SetDefaults();
        }

        public WizardScheduledTaskCard(WebReportManagementItemDto wizardReportItem, WizardScheduledTaskItem scheduledTask = null)
        {
            InitializeComponent();
            LocalizationHelper.localizeForm(this);
            _wizardReportItem = wizardReportItem;
            _scheduledTask = scheduledTask;
            SetDefaults();
        }

        /// <summary>
        /// Runs once from each constructor after localisation, so every control exists before
        /// values are pushed into it.
        /// </summary>
        private void SetDefaults()
        {
            if (_wizardReportContainer == null)
            {
                // Without a container, the picker is fed a one-item list built from
                // _wizardReportItem.
                cmbReportSelection.Properties.DataSource = GetItemList();

            }
            else
            {
                // Only reports the user ticked in the wizard are offered.
                cmbReportSelection.Properties.DataSource = _wizardReportContainer.Items.Where(p => p.Selected);
            }

            cmbReportSelection.Properties.NullValuePrompt = LocalizationHelper.localize("WizardScheduledTaskCard_ReportSelectionComboBoxNullText");
            cmbReportSelection.Properties.DisplayMember = "ReportName";
            // The Ids are the values that btnSave_Click later parses as Guids.
            cmbReportSelection.Properties.ValueMember = "Id";

            txtStartingTime.Properties.EditMask = "HH:mm";
            txtStartingDate.Properties.ShowClear = false;

            if (_wizardReportItem != null)
            {
                cmbReportSelection.Enabled = false;
                // A report given by DTO is fixed: the picker is preset to it and locked.
                cmbReportSelection.SetEditValue(_wizardReportItem.ReportId.ToGuid());
            }

            if (_scheduledTask == null)
            {
                // Assigned before the frequency combo is set below, because if setting EditValue
                // raises cmbUpdateFrequency_SelectedIndexChanged, that handler writes into this
                // object.
                _currentScheduledTask = new WizardScheduledTaskItem();
                cmbUpdateFrequency.EditValue = (int)TaskUpdateFrequencyType.Repetitive;
                cmbRecurringInterval.EditValue = (int)TaskRecurringIntervalType.Hour;
                txtStartingTime.Time = DateTime.Now;
                txtStartingDate.DateTime = DateTime.Now.Date;
            }
            else
            {
                // Edits go into a fresh instance carrying the same Id, which btnSave_Click uses to
                // find and replace the stored task.
                _currentScheduledTask = new WizardScheduledTaskItem { Id = _scheduledTask.Id };
                _currentScheduledTask.Clone(_scheduledTask);
                _updateOperation = true;
                cmbReportSelection.Enabled = false;
                cmbReportSelection.SetEditValue(_currentScheduledTask.ReportId);
                cmbUpdateFrequency.EditValue = (int)_currentScheduledTask.UpdateFrequency;
                txtStartingDate.DateTime = _currentScheduledTask.StartingDate;
                // Only hours and minutes are carried onto an arbitrary date; for example, a
                // StartingTime of 14:30:45 shows as 14:30.
                txtStartingTime.Time = new DateTime(1, 1, 1, _currentScheduledTask.StartingTime.Hours,
                    _currentScheduledTask.StartingTime.Minutes, 0);

                // Runs after cmbUpdateFrequency is set. If that change reaches
                // SetRecurringFieldsVisibility, Daily resets cmbDailyTypes to 0, and setting the
                // stored DailyType afterwards keeps that reset from winning.
                switch (_currentScheduledTask.UpdateFrequency)
                {
                    case TaskUpdateFrequencyType.Daily:
                        cmbDailyTypes.EditValue = (int)_currentScheduledTask.DailyType;
                        break;
                    case TaskUpdateFrequencyType.Weekly:
                        // The checked combos take a comma-joined string, so days {1,3,5} become
                        // "1,3,5", the same format btnSave_Click splits apart.
                        cmbWeekDays.SetEditValue(string.Join(",", _currentScheduledTask.SelectedDays));
                        break;
                    case TaskUpdateFrequencyType.Monthly:
                        txtDayOfMonth.EditValue = _currentScheduledTask.DayOfMonth;
                        cmbMonths.SetEditValue(string.Join(",", _currentScheduledTask.SelectedMonths));
                        break;
                    case TaskUpdateFrequencyType.Repetitive:
                        cmbRecurringInterval.EditValue = (int)_currentScheduledTask.RecurringIntervalType;
                        txtRecurringInterval.Text = _currentScheduledTask.RecurringInterval.ToString();
                        break;
                }
            }

            Text = _updateOperation ? LocalizationHelper.localize("WizardScheduledTaskCard_Edit") : LocalizationHelper.localize("WizardScheduledTaskCard");
        }

        /// <summary>
        /// Wraps _wizardReportItem as the only entry of a new list, so the picker and btnSave_Click
        /// can treat a DTO like a container item. Each call builds fresh objects, so changes to the
        /// returned items are not kept.
        /// </summary>
        private List<WizardReportItem> GetItemList()
        {
            var wizardReportItems = new List<WizardReportItem>();
            var scheduledTaskItems = new List<WizardScheduledTaskItem>();

            foreach (var scheduledTask in _wizardReportItem.ScheduledTasks)
            {
                // Task DTOs are converted into wizard items; a null DayOfMonth or
                // RecurringInterval becomes 0.
                scheduledTaskItems.Add(new WizardScheduledTaskItem
                {
                    Id = scheduledTask.Id,
                    ReportId = _wizardReportItem.ReportId.ToGuid(),
                    UpdateFrequency = scheduledTask.UpdateFrequency,
                    StartingDate = scheduledTask.StartingDate,
                    StartingTime = scheduledTask.StartingTime,
                    SelectedDays = scheduledTask.SelectedDays,
                    SelectedMonths = scheduledTask.SelectedMonths,
                    DayOfMonth = scheduledTask.DayOfMonth.GetValueOrDefault(),
                    RecurringInterval = scheduledTask.RecurringInterval.GetValueOrDefault(),
                    RecurringIntervalType = scheduledTask.RecurringIntervalType
                });
            }

            // ReportTemplate stays null when the DTO carries no template JSON; otherwise it is
            // deserialised with NavObjectTemplateBaseConverter.
            wizardReportItems.Add(new WizardReportItem
            {
                Id = _wizardReportItem.ReportId.ToGuid(),
                ReportName = _wizardReportItem.ReportName,
                ReportFolder = new WebReportFolderModel
                {
                    Id = _wizardReportItem.FolderId.ToString(),
                    Name = _wizardReportItem.FolderName,
                    ParentId = _wizardReportItem.FolderParentId
                },
                ReportTemplate = _wizardReportItem.ReportTemplate?.FromJson<NavObjectTemplateBase>(new NavObjectTemplateBaseConverter()),
                SelectedAuthorities = _wizardReportItem.SelectedAuthorities,
                ScheduledTasks = scheduledTaskItems
            });

            return wizardReportItems;
        }

        /// <summary>
        /// Every validation failure is thrown as an exception, so the single catch shows its
        /// message and DialogResult stays unset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checked report Ids come back as one comma-separated string, which is empty
                // when nothing is ticked.
                var ss = cmbReportSelection.Properties.GetCheckedItems().ToString();
                if (string.IsNullOrWhiteSpace(ss))
                {
                    throw new Exception(LocalizationHelper.localize("WizardScheduledTaskCard_FillBlankFieldsMessage"));
                }

                _currentScheduledTask.StartingDate = txtStartingDate.DateTime.Date;
                // Seconds are dropped, so 09:05:37 is stored as 09:05:00.
                _currentScheduledTask.StartingTime = new TimeSpan(txtStartingTime.Time.Hour, txtStartingTime.Time.Minute, 0);

                // Only the fields of the current frequency are refreshed. Values belonging to
                // other frequencies on an edited task are left as they were.
                if (_currentScheduledTask.UpdateFrequency == TaskUpdateFrequencyType.Daily)
                {
                    _currentScheduledTask.DailyType = (TaskDailyType)cmbDailyTypes.EditValue;
                }

                if (_currentScheduledTask.UpdateFrequency == TaskUpdateFrequencyType.Weekly)
                {
                    var checkedItems = cmbWeekDays.Properties.GetCheckedItems().ToString();
                    if (string.IsNullOrWhiteSpace(checkedItems))
                    {
                        throw new Exception(LocalizationHelper.localize("WizardScheduledTaskCard_FillBlankFieldsMessage"));
                    }
                    // For example, "1,3,5" becomes [1, 3, 5]; a non-numeric piece throws
                    // FormatException, which the catch reports.
                    _currentScheduledTask.SelectedDays = checkedItems.Split(',').Select(s => Convert.ToInt32(s)).ToArray();
                }

                if (_currentScheduledTask.UpdateFrequency == TaskUpdateFrequencyType.Monthly)
                {
                    var checkedItems = cmbMonths.Properties.GetCheckedItems().ToString();
                    if (string.IsNullOrWhiteSpace(checkedItems))
                    {
                        throw new Exception(LocalizationHelper.localize("WizardScheduledTaskCard_FillBlankFieldsMessage"));
                    }
                    // Convert.ToInt32 on the editor's decimal value rounds to the nearest integer,
                    // with halves going to even.
                    _currentScheduledTask.DayOfMonth = Convert.ToInt32(txtDayOfMonth.Value);
                    _currentScheduledTask.SelectedMonths = checkedItems.Split(',').Select(s => Convert.ToInt32(s)).ToArray();
                }

                if (_currentScheduledTask.UpdateFrequency == TaskUpdateFrequencyType.Repetitive)
                {
                    // The editor's upper limit comes from
                    // cmbRecurringInterval_SelectedIndexChanged: 59 for minutes and 23 otherwise.
                    _currentScheduledTask.RecurringInterval = Convert.ToInt32(txtRecurringInterval.Value);
                    _currentScheduledTask.RecurringIntervalType = (TaskRecurringIntervalType)cmbRecurringInterval.EditValue;
                }

                // Each ticked Id is parsed as a Guid, and a malformed piece throws into the catch.
                // The task is then applied to each selected report in turn.
                foreach (var reportId in ss.Split(',').Select(s => new Guid(s)))
                {
                    WizardReportItem wizardReportItem = null;

                    if (_wizardReportContainer == null)
                    {
                        // GetItemList is rebuilt for each Id. Here it only confirms that the Id
                        // belongs to _wizardReportItem, whose own ScheduledTasks list is what gets
                        // changed below.
                        wizardReportItem = GetItemList().FirstOrDefault(i => i.Id == reportId);
                    }
                    else
                    {
                        wizardReportItem = _wizardReportContainer.Items.FirstOrDefault(p => p.Id == reportId);
                    }

                    if (wizardReportItem != null)
                    {
                        if (_updateOperation)
                        {
                            if (_wizardReportItem != null && _wizardReportItem.ScheduledTasks != null)
                            {
                                // Replacement by Id removes the old DTO and appends a new one, so
                                // the edited task moves to the end of the list.
                                var oldItem = _wizardReportItem.ScheduledTasks.FirstOrDefault(p => p.Id == _currentScheduledTask.Id);
                                var newItem = new WebReportTaskDto
                                {
                                    Id = _currentScheduledTask.Id,
                                    UpdateFrequency = _currentScheduledTask.UpdateFrequency,
                                    StartingDate = _currentScheduledTask.StartingDate,
                                    StartingTime = _currentScheduledTask.StartingTime,
                                    SelectedDays = _currentScheduledTask.SelectedDays,
                                    SelectedMonths = _currentScheduledTask.SelectedMonths,
                                    DayOfMonth = _currentScheduledTask.DayOfMonth,
                                    RecurringInterval = _currentScheduledTask.RecurringInterval,
                                    RecurringIntervalType = _currentScheduledTask.RecurringIntervalType,
                                    CronExpression = _currentScheduledTask.CronExpression,
                                    Selected = _currentScheduledTask.Selected
                                };

                                _wizardReportItem.ScheduledTasks.Remove(oldItem);
                                _wizardReportItem.ScheduledTasks.Add(newItem);
                            }
                            else
                            {
                                // The container list receives _currentScheduledTask itself, not a
                                // copy.
                                var scheduledTask = wizardReportItem.ScheduledTasks.FirstOrDefault(p => p.Id == _currentScheduledTask.Id);
                                wizardReportItem.ScheduledTasks.Remove(scheduledTask);
                                wizardReportItem.ScheduledTasks.Add(_currentScheduledTask);
                            }
                        }
                        else
                        {
                            if (_wizardReportItem != null && _wizardReportItem.ScheduledTasks != null)
                            {
                                // No Id is set here, so the new DTO keeps the type's default Id.
                                var newScheduledTask = new WebReportTaskDto
                                {
                                    UpdateFrequency = _currentScheduledTask.UpdateFrequency,
                                    StartingDate = _currentScheduledTask.StartingDate,
                                    StartingTime = _currentScheduledTask.StartingTime,
                                    SelectedDays = _currentScheduledTask.SelectedDays,
                                    SelectedMonths = _currentScheduledTask.SelectedMonths,
                                    DayOfMonth = _currentScheduledTask.DayOfMonth,
                                    RecurringInterval = _currentScheduledTask.RecurringInterval,
                                    RecurringIntervalType = _currentScheduledTask.RecurringIntervalType,
                                    CronExpression = _currentScheduledTask.CronExpression,
                                    Selected = _currentScheduledTask.Selected
                                };

                                _wizardReportItem.ScheduledTasks.Add(newScheduledTask);
                            }
                            else
                            {
                                // Each ticked report gets its own copy tagged with that report's
                                // Id, so three ticked reports yield three separate tasks.
                                var newScheduledTask = new WizardScheduledTaskItem();
                                newScheduledTask.Clone(_currentScheduledTask);
                                newScheduledTask.ReportId = wizardReportItem.Id;
                                wizardReportItem.ScheduledTasks.Add(newScheduledTask);
                            }
                        }
                    }
                }

                // Reached only when no step threw; on a modal form, setting this closes it with
                // OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                AppGlobal.ShowWarning(exc.Message);
            }
        }

        private void cmbUpdateFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the working copy's frequency in step with the combo, because btnSave_Click and
            // SetRecurringFieldsVisibility both branch on this value.
            _currentScheduledTask.UpdateFrequency = (TaskUpdateFrequencyType)cmbUpdateFrequency.EditValue;
            SetRecurringFieldsVisibility();
        }

        private void cmbRecurringInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Minute caps the interval at 59, and any other interval type, such as Hour, caps it
            // at 23.
            txtRecurringInterval.Properties.MaxValue = ((TaskRecurringIntervalType)cmbRecurringInterval.EditValue == TaskRecurringIntervalType.Minute) ? 59 : 23;
        }

        /// <summary>
        /// Shows the tab page that matches the current frequency; a frequency outside these four
        /// leaves the tab as it is.
        /// </summary>
        private void SetRecurringFieldsVisibility()
        {
            switch (_currentScheduledTask.UpdateFrequency)
            {
                case TaskUpdateFrequencyType.Daily:
                    tabControlRecurrence.SelectedTabPage = tabPageDaily;
                    // Choosing Daily always resets the daily type to 0, which is why SetDefaults
                    // restores the stored value afterwards.
                    cmbDailyTypes.EditValue = 0;
                    break;
                case TaskUpdateFrequencyType.Weekly:
                    tabControlRecurrence.SelectedTabPage = tabPageWeekly;
                    break;
                case TaskUpdateFrequencyType.Monthly:
                    tabControlRecurrence.SelectedTabPage = tabPageMonthly;
                    break;
                case TaskUpdateFrequencyType.Repetitive:
                    tabControlRecurrence.SelectedTabPage = tabPageRepetitive;
                    break;
            }
        }
    }
}
