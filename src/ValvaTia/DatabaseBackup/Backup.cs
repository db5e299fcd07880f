/*
 * Lets the user pick an .xlsx file, checks whether it is open anywhere, and on OK registers or
 * updates its workbook record and stores the file's bytes as a backup through one shared
 * DatabaseBackupHelper. Choose fills folder, fileName and terminalName, which Ok then reads, so Ok
 * depends on a successful Choose first. The OK button starts disabled and is enabled only when
 * Choose finds the file not in use. Failures in Ok are shown in a message box and leave the form
 * open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValvaTia.DatabaseBackup
{
    /// <summary>
    /// One backup row; Ok fills either the Created fields with Terminal for a new backup or the
    /// Modified fields with LastUpdatedTerminal for an update, never both.
    /// </summary>
    public class BackupModel
    {
        public int Id { get; set; }
        public int WorkbookId { get; set; }
        public string Terminal { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public byte[] FileData { get; set; }
        public string LastUpdatedTerminal { get; set; }
    }

    public class DatabaseBackupAddWorkbook : XtraForm
    {
        /// <summary>
        /// Holds the full path of the chosen file, not a directory, and is passed to every helper
        /// call in Ok.
        /// </summary>
        private string folder;
        private string fileName;
        /// <summary>
        /// Machine name derived from the file path; Choose compares it with Environment.MachineName
        /// to tell a local file from one on another computer.
        /// </summary>
        private string terminalName;
        private System.ComponentModel.IContainer components;
        private PanelControl pnlFooter;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private PanelControl pnlBody;
        private LabelControl lblWorkbookName;
        private ButtonEdit btnFileChooser;
        readonly DatabaseBackupHelper helper = new DatabaseBackupHelper();

        public DatabaseBackupAddWorkbook()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls already exist when the form is
            // localized.
            Helper.LocalizationHelper.localizeForm(this);
        }

        /// <summary>
        /// A cancelled file dialog leaves all fields and the OK button as they were. For an in-use
        /// file, a local one with a known, stored workbook and backup prompts first: Yes shows the
        /// close-the-file warning, No closes the dialog with OK. Other local cases show that
        /// warning directly, and a remote file names the other computer.
        /// </summary>
        private void Choose(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog flDialog = new OpenFileDialog() { Title = Helper.LocalizationHelper.localize("DbBackup_BrowseSourceExcelFile"), Filter = "Excel files (*.xlsx)|*.xlsx" };
            if(flDialog.ShowDialog() == DialogResult.OK)
            {
                btnFileChooser.Text = flDialog.FileName;
                folder = flDialog.FileName;
                fileName = System.IO.Path.GetFileNameWithoutExtension(flDialog.FileName);
                terminalName = PhysicalPath.GetTerminalNameWithGivenPath(folder);
                if(helper.IsGivenExcelInUse(folder))
                {
                    var message = string.Empty;
                    if (terminalName == Environment.MachineName)
                    {
                        int workbookId = helper.GetGivenFilePathWorkbookId(folder);
                        if (workbookId > 0 && helper.IsGivenWorkbookIdExistsOnDatabase(workbookId, terminalName) && helper.BackupInfoExistsOnDatabase(workbookId))
                        {
                            message = Helper.LocalizationHelper.localize("DbBackup_MessageBackupBeforeUpdate");
                            if (XtraMessageBox.Show(message, Helper.LocalizationHelper.localize("AppGlobal_Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                message = Helper.LocalizationHelper.localize("DbBackup_MessageCloseOpenExcelFile");
                            }
                            else
                            {
                                message = string.Empty;
                                // Ends the dialog with OK on this path without writing anything to
                                // the database.
                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            message = Helper.LocalizationHelper.localize("DbBackup_MessageCloseOpenExcelFile");
                        }
                    }
                    else
                    {
                        // The localized text carries an @PCNAME placeholder that is replaced with
                        // the machine holding the file.
                        message = Helper.LocalizationHelper.localize("DbBackup_Message2CloseOpenExcelFile").Replace("@PCNAME", terminalName);
                    }

                    if(!string.IsNullOrEmpty(message))
                    {
                        XtraMessageBox.Show(message, Helper.LocalizationHelper.localize("AppGlobal_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    // Reached for every in-use file, including the No path that already closed the
                    // dialog.
                    btnOk.Enabled = false;
                }
                else
                {
                    btnOk.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Takes one of three paths. A known workbook with a backup asks first: Yes updates the
        /// workbook and overwrites the backup, No offers a separate new backup. A known workbook
        /// without a backup is updated and gets a new backup. Otherwise, when the id is zero or
        /// less or is not stored for terminalName, a new workbook is added before its first backup.
        /// </summary>
        private void Ok(object sender, EventArgs e)
        {
            try
            {
                int workbookId = helper.GetGivenFilePathWorkbookId(folder);
                if (workbookId > 0 && helper.IsGivenWorkbookIdExistsOnDatabase(workbookId, terminalName))
                {
                    if (helper.BackupInfoExistsOnDatabase(workbookId))
                    {
                        if (XtraMessageBox.Show(Helper.LocalizationHelper.localize("DbBackup_MessageBackupBeforeUpdate"), Helper.LocalizationHelper.localize("AppGlobal_Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            WorkbooksModel workbook = new WorkbooksModel { Id = workbookId, FileName = fileName, Folder = folder };
                            BackupModel backup = new BackupModel { WorkbookId = workbookId, LastUpdatedTerminal = terminalName, ModifiedBy = AppGlobal.ErpInfo.loggedinUserNr, ModifiedDate = DateTime.Now, FileData = DatabaseBackupHelper.GetExcelFileBinaryFormat(folder) };
                            helper.UpdateWorkbook(workbook);
                            // The workbook row is updated before the backup, so an exception in
                            // UpdateBackup leaves the workbook change in place.
                            helper.UpdateBackup(backup);
                        }
                        else if (XtraMessageBox.Show(Helper.LocalizationHelper.localize("DbBackup_MessageNewBackup"), Helper.LocalizationHelper.localize("AppGlobal_Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            BackupModel backup = new BackupModel { WorkbookId = workbookId, Terminal = Environment.MachineName, CreatedBy = AppGlobal.ErpInfo.loggedinUserNr, CreatedDate = DateTime.Now, FileData = DatabaseBackupHelper.GetExcelFileBinaryFormat(folder) };
                            helper.AddBackup(backup);
                        }
                    }
                    else
                    {
                        WorkbooksModel workbook = new WorkbooksModel { Id = workbookId, FileName = fileName, Folder = folder };
                        helper.UpdateWorkbook(workbook);
                        BackupModel backup = new BackupModel { WorkbookId = workbookId, Terminal = Environment.MachineName, CreatedBy = AppGlobal.ErpInfo.loggedinUserNr, CreatedDate = DateTime.Now, FileData = DatabaseBackupHelper.GetExcelFileBinaryFormat(folder) };
                        helper.AddBackup(backup);
                    }
                }
                else
                {
                    WorkbooksModel workbook = new WorkbooksModel { FileName = fileName, Folder = folder };
                    // The id returned by AddWorkbook replaces the unset Id and is used by both
                    // following calls.
                    workbook.Id = helper.AddWorkbook(workbook);
                    // Ties the new workbook id to the chosen file path before the backup that
                    // references it is saved.
                    helper.SetWorkbookId(folder, workbook.Id, null);
                    BackupModel backup = new BackupModel { WorkbookId = workbook.Id, Terminal = Environment.MachineName, CreatedBy = AppGlobal.ErpInfo.loggedinUserNr, CreatedDate = DateTime.Now, FileData = DatabaseBackupHelper.GetExcelFileBinaryFormat(folder) };
                    helper.AddBackup(backup);
                }
                // Reached on every path without an exception, even when the user declined both
                // prompts.
                DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                // DialogResult stays unset here, so the user can retry or cancel.
                XtraMessageBox.Show(ex.Message, Helper.LocalizationHelper.localize("AppGlobal_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Cancel(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOk starts disabled and btnFileChooser is read-only, so a path can only come from the
        /// file dialog in Choose.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFooter = new PanelControl();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.pnlBody = new PanelControl();
            this.btnFileChooser = new ButtonEdit();
            this.lblWorkbookName = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFileChooser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.btnOk);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Dock = DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 90);
            this.pnlFooter.Margin = new Padding(2);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(492, 50);
            this.pnlFooter.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.Enabled = false;
            this.btnOk.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(324, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Tamam";
            this.btnOk.Click += new EventHandler(this.Ok);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(405, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new EventHandler(this.Cancel);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.btnFileChooser);
            this.pnlBody.Controls.Add(this.lblWorkbookName);
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(492, 90);
            this.pnlBody.TabIndex = 4;
            // 
            // btnFileChooser
            // 
            this.btnFileChooser.Cursor = Cursors.Default;
            this.btnFileChooser.Location = new System.Drawing.Point(197, 15);
            this.btnFileChooser.Name = "btnFileChooser";
            this.btnFileChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.btnFileChooser.Properties.ReadOnly = true;
            this.btnFileChooser.Size = new System.Drawing.Size(283, 20);
            this.btnFileChooser.TabIndex = 2;
            this.btnFileChooser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Choose);
            // 
            // lblWorkbookName
            // 
            this.lblWorkbookName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblWorkbookName.Appearance.Options.UseFont = true;
            this.lblWorkbookName.Location = new System.Drawing.Point(12, 16);
            this.lblWorkbookName.Name = "lblWorkbookName";
            this.lblWorkbookName.Size = new System.Drawing.Size(142, 16);
            this.lblWorkbookName.TabIndex = 0;
            this.lblWorkbookName.Text = "Kaynak Excel Dosyası Adı";
            // 
            // DatabaseBackupAddWorkbook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 140);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFooter);
            this.MaximizeBox = false;
            this.Name = "DatabaseBackupAddWorkbook";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DatabaseBackupAddWorkbook";
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFileChooser.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
