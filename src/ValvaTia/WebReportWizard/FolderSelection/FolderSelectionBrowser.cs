using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ValvaTia.Helper;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models;

namespace ValvaTia.WebReportWizard.FolderSelection
{
    /// <summary>
    /// Dialog for picking a web report folder from a tree linked by Id and ParentId. Report nodes
    /// can be shown but never focused or chosen.
    /// </summary>
    public class FolderSelectionBrowser : DevExpress.XtraEditors.XtraForm
    {
        private WebReportFolderModel _folderModel;
        private bool _multipleSelect;
        private List<WizardReportItem> _items;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraTreeList.TreeList treeListFolders;
        private DevExpress.Utils.ImageCollection imgCollection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.CheckEdit chkEditShowReports;
        private IFolderCallBack _callBack { get; set; }
        public void SetCallBack(IFolderCallBack callback) { _callBack = callback; }
        private readonly FolderSelectionHelper helper = new FolderSelectionHelper();
        public FolderSelectionBrowser()
        {
            InitializeComponent();
            ValvaTia.Helper.LocalizationHelper.localizeForm(this);
            _multipleSelect = false;
            _items = new List<WizardReportItem>();
        }
        /// <summary>
        /// With multipleSelect set, OK asks for confirmation before the selection is applied.
        /// </summary>
        public FolderSelectionBrowser(List<WizardReportItem> items, bool multipleSelect = false)
        {
            InitializeComponent();
            ValvaTia.Helper.LocalizationHelper.localizeForm(this);
            _multipleSelect = multipleSelect;
            _items = items;
        }

