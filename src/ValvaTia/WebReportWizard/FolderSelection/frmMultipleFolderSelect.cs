/*
 * Shows a checkable grid of the wizard's reports whose template web support type is None or
 * Navigator, each with its folder. The user either confirms selected rows for deletion (delete
 * mode) or picks a folder for them. FormLoad fills the Folders list from the shared
 * WizardReportContainer and binds it to the grid. Check edits write Selected back into that list
 * and keep the select-all box and the action button in step. In assign mode the button opens
 * FolderSelectionBrowser with callbacks to FolderChanged and FolderDeleted, which update both the
 * container items and the grid rows before passing the change to this form's own callback. After
 * the dialog closes, the caller reads GetFolders and GetFolderModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ValvaTia.Helper;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;

namespace ValvaTia.WebReportWizard.FolderSelection
{
    public class MultipleFolderBrowser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid data source. Each row's Selected flag holds the user's choice and is what the
        /// caller gets from GetFolders.
        /// </summary>
        private List<MultipleFolderSelectionModel> Folders;
        private readonly WizardReportContainer _wizardReportContainer;
        private List<WizardReportItem> _supportedItems;
        /// <summary>
        /// Dialog result: an empty model after a confirmed delete, the browser's choice after an
        /// assign, otherwise null.
        /// </summary>
        private WebReportFolderModel FolderModel;

        /// <summary>
        /// Fixed at construction and decides the row filter, the captions and what the button does.
        /// </summary>
        private readonly bool _deleteOperation;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlReportList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReportList;
        private GridColumn colCheck;
        private RepositoryItemCheckEdit repItemChkEdit;
        private GridColumn colReportName;
        private GridColumn colFolderName;
        private CheckBox chkBoxSelectAll;
        private SimpleButton btnSelectFolder;

        /// <summary>
        /// Optional, since FolderChanged and FolderDeleted forward to it only when it is set.
        /// </summary>
        private IFolderCallBack _callBack { get; set; }

        public void SetCallBack(IFolderCallBack callback)
        {
            _callBack = callback;
        }

        /// <summary>
        /// Cleared just before code changes chkBoxSelectAll, so the handler skips the one event
        /// that change raises instead of overwriting every row.
        /// </summary>
        private bool checkAll = true;

        public MultipleFolderBrowser(WizardReportContainer wizardReportContainer, bool deleteOperation)
        {
            InitializeComponent();
            LocalizationHelper.localizeForm(this);

            _wizardReportContainer = wizardReportContainer;
            _deleteOperation = deleteOperation;
        }

        public void FormLoad()
        {
            Folders = new List<MultipleFolderSelectionModel>();
            // Rebuilt on each call, so Folders always starts from the container's current items.
            _supportedItems = _wizardReportContainer.Items.Where(x => x.ReportTemplate.WebSupportType.In(WebSupportType.None, WebSupportType.Navigator)).ToList();
            if (_deleteOperation)
            {
                // A null Id converts to 0, so items without a real folder are left out, including
                // those emptied by FolderDeleted.
                _supportedItems.FindAll(f => f.ReportFolder != null && Convert.ToInt32(f.ReportFolder.Id) > 0)
                    .ForEach(
                        p => Folders.Add(new MultipleFolderSelectionModel()
                        {
                            ReportName = p.ReportName,
                            ReportFolder = p.ReportFolder,
                            ReportId = p.Id
                        }));
            }
            else
            {
                _supportedItems
                    .ForEach(
                        p => Folders.Add(new MultipleFolderSelectionModel()
                        {
                            ReportName = p.ReportName,
                            ReportFolder = p.ReportFolder,
                            ReportId = p.Id
                        }));

            }

            this.Text = _deleteOperation ? LocalizationHelper.localize("MultipleFolderBrowser_Delete") : LocalizationHelper.localize("MultipleFolderBrowser");
            btnSelectFolder.Text = _deleteOperation ? LocalizationHelper.localize("MultipleFolderBrowser_BtnSelectFolderSave") : LocalizationHelper.localize("MultipleFolderBrowser_BtnSelectFolder");

            LoadGrid();
            // Enabled only if some row already starts selected.
            btnSelectFolder.Enabled = Folders.Any(x => x.Selected);
        }

        private void MultipleFolderBrowser_Load(object sender, EventArgs e)
        {
            FormLoad();
        }

        private void LoadGrid()
        {
            // Rebinding the same list and refreshing makes the grid show changes made directly to
            // the models, because List<T> raises no change notifications.
            gridControlReportList.DataSource = Folders;
            gridControlReportList.RefreshDataSource();
            gridControlReportList.Refresh();
        }

        public void FolderChanged(WebReportFolderModel folder)
        {
            for (int i = 0; i < _wizardReportContainer.Items.Count(); i++)
            {
                // Matching is by string Id, so every item in the changed folder gets the new model
                // instance.
                if (_wizardReportContainer.Items[i].ReportFolder != null && _wizardReportContainer.Items[i].ReportFolder.Id == folder.Id)
                {
                    _wizardReportContainer.Items[i].ReportFolder = folder;
                }
            }
            SetFolder(folder, folder.Id);
            LoadGrid();
            _callBack?.OnChangeCallback(folder);
        }

        private void SetFolder(WebReportFolderModel folder, string id)
        {
            // Rows with no folder are skipped. Only rows whose folder Id equals id are touched.
            var selectedList = Folders.Where(x => x.ReportFolder != null && x.ReportFolder.Id == id).ToList();

            for (int i = 0; i < selectedList.Count(); i++)
            {
                selectedList[i].ReportFolder = folder;
            }
        }

        public void FolderDeleted(WebReportFolderModel folder)
        {
            for (int i = 0; i < _wizardReportContainer.Items.Count(); i++)
            {
                if (_wizardReportContainer.Items[i].ReportFolder != null && _wizardReportContainer.Items[i].ReportFolder.Id == folder.Id)
                {
                    // Container items get an empty model while SetFolder gives grid rows null, so
                    // the folder column turns blank.
                    _wizardReportContainer.Items[i].ReportFolder = new WebReportFolderModel();
                }
            }
            SetFolder(null, folder.Id);
            LoadGrid();
            _callBack?.OnDeleteCallback(folder);
        }

        private void chkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // This is the event raised by the programmatic change in colCheck_CheckedChanged.
            // Re-arm the flag and leave rows as they are.
            if (!checkAll)
            {
                checkAll = true;
                return;
            }

            if (sender is CheckBox checkbox)
            {
                // Every row takes the box state, then the focused row and the button are brought
                // in line.
                Folders.ForEach((item) =>
                {
                    item.Selected = checkbox.Checked;
                });

                LoadGrid();

                ChangeEnableFolderSelectButton(checkbox.Checked);
            }
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            if (_deleteOperation)
            {
                bool isSelected = Folders.Any(p => p.Selected);

                if (isSelected)
                {
                    DialogResult result = DialogResult.None;

                    // Setting DialogResult on a modal form closes it. OK leaves an empty
                    // FolderModel for the caller.
                    result = AppGlobal.ConfirmYn(LocalizationHelper.localize("MultipleFolderBrowser_MessageMultipleDelete")) ? DialogResult.OK : DialogResult.Cancel;

                    if (result == DialogResult.OK)
                    {
                        FolderModel = new WebReportFolderModel();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    // No rows are selected, so close without a result.
                    this.Close();
                }
            }
            else
            {
                using (FolderSelectionBrowser fsb = new FolderSelectionBrowser(_wizardReportContainer.Items, true))
                {
                    // The callbacks let folder edits made inside the browser update this grid and
                    // the container while it is still open.
                    IFolderCallBack fcb = new FolderCallBack(FolderChanged, FolderDeleted);
                    fsb.SetCallBack(fcb);
                    fsb.SetFolderModel(new WebReportFolderModel() { Id = null, Name = null, ParentId = 0, Source = SourceType.FromNavigator });
                    fsb.ShowDialog(this);

                    if (fsb.DialogResult == DialogResult.OK)
                    {
                        // Taken from the browser only when it returns OK.
                        FolderModel = fsb.GetFolderModel();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
        }

        public List<MultipleFolderSelectionModel> GetFolders()
        {
            return Folders;
        }

        public WebReportFolderModel GetFolderModel()
        {
            return FolderModel;
        }

        private void colCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckEdit c)
            {
                // This runs first so Folders holds the new value before All is computed. Checking
                // the last unchecked of three rows makes check true while the box is false, so
                // checkAll is cleared and setting the box does not loop back over all rows. When
                // the box already matches, no event fires and the flag stays set.
                ChangeEnableFolderSelectButton(c.Checked);
            }
            var check = Folders.All(x => x.Selected);
            if (check != chkBoxSelectAll.Checked)
            {
                checkAll = false;
            }
            chkBoxSelectAll.Checked = check;
        }

        public void ChangeEnableFolderSelectButton(bool checkStatus)
        {
            for (var i = 0; i < Folders.Count; i++)
            {
                // The focused row is the one being edited. Its model is set directly, and every
                // row sharing its ReportId gets the same value.
                MultipleFolderSelectionModel selectedRow = (MultipleFolderSelectionModel)gridViewReportList.GetRow(gridViewReportList.FocusedRowHandle);

                if (Folders[i].ReportId == selectedRow.ReportId)
                {
                    Folders[i].Selected = checkStatus;
                }
            }

            // The button is enabled exactly when at least one row is selected.
            btnSelectFolder.Enabled = Folders.Any(x => x.Selected);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The check column is bound to Selected, the folder column to the nested
        /// ReportFolder.Name, and the check edit's CheckedChanged event goes to
        /// colCheck_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlReportList = new DevExpress.XtraGrid.GridControl();
            this.gridViewReportList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemChkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.btnSelectFolder = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemChkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlReportList
            // 
            this.gridControlReportList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlReportList.Location = new System.Drawing.Point(12, 12);
            this.gridControlReportList.MainView = this.gridViewReportList;
            this.gridControlReportList.Name = "gridControlReportList";
            this.gridControlReportList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemChkEdit});
            this.gridControlReportList.Size = new System.Drawing.Size(627, 300);
            this.gridControlReportList.TabIndex = 0;
            this.gridControlReportList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReportList});
            // 
            // gridViewReportList
            // 
            this.gridViewReportList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colReportName,
            this.colFolderName});
            this.gridViewReportList.GridControl = this.gridControlReportList;
            this.gridViewReportList.Name = "gridViewReportList";
            this.gridViewReportList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReportList.OptionsView.ShowGroupPanel = false;
            // 
            // colCheck
            // 
            this.colCheck.Caption = "Seç";
            this.colCheck.ColumnEdit = this.repItemChkEdit;
            this.colCheck.FieldName = "Selected";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 55;
            (this.colCheck.RealColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit).CheckedChanged += new System.EventHandler(this.colCheck_CheckedChanged);
            // 
            // repItemChkEdit
            // 
            this.repItemChkEdit.AutoHeight = false;
            this.repItemChkEdit.Name = "repItemChkEdit";
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Web'de Görüntülenecek Rapor Adı";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.OptionsColumn.AllowMove = false;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 1;
            this.colReportName.Width = 272;
            // 
            // colFolderName
            // 
            this.colFolderName.Caption = "Web'de Yayınlanacak Klasör Adı";
            this.colFolderName.FieldName = "ReportFolder.Name";
            this.colFolderName.Name = "colFolderName";
            this.colFolderName.OptionsColumn.AllowEdit = false;
            this.colFolderName.OptionsColumn.AllowMove = false;
            this.colFolderName.Visible = true;
            this.colFolderName.VisibleIndex = 2;
            this.colFolderName.Width = 275;
            // 
            // chkBoxSelectAll
            // 
            this.chkBoxSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkBoxSelectAll.AutoSize = true;
            this.chkBoxSelectAll.Location = new System.Drawing.Point(12, 318);
            this.chkBoxSelectAll.Name = "chkBoxSelectAll";
            this.chkBoxSelectAll.Size = new System.Drawing.Size(84, 17);
            this.chkBoxSelectAll.TabIndex = 1;
            this.chkBoxSelectAll.Text = "Tümünü Seç";
            this.chkBoxSelectAll.UseVisualStyleBackColor = true;
            this.chkBoxSelectAll.CheckedChanged += new System.EventHandler(this.chkBoxSelectAll_CheckedChanged);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFolder.Location = new System.Drawing.Point(564, 318);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFolder.TabIndex = 2;
            this.btnSelectFolder.Text = "Klasör Seç";
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // MultipleFolderBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 346);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.chkBoxSelectAll);
            this.Controls.Add(this.gridControlReportList);
            this.IconOptions.ShowIcon = false;
            this.Name = "MultipleFolderBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Çoklu Klasör Seçimi";
            this.Load += new System.EventHandler(this.MultipleFolderBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemChkEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
