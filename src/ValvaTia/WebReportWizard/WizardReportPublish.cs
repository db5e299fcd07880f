/*
 * Builds a wizard page where the user picks which report templates to publish to the web, gives
 * each a web report name and assigns it a web folder. The grid is bound to the container's Items
 * list, and its checkbox selector writes to each item's Selected flag. The SelectionChanged
 * handler keeps unsupported templates unselected. It also moves already-published reports between
 * Published and PublishRemoving after the user confirms. Folders are assigned per row through
 * FolderSelectionBrowser, whose callbacks push folder renames and deletions to every row sharing
 * that folder id, or in bulk through MultipleFolderBrowser. ValidatePage checks selection, names
 * and folders, then checks for name conflicts and marks conflicting rows with a clear-button
 * editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.WebReportWizard.FolderSelection;
using ValvaTia.Helper;
using ValvaTia.Properties;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Wizard page whose state lives in the shared WizardReportContainer; the grid edits the
    /// container's items directly rather than copies.
    /// </summary>
    public class WizardReportPublish : WizardReportPageBase
    {
        private readonly WizardReportContainer _wizardReportContainer;
        /// <summary>
        /// Items that were already published when the page was built. This list is fixed at
        /// construction and is used when every row is deselected, either to mark all of them for
        /// removal or to re-select them.
        /// </summary>
        private readonly List<WizardReportItem> _publishedItems;
        /// <summary>
        /// Used only for the database lookup in GetReportNameAlreadyExistsRowHandles.
        /// </summary>
        private readonly WizardReportHelper _wizardReportHelper;

        private IContainer components;
        private LabelControl lblSyncTime;
        private LabelControl lblSyncInfo;
        private GridControl gridControlReports;
        private GridView gridViewReports;
        private PanelControl pnlTop;
        private PanelControl pnlBottom;
        private GridColumn colSheetName;
        private GridColumn colReportType;
        private GridColumn colFolderName;
        private RepositoryItemButtonEdit repItemFolderSelection;
        private RepositoryItemButtonEdit repItemFolderSelectionWithClear;
        private GridColumn colReportName;
        private SimpleButton btnSelectFolder;
        private GridColumn colReportStatus;
        private RepositoryItemImageComboBox repItemPublishState;
        private SimpleButton btnDeleteFolder;
        private GridColumn colSupportType;
        private RepositoryItemImageComboBox repItemWebSupportType;
        private ToolTipController toolTipController;
        private RepositoryItemButtonEdit repItemButtonClearReportName;
        
        public WizardReportPublish(WizardReportContainer wizardReportContainer)
        {
            // InitializeComponent must run first, because ConfigureSupportTypeRepItem fills
            // repItemWebSupportType, which is only created there.
            InitializeComponent();
            _wizardReportContainer = wizardReportContainer;
            // FindAll returns a new list, so later changes to which items are Published do not
            // alter this snapshot.
            _publishedItems = _wizardReportContainer.Items.FindAll(p => p.Published);
            _wizardReportHelper = new WizardReportHelper();
            ConfigureSupportTypeRepItem();
        }

        private void WizardReportPublish_Load(object sender, EventArgs e)
        {
            lblSyncInfo.Text = _wizardReportContainer.LastSynchronizedDate.ToString("dd.MM.yyyy HH:mm");
            // The grid is bound to the same list the container holds, so check-box and name edits
            // in the grid land on the container's items.
            gridControlReports.DataSource = _wizardReportContainer.Items;
        }

        /// <summary>
        /// Blocking problems are raised as exceptions with a localized message. Name conflicts only
        /// warn the user, mark the rows and return false. The checks run in order: something
        /// chosen, names present, folders present, then conflicts.
        /// </summary>
        public override bool ValidatePage()
        {
            // A page passes this first check with nothing selected if at least one row is pending
            // removal, so removal-only runs are allowed.
            if (!_wizardReportContainer.Items.Any(f => f.Selected || f.ReportPublishStatus == (int)PublishStatus.PublishRemoving))
            {
                throw new Exception(LocalizationHelper.localize("WizardReportPublish_PleaseSelectAReport"));
            }

            if (_wizardReportContainer.Items.Any(f => f.Selected && string.IsNullOrEmpty(f.ReportName)))
            {
                throw new Exception(LocalizationHelper.localize("WizardReportPublish_PleaseEnterReportName"));
            }

            // ReportFolder is read without a null check; ClearFolder and FolderDeleted both put an
            // empty WebReportFolderModel in place of a removed folder, which gives this Name
            // lookup an object to read.
            if (_wizardReportContainer.Items.Any(f => f.Selected && string.IsNullOrEmpty(f.ReportFolder.Name)))
            {
                throw new Exception(LocalizationHelper.localize("WizardReportPublish_PleaseSelectPublishFolder"));
            }

            var alreadyExistedReportNamesRowHandles = GetReportNameAlreadyExistsRowHandles();
            var reportNamesDuplicatedRowHandles = GetReportNameDuplicatedRowHandles();

            // A row can be in both lists, so handles may repeat here; the editor override only
            // tests membership with Any, so repeats change nothing.
            var visualAlertNeededRowHandles = new List<int>();
            visualAlertNeededRowHandles.AddRange(alreadyExistedReportNamesRowHandles);
            visualAlertNeededRowHandles.AddRange(reportNamesDuplicatedRowHandles);

            if (visualAlertNeededRowHandles.Count > 0)
            {
                if (alreadyExistedReportNamesRowHandles.Count > 0)
                {
                    AppGlobal.ShowWarning(LocalizationHelper.localize("WizardReportPublish_ReportNameExistsMessage"));
                }

                if (reportNamesDuplicatedRowHandles.Count > 0)
                {
                    AppGlobal.ShowWarning(LocalizationHelper.localize("WizardReportPublish_DuplicatedReportNameMessage"));
                }

                // Swaps the report-name editor on the conflicting rows for the clear-button
                // editor, so the user can empty the name in one click.
                SetRepositoryItemsButtonClearReportName(visualAlertNeededRowHandles);

                return false;
            }

            return true;
        }

        private void repItemFolderSelection_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FolderSelectionClicked();
        }

        /// <summary>
        /// Works on the focused row. The callback object lets the browser report folder renames and
        /// deletions while it is open, through FolderChanged and FolderDeleted. On cancel the row
        /// keeps its folder; on OK the chosen model is stored inside BeginUpdate/EndUpdate so the
        /// grid repaints once.
        /// </summary>
        private void FolderSelectionClicked()
        {
            var report = (WizardReportItem)gridViewReports.GetFocusedRow();
            using (var browser = new FolderSelectionBrowser(_wizardReportContainer.Items, false))
            {
                IFolderCallBack callBack = new FolderCallBack(FolderChanged, FolderDeleted);
                browser.SetCallBack(callBack);
                browser.SetFolderModel(report.ReportFolder);
                browser.ShowDialog(this);
                gridControlReports.BeginUpdate();
                if (browser.DialogResult == DialogResult.OK)
                {
                    report.ReportFolder = browser.GetFolderModel();
                }
                gridControlReports.EndUpdate();
            }
        }

        /// <summary>
        /// Replaces the folder object on every item whose folder has the same Id, so a folder
        /// renamed in the browser shows its new name on all rows that use it. Rows with a null
        /// folder are skipped.
        /// </summary>
        public void FolderChanged(WebReportFolderModel folder)
        {
            for (var _i = 0; _i < _wizardReportContainer.Items.Count(); _i++)
            {
                if (_wizardReportContainer.Items[_i].ReportFolder != null
                    && _wizardReportContainer.Items[_i].ReportFolder.Id == folder.Id)
                {
                    _wizardReportContainer.Items[_i].ReportFolder = folder;
                }
            }
            // Rebinding and refreshing makes the grid re-read the nested "ReportFolder.Name"
            // field, which changed on the folder object rather than on the item.
            gridControlReports.DataSource = _wizardReportContainer.Items;
            gridControlReports.RefreshDataSource();
            gridControlReports.Refresh();
        }

        /// <summary>
        /// Every row pointing at the deleted folder gets an empty folder model, so a selected row
        /// among them will then fail the missing-folder check in ValidatePage.
        /// </summary>
        public void FolderDeleted(WebReportFolderModel folder)
        {
            foreach (var item in _wizardReportContainer.Items.Where(x => x.ReportFolder != null && x.ReportFolder.Id == folder.Id))
            {
                item.ReportFolder = new WebReportFolderModel();
            }
            gridControlReports.DataSource = _wizardReportContainer.Items;
            gridControlReports.RefreshDataSource();
            gridControlReports.Refresh();
        }

        /// <summary>
        /// Leaves the focused row with a fresh, empty folder model rather than null, as
        /// FolderDeleted does.
        /// </summary>
        private void ClearFolder()
        {
            var report = (WizardReportItem)gridViewReports.GetFocusedRow();
            report.ReportFolder = null;
            gridControlReports.BeginUpdate();
            report.ReportFolder = new WebReportFolderModel();
            gridControlReports.EndUpdate();
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            OpenMultipleFolderBrowser(false);
        }

        private void btnDeleteFolder_Click(object sender, EventArgs e)
        {
            OpenMultipleFolderBrowser(true);

        }

        /// <summary>
        /// One browser serves both bulk assign and bulk remove; the flag is passed through
        /// unchanged. On OK, each entry the browser marks Selected is matched to a container item
        /// by both ReportName and Id. That item receives the value returned by GetFolderModel.
        /// </summary>
        private void OpenMultipleFolderBrowser(bool deleteOperation)
        {
            using (var browser = new MultipleFolderBrowser(_wizardReportContainer, deleteOperation))
            {
                browser.ShowDialog(this);

                if (browser.DialogResult == DialogResult.OK)
                {
                    foreach (var selectedItem in browser.GetFolders()
                                 .FindAll(p => p.Selected))
                    {
                        _wizardReportContainer.Items.FirstOrDefault(x =>
                            x.ReportName == selectedItem.ReportName && x.Id == selectedItem.ReportId).ReportFolder =
                                browser.GetFolderModel();
                    }

                    gridControlReports.RefreshDataSource();
                    gridControlReports.Refresh();
                }
            }
        }

        /// <summary>
        /// Keeps the grid's checkbox selection in step with publish rules. Unsupported templates
        /// are unselected, re-selecting a report pending removal restores it to Published, and
        /// deselecting a published report asks whether to mark it PublishRemoving. Declining that
        /// question re-selects the row.
        /// </summary>
        private void gridViewReports_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var gridView = sender as GridView;

            // click outside the grid
            if (e.Action == CollectionChangeAction.Refresh && e.ControllerRow == int.MinValue)
            {
                // Nothing is selected after the refresh, so every originally published report is
                // either marked for removal or has its selection restored, depending on the user's
                // answer.
                if (gridView.SelectedRowsCount == 0)
                {
                    // Return selected rows
                    if (_publishedItems.Count > 0)
                    {
                        if (AppGlobal.ConfirmYn(LocalizationHelper.localize("WizardReportPublish_ReportPublishRemovingConfirmMessage")))
                        {
                            foreach (var publishedItem in _publishedItems)
                            {
                                publishedItem.ReportPublishStatus = (int)PublishStatus.PublishRemoving;
                                gridView.RefreshData();
                            }
                        }
                        else
                        {
                            foreach (var publishedItem in _publishedItems)
                            {
                                // IndexOf gives the position in the bound list; GetRowHandle turns
                                // it into the grid's row handle, which can differ once the view is
                                // sorted.
                                var rowHandle = gridView.GetRowHandle(_wizardReportContainer.Items.IndexOf(publishedItem));
                                gridView.SelectRow(rowHandle);
                            }
                        }
                    }
                }
                else
                {
                    // Some rows are still selected: each one is checked against the same rules
                    // used for a single added row below.
                    foreach (var rowHandle in gridView.GetSelectedRows())
                    {
                        var row = (WizardReportItem)gridView.GetRow(rowHandle);
                        //Desteklenmeyenler seçilemesin
                        if (row.ReportTemplate.WebSupportType.In(WebSupportType.UnSupportedComponentType,
                                WebSupportType.UnSupportedDataSource))
                        {
                            row.Selected = false;
                            gridView.SetRowCellValue(rowHandle, "Selected", row.Selected);
                        }

                        if (row.Published && row.ReportPublishStatus == (int) PublishStatus.PublishRemoving)
                        {
                            row.ReportPublishStatus = (int) PublishStatus.Published;
                            gridView.SetRowCellValue(rowHandle, colReportStatus, row.ReportPublishStatus);
                        }
                    }
                }
            }

            // For Add and Remove actions, the focused row is taken as the row whose selection
            // changed.
            var categoryRow = (WizardReportItem)gridView.GetFocusedRow();

            // when a row is clicked but ctrl key is not pressed
            if (e.Action == CollectionChangeAction.Add)
            {
                //Desteklenmeyenler seçilemesin
                if (categoryRow.ReportTemplate.WebSupportType.In(WebSupportType.UnSupportedComponentType,
                        WebSupportType.UnSupportedDataSource))
                {
                    categoryRow.Selected = false;
                    gridView.SetFocusedRowCellValue("Selected", categoryRow.Selected);
                }

                if (categoryRow.Published && categoryRow.ReportPublishStatus == (int) PublishStatus.PublishRemoving)
                {
                    categoryRow.ReportPublishStatus = (int) PublishStatus.Published;
                    gridView.SetFocusedRowCellValue(colReportStatus, categoryRow.ReportPublishStatus);
                }
            }

            // Deselecting a report that was never published needs no confirmation; only published
            // ones can be marked for removal.
            if (e.Action == CollectionChangeAction.Remove && categoryRow.Published)
            {
                if (AppGlobal.ConfirmYn(LocalizationHelper.localize("WizardReportPublish_ReportPublishRemovingConfirmMessage")))
                {
                    categoryRow.ReportPublishStatus = (int)PublishStatus.PublishRemoving;
                    gridView.SetFocusedRowCellValue(colReportStatus, categoryRow.ReportPublishStatus);
                }
                else
                {
                    gridView.SelectRow(gridView.FocusedRowHandle);
                }
                gridControlReports.Refresh();
            }

            gridView.RefreshData();
            gridControlReports.Refresh();
        }
        
        /// <summary>
        /// Items carry no caption, so the cell shows only the icon. Supported uses image 0,
        /// UnsupportedFunction uses image 1, and both fully unsupported kinds share image 2.
        /// </summary>
        private void ConfigureSupportTypeRepItem()
        {
            var showIcons = new ImageCollection();
            showIcons.AddImage(Properties.Resources.ok);
            showIcons.AddImage(Properties.Resources.warning);
            showIcons.AddImage(Properties.Resources.danger);
            repItemWebSupportType.SmallImages = showIcons;
            repItemWebSupportType.Items.Add(new ImageComboBoxItem(string.Empty, WebSupportType.Supported, 0));
            repItemWebSupportType.Items.Add(new ImageComboBoxItem(string.Empty, WebSupportType.UnsupportedFunction, 1));
            repItemWebSupportType.Items.Add(new ImageComboBoxItem(string.Empty, WebSupportType.UnSupportedComponentType, 2));
            repItemWebSupportType.Items.Add(new ImageComboBoxItem(string.Empty, WebSupportType.UnSupportedDataSource, 2));
            repItemWebSupportType.GlyphAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Supplies a tooltip only for cells of the support-type column, explaining the row's
        /// WebSupportType.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControlReports)
            {
                return;
            }

            var gridView = gridControlReports.GetViewAt(e.ControlMousePosition) as GridView;
            if (gridView == null)
            {
                return;
            }

            var hit = gridView.CalcHitInfo(e.ControlMousePosition);
            if (hit.Column?.FieldName == "ReportTemplate.WebSupportType")
            {
                // The id joins row handle and column, so moving to another row's cell counts as a
                // new object and the tooltip text is refreshed.
                var id = $"{hit.RowHandle}-{hit.Column}";
                var reportDefinitionRow = gridView.GetRow(hit.RowHandle) as WizardReportItem;
                if (reportDefinitionRow == null)
                {
                    return;
                }

                // A WebSupportType outside the four listed cases leaves the text empty.
                var toolTipText = string.Empty;
                switch (reportDefinitionRow.ReportTemplate.WebSupportType)
                {
                    case WebSupportType.Supported:
                        toolTipText = LocalizationHelper.localize("WizardReportPublish_SupportedReportText");
                        break;
                    case WebSupportType.UnsupportedFunction:
                        toolTipText = LocalizationHelper.localize("WizardReportPublish_PartiallySupportedReportText");
                        break;
                    case WebSupportType.UnSupportedDataSource:
                        toolTipText = LocalizationHelper.localize("WizardReportPublish_UnSupportedUnSupportedDataSource");
                        break;
                    case WebSupportType.UnSupportedComponentType:
                        toolTipText = LocalizationHelper.localize("WizardReportPublish_UnSupportedComponentType");
                        break;
                }
                e.Info = new ToolTipControlInfo(id, toolTipText);
            }
        }

        /// <summary>
        /// Draws the Selected checkbox as disabled for unsupported templates. This affects drawing
        /// only; clicks are blocked by the ShowingEditor handler and undone in SelectionChanged.
        /// </summary>
        private void gridViewReports_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var gridView = (GridView)sender;

            //Bu kolon dışındaki bir kolon ise
            if (e.Column.FieldName != "Selected")
            {
                return;
            }

            var row = gridView.GetRow(e.RowHandle) as WizardReportItem;
            if (row == null)
            {
                return;
            }
            if (!row.ReportTemplate.WebSupportType.In(WebSupportType.UnSupportedComponentType,
                    WebSupportType.UnSupportedDataSource))
            {
                return;
            }

            //Desteklenmeyen bir rapora ait durum ise

            var cell = e.Cell as GridCellInfo;
            if (cell == null)
            {
                return;
            }

            var viewInfo = cell.ViewInfo as CheckEditViewInfo;
            if (viewInfo == null)
            {
                return;
            }

            viewInfo.Editable = false;
            viewInfo.CheckInfo.State = ObjectState.Disabled;
        }

        /// <summary>
        /// The handler captures rowHandles. ReportName cells whose row is in the list get the
        /// clear-button editor; other ReportName cells get null, which falls back to the column's
        /// own editor. RefreshEditor redraws the open editor with the new choice.
        /// </summary>
        private void SetRepositoryItemsButtonClearReportName(List<int> rowHandles)
        {
            gridViewReports.BeginUpdate();
            gridViewReports.CustomRowCellEdit += (sender, e) =>
            {
                if (e.Column.FieldName == colReportName.FieldName)
                {
                    if (rowHandles.Any(f => f == e.RowHandle))
                    {
                        e.RepositoryItem = repItemButtonClearReportName;
                        return;
                    }
                    e.RepositoryItem = null;
                }
            };
            gridViewReports.EndUpdate();
            gridViewReports.RefreshEditor(true);
        }

        /// <summary>
        /// Runs for both display and editing. A folder cell whose value is null gets the editor
        /// with only "..."; otherwise it gets the editor with "X" to clear and "..." to browse. The
        /// chosen item is also set as the column's ColumnEdit.
        /// </summary>
        private void SetRepositoryItemsFolderNameClear(CustomRowCellEditEventArgs e)
        {
            if (e.Column.Name == colFolderName.Name)
            {
                var folder = gridViewReports.GetRowCellValue(e.RowHandle, colFolderName.FieldName);
                gridViewReports.BeginUpdate();
                if (folder == null)
                {
                    e.RepositoryItem = repItemFolderSelection;
                }
                else
                {
                    e.RepositoryItem = repItemFolderSelectionWithClear;
                }
                colFolderName.ColumnEdit = e.RepositoryItem;
                gridViewReports.EndUpdate();
                gridViewReports.RefreshEditor(true);
            }
        }

        /// <summary>
        /// A click on an editor button inside a cell whose editor is a button edit empties the
        /// focused cell. It then reopens the report-name editor through colReportName_ButtonClick.
        /// This covers rows that are ReportModel instances, or any row's ReportName cell.
        /// </summary>
        private void gridViewReports_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.InRowCell && (view.GetRow(info.RowHandle) as ReportModel != null || info.Column.FieldName == "ReportName"))
                if (info.Column.RealColumnEdit is RepositoryItemButtonEdit && info.HitTest == GridHitTest.EditorButton)
                {
                    view.SetFocusedRowCellValue(view.FocusedColumn, string.Empty);
                    colReportName_ButtonClick();
                }
        }
        /// <summary>
        /// After the name is emptied, the conflict lists are computed again. The emptied row drops
        /// out because both lookups skip blank names.
        /// </summary>
        private void ClearReportName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridViewReports.SetFocusedRowCellValue(colReportName.FieldName, string.Empty);

            var visualAlertNeededRowHandles = new List<int>();
            visualAlertNeededRowHandles
                .AddRange(GetReportNameAlreadyExistsRowHandles());

            visualAlertNeededRowHandles
                .AddRange(GetReportNameDuplicatedRowHandles());

            SetRepositoryItemsButtonClearReportName(visualAlertNeededRowHandles);
        }

        /// <summary>
        /// Empties the focused row's name, moves focus to the name column and opens its editor so a
        /// new name can be typed at once. The conflict markers are then recomputed.
        /// </summary>
        void colReportName_ButtonClick()
        {
            gridViewReports.SetFocusedRowCellValue(colReportName.FieldName, string.Empty);
            gridViewReports.FocusedColumn = colReportName;
            gridViewReports.FocusedRowHandle = gridViewReports.FocusedRowHandle;
            gridViewReports.ShowEditor();

            var visualAlertNeededRowHandles = new List<int>();
            visualAlertNeededRowHandles
                .AddRange(GetReportNameAlreadyExistsRowHandles());

            visualAlertNeededRowHandles
                .AddRange(GetReportNameDuplicatedRowHandles());

            SetRepositoryItemsButtonClearReportName(visualAlertNeededRowHandles);
        }

        /// <summary>
        /// Runs one database lookup per selected item with a non-blank name and returns the grid
        /// row handles of names already in use.
        /// </summary>
        private List<int> GetReportNameAlreadyExistsRowHandles()
        {
            return _wizardReportContainer.Items
                .Where(f => f.Selected && !string.IsNullOrWhiteSpace(f.ReportName) &&
                       _wizardReportHelper.IsGivenReportNameExistsOnDatabase(f.ReportName, f.Id.FromGuid()))
                .Select(f => gridViewReports.GetRowHandle(_wizardReportContainer.Items.IndexOf(f)))
                .ToList();
        }

        /// <summary>
        /// Names are grouped with the default, case-sensitive string comparison. For example, three
        /// selected rows named "A", "A" and "B" give the list ["A"].
        /// </summary>
        private List<int> GetReportNameDuplicatedRowHandles()
        {
            var duplicateReportNames = _wizardReportContainer.Items
                .Where(f => f.Selected && !string.IsNullOrWhiteSpace(f.ReportName))
                .GroupBy(f => f.ReportName)
                .Where(f => f.Count() > 1)
                .Select(g => g.First().ReportName)
                .ToList();

            // The second pass is not limited to selected rows, but keeps only NotPublished items.
            // Continuing the example, a published row also named "A" is not flagged, while both
            // unpublished "A" rows are.
            var reportNamesDuplicatedRowHandles = _wizardReportContainer.Items
                .Where(f => duplicateReportNames.Contains(f.ReportName) && f.ReportPublishStatus == (int)PublishStatus.NotPublished)
                .Select(f => gridViewReports.GetRowHandle(_wizardReportContainer.Items.IndexOf(f)))
                .ToList();

            return reportNamesDuplicatedRowHandles;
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
        /// Builds the layout. CheckBoxSelectorField binds the grid's checkbox selection to each
        /// item's Selected flag, which ValidatePage reads. The ShowingEditor handler blocks the
        /// folder, name and Selected editors on rows whose support type is UnSupportedComponentType
        /// or UnSupportedDataSource, comparing enum names as strings. The folder editors are chosen
        /// per cell through both CustomRowCellEdit events. repItemPublishState shows
        /// ReportPublishStatus values 0, 1 and 2 as text labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSyncTime = new LabelControl();
            this.lblSyncInfo = new LabelControl();
            this.gridControlReports = new GridControl();
            this.gridViewReports = new GridView();
            this.colSheetName = new GridColumn();
            this.colSupportType = new GridColumn();
            this.repItemWebSupportType = new RepositoryItemImageComboBox();
            this.colReportType = new GridColumn();
            this.colReportName = new GridColumn();
            this.colFolderName = new GridColumn();
            this.repItemFolderSelection = new RepositoryItemButtonEdit();
            this.repItemFolderSelectionWithClear = new RepositoryItemButtonEdit();
            this.colReportStatus = new GridColumn();
            this.repItemPublishState = new RepositoryItemImageComboBox();
            this.repItemButtonClearReportName = new RepositoryItemButtonEdit();
            this.toolTipController = new ToolTipController(this.components);
            this.pnlTop = new PanelControl();
            this.pnlBottom = new PanelControl();
            this.btnDeleteFolder = new SimpleButton();
            this.btnSelectFolder = new SimpleButton();
            ((ISupportInitialize)this.gridControlReports).BeginInit();
            ((ISupportInitialize)this.gridViewReports).BeginInit();
            ((ISupportInitialize)this.repItemWebSupportType).BeginInit();
            ((ISupportInitialize)this.repItemFolderSelection).BeginInit();
            ((ISupportInitialize)this.repItemFolderSelectionWithClear).BeginInit();
            ((ISupportInitialize)this.repItemPublishState).BeginInit();
            ((ISupportInitialize)this.repItemButtonClearReportName).BeginInit();
            ((ISupportInitialize)this.pnlTop).BeginInit();
            this.pnlTop.SuspendLayout();
            ((ISupportInitialize)this.pnlBottom).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSyncTime
            // 
            this.lblSyncTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSyncTime.Location = new Point(475, 5);
            this.lblSyncTime.Name = "lblSyncTime";
            this.lblSyncTime.Size = new Size(112, 13);
            this.lblSyncTime.TabIndex = 3;
            this.lblSyncTime.Text = "Senkronizasyon Zamanı";
            // 
            // lblSyncInfo
            // 
            this.lblSyncInfo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSyncInfo.Location = new Point(591, 5);
            this.lblSyncInfo.Name = "lblSyncInfo";
            this.lblSyncInfo.Size = new Size(87, 13);
            this.lblSyncInfo.TabIndex = 4;
            this.lblSyncInfo.Text = "31.08.2020 11:58";
            // 
            // gridControlReports
            // 
            this.gridControlReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlReports.Location = new Point(2, 2);
            this.gridControlReports.MainView = this.gridViewReports;
            this.gridControlReports.Name = "gridControlReports";
            this.gridControlReports.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repItemFolderSelection,
                this.repItemFolderSelectionWithClear,
                this.repItemPublishState,
                this.repItemWebSupportType,
                this.repItemButtonClearReportName
            });
            this.gridControlReports.Size = new Size(676, 418);
            this.gridControlReports.TabIndex = 5;
            this.gridControlReports.ToolTipController = this.toolTipController;
            this.gridControlReports.ViewCollection.AddRange(new BaseView[] { this.gridViewReports });
            // 
            // gridViewReports
            // 
            this.gridViewReports.Appearance.SelectedRow.BackColor = Color.Transparent;
            this.gridViewReports.Appearance.SelectedRow.BackColor2 = Color.Transparent;
            this.gridViewReports.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewReports.Columns.AddRange(new GridColumn[]
            {
                this.colSheetName,
                this.colSupportType,
                this.colReportType,
                this.colReportName,
                this.colFolderName,
                this.colReportStatus
            });
            this.gridViewReports.GridControl = this.gridControlReports;
            this.gridViewReports.Name = "gridViewReports";
            this.gridViewReports.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReports.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.gridViewReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewReports.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewReports.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewReports.OptionsSelection.MultiSelect = true;
            this.gridViewReports.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewReports.OptionsView.ShowGroupPanel = false;
            this.gridViewReports.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridViewReports_CustomDrawCell);
            this.gridViewReports.ShowingEditor += (s, e) =>
            {
                if (!gridViewReports.FocusedColumn.FieldName.In(colFolderName.FieldName, colReportName.FieldName, "Selected"))
                {
                    e.Cancel = false;
                    return;
                }
                var supportType = gridViewReports.GetRowCellValue(gridViewReports.FocusedRowHandle, colSupportType.FieldName);
                e.Cancel = supportType.ToString().In(WebSupportType.UnSupportedComponentType.ToString(),
                    WebSupportType.UnSupportedDataSource.ToString());
            };
            this.gridViewReports.SelectionChanged += new SelectionChangedEventHandler(this.gridViewReports_SelectionChanged);
            this.gridViewReports.MouseDown += new MouseEventHandler(this.gridViewReports_MouseDown);
            // 
            // colSheetName
            // 
            this.colSheetName.Caption = "Sayfa Adı";
            this.colSheetName.FieldName = "ReportTemplate.WorksheetName";
            this.colSheetName.Name = "colSheetName";
            this.colSheetName.OptionsColumn.AllowEdit = false;
            this.colSheetName.OptionsColumn.AllowMove = false;
            this.colSheetName.Visible = true;
            this.colSheetName.VisibleIndex = 2;
            this.colSheetName.Width = 73;
            // 
            // colSupportType
            // 
            this.colSupportType.Caption = "Desteklenme Durumu";
            this.colSupportType.ColumnEdit = this.repItemWebSupportType;
            this.colSupportType.FieldName = "ReportTemplate.WebSupportType";
            this.colSupportType.Name = "colSupportType";
            this.colSupportType.OptionsColumn.AllowEdit = false;
            this.colSupportType.OptionsColumn.AllowMove = false;
            this.colSupportType.Visible = true;
            this.colSupportType.VisibleIndex = 1;
            this.colSupportType.Width = 112;
            // 
            // repItemWebSupportType
            // 
            this.repItemWebSupportType.AutoHeight = false;
            this.repItemWebSupportType.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repItemWebSupportType.Name = "repItemWebSupportType";
            // 
            // colReportType
            // 
            this.colReportType.Caption = "Rapor Tipi";
            this.colReportType.FieldName = "ReportTypeName";
            this.colReportType.Name = "colReportType";
            this.colReportType.OptionsColumn.AllowEdit = false;
            this.colReportType.OptionsColumn.AllowMove = false;
            this.colReportType.Visible = true;
            this.colReportType.VisibleIndex = 3;
            this.colReportType.Width = 64;
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Web'de Görüntülenecek Rapor Adı";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowMove = false;
            this.colReportName.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.colReportName.Tag = "";
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 4;
            this.colReportName.Width = 176;
            // 
            // colFolderName
            // 
            this.colFolderName.Caption = "Web'de Yayınlanacak Klasör Adı";
            this.colFolderName.FieldName = "ReportFolder.Name";
            this.colFolderName.Name = "colFolderName";
            this.colFolderName.OptionsColumn.AllowMove = false;
            this.colFolderName.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.colFolderName.Visible = true;
            this.colFolderName.VisibleIndex = 5;
            this.colFolderName.Width = 131;
            // 
            // repItemFolderSelection / repItemFolderSelectionWithClear
            // 
            this.repItemFolderSelection.AutoHeight = false;
            this.repItemFolderSelectionWithClear.AutoHeight = false;
            this.repItemFolderSelectionWithClear.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "X", -1, true, true, false, ImageLocation.MiddleCenter, null),
                new EditorButton(ButtonPredefines.Glyph, "...", -1, true, true, false, ImageLocation.MiddleCenter, null)
            });
            this.repItemFolderSelection.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "...", -1, true, true, false, ImageLocation.MiddleCenter, null)
            });
            this.repItemFolderSelection.ButtonClick += (s, e) =>
            {
                if (e.Button == null)
                {
                    return;
                }
                FolderSelectionClicked();
            };
            this.repItemFolderSelectionWithClear.ButtonClick += (s, e) =>
            {
                if (e.Button == null)
                {
                    return;
                }
                switch (e.Button.Caption)
                {
                    case "...":
                        FolderSelectionClicked();
                        break;
                    case "X":
                        ClearFolder();
                        break;
                }
            };
            this.gridViewReports.CustomRowCellEdit += (s, e) => SetRepositoryItemsFolderNameClear(e);
            this.gridViewReports.CustomRowCellEditForEditing += (s, e) => SetRepositoryItemsFolderNameClear(e);
            this.repItemFolderSelection.Name = "repItemFolderSelection";
            this.repItemFolderSelection.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repItemFolderSelectionWithClear.Name = "repItemFolderSelectionWithClear";
            this.repItemFolderSelectionWithClear.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // colReportStatus
            // 
            this.colReportStatus.Caption = "Yayınlanma Durumu";
            this.colReportStatus.ColumnEdit = this.repItemPublishState;
            this.colReportStatus.FieldName = "ReportPublishStatus";
            this.colReportStatus.Name = "colReportStatus";
            this.colReportStatus.OptionsColumn.AllowEdit = false;
            this.colReportStatus.OptionsColumn.AllowMove = false;
            this.colReportStatus.Visible = true;
            this.colReportStatus.VisibleIndex = 6;
            this.colReportStatus.Width = 89;
            // 
            // repItemPublishState
            // 
            this.repItemPublishState.AutoHeight = false;
            this.repItemPublishState.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repItemPublishState.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem("Yayınlanmadı", 0, -1),
                new ImageComboBoxItem("Yayınlandı", 1, -1),
                new ImageComboBoxItem("Yayından Kaldırılacak", 2, -1)
            });
            this.repItemPublishState.Name = "repItemPublishState";
            // 
            // repItemButtonClearReportName
            // 
            this.repItemButtonClearReportName.AutoHeight = false;
            this.repItemButtonClearReportName.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Right)
            });
            this.repItemButtonClearReportName.Name = "repItemButtonClearReportName";
            this.repItemButtonClearReportName.ButtonClick += new ButtonPressedEventHandler(this.ClearReportName_ButtonClick);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSyncInfo);
            this.pnlTop.Controls.Add(this.lblSyncTime);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(683, 25);
            this.pnlTop.TabIndex = 6;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnDeleteFolder);
            this.pnlBottom.Controls.Add(this.btnSelectFolder);
            this.pnlBottom.Controls.Add(this.gridControlReports);
            this.pnlBottom.Dock = DockStyle.Fill;
            this.pnlBottom.Location = new Point(0, 25);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(683, 467);
            this.pnlBottom.TabIndex = 7;
            // 
            // btnDeleteFolder
            // 
            this.btnDeleteFolder.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteFolder.Appearance.BackColor = Color.Transparent;
            this.btnDeleteFolder.Appearance.Options.UseBackColor = true;
            this.btnDeleteFolder.ButtonStyle = BorderStyles.UltraFlat;
            this.btnDeleteFolder.ImageOptions.Image = Properties.Resources.multiple_folder_delete;
            this.btnDeleteFolder.ImageOptions.Location = ImageLocation.TopCenter;
            this.btnDeleteFolder.Location = new Point(50, 426);
            this.btnDeleteFolder.Margin = new Padding(2);
            this.btnDeleteFolder.Name = "btnDeleteFolder";
            this.btnDeleteFolder.Size = new Size(46, 33);
            this.btnDeleteFolder.TabIndex = 8;
            this.btnDeleteFolder.ToolTip = "Çoklu Klasör Seçimini Kaldır";
            this.btnDeleteFolder.Click += new EventHandler(this.btnDeleteFolder_Click);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSelectFolder.Appearance.BackColor = Color.Transparent;
            this.btnSelectFolder.Appearance.Options.UseBackColor = true;
            this.btnSelectFolder.ButtonStyle = BorderStyles.UltraFlat;
            this.btnSelectFolder.ImageOptions.Image = Properties.Resources.multiple_folder_selection;
            this.btnSelectFolder.ImageOptions.Location = ImageLocation.TopCenter;
            this.btnSelectFolder.Location = new Point(4, 425);
            this.btnSelectFolder.Margin = new Padding(2);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new Size(46, 33);
            this.btnSelectFolder.TabIndex = 7;
            this.btnSelectFolder.ToolTip = "Çoklu Klasör Seçimi";
            this.btnSelectFolder.Click += new EventHandler(this.btnSelectFolder_Click);
            // 
            // WizardReportPublish
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "WizardReportPublish";
            this.Size = new Size(683, 492);
            this.Load += new EventHandler(this.WizardReportPublish_Load);
            ((ISupportInitialize)this.gridControlReports).EndInit();
            ((ISupportInitialize)this.gridViewReports).EndInit();
            ((ISupportInitialize)this.repItemWebSupportType).EndInit();
            ((ISupportInitialize)this.repItemFolderSelection).EndInit();
            ((ISupportInitialize)this.repItemFolderSelectionWithClear).EndInit();
            ((ISupportInitialize)this.repItemPublishState).EndInit();
            ((ISupportInitialize)this.repItemButtonClearReportName).EndInit();
            ((ISupportInitialize)this.pnlTop).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((ISupportInitialize)this.pnlBottom).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