        /// <summary>
        /// A folder given through SetFolderModel before the form loads is focused once the tree has
        /// been built.
        /// </summary>
        private void FolderSelectionBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                LoadList();
                if (_folderModel != null)
                {
                    var node = treeListFolders.FindNodeByKeyID(_folderModel.Id);
                    treeListFolders.SetFocusedNode(node);
                }
            }
            catch (Exception ex)
            {
                AppGlobal.ShowError(ex.Message);
            }
        }
        private void LoadList()
        {
            // The tree is rebuilt from the data source each time, so ExpandAll restores a fully
            // expanded view.
            treeListFolders.DataSource = helper.GetWebReportFolderList(chkEditShowReports.Checked, _folderModel);
            treeListFolders.ExpandAll();
        }

        private void treeListFolders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu only gets items for a right-click on a selected cell of a folder node.
            // Empty space and report nodes get nothing.
            var hi = (sender as TreeList).CalcHitInfo(e.Point);
            TreeListNode focusedNode = null;
            if (hi.HitInfoType == HitInfoType.Cell)
                focusedNode = hi.Node;
            if (focusedNode == null || !focusedNode.Selected) return;
            var record = treeListFolders.GetDataRecordByNode(focusedNode) as Shared.Models.DTOs.WebReportFoldersDto;
            if (record.Type == FolderSelectionItemType.Report) return;
            // Create new Folder Menu Item
            var itemAddNewFolder = new DXMenuItem(Helper.LocalizationHelper.localize("FolderSelectionBrowser_CreateNewFolder"),
                                                  addNewFolderClick)
            {
                Tag = focusedNode
            };
            e.Menu.Items.Add(itemAddNewFolder);

            // Rename Folder Menu Item
            var itemRenameFolder = new DXMenuItem(Helper.LocalizationHelper.localize("FolderSelectionBrowser_RenameFolder"), renameFolderClick)
            {
                Tag = focusedNode
            };
            e.Menu.Items.Add(itemRenameFolder);

            // Delete Folder Menu Item
            var itemDeleteFolder = new DXMenuItem(Helper.LocalizationHelper.localize("FolderSelectionBrowser_DeleteFolder"), deleteFolderClick)
            {
                Tag = focusedNode
            };
            e.Menu.Items.Add(itemDeleteFolder);

            var itemCloseWindow = new DXMenuItem(Helper.LocalizationHelper.localize("FolderSelectionBrowser_CloseWindow"), closeWindowClick)
            {
                Tag = focusedNode,
                BeginGroup = true
            };
            // A ParentId of 0 marks a root folder, which cannot be renamed or deleted.
            if (Convert.ToInt32(record.ParentId) == 0)
            {
                itemRenameFolder.Enabled = false;
                itemDeleteFolder.Enabled = false;
            }

            var thisItemId = record.Id;
            // The helper decides whether a child folder may be added here. When it refuses, only
            // the create item is disabled.
            var result = helper.ValidateParents(Convert.ToInt32(thisItemId));
            if (!result)
            {
                itemAddNewFolder.Enabled = false;
            }
            // The close item is added last, and BeginGroup separates it from the folder actions.
            e.Menu.Items.Add(itemCloseWindow);
        }
        private void closeWindowClick(object sender, System.EventArgs e)
        {
            Close();
        }
        private void deleteFolderClick(object sender, System.EventArgs e)
        {
            var itemAddNewFolder = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (itemAddNewFolder == null)
                return;

            var focusedNode = itemAddNewFolder.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
            if (focusedNode == null)
                return;
            var record = treeListFolders.GetDataRecordByNode(focusedNode);
            var id = (record as Shared.Models.DTOs.WebReportFoldersDto).Id;
            var parentId = (record as Shared.Models.DTOs.WebReportFoldersDto).ParentId;
            var name = (record as Shared.Models.DTOs.WebReportFoldersDto).Name;
            // This snapshot is taken before the delete, because the tree record is gone after
            // LoadList.
            WebReportFolderModel deletedFolder = new WebReportFolderModel { Id = id.ToString(), ParentId = Convert.ToInt32(parentId), Name = name };

            var result = AppGlobal.ConfirmYn(string.Format(ValvaTia.Helper.LocalizationHelper.localize("DeleteWebFolder_ConfirmMessage"), deletedFolder.Name));
            if (result)
            {
                helper.DeleteFolderName(deletedFolder);
                // Wizard reports that pointed at the deleted folder are moved to its parent
                // folder.
                var affectedReports = _items.FindAll(p => p.ReportFolder.Id == deletedFolder.Id);
                foreach (var report in affectedReports)
                {
                    var parentFolder = helper.GetWebReportFolderList(false, null).Where(f => Convert.ToInt32(f.Id) == deletedFolder.ParentId).FirstOrDefault();
                    report.ReportFolder = new WebReportFolderModel { Id = parentFolder.Id, ParentId = Convert.ToInt32(parentFolder.ParentId), Name = parentFolder.Name };
                }
                LoadList();

                // The listener is notified only after the reports are moved and the tree is
                // reloaded.
                _callBack?.OnDeleteCallback(deletedFolder);
            }
        }
        private void renameFolderClick(object sender, System.EventArgs e)
        {
            var renameFolderItem = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (renameFolderItem == null)
                return;

            var focusedNode = renameFolderItem.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
            if (focusedNode == null)
                return;
            var record = treeListFolders.GetDataRecordByNode(focusedNode);
            var id = (record as Shared.Models.DTOs.WebReportFoldersDto).Id;
            var parentId = (record as Shared.Models.DTOs.WebReportFoldersDto).ParentId;
            var nameOriginal = (record as Shared.Models.DTOs.WebReportFoldersDto).Name;

            // Built from the tree record as it was before the rename dialog ran. The change
            // callback receives this same object.
            WebReportFolderModel thisFolder = new WebReportFolderModel { Id = id.ToString(), ParentId = Convert.ToInt32(parentId), Name = nameOriginal };
            var setFolderNameForm = new WebFolderSetName(thisFolder);

            (setFolderNameForm as Form).ShowDialog();
            if ((setFolderNameForm as Form).DialogResult == DialogResult.OK)
            {
                LoadList();
                // Reloading replaces the nodes, so the renamed folder is focused again by its key.
                FocusToNode(id);
                _callBack?.OnChangeCallback(thisFolder);
            }
        }
        public void FocusToNode(string id)
        {
            var node = treeListFolders.FindNodeByKeyID(id);
            if (node != null)
                treeListFolders.SetFocusedNode(node);
        }
        private void addNewFolderClick(object sender, System.EventArgs e)
        {
            var itemAddNewFolder = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (itemAddNewFolder == null)
                return;

            var focusedNode = itemAddNewFolder.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
            if (focusedNode == null)
                return;
            var record = treeListFolders.GetDataRecordByNode(focusedNode);
            var id = (record as Shared.Models.DTOs.WebReportFoldersDto).Id;
            // Id "0" marks a folder still to be created, and its ParentId is the clicked folder.
            var setFolderNameForm = new WebFolderSetName(new WebReportFolderModel { Id = "0", ParentId = Convert.ToInt32(id), Name = string.Empty });

            (setFolderNameForm as Form).ShowDialog();

            if ((setFolderNameForm as Form).DialogResult == DialogResult.OK)
            {
                LoadList();
                // Focuses the new folder, using the id the dialog reports after inserting it.
                FocusToNode(setFolderNameForm.insertedFolderId.ToString());
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_multipleSelect)
            {
                // Declining the prompt closes the form without setting DialogResult to OK or
                // changing the folder model.
                var result = AppGlobal.ConfirmYn(ValvaTia.Helper.LocalizationHelper.localize("FolderSelection_MessageMultipleSelection"));
                if (result)
                    SetFolderSelection();
                else
                    Close();
            }
            else
                SetFolderSelection();
        }
        private void SetFolderSelection()
        {
            // With no focused node, DialogResult stays unset and the form remains open.
            if (treeListFolders.FocusedNode != null)
            {
                var focusedNode = treeListFolders.GetDataRecordByNode(treeListFolders.FocusedNode);
                // The folder is read again by id through the helper rather than built from the
                // tree record.
                _folderModel = helper.GetWebReportFolder(((Shared.Models.DTOs.WebReportFoldersDto)focusedNode).Id.ToInt());
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                AppGlobal.ShowError("FolderSelection_NoFolderSelected");
            }
        }

        private void treeListFolders_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            var nr = treeListFolders.GetDataRecordByNode(e.Node);
            var type = (nr as ValvaTia.Shared.Models.DTOs.WebReportFoldersDto).Type;
            // Indexes 0 and 1 match the folder and report images stored in imgCollection.
            e.NodeImageIndex = (type == FolderSelectionItemType.Folder) ? 0 : 1;
        }

        private void treeListFolders_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (e.Node != null)
            {
                var nr = treeListFolders.GetDataRecordByNode(e.Node);
                var type = (nr as ValvaTia.Shared.Models.DTOs.WebReportFoldersDto).Type;
                // Report nodes cannot take focus, so SetFolderSelection only ever reads a folder.
                if (type == FolderSelectionItemType.Report)
                    e.CanFocus = false;
            }
        }

        public WebReportFolderModel GetFolderModel()
        {
            return _folderModel;
        }

        public void SetFolderModel(WebReportFolderModel folderModel)
        {
            _folderModel = folderModel;
        }

        private void chkEditShowReports_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit checkEditSender = (CheckEdit)sender;
            // Same reload as LoadList, driven by the new checkbox state.
            treeListFolders.DataSource = helper.GetWebReportFolderList(checkEditSender.Checked, _folderModel);
            treeListFolders.ExpandAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderSelectionBrowser));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.treeListFolders = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imgCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.chkEditShowReports = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditShowReports.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(697, 367);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // treeListFolders
            // 
            this.treeListFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListFolders.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.treeListFolders.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListFolders.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.treeListFolders.KeyFieldName = "Id";
            this.treeListFolders.Location = new System.Drawing.Point(12, 12);
            this.treeListFolders.Name = "treeListFolders";
            this.treeListFolders.OptionsBehavior.Editable = false;
            this.treeListFolders.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListFolders.OptionsView.RowImagesShowMode = DevExpress.XtraTreeList.RowImagesShowMode.InCell;
            this.treeListFolders.ParentFieldName = "ParentId";
            this.treeListFolders.Size = new System.Drawing.Size(760, 349);
            this.treeListFolders.StateImageList = this.imgCollection;
            this.treeListFolders.TabIndex = 2;
            this.treeListFolders.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeList;
            this.treeListFolders.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListFolders_GetStateImage);
            this.treeListFolders.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeListFolders_BeforeFocusNode);
            this.treeListFolders.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.treeListFolders_PopupMenuShowing);
            // 
            // colName
            // 
            this.colName.Caption = "treeListColumn1";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // imgCollection
            // 
            this.imgCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollection.ImageStream")));
            this.imgCollection.Images.SetKeyName(0, "folderItem.png");
            this.imgCollection.Images.SetKeyName(1, "reportItem.png");
            // 
            // chkEditShowReports
            // 
            this.chkEditShowReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkEditShowReports.Location = new System.Drawing.Point(12, 364);
            this.chkEditShowReports.Name = "chkEditShowReports";
            this.chkEditShowReports.Properties.Caption = "Raporları Göster";
            this.chkEditShowReports.Size = new System.Drawing.Size(124, 20);
            this.chkEditShowReports.TabIndex = 4;
            this.chkEditShowReports.CheckedChanged += new System.EventHandler(this.chkEditShowReports_CheckedChanged);
            // 
            // FolderSelectionBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 401);
            this.Controls.Add(this.chkEditShowReports);
            this.Controls.Add(this.treeListFolders);
            this.Controls.Add(this.btnOk);
            this.IconOptions.ShowIcon = false;
            this.Name = "FolderSelectionBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FolderSelectionBrowser";
            this.Load += new System.EventHandler(this.FolderSelectionBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeListFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditShowReports.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
