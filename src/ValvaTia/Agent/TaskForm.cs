/*
 * A dialog for creating or editing a scheduled task record (TaskRec). On load it copies the record
 * into the controls and shows only the tabs that fit the task type and schedule type. On save it
 * validates the input, checks the Excel file's password if the file is protected, writes every
 * control back into the same record and passes it to TasksHelper.saveTask. When that returns a
 * positive id, it registers a scheduler job and closes with OK. The record held in _task, plus
 * isFileProtected and taskId, is the state that all the handlers read and change.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using ValvaTia.Helper;
using DevExpress.XtraTab;
using ValvaTia.Shared;
using System.Globalization;

namespace ValvaTia.Agent
{
    public partial class TaskForm : XtraForm
    {
        #region PrivateMembers

        /// <summary>
        /// The record that every method reads from and writes into. A new task starts with status
        /// 1. saveTask changes this object in place, so a record passed to the constructor is
        /// modified directly.
        /// </summary>
        private TaskRec _task = new TaskRec { status = 1 };
        /// <summary>
        /// Set by saveTask to the id returned by TasksHelper.saveTask; a value above zero means the
        /// save succeeded.
        /// </summary>
        public int taskId;
        /// <summary>
        /// Set when a file is opened or its password is tested, then copied into
        /// _task.fileProtected on save.
        /// </summary>
        public Boolean isFileProtected = false;

        #endregion

        #region ClassInit

        /// <summary>
        /// A null task keeps the default new record, so the rest of the form never has to check
        /// _task for null.
        /// </summary>
        public TaskForm(TaskRec task)
        {
            InitializeComponent();
            if (task != null)
            {
                _task = task;
            }
        }

        #endregion

        #region FormLoade

        private void TaskForm_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);

            // An existing record (lRef > 0) or one opened from a model shows its stored values,
            // and its task type is locked. A new task hides the details tabs until a type is
            // chosen.
            if (_task.lRef > 0 || _task.openedFromModel)
            {
                txtName.Text = _task.name;
                if (_task.fileProtected)
                {
                    txtFilePassword.Text = _task.filePassword;
                    txtFilePassword.Enabled = true;
                    btnTest.Enabled = true;
                }

                // Matches items by their stored Value rather than by position; for example,
                // taskType 7 selects whichever item carries Value 7.
                for (int i = 0; i < cmbTaskType.Properties.Items.Count; i++)
                {
                    if ((int)((ComboBoxItem)cmbTaskType.Properties.Items[i]).Value == _task.taskType)
                    {
                        cmbTaskType.SelectedIndex = i;
                        break;
                    }
                }
                cmbTaskType.Enabled = false;
            }
            else
            {
                tabControlDetails.Visible = false;
            }

            // Shrinks the form by the hidden tab control's height.
            // cmbTaskType_SelectedIndexChanged adds the height back only while the control is
            // hidden, so the form is resized once in each direction.
            if (!tabControlDetails.Visible)
            {
                this.Height = this.Height - tabControlDetails.Height;
            }
        }

        #endregion

        #region ShowTabs

        /// <summary>
        /// Type 7 shows the Excel tab; types 3 and 6 show the model tab unless the task came from a
        /// model; every type except 6 shows the email tab. The Excel tab is selected when visible,
        /// otherwise the model tab.
        /// </summary>
        public void showTabs(int type)
        {
            this.tabPageExcel.PageVisible = type == 7;
            this.tabPageModel.PageVisible = !_task.openedFromModel && (type == 3 || type == 6);
            this.tabPageEmail.PageVisible = type != 6;
            tabControlDetails.SelectedTabPage = tabPageExcel.PageVisible ? tabPageExcel : tabPageModel;


            // Restores the stored recurrence by item Value, in the same way as the task-type loop
            // in TaskForm_Load.
            for (int i = 0; i < cmbRecurrence.Properties.Items.Count; i++)
            {
                if ((int)((ComboBoxItem)cmbRecurrence.Properties.Items[i]).Value == _task.scheduleType)
                {
                    cmbRecurrence.SelectedIndex = i;
                    break;
                }
            }

            //Load Models
            if (tabPageModel.PageVisible)
            {
                if (type == 3)
                {
                    // Type 3 loads models of category "4". On a Logo ERP the third argument
                    // follows the user's admin flag; otherwise true is passed. All other model
                    // types load categories "1,2,6,7".
                    if (AppGlobal.parentErpType == AppConstants.ERP_TYPE_LOGO)
                        gridControlModels.DataSource = new DynamicModelHelper().getDynamicModels("4", false, AppGlobal.ErpInfo.isAdminUser);
                    else
                        gridControlModels.DataSource = new DynamicModelHelper().getDynamicModels("4", false, true);
                }
                else
                {

                    gridControlModels.DataSource = new DynamicModelHelper().getDynamicModels("1,2,6,7", true, AppGlobal.ErpInfo.isAdminUser);
                }

                // Re-focuses the previously saved model only when there is one and the grid has
                // rows to search.
                if (!String.IsNullOrEmpty(_task.execString) && gridViewModels.RowCount > 0)
                {
                    setFocusedGridRow();
                }
            }


            if (tabPageExcel.PageVisible)
            {
                // Turns a null execString into an empty text box.
                txtFileName.Text = String.IsNullOrEmpty(_task.execString) ? String.Empty : _task.execString;
            }

            showEmailTab();
        }

        public void showRecurrenceTabs()
        {
            tabControlRecurrence.Visible = true;
            // Places the first-run panel just under the recurrence tabs, overlapping them by 8
            // pixels.
            panelFirstRun.Top = tabControlRecurrence.Top + tabControlRecurrence.Height - 8;
            switch (_task.scheduleType)
            {
                case 1:
                    tabControlRecurrence.SelectedTabPage = tabPageWeekly;
                    if (!String.IsNullOrEmpty(_task.dayList))
                    {
                        // Stored lists look like "#1#3#5": replacing '#' gives ",1,3,5", and
                        // Remove(0, 1) drops the leading comma, leaving "1,3,5" for the check-list
                        // editor. This relies on the leading '#' that saveTask always adds.
                        string days = _task.dayList.Replace("#", ",").Remove(0, 1);
                        cmbWeekDays.SetEditValue(days);
                    }
                    break;
                case 2:
                    tabControlRecurrence.SelectedTabPage = tabPageMonthly;

                    // With no stored day, the monthly day defaults to today's day of the month.
                    if (String.IsNullOrEmpty(_task.monthOfDate))
                        spinEditDays.Text = Convert.ToString(DateTime.Today.Day);
                    else
                        spinEditDays.Text = _task.monthOfDate;

                    if (!String.IsNullOrEmpty(_task.monthList))
                    {
                        string days = _task.monthList.Replace("#", ",").Remove(0, 1);
                        cmbMonths.SetEditValue(days);
                    }
                    break;
                case 3:
                    // Type 3 has no recurrence options, so the tabs are hidden and the first-run
                    // panel moves up to take their place.
                    tabControlRecurrence.Visible = false;
                    panelFirstRun.Top = tabControlRecurrence.Top + 1;
                    break;
                case 4:
                    tabControlRecurrence.SelectedTabPage = tabPageRecurring;

                    if (String.IsNullOrEmpty(_task.monthOfDate))
                        txtRecurringInterval.Text = Convert.ToString(DateTime.Today.Day);
                    else
                        txtRecurringInterval.Text = _task.monthOfDate;

                    // A list containing '#' comes from the monthly format, and an empty list has
                    // no value, so both fall back to the first interval. A plain number is used
                    // directly as the selected index.
                    if (String.IsNullOrEmpty(_task.monthList) || _task.monthList.Contains("#"))
                        cmbRecurringInterval.SelectedIndex = 0;
                    else
                        cmbRecurringInterval.SelectedIndex = Convert.ToInt32(_task.monthList);
                    break;
                case 5: //Daily
                    tabControlRecurrence.SelectedTabPage = tabPageDaily;


                    // Split keeps the empty part before the leading '#'. "#1#2#3#4#5" gives 6
                    // parts and selects index 0 (weekdays); the seven-day list saved by saveTask
                    // gives 8 parts and selects index 1.
                    string[] days1 = _task.dayList.Split('#');

                    cmbDays.SelectedIndex = days1.Length == 6 ? 0 : 1;
                    break;
            }

            // Dates are stored as "ddMMyyyy" strings, the same format saveTask writes. ParseExact
            // throws on any other layout.
            dateEditFirstRun.Properties.EditMask = "dd.MM.yyyy";
            if (String.IsNullOrEmpty(_task.startDate))
            {
                // With no stored values, first run defaults to today, start time to now and
                // validity to one year from today.
                dateEditFirstRun.DateTime = DateTime.Today;
            }
            else
            {
                dateEditFirstRun.DateTime = DateTime.ParseExact(_task.startDate, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None);
            }

            timeEditStart.Properties.EditMask = "HH:mm";
            if (String.IsNullOrEmpty(_task.startTime))
            {
                timeEditStart.Time = DateTime.Now;
            }
            else
            {
                // The time string is parsed with the current culture; saveTask stores
                // timeEditStart.Text, which uses the "HH:mm" mask.
                timeEditStart.Time = Convert.ToDateTime(_task.startTime);
            }

            dateEditValidity.Properties.EditMask = "dd.MM.yyyy";
            if (String.IsNullOrEmpty(_task.deadDate))
            {
                dateEditValidity.DateTime = DateTime.Today.AddYears(1);
            }
            else
            {
                dateEditValidity.DateTime = DateTime.ParseExact(_task.deadDate, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None);
            }


        }

        public void showEmailTab()
        {
            // Sending mail can only be turned on when an SMTP server is configured in settings.
            SettingsRec settings = new SettingsHelper().getSettings();
            chkSendEmail.Enabled = !String.IsNullOrEmpty(settings.smtpServer);

            // sendEmail is a set of bit flags: 1 = send, 2 = attach the file, 4 = mail on error.
            // For example, 7 = 1 + 2 + 4 turns on all three.
            chkSendEmail.Checked = (_task.sendEmail & 1) != 0;
            txtMailTo.Text = _task.mailTo;
            txtMailSubject.Text = _task.mailSubject;
            txtMailBCC.Text = _task.mailBCC;
            txtMailCC.Text = _task.mailCC;
            memoMailBody.Text = _task.mailBody;
            // Attachment is only checked for the two values that include both send and attach (3
            // and 7), and only when the task has an Excel file.
            this.chkAttachFile.Checked = tabPageExcel.PageVisible && (_task.sendEmail == 3 || _task.sendEmail == 7);
            this.chkAttachmentCopy.Checked = _task.isTempFile > 0;
            this.chkAttachmentZip.Checked = _task.isZipFile > 0;
            // Any value of 4 or more includes the mail-on-error flag, because saveTask only ever
            // produces values from 0 to 7.
            this.chkMailOnError.Checked = _task.sendEmail > 3;
            this.txtMailOnError.Text = _task.mailOnError;
        }

        #endregion

        #region DetailsHelper

        /// <summary>
        /// Focuses the grid row whose physical name equals the stored execString, using an exact,
        /// case-sensitive match. If nothing matches, the focus is left where it was.
        /// </summary>
        private void setFocusedGridRow()
        {
            string mnModel = _task.execString;
            if (_task.taskType == 6)
            {
                // Type 6 stores "name|ref", written by getSelectedModelString, so only the part
                // before the '|' is compared.
                mnModel = mnModel.Split('|')[0];
            }

            for (int i = 0; i < gridViewModels.RowCount; i++)
            {
                // GetRowHandle turns each visible index into a row handle, so the search follows
                // the grid's current sort and filter.
                if (((DynamicModelRec)gridViewModels.GetRow(gridViewModels.GetRowHandle(i))).RPG_PHYSICAL_NAME.Equals(mnModel))
                {
                    gridViewModels.FocusedRowHandle = gridViewModels.GetRowHandle(i);
                    break;
                }
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region btn Open Excel

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Filter = LocalizationHelper.localize("TaskForm_ExcelFileFormats");
            dialog.Title = LocalizationHelper.localize("TaskForm_OpenExcelFile");

            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                txtFileName.Text = dialog.FileName;
                // A newly chosen file clears any old password, so it is never sent with a
                // different file.
                txtFilePassword.Text = String.Empty;

                TasksHelper taskHelper = new TasksHelper(AppGlobal.baseConnectionString);
                string errorMessage = String.Empty;
                // A protected file enables the password box and the test button; the report-type
                // check then waits for testFilePassword, which has the password.
                isFileProtected = taskHelper.checkFileProtected(txtFileName.Text);

                if (isFileProtected)
                {
                    txtFilePassword.Enabled = true;
                    btnTest.Enabled = true;
                    txtFilePassword.Focus();
                }
                else
                {
                    txtFilePassword.Enabled = false;
                    btnTest.Enabled = false;

                    // For an unprotected file, the report check runs now with an empty password,
                    // and the file name is cleared if the check fails so the file cannot be saved.
                    if (!taskHelper.checkFileIsXlSmartReport(txtFileName.Text, String.Empty, ref errorMessage))
                    {
                        XtraMessageBox.Show(errorMessage, LocalizationHelper.localize("TaskForm_Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtFileName.Text = String.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while inspecting the file is logged and shown only as a generic
                // localized warning.
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                XtraMessageBox.Show(LocalizationHelper.localize("TaskForm_OpenFileError"), LocalizationHelper.localize("TaskForm_FileError"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Selected Cell Change

        private void cmbTaskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reveals the details tabs the first time a type is chosen for a new task, undoing the
            // shrink done in TaskForm_Load.
            if (!tabControlDetails.Visible)
            {
                this.Height = this.Height + tabControlDetails.Height;
                tabControlDetails.Visible = true;
            }

            showTabs(Convert.ToInt32(cmbTaskType.EditValue));
        }

        #endregion

        #region SaveTask

        private void btnOK_Click(object sender, EventArgs e)
        {
            saveTask();
        }

        private void cmbRecurrence_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the new schedule type into the record first, because showRecurrenceTabs reads
            // it from _task rather than from the combo.
            _task.scheduleType = (int)cmbRecurrence.EditValue;
            showRecurrenceTabs();
        }

        private void chkSendEmail_CheckedChanged(object sender, EventArgs e)
        {
            txtMailTo.Enabled = chkSendEmail.Checked;
            txtMailCC.Enabled = chkSendEmail.Checked;
            lblMailCC.Enabled = chkSendEmail.Checked;
            txtMailBCC.Enabled = chkSendEmail.Checked;
            lblMailBCC.Enabled = chkSendEmail.Checked;
            lblMailTo.Enabled = chkSendEmail.Checked;
            lblMailSubject.Enabled = chkSendEmail.Checked;
            lblMailBody.Enabled = chkSendEmail.Checked;
            txtMailSubject.Enabled = chkSendEmail.Checked;
            memoMailBody.Enabled = chkSendEmail.Checked;
            // Task type 3 never allows an attachment. The copy and zip options need both sending
            // and attaching turned on.
            chkAttachFile.Enabled = chkSendEmail.Checked && !((int)cmbTaskType.EditValue == 3);
            chkAttachmentCopy.Enabled = chkAttachFile.Checked && chkSendEmail.Checked;
            chkAttachmentZip.Enabled = chkAttachFile.Checked && chkSendEmail.Checked;
        }

        private void chkAttachFile_CheckedChanged(object sender, EventArgs e)
        {
            // Follows only the attach box, without checking chkSendEmail again.
            this.chkAttachmentCopy.Enabled = this.chkAttachFile.Checked;
            this.chkAttachmentZip.Enabled = this.chkAttachFile.Checked;
        }

        private void chkMailOnError_CheckedChanged(object sender, EventArgs e)
        {
            txtMailOnError.Enabled = this.chkMailOnError.Checked;
        }

        private String getSelectedModelString(int taskType)
        {
            string execString = String.Empty;

            // Returns an empty string when no row is focused. For type 6 it appends the row's
            // reference, e.g. "name|12", which setFocusedGridRow splits back apart.
            object obj = this.gridViewModels.GetRow(this.gridViewModels.FocusedRowHandle);
            if (obj != null && obj is DynamicModelRec)
            {
                DynamicModelRec selectedRow = (DynamicModelRec)obj;

                execString = selectedRow.RPG_PHYSICAL_NAME;
                if (taskType == 6)
                {
                    execString = execString + "|" + selectedRow.RPG_REF.ToString();
                }
            }
            return execString;
        }

        public void saveTask()
        {
            string errorString = String.Empty;
            // The && means the file password is tested only after the basic input is valid. Both
            // checks write into the same errorString.
            if (validateInput(ref errorString) && testFilePassword(ref errorString))
            {
                _task.name = txtName.Text;
                _task.taskType = (int)cmbTaskType.EditValue;
                // A task opened from a model keeps its existing execString. Otherwise the value is
                // the Excel path or the selected model, depending on which tab is shown.
                if (!_task.openedFromModel)
                {
                    _task.execString = (tabPageExcel.PageVisible ? txtFileName.Text : getSelectedModelString(_task.taskType));
                }


                _task.scheduleType = (int)cmbRecurrence.EditValue;
                _task.startTime = timeEditStart.Text;
                _task.startDate = dateEditFirstRun.DateTime.ToString("ddMMyyyy");
                // Clears every schedule field first, so the record keeps only the fields that
                // belong to the chosen type.
                _task.dayList = string.Empty;
                _task.monthOfDate = string.Empty;
                _task.monthList = string.Empty;
                _task.lastExecDate = string.Empty;

                _task.filePassword = txtFilePassword.Text;
                _task.fileProtected = isFileProtected;

                switch (_task.scheduleType)
                {
                    case 1:
                        // Reverses the parsing in showRecurrenceTabs: "1, 3, 5" becomes "1,3,5",
                        // then "1#3#5", then "#1#3#5".
                        _task.dayList = Convert.ToString(cmbWeekDays.EditValue).Replace(" ", "").Replace(',', '#').Insert(0, "#");
                        break;
                    case 4:
                        _task.monthOfDate = txtRecurringInterval.Text;
                        // Stores the interval combo's EditValue; showRecurrenceTabs later uses
                        // this number as the selected index.
                        _task.monthList = Convert.ToString(cmbRecurringInterval.EditValue);
                        break;
                    case 2:
                        _task.monthOfDate = spinEditDays.Text;
                        _task.monthList = Convert.ToString(cmbMonths.EditValue).Replace(" ", "").Replace(',', '#').Insert(0, "#");
                        break;
                    case 3:
                        break;
                    // Covers daily (5) and any other type. Weekdays 1 to 5 are always stored, and
                    // cmbDays value 2 adds 6 and 7.
                    default:
                        _task.dayList = "#1#2#3#4#5";

                        if ((int)cmbDays.EditValue == 2)
                        {
                            _task.dayList += "#6#7";
                        }
                        break;
                }

                if (chkSendEmail.Checked)
                {
                    _task.mailSystem = 1;
                    _task.mailTo = txtMailTo.Text;
                    _task.mailSubject = txtMailSubject.Text;
                    _task.mailBCC = txtMailBCC.Text;
                    _task.mailCC = txtMailCC.Text;
                    _task.mailBody = memoMailBody.Text;
                    // Sets the send flag (1) and adds 2 when the file is attached.
                    _task.sendEmail = 1 + (chkAttachFile.Checked ? 2 : 0);//Flag for attachment
                    _task.isTempFile = chkAttachmentCopy.Checked ? 1 : 0;
                    _task.isZipFile = chkAttachmentZip.Checked ? 1 : 0;
                }
                else
                {
                    _task.mailSystem = 1;
                    _task.mailTo = String.Empty;
                    _task.mailBCC = String.Empty;
                    _task.mailCC = String.Empty;
                    _task.mailSubject = String.Empty;
                    _task.mailBody = String.Empty;
                    _task.sendEmail = 0; //Flag
                    _task.isTempFile = 0;
                    _task.isZipFile = 0;
                }

                if (chkMailOnError.Checked)
                {
                    _task.mailOnError = this.txtMailOnError.Text;
                    // Adds the error flag on top of the send flags; for example, 3 + 4 = 7. With
                    // no mail it gives 0 + 4 = 4.
                    _task.sendEmail = _task.sendEmail + 4;
                }
                else
                {
                    _task.mailOnError = String.Empty;
                }

                _task.deadDate = dateEditValidity.DateTime.ToString("ddMMyyyy");

                // A positive lRef marks an existing record, so only the modified fields are
                // stamped; a new record gets the created fields.
                if (_task.lRef > 0)
                {
                    _task.modifiedBy = AppGlobal.ErpInfo.loggedinUserNr;
                    _task.modifiedDate = DateTime.Now;
                }
                else
                {
                    _task.createdBy = AppGlobal.ErpInfo.loggedinUserNr;
                    _task.createdDate = DateTime.Now;
                }

                TasksHelper taskHelper = new TasksHelper(AppGlobal.baseConnectionString);

                taskId = taskHelper.saveTask(_task, ref errorString);
                // Only a positive id registers the scheduler job under that id, using the record's
                // cronExpression, and sets DialogResult to close the dialog with OK. Otherwise the
                // form stays open and any message is shown.
                if (taskId > 0)
                {
                    SchedulerHandler handler = new SchedulerHandler();
                    handler.cronExpression = _task.cronExpression;
                    handler.FireIt(Mode.CreateJob, taskId.ToString(), "trigger");
                    DialogResult = DialogResult.OK;
                }
            }

            // Any text left in errorString is shown here, whether it came from validation, the
            // password test or saveTask.
            if (!String.IsNullOrEmpty(errorString))
            {
                XtraMessageBox.Show(errorString, LocalizationHelper.localize("TaskForm_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checks run in order, and only the first failure sets msg. The result is true only when
        /// msg is still empty, so callers must pass an empty string. The model check only requires
        /// rows in the grid, not a focused row.
        /// </summary>
        public bool validateInput(ref string msg)
        {
            if (String.IsNullOrEmpty(txtName.Text))
            {
                msg = LocalizationHelper.localize("TaskForm_EmptyTaskName");
            }
            else if (cmbTaskType.EditValue == null)
            {
                msg = LocalizationHelper.localize("TaskForm_EmptyTaskType");
            }
            else if (tabPageExcel.PageVisible && String.IsNullOrEmpty(txtFileName.Text))
            {
                msg = LocalizationHelper.localize("TaskForm_NoExcelFileSelected");
            }
            else if (tabPageModel.PageVisible)
            {
                if (gridControlModels.DataSource == null || gridViewModels.RowCount == 0)
                {
                    msg = LocalizationHelper.localize("TaskForm_ModelNotFound");
                }
            }

            return String.IsNullOrEmpty(msg);
        }

        /// <summary>
        /// Returns true at once for an unprotected file. For a protected file: an empty password
        /// fails; a wrong password clears the box; a correct password that fails the report check
        /// clears both the file and the password; success returns true with a localized success
        /// text in errStr.
        /// </summary>
        public bool testFilePassword(ref string errStr)
        {
            TasksHelper htaask = new TasksHelper(AppGlobal.baseConnectionString);

            if (htaask.checkFileProtected(txtFileName.Text))
            {
                // Keeps the flag in line with the current file even if it was opened before this
                // check.
                isFileProtected = true;

                if (String.IsNullOrEmpty(txtFilePassword.Text))
                {
                    errStr = LocalizationHelper.localize("TasksHelper_TaskFilePasswordEmpty");
                    txtFilePassword.Focus();
                    return false;
                }

                if (htaask.testFilePassword(txtFileName.Text, txtFilePassword.Text))
                {
                    if (!htaask.checkFileIsXlSmartReport(txtFileName.Text, txtFilePassword.Text, ref errStr))
                    {
                        txtFileName.Text = String.Empty;
                        txtFilePassword.Text = String.Empty;
                        return false;
                    }

                    errStr = LocalizationHelper.localize("TaskForm_PasswordTestSuccess");
                    return true;
                }
                else
                {
                    errStr = LocalizationHelper.localize("TasksHelper_TaskFilePasswordError");
                    txtFilePassword.Text = String.Empty;
                    txtFilePassword.Focus();
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            string errorString = String.Empty;
            // The same method decides the message type: a success text is shown as info, and a
            // failure is shown as a warning.
            bool isSuccess = testFilePassword(ref errorString);
            if (!String.IsNullOrEmpty(errorString))
            {
                if (isSuccess)
                {
                    AppGlobal.ShowInfo(errorString, null);
                }
                else
                {
                    XtraMessageBox.Show(errorString, LocalizationHelper.localize("TaskForm_Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion
    }
}
