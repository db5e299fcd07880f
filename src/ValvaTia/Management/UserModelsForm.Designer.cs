namespace ValvaTia.Management
{
    partial class UserModelsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserModelsForm));
            this.pnlBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDyn = new DevExpress.XtraTreeList.TreeList();
            this.imgCollectionDyn = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlRightHolder = new DevExpress.XtraEditors.PanelControl();
            this.queryTypeGroup = new DevExpress.XtraEditors.GroupControl();
            this.btnAddTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.rdGroupQuery = new DevExpress.XtraEditors.RadioGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.modelMenuNewGroup = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuNewModel = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuNewKonsolideModel = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuFind = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuChange = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuErase = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuRename = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuCut = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuCopy = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuPaste = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuImport = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuExport = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuUsedModels = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuNewSubGroup = new DevExpress.XtraBars.BarButtonItem();
            this.modelMenuMoveModel = new DevExpress.XtraBars.BarSubItem();
            this.modelMenuUsedExcelList = new DevExpress.XtraBars.BarButtonItem();
            this.lblLastSyncTimeCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblLastSyncedCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblLastSynced = new DevExpress.XtraEditors.LabelControl();
            this.lblLastSyncTime = new DevExpress.XtraEditors.LabelControl();
            this.modelInfoGroup = new DevExpress.XtraEditors.GroupControl();
            this.lblNumberOfQueriesCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblNumberOfQueries = new DevExpress.XtraEditors.LabelControl();
            this.systemInfoGroup = new DevExpress.XtraEditors.GroupControl();
            this.lblModifiedByCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblModifiedDateCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCreateByCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCreateDateCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblQueryDescriptionCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblQueryNameCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblQueryDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblModifiedBy = new DevExpress.XtraEditors.LabelControl();
            this.lblModifiedDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCreateBy = new DevExpress.XtraEditors.LabelControl();
            this.lblCreateDate = new DevExpress.XtraEditors.LabelControl();
            this.lblQueryName = new DevExpress.XtraEditors.LabelControl();
            this.lblModelType = new DevExpress.XtraEditors.LabelControl();
            this.lblModelTypeCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblPlaceHolder = new DevExpress.XtraEditors.LabelControl();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItmSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItmDeselectAll = new DevExpress.XtraBars.BarButtonItem();
            this.popupModelMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightHolder)).BeginInit();
            this.pnlRightHolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryTypeGroup)).BeginInit();
            this.queryTypeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdGroupQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelInfoGroup)).BeginInit();
            this.modelInfoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemInfoGroup)).BeginInit();
            this.systemInfoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupModelMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(12, 12);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Panel1.Controls.Add(this.treeListDyn);
            this.pnlBody.Panel1.Text = "Panel1";
            this.pnlBody.Panel2.Controls.Add(this.pnlRightHolder);
            this.pnlBody.Panel2.Text = "Panel2";
            this.pnlBody.Size = new System.Drawing.Size(960, 550);
            this.pnlBody.SplitterPosition = 268;
            this.pnlBody.TabIndex = 4;
            this.pnlBody.Text = "splitContainerControl1";
            // 
            // treeListDyn
            // 
            this.treeListDyn.AllowDrop = true;
            this.treeListDyn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDyn.Location = new System.Drawing.Point(0, 0);
            this.treeListDyn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeListDyn.Name = "treeListDyn";
            this.treeListDyn.OptionsBehavior.Editable = false;
            this.treeListDyn.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.treeListDyn.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDyn.OptionsView.ShowAutoFilterRow = true;
            this.treeListDyn.OptionsView.ShowHorzLines = false;
            this.treeListDyn.OptionsView.ShowVertLines = false;
            this.treeListDyn.Size = new System.Drawing.Size(268, 550);
            this.treeListDyn.StateImageList = this.imgCollectionDyn;
            this.treeListDyn.TabIndex = 2;
            this.treeListDyn.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListDyn_GetStateImage);
            this.treeListDyn.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListDyn_FocusedNodeChanged);
            this.treeListDyn.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListDyn_DragDrop);
            this.treeListDyn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListDyn_MouseDown);
            // 
            // imgCollectionDyn
            // 
            this.imgCollectionDyn.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionDyn.ImageStream")));
            this.imgCollectionDyn.Images.SetKeyName(0, "18dosya.png");
            this.imgCollectionDyn.Images.SetKeyName(1, "18mavirapor2.png");
            this.imgCollectionDyn.InsertImage(global::ValvaTia.Properties.Resources.unionmodel_icon, "unionmodel_icon", typeof(global::ValvaTia.Properties.Resources), 2);
            this.imgCollectionDyn.Images.SetKeyName(2, "unionmodel_icon");
            this.imgCollectionDyn.InsertImage(global::ValvaTia.Properties.Resources.datacheckmodel_icon, "datacheckmodel_icon", typeof(global::ValvaTia.Properties.Resources), 3);
            this.imgCollectionDyn.Images.SetKeyName(3, "datacheckmodel_icon");
            this.imgCollectionDyn.Images.SetKeyName(4, "18dosya.png");
            this.imgCollectionDyn.Images.SetKeyName(5, "18mavirapor.png");
            // 
            // pnlRightHolder
            // 
            this.pnlRightHolder.Appearance.Options.UseTextOptions = true;
            this.pnlRightHolder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pnlRightHolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pnlRightHolder.Controls.Add(this.queryTypeGroup);
            this.pnlRightHolder.Controls.Add(this.modelInfoGroup);
            this.pnlRightHolder.Controls.Add(this.systemInfoGroup);
            this.pnlRightHolder.Controls.Add(this.lblPlaceHolder);
            this.pnlRightHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRightHolder.Location = new System.Drawing.Point(0, 0);
            this.pnlRightHolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlRightHolder.Name = "pnlRightHolder";
            this.pnlRightHolder.Size = new System.Drawing.Size(682, 550);
            this.pnlRightHolder.TabIndex = 0;
            // 
            // queryTypeGroup
            // 
            this.queryTypeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.queryTypeGroup.Controls.Add(this.btnAddTask);
            this.queryTypeGroup.Controls.Add(this.btnRefresh);
            this.queryTypeGroup.Controls.Add(this.rdGroupQuery);
            this.queryTypeGroup.Controls.Add(this.lblLastSyncTimeCaption);
            this.queryTypeGroup.Controls.Add(this.lblLastSyncedCaption);
            this.queryTypeGroup.Controls.Add(this.lblLastSynced);
            this.queryTypeGroup.Controls.Add(this.lblLastSyncTime);
            this.queryTypeGroup.Location = new System.Drawing.Point(4, 280);
            this.queryTypeGroup.Name = "queryTypeGroup";
            this.queryTypeGroup.Size = new System.Drawing.Size(673, 267);
            this.queryTypeGroup.TabIndex = 5;
            this.queryTypeGroup.Text = "Sorgulama Tipi";
            // 
            // btnAddTask
            // 
            this.btnAddTask.Location = new System.Drawing.Point(315, 55);
            this.btnAddTask.Name = "btnAddTask";
            this.btnAddTask.Size = new System.Drawing.Size(165, 23);
            this.btnAddTask.TabIndex = 2;
            this.btnAddTask.Text = "Zamanlanmış Görev Ekle";
            this.btnAddTask.Click += new System.EventHandler(this.btnAddTask_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(235, 55);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Güncelle";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // rdGroupQuery
            // 
            this.rdGroupQuery.Location = new System.Drawing.Point(16, 24);
            this.rdGroupQuery.MenuManager = this.barManager1;
            this.rdGroupQuery.Name = "rdGroupQuery";
            this.rdGroupQuery.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdGroupQuery.Properties.Appearance.Options.UseBackColor = true;
            this.rdGroupQuery.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdGroupQuery.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0)), "Çevrim İçi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), "Çevrim Dışı")});
            this.rdGroupQuery.Size = new System.Drawing.Size(213, 55);
            this.rdGroupQuery.TabIndex = 0;
            this.rdGroupQuery.SelectedIndexChanged += new System.EventHandler(this.rdGroupQuery_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.modelMenuNewGroup,
            this.modelMenuNewModel,
            this.modelMenuNewKonsolideModel,
            this.modelMenuFind,
            this.modelMenuChange,
            this.modelMenuErase,
            this.modelMenuRename,
            this.modelMenuCut,
            this.modelMenuCopy,
            this.modelMenuPaste,
            this.modelMenuImport,
            this.modelMenuExport,
            this.modelMenuUsedModels,
            this.modelMenuExpandAll,
            this.modelMenuCollapseAll,
            this.modelMenuNewSubGroup,
            this.modelMenuMoveModel,
            this.modelMenuUsedExcelList});
            this.barManager1.MaxItemId = 35;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(12, 12);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(960, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(12, 612);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(960, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(12, 12);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(972, 12);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // modelMenuNewGroup
            // 
            this.modelMenuNewGroup.Caption = "Yeni Grup";
            this.modelMenuNewGroup.Id = 16;
            this.modelMenuNewGroup.Name = "modelMenuNewGroup";
            this.modelMenuNewGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuNewGroup_ItemClick);
            // 
            // modelMenuNewModel
            // 
            this.modelMenuNewModel.Caption = "Yeni Model";
            this.modelMenuNewModel.Id = 17;
            this.modelMenuNewModel.Name = "modelMenuNewModel";
            this.modelMenuNewModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuNewModel_ItemClick);
            // 
            // modelMenuNewKonsolideModel
            // 
            this.modelMenuNewKonsolideModel.Caption = "Yeni Konsolide Model";
            this.modelMenuNewKonsolideModel.Id = 18;
            this.modelMenuNewKonsolideModel.Name = "modelMenuNewKonsolideModel";
            // 
            // modelMenuFind
            // 
            this.modelMenuFind.Caption = "Bul";
            this.modelMenuFind.Id = 19;
            this.modelMenuFind.Name = "modelMenuFind";
            // 
            // modelMenuChange
            // 
            this.modelMenuChange.Caption = "Değiştir";
            this.modelMenuChange.Id = 20;
            this.modelMenuChange.Name = "modelMenuChange";
            this.modelMenuChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuChange_ItemClick);
            // 
            // modelMenuErase
            // 
            this.modelMenuErase.Caption = "Sil";
            this.modelMenuErase.Id = 21;
            this.modelMenuErase.Name = "modelMenuErase";
            this.modelMenuErase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuErase_ItemClick);
            // 
            // modelMenuRename
            // 
            this.modelMenuRename.Caption = "Yeniden Adlandır";
            this.modelMenuRename.Id = 22;
            this.modelMenuRename.Name = "modelMenuRename";
            this.modelMenuRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuRename_ItemClick);
            // 
            // modelMenuCut
            // 
            this.modelMenuCut.Caption = "Kes";
            this.modelMenuCut.Id = 23;
            this.modelMenuCut.Name = "modelMenuCut";
            // 
            // modelMenuCopy
            // 
            this.modelMenuCopy.Caption = "Kopyala";
            this.modelMenuCopy.Id = 24;
            this.modelMenuCopy.Name = "modelMenuCopy";
            // 
            // modelMenuPaste
            // 
            this.modelMenuPaste.Caption = "Yapıştır";
            this.modelMenuPaste.Id = 25;
            this.modelMenuPaste.Name = "modelMenuPaste";
            // 
            // modelMenuImport
            // 
            this.modelMenuImport.Caption = "İçeri Al";
            this.modelMenuImport.Id = 26;
            this.modelMenuImport.Name = "modelMenuImport";
            this.modelMenuImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuImport_ItemClick);
            // 
            // modelMenuExport
            // 
            this.modelMenuExport.Caption = "Dışarı At";
            this.modelMenuExport.Id = 27;
            this.modelMenuExport.Name = "modelMenuExport";
            this.modelMenuExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuExport_ItemClick);
            // 
            // modelMenuUsedModels
            // 
            this.modelMenuUsedModels.Caption = "Kullanılan Modeller";
            this.modelMenuUsedModels.Id = 29;
            this.modelMenuUsedModels.Name = "modelMenuUsedModels";
            this.modelMenuUsedModels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuUsedModels_ItemClick);
            // 
            // modelMenuExpandAll
            // 
            this.modelMenuExpandAll.Caption = "Tümünü Aç";
            this.modelMenuExpandAll.Id = 31;
            this.modelMenuExpandAll.Name = "modelMenuExpandAll";
            this.modelMenuExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuExpandAll_ItemClick);
            // 
            // modelMenuCollapseAll
            // 
            this.modelMenuCollapseAll.Caption = "Tümünü Kapat";
            this.modelMenuCollapseAll.Id = 32;
            this.modelMenuCollapseAll.Name = "modelMenuCollapseAll";
            this.modelMenuCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuCollapseAll_ItemClick);
            // 
            // modelMenuNewSubGroup
            // 
            this.modelMenuNewSubGroup.Caption = "Alt Grup";
            this.modelMenuNewSubGroup.Id = 31;
            this.modelMenuNewSubGroup.Name = "modelMenuNewSubGroup";
            this.modelMenuNewSubGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuNewSubGroup_ItemClick);
            // 
            // modelMenuMoveModel
            // 
            this.modelMenuMoveModel.Caption = "Taşı";
            this.modelMenuMoveModel.Id = 33;
            this.modelMenuMoveModel.Name = "modelMenuMoveModel";
            // 
            // modelMenuUsedExcelList
            // 
            this.modelMenuUsedExcelList.Caption = "Kullanıldığı Excel Listesi";
            this.modelMenuUsedExcelList.Id = 34;
            this.modelMenuUsedExcelList.Name = "modelMenuUsedExcelList";
            this.modelMenuUsedExcelList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modelMenuUsedExcelList_ItemClick);
            // 
            // lblLastSyncTimeCaption
            // 
            this.lblLastSyncTimeCaption.Location = new System.Drawing.Point(35, 85);
            this.lblLastSyncTimeCaption.Name = "lblLastSyncTimeCaption";
            this.lblLastSyncTimeCaption.Size = new System.Drawing.Size(110, 13);
            this.lblLastSyncTimeCaption.TabIndex = 0;
            this.lblLastSyncTimeCaption.Text = "Son Çalıştırma Zamanı  ";
            // 
            // lblLastSyncedCaption
            // 
            this.lblLastSyncedCaption.Location = new System.Drawing.Point(35, 105);
            this.lblLastSyncedCaption.Name = "lblLastSyncedCaption";
            this.lblLastSyncedCaption.Size = new System.Drawing.Size(68, 13);
            this.lblLastSyncedCaption.TabIndex = 0;
            this.lblLastSyncedCaption.Text = "Son Çalıştıran ";
            // 
            // lblLastSynced
            // 
            this.lblLastSynced.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLastSynced.Appearance.Options.UseFont = true;
            this.lblLastSynced.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLastSynced.Location = new System.Drawing.Point(183, 104);
            this.lblLastSynced.Name = "lblLastSynced";
            this.lblLastSynced.Size = new System.Drawing.Size(308, 14);
            this.lblLastSynced.TabIndex = 0;
            // 
            // lblLastSyncTime
            // 
            this.lblLastSyncTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLastSyncTime.Appearance.Options.UseFont = true;
            this.lblLastSyncTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLastSyncTime.Location = new System.Drawing.Point(183, 85);
            this.lblLastSyncTime.Name = "lblLastSyncTime";
            this.lblLastSyncTime.Size = new System.Drawing.Size(308, 13);
            this.lblLastSyncTime.TabIndex = 0;
            // 
            // modelInfoGroup
            // 
            this.modelInfoGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modelInfoGroup.Controls.Add(this.lblNumberOfQueriesCaption);
            this.modelInfoGroup.Controls.Add(this.lblNumberOfQueries);
            this.modelInfoGroup.Location = new System.Drawing.Point(4, 220);
            this.modelInfoGroup.Name = "modelInfoGroup";
            this.modelInfoGroup.Size = new System.Drawing.Size(673, 54);
            this.modelInfoGroup.TabIndex = 4;
            this.modelInfoGroup.Text = "Modeller";
            // 
            // lblNumberOfQueriesCaption
            // 
            this.lblNumberOfQueriesCaption.Location = new System.Drawing.Point(16, 32);
            this.lblNumberOfQueriesCaption.Name = "lblNumberOfQueriesCaption";
            this.lblNumberOfQueriesCaption.Size = new System.Drawing.Size(68, 13);
            this.lblNumberOfQueriesCaption.TabIndex = 0;
            this.lblNumberOfQueriesCaption.Text = "Model Adedi : ";
            // 
            // lblNumberOfQueries
            // 
            this.lblNumberOfQueries.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumberOfQueries.Location = new System.Drawing.Point(117, 32);
            this.lblNumberOfQueries.Name = "lblNumberOfQueries";
            this.lblNumberOfQueries.Size = new System.Drawing.Size(337, 13);
            this.lblNumberOfQueries.TabIndex = 0;
            // 
            // systemInfoGroup
            // 
            this.systemInfoGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.systemInfoGroup.Controls.Add(this.lblModifiedByCaption);
            this.systemInfoGroup.Controls.Add(this.lblModifiedDateCaption);
            this.systemInfoGroup.Controls.Add(this.lblCreateByCaption);
            this.systemInfoGroup.Controls.Add(this.lblCreateDateCaption);
            this.systemInfoGroup.Controls.Add(this.lblQueryDescriptionCaption);
            this.systemInfoGroup.Controls.Add(this.lblQueryNameCaption);
            this.systemInfoGroup.Controls.Add(this.lblQueryDescription);
            this.systemInfoGroup.Controls.Add(this.lblModifiedBy);
            this.systemInfoGroup.Controls.Add(this.lblModifiedDate);
            this.systemInfoGroup.Controls.Add(this.lblCreateBy);
            this.systemInfoGroup.Controls.Add(this.lblCreateDate);
            this.systemInfoGroup.Controls.Add(this.lblQueryName);
            this.systemInfoGroup.Controls.Add(this.lblModelType);
            this.systemInfoGroup.Controls.Add(this.lblModelTypeCaption);
            this.systemInfoGroup.Location = new System.Drawing.Point(4, 5);
            this.systemInfoGroup.Name = "systemInfoGroup";
            this.systemInfoGroup.Size = new System.Drawing.Size(673, 209);
            this.systemInfoGroup.TabIndex = 2;
            this.systemInfoGroup.Text = "Sistem Bilgileri";
            // 
            // lblModifiedByCaption
            // 
            this.lblModifiedByCaption.Location = new System.Drawing.Point(19, 176);
            this.lblModifiedByCaption.Name = "lblModifiedByCaption";
            this.lblModifiedByCaption.Size = new System.Drawing.Size(55, 13);
            this.lblModifiedByCaption.TabIndex = 0;
            this.lblModifiedByCaption.Text = "Değiştiren :";
            // 
            // lblModifiedDateCaption
            // 
            this.lblModifiedDateCaption.Location = new System.Drawing.Point(18, 151);
            this.lblModifiedDateCaption.Name = "lblModifiedDateCaption";
            this.lblModifiedDateCaption.Size = new System.Drawing.Size(94, 13);
            this.lblModifiedDateCaption.TabIndex = 0;
            this.lblModifiedDateCaption.Text = "Değiştirme Zamanı :";
            // 
            // lblCreateByCaption
            // 
            this.lblCreateByCaption.Location = new System.Drawing.Point(17, 126);
            this.lblCreateByCaption.Name = "lblCreateByCaption";
            this.lblCreateByCaption.Size = new System.Drawing.Size(54, 13);
            this.lblCreateByCaption.TabIndex = 0;
            this.lblCreateByCaption.Text = "Oluşturan :";
            // 
            // lblCreateDateCaption
            // 
            this.lblCreateDateCaption.Location = new System.Drawing.Point(17, 101);
            this.lblCreateDateCaption.Name = "lblCreateDateCaption";
            this.lblCreateDateCaption.Size = new System.Drawing.Size(93, 13);
            this.lblCreateDateCaption.TabIndex = 0;
            this.lblCreateDateCaption.Text = "Oluşturma Zamanı :";
            // 
            // lblQueryDescriptionCaption
            // 
            this.lblQueryDescriptionCaption.Location = new System.Drawing.Point(17, 63);
            this.lblQueryDescriptionCaption.Name = "lblQueryDescriptionCaption";
            this.lblQueryDescriptionCaption.Size = new System.Drawing.Size(48, 13);
            this.lblQueryDescriptionCaption.TabIndex = 0;
            this.lblQueryDescriptionCaption.Text = "Açıklama :";
            // 
            // lblQueryNameCaption
            // 
            this.lblQueryNameCaption.Location = new System.Drawing.Point(17, 44);
            this.lblQueryNameCaption.Name = "lblQueryNameCaption";
            this.lblQueryNameCaption.Size = new System.Drawing.Size(22, 13);
            this.lblQueryNameCaption.TabIndex = 0;
            this.lblQueryNameCaption.Text = "Adı :";
            // 
            // lblQueryDescription
            // 
            this.lblQueryDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblQueryDescription.Appearance.Options.UseFont = true;
            this.lblQueryDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQueryDescription.Location = new System.Drawing.Point(118, 63);
            this.lblQueryDescription.Name = "lblQueryDescription";
            this.lblQueryDescription.Size = new System.Drawing.Size(362, 32);
            this.lblQueryDescription.TabIndex = 0;
            // 
            // lblModifiedBy
            // 
            this.lblModifiedBy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModifiedBy.Appearance.Options.UseFont = true;
            this.lblModifiedBy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblModifiedBy.Location = new System.Drawing.Point(118, 174);
            this.lblModifiedBy.Name = "lblModifiedBy";
            this.lblModifiedBy.Size = new System.Drawing.Size(362, 16);
            this.lblModifiedBy.TabIndex = 0;
            // 
            // lblModifiedDate
            // 
            this.lblModifiedDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModifiedDate.Appearance.Options.UseFont = true;
            this.lblModifiedDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblModifiedDate.Location = new System.Drawing.Point(118, 150);
            this.lblModifiedDate.Name = "lblModifiedDate";
            this.lblModifiedDate.Size = new System.Drawing.Size(362, 16);
            this.lblModifiedDate.TabIndex = 0;
            // 
            // lblCreateBy
            // 
            this.lblCreateBy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreateBy.Appearance.Options.UseFont = true;
            this.lblCreateBy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreateBy.Location = new System.Drawing.Point(118, 125);
            this.lblCreateBy.Name = "lblCreateBy";
            this.lblCreateBy.Size = new System.Drawing.Size(362, 16);
            this.lblCreateBy.TabIndex = 0;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreateDate.Appearance.Options.UseFont = true;
            this.lblCreateDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreateDate.Location = new System.Drawing.Point(118, 101);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(362, 16);
            this.lblCreateDate.TabIndex = 0;
            // 
            // lblQueryName
            // 
            this.lblQueryName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblQueryName.Appearance.Options.UseFont = true;
            this.lblQueryName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQueryName.Location = new System.Drawing.Point(118, 44);
            this.lblQueryName.Name = "lblQueryName";
            this.lblQueryName.Size = new System.Drawing.Size(362, 13);
            this.lblQueryName.TabIndex = 0;
            // 
            // lblModelType
            // 
            this.lblModelType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModelType.Appearance.Options.UseFont = true;
            this.lblModelType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblModelType.Location = new System.Drawing.Point(118, 25);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(362, 13);
            this.lblModelType.TabIndex = 0;
            // 
            // lblModelTypeCaption
            // 
            this.lblModelTypeCaption.Location = new System.Drawing.Point(17, 25);
            this.lblModelTypeCaption.Name = "lblModelTypeCaption";
            this.lblModelTypeCaption.Size = new System.Drawing.Size(54, 13);
            this.lblModelTypeCaption.TabIndex = 0;
            this.lblModelTypeCaption.Text = "Model Tipi :";
            // 
            // lblPlaceHolder
            // 
            this.lblPlaceHolder.Appearance.Options.UseTextOptions = true;
            this.lblPlaceHolder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPlaceHolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPlaceHolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPlaceHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlaceHolder.Location = new System.Drawing.Point(2, 2);
            this.lblPlaceHolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPlaceHolder.Name = "lblPlaceHolder";
            this.lblPlaceHolder.Size = new System.Drawing.Size(678, 546);
            this.lblPlaceHolder.TabIndex = 6;
            this.lblPlaceHolder.Text = "Lütfen ağaçtan bir model seçiniz";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.btnOk);
            this.pnlFooter.Controls.Add(this.btnDelete);
            this.pnlFooter.Controls.Add(this.btnUpdate);
            this.pnlFooter.Controls.Add(this.btnAdd);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(12, 562);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(960, 50);
            this.pnlFooter.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(881, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Kapat";
            this.btnOk.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDelete.ImageOptions.Image = global::ValvaTia.Properties.Resources._32kullanicitanimlidelete;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(90, 5);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.ToolTip = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.btnUpdate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnUpdate.ImageOptions.Image = global::ValvaTia.Properties.Resources._32kullanicitanimliedit;
            this.btnUpdate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(46, 5);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(40, 40);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.ToolTip = "Düzenle";
            this.btnUpdate.Click += new System.EventHandler(this.simpleButtonUpdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAdd.ImageOptions.Image = global::ValvaTia.Properties.Resources._32kullanicitanimliadd2;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(2, 5);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.ToolTip = "Ekle";
            this.btnAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // barButtonItmSelectAll
            // 
            this.barButtonItmSelectAll.Caption = "Tümünü Seç";
            this.barButtonItmSelectAll.Id = 0;
            this.barButtonItmSelectAll.Name = "barButtonItmSelectAll";
            // 
            // barButtonItmDeselectAll
            // 
            this.barButtonItmDeselectAll.Caption = "Tümünü Kaldır";
            this.barButtonItmDeselectAll.Id = 1;
            this.barButtonItmDeselectAll.Name = "barButtonItmDeselectAll";
            // 
            // popupModelMenu
            // 
            this.popupModelMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuNewGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuNewSubGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuNewModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuChange, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuErase),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuMoveModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuRename),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuImport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuUsedModels, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuExpandAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuCollapseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.modelMenuUsedExcelList)});
            this.popupModelMenu.Manager = this.barManager1;
            this.popupModelMenu.Name = "popupModelMenu";
            this.popupModelMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupModelMenu_BeforePopup);
            // 
            // UserModelsForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UserModelsForm.IconOptions.Icon")));
            this.Name = "UserModelsForm";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Tanımlı Modeller";
            this.Load += new System.EventHandler(this.UserModelsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightHolder)).EndInit();
            this.pnlRightHolder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.queryTypeGroup)).EndInit();
            this.queryTypeGroup.ResumeLayout(false);
            this.queryTypeGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdGroupQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelInfoGroup)).EndInit();
            this.modelInfoGroup.ResumeLayout(false);
            this.modelInfoGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemInfoGroup)).EndInit();
            this.systemInfoGroup.ResumeLayout(false);
            this.systemInfoGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupModelMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl pnlBody;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItmSelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItmDeselectAll;
        private DevExpress.Utils.ImageCollection imgCollectionDyn;
        private DevExpress.XtraBars.PopupMenu popupModelMenu;
        private DevExpress.XtraBars.BarButtonItem modelMenuNewGroup;
        private DevExpress.XtraBars.BarButtonItem modelMenuNewModel;
        private DevExpress.XtraBars.BarButtonItem modelMenuNewKonsolideModel;
        private DevExpress.XtraBars.BarButtonItem modelMenuFind;
        private DevExpress.XtraBars.BarButtonItem modelMenuChange;
        private DevExpress.XtraBars.BarButtonItem modelMenuErase;
        private DevExpress.XtraBars.BarButtonItem modelMenuRename;
        private DevExpress.XtraBars.BarButtonItem modelMenuCut;
        private DevExpress.XtraBars.BarButtonItem modelMenuCopy;
        private DevExpress.XtraBars.BarButtonItem modelMenuPaste;
        private DevExpress.XtraBars.BarButtonItem modelMenuImport;
        private DevExpress.XtraBars.BarButtonItem modelMenuExport;
        private DevExpress.XtraBars.BarButtonItem modelMenuUsedModels;
        private DevExpress.XtraTreeList.TreeList treeListDyn;
        private DevExpress.XtraEditors.PanelControl pnlRightHolder;
        private DevExpress.XtraEditors.GroupControl queryTypeGroup;
        private DevExpress.XtraEditors.SimpleButton btnAddTask;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.RadioGroup rdGroupQuery;
        private DevExpress.XtraEditors.LabelControl lblLastSyncTimeCaption;
        private DevExpress.XtraEditors.LabelControl lblLastSyncedCaption;
        private DevExpress.XtraEditors.LabelControl lblLastSynced;
        private DevExpress.XtraEditors.LabelControl lblLastSyncTime;
        private DevExpress.XtraEditors.GroupControl modelInfoGroup;
        private DevExpress.XtraEditors.LabelControl lblNumberOfQueriesCaption;
        private DevExpress.XtraEditors.LabelControl lblNumberOfQueries;
        private DevExpress.XtraEditors.GroupControl systemInfoGroup;
        private DevExpress.XtraEditors.LabelControl lblModifiedByCaption;
        private DevExpress.XtraEditors.LabelControl lblModifiedDateCaption;
        private DevExpress.XtraEditors.LabelControl lblCreateByCaption;
        private DevExpress.XtraEditors.LabelControl lblCreateDateCaption;
        private DevExpress.XtraEditors.LabelControl lblQueryDescriptionCaption;
        private DevExpress.XtraEditors.LabelControl lblQueryNameCaption;
        private DevExpress.XtraEditors.LabelControl lblQueryDescription;
        private DevExpress.XtraEditors.LabelControl lblModifiedBy;
        private DevExpress.XtraEditors.LabelControl lblModifiedDate;
        private DevExpress.XtraEditors.LabelControl lblCreateBy;
        private DevExpress.XtraEditors.LabelControl lblCreateDate;
        private DevExpress.XtraEditors.LabelControl lblQueryName;
        private DevExpress.XtraEditors.LabelControl lblModelType;
        private DevExpress.XtraEditors.LabelControl lblModelTypeCaption;
        private DevExpress.XtraEditors.LabelControl lblPlaceHolder;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraBars.BarButtonItem modelMenuExpandAll;
        private DevExpress.XtraBars.BarButtonItem modelMenuCollapseAll;
        private DevExpress.XtraBars.BarButtonItem modelMenuNewSubGroup;
        private DevExpress.XtraBars.BarSubItem modelMenuMoveModel;
        private DevExpress.XtraBars.BarButtonItem modelMenuUsedExcelList;
    }
}
