namespace ValvaTia.Auth
{
    partial class frmNSGroupAuthDorlevel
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNSGroupAuthDorlevel));
            this.xtraTabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPgGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.grpDynamicModels = new DevExpress.XtraEditors.GroupControl();
            this.treeListUDModels = new DevExpress.XtraTreeList.TreeList();
            this.ColModelName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRight = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemChkEdtUdModels = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imgCollectionDyn = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDAllUdModels = new DevExpress.XtraEditors.SimpleButton();
            this.btnSAllUdModels = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.grpManagementTasks = new DevExpress.XtraEditors.GroupControl();
            this.chkFLGWEBPUBLISH = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGBACKUPTODB = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGTASKOPS = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGTASKS = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGUDMODELS = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGLOGOMODELS = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGLINKEDTABLES = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGLINKEDDBS = new DevExpress.XtraEditors.CheckEdit();
            this.grpReportTasks = new DevExpress.XtraEditors.GroupControl();
            this.chkFLGAREFRESH = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGREFRESH = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGEDITREPORT = new DevExpress.XtraEditors.CheckEdit();
            this.chkFLGNEWREPORT = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPgCompany = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpCtrlDorlevelModels = new DevExpress.XtraEditors.GroupControl();
            this.gridControlLogoModels = new DevExpress.XtraGrid.GridControl();
            this.gridViewLogoModels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemCheckEdtSMRight = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDAllLogoModels = new DevExpress.XtraEditors.SimpleButton();
            this.btnSAllLogoModels = new DevExpress.XtraEditors.SimpleButton();
            this.grpCtrlReports = new DevExpress.XtraEditors.GroupControl();
            this.gridControlReports = new DevExpress.XtraGrid.GridControl();
            this.gridViewReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemCheckEdtRepRight = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnDAllReports = new DevExpress.XtraEditors.SimpleButton();
            this.btnSAllReports = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPgWebReports = new DevExpress.XtraTab.XtraTabPage();
            this.treeListWebReports = new DevExpress.XtraTreeList.TreeList();
            this.treColParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treColFolderName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treColRight = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repItemWebReportRightSelection = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeselectAllWebReports = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAllWebReports = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSv = new DevExpress.XtraEditors.SimpleButton();
            this.chkFLGWEBREPORTMNG = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtrl)).BeginInit();
            this.xtraTabCtrl.SuspendLayout();
            this.xtraTabPgGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDynamicModels)).BeginInit();
            this.grpDynamicModels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListUDModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkEdtUdModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpManagementTasks)).BeginInit();
            this.grpManagementTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGWEBPUBLISH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGBACKUPTODB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGTASKOPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGTASKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGUDMODELS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGLOGOMODELS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGLINKEDTABLES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGLINKEDDBS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportTasks)).BeginInit();
            this.grpReportTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGAREFRESH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGREFRESH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGEDITREPORT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGNEWREPORT.Properties)).BeginInit();
            this.xtraTabPgCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlDorlevelModels)).BeginInit();
            this.grpCtrlDorlevelModels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLogoModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogoModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCheckEdtSMRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlReports)).BeginInit();
            this.grpCtrlReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCheckEdtRepRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTabPgWebReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWebReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemWebReportRightSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGWEBREPORTMNG.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabCtrl
            // 
            this.xtraTabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabCtrl.Location = new System.Drawing.Point(2, 2);
            this.xtraTabCtrl.Name = "xtraTabCtrl";
            this.xtraTabCtrl.SelectedTabPage = this.xtraTabPgGeneral;
            this.xtraTabCtrl.Size = new System.Drawing.Size(702, 501);
            this.xtraTabCtrl.TabIndex = 1;
            this.xtraTabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPgGeneral,
            this.xtraTabPgCompany,
            this.xtraTabPgWebReports});
            // 
            // xtraTabPgGeneral
            // 
            this.xtraTabPgGeneral.Controls.Add(this.grpDynamicModels);
            this.xtraTabPgGeneral.Controls.Add(this.panelControl6);
            this.xtraTabPgGeneral.Name = "xtraTabPgGeneral";
            this.xtraTabPgGeneral.Size = new System.Drawing.Size(696, 473);
            this.xtraTabPgGeneral.Text = "Genel";
            // 
            // grpDynamicModels
            // 
            this.grpDynamicModels.Controls.Add(this.treeListUDModels);
            this.grpDynamicModels.Controls.Add(this.panelControl3);
            this.grpDynamicModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDynamicModels.Location = new System.Drawing.Point(0, 231);
            this.grpDynamicModels.Name = "grpDynamicModels";
            this.grpDynamicModels.Size = new System.Drawing.Size(696, 242);
            this.grpDynamicModels.TabIndex = 10;
            this.grpDynamicModels.Text = "Kullanıcı Tanımlı Modeller";
            // 
            // treeListUDModels
            // 
            this.treeListUDModels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListUDModels.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ColModelName,
            this.colRight});
            this.treeListUDModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListUDModels.KeyFieldName = "RPG_REF";
            this.treeListUDModels.Location = new System.Drawing.Point(2, 21);
            this.treeListUDModels.Name = "treeListUDModels";
            this.treeListUDModels.ParentFieldName = "RPG_PARENT";
            this.treeListUDModels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemChkEdtUdModels});
            this.treeListUDModels.Size = new System.Drawing.Size(692, 181);
            this.treeListUDModels.StateImageList = this.imgCollectionDyn;
            this.treeListUDModels.TabIndex = 0;
            this.treeListUDModels.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListDyn_GetStateImage);
            this.treeListUDModels.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListUDModels_CellValueChanged);
            // 
            // ColModelName
            // 
            this.ColModelName.Caption = "Model Adı";
            this.ColModelName.FieldName = "RPG_NAME";
            this.ColModelName.MinWidth = 48;
            this.ColModelName.Name = "ColModelName";
            this.ColModelName.OptionsColumn.AllowEdit = false;
            this.ColModelName.OptionsColumn.ReadOnly = true;
            this.ColModelName.Visible = true;
            this.ColModelName.VisibleIndex = 0;
            this.ColModelName.Width = 92;
            // 
            // colRight
            // 
            this.colRight.Caption = "Yetki";
            this.colRight.ColumnEdit = this.repositoryItemChkEdtUdModels;
            this.colRight.FieldName = "chk";
            this.colRight.Name = "colRight";
            this.colRight.Visible = true;
            this.colRight.VisibleIndex = 1;
            // 
            // repositoryItemChkEdtUdModels
            // 
            this.repositoryItemChkEdtUdModels.AutoHeight = false;
            this.repositoryItemChkEdtUdModels.Caption = "Check";
            this.repositoryItemChkEdtUdModels.DisplayValueChecked = "Var";
            this.repositoryItemChkEdtUdModels.DisplayValueUnchecked = "Yok";
            this.repositoryItemChkEdtUdModels.Name = "repositoryItemChkEdtUdModels";
            this.repositoryItemChkEdtUdModels.EditValueChanged += new System.EventHandler(this.repositoryItemChkEdtUdModels_EditValueChanged);
            // 
            // imgCollectionDyn
            // 
            this.imgCollectionDyn.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionDyn.ImageStream")));
            this.imgCollectionDyn.Images.SetKeyName(0, "18dosya.png");
            this.imgCollectionDyn.Images.SetKeyName(1, "18mavirapor.png");
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnDAllUdModels);
            this.panelControl3.Controls.Add(this.btnSAllUdModels);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 202);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(692, 38);
            this.panelControl3.TabIndex = 2;
            // 
            // btnDAllUdModels
            // 
            this.btnDAllUdModels.Location = new System.Drawing.Point(87, 7);
            this.btnDAllUdModels.Name = "btnDAllUdModels";
            this.btnDAllUdModels.Size = new System.Drawing.Size(75, 23);
            this.btnDAllUdModels.TabIndex = 1;
            this.btnDAllUdModels.Text = "Hepsini Bırak";
            this.btnDAllUdModels.Click += new System.EventHandler(this.btnDAllUdModels_Click);
            // 
            // btnSAllUdModels
            // 
            this.btnSAllUdModels.Location = new System.Drawing.Point(6, 7);
            this.btnSAllUdModels.Name = "btnSAllUdModels";
            this.btnSAllUdModels.Size = new System.Drawing.Size(75, 23);
            this.btnSAllUdModels.TabIndex = 0;
            this.btnSAllUdModels.Text = "Hepsini Seç";
            this.btnSAllUdModels.Click += new System.EventHandler(this.btnSAllUdModels_Click);
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.grpManagementTasks);
            this.panelControl6.Controls.Add(this.grpReportTasks);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(696, 231);
            this.panelControl6.TabIndex = 11;
            // 
            // grpManagementTasks
            // 
            this.grpManagementTasks.Controls.Add(this.chkFLGWEBREPORTMNG);
            this.grpManagementTasks.Controls.Add(this.chkFLGWEBPUBLISH);
            this.grpManagementTasks.Controls.Add(this.chkFLGBACKUPTODB);
            this.grpManagementTasks.Controls.Add(this.chkFLGTASKOPS);
            this.grpManagementTasks.Controls.Add(this.chkFLGTASKS);
            this.grpManagementTasks.Controls.Add(this.chkFLGUDMODELS);
            this.grpManagementTasks.Controls.Add(this.chkFLGLOGOMODELS);
            this.grpManagementTasks.Controls.Add(this.chkFLGLINKEDTABLES);
            this.grpManagementTasks.Controls.Add(this.chkFLGLINKEDDBS);
            this.grpManagementTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpManagementTasks.Location = new System.Drawing.Point(232, 0);
            this.grpManagementTasks.Name = "grpManagementTasks";
            this.grpManagementTasks.Size = new System.Drawing.Size(464, 231);
            this.grpManagementTasks.TabIndex = 1;
            this.grpManagementTasks.Text = "Yönetim İşlemleri";
            // 
            // chkFLGWEBPUBLISH
            // 
            this.chkFLGWEBPUBLISH.Location = new System.Drawing.Point(5, 178);
            this.chkFLGWEBPUBLISH.Name = "chkFLGWEBPUBLISH";
            this.chkFLGWEBPUBLISH.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGWEBPUBLISH.Properties.Appearance.Options.UseFont = true;
            this.chkFLGWEBPUBLISH.Properties.Caption = "Web'de Yayınla";
            this.chkFLGWEBPUBLISH.Size = new System.Drawing.Size(260, 19);
            this.chkFLGWEBPUBLISH.TabIndex = 16;
            this.chkFLGWEBPUBLISH.CheckedChanged += new System.EventHandler(this.chkFLGWEBPUBLISH_CheckedChanged);
            // 
            // chkFLGBACKUPTODB
            // 
            this.chkFLGBACKUPTODB.Location = new System.Drawing.Point(5, 156);
            this.chkFLGBACKUPTODB.Name = "chkFLGBACKUPTODB";
            this.chkFLGBACKUPTODB.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGBACKUPTODB.Properties.Appearance.Options.UseFont = true;
            this.chkFLGBACKUPTODB.Properties.Caption = "Veri Tabanına Yedekleme";
            this.chkFLGBACKUPTODB.Size = new System.Drawing.Size(260, 19);
            this.chkFLGBACKUPTODB.TabIndex = 10;
            // 
            // chkFLGTASKOPS
            // 
            this.chkFLGTASKOPS.Location = new System.Drawing.Point(5, 134);
            this.chkFLGTASKOPS.Name = "chkFLGTASKOPS";
            this.chkFLGTASKOPS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGTASKOPS.Properties.Appearance.Options.UseFont = true;
            this.chkFLGTASKOPS.Properties.Caption = "Zamanlanmış Görevler-Seçenekler";
            this.chkFLGTASKOPS.Size = new System.Drawing.Size(260, 19);
            this.chkFLGTASKOPS.TabIndex = 9;
            // 
            // chkFLGTASKS
            // 
            this.chkFLGTASKS.Location = new System.Drawing.Point(5, 112);
            this.chkFLGTASKS.Name = "chkFLGTASKS";
            this.chkFLGTASKS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGTASKS.Properties.Appearance.Options.UseFont = true;
            this.chkFLGTASKS.Properties.Caption = "Zamanlanmış Görevler";
            this.chkFLGTASKS.Size = new System.Drawing.Size(190, 19);
            this.chkFLGTASKS.TabIndex = 8;
            // 
            // chkFLGUDMODELS
            // 
            this.chkFLGUDMODELS.Location = new System.Drawing.Point(5, 90);
            this.chkFLGUDMODELS.Name = "chkFLGUDMODELS";
            this.chkFLGUDMODELS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGUDMODELS.Properties.Appearance.Options.UseFont = true;
            this.chkFLGUDMODELS.Properties.Caption = "Kullanıcı Tanımlı Modeller";
            this.chkFLGUDMODELS.Size = new System.Drawing.Size(190, 19);
            this.chkFLGUDMODELS.TabIndex = 7;
            // 
            // chkFLGLOGOMODELS
            // 
            this.chkFLGLOGOMODELS.Location = new System.Drawing.Point(5, 68);
            this.chkFLGLOGOMODELS.Name = "chkFLGLOGOMODELS";
            this.chkFLGLOGOMODELS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGLOGOMODELS.Properties.Appearance.Options.UseFont = true;
            this.chkFLGLOGOMODELS.Properties.Caption = "Logo Modelleri";
            this.chkFLGLOGOMODELS.Size = new System.Drawing.Size(190, 19);
            this.chkFLGLOGOMODELS.TabIndex = 6;
            // 
            // chkFLGLINKEDTABLES
            // 
            this.chkFLGLINKEDTABLES.Location = new System.Drawing.Point(5, 46);
            this.chkFLGLINKEDTABLES.Name = "chkFLGLINKEDTABLES";
            this.chkFLGLINKEDTABLES.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGLINKEDTABLES.Properties.Appearance.Options.UseFont = true;
            this.chkFLGLINKEDTABLES.Properties.Caption = "Kullanıcı Tanımlı Tablolar";
            this.chkFLGLINKEDTABLES.Size = new System.Drawing.Size(190, 19);
            this.chkFLGLINKEDTABLES.TabIndex = 5;
            // 
            // chkFLGLINKEDDBS
            // 
            this.chkFLGLINKEDDBS.Location = new System.Drawing.Point(5, 24);
            this.chkFLGLINKEDDBS.Name = "chkFLGLINKEDDBS";
            this.chkFLGLINKEDDBS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGLINKEDDBS.Properties.Appearance.Options.UseFont = true;
            this.chkFLGLINKEDDBS.Properties.Caption = "Bağlı Veri Tabanları";
            this.chkFLGLINKEDDBS.Size = new System.Drawing.Size(190, 19);
            this.chkFLGLINKEDDBS.TabIndex = 4;
            // 
            // grpReportTasks
            // 
            this.grpReportTasks.Controls.Add(this.chkFLGAREFRESH);
            this.grpReportTasks.Controls.Add(this.chkFLGREFRESH);
            this.grpReportTasks.Controls.Add(this.chkFLGEDITREPORT);
            this.grpReportTasks.Controls.Add(this.chkFLGNEWREPORT);
            this.grpReportTasks.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpReportTasks.Location = new System.Drawing.Point(0, 0);
            this.grpReportTasks.Name = "grpReportTasks";
            this.grpReportTasks.Size = new System.Drawing.Size(232, 231);
            this.grpReportTasks.TabIndex = 0;
            this.grpReportTasks.Text = "Rapor İşlemleri";
            // 
            // chkFLGAREFRESH
            // 
            this.chkFLGAREFRESH.Location = new System.Drawing.Point(6, 100);
            this.chkFLGAREFRESH.Name = "chkFLGAREFRESH";
            this.chkFLGAREFRESH.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGAREFRESH.Properties.Appearance.Options.UseFont = true;
            this.chkFLGAREFRESH.Properties.Caption = "Otomatik Yenileme";
            this.chkFLGAREFRESH.Size = new System.Drawing.Size(164, 19);
            this.chkFLGAREFRESH.TabIndex = 3;
            // 
            // chkFLGREFRESH
            // 
            this.chkFLGREFRESH.Location = new System.Drawing.Point(6, 76);
            this.chkFLGREFRESH.Name = "chkFLGREFRESH";
            this.chkFLGREFRESH.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGREFRESH.Properties.Appearance.Options.UseFont = true;
            this.chkFLGREFRESH.Properties.Caption = "Yenile";
            this.chkFLGREFRESH.Size = new System.Drawing.Size(164, 19);
            this.chkFLGREFRESH.TabIndex = 2;
            // 
            // chkFLGEDITREPORT
            // 
            this.chkFLGEDITREPORT.Location = new System.Drawing.Point(6, 50);
            this.chkFLGEDITREPORT.Name = "chkFLGEDITREPORT";
            this.chkFLGEDITREPORT.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGEDITREPORT.Properties.Appearance.Options.UseFont = true;
            this.chkFLGEDITREPORT.Properties.Caption = "Değiştir";
            this.chkFLGEDITREPORT.Size = new System.Drawing.Size(164, 19);
            this.chkFLGEDITREPORT.TabIndex = 1;
            // 
            // chkFLGNEWREPORT
            // 
            this.chkFLGNEWREPORT.Location = new System.Drawing.Point(6, 25);
            this.chkFLGNEWREPORT.Name = "chkFLGNEWREPORT";
            this.chkFLGNEWREPORT.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGNEWREPORT.Properties.Appearance.Options.UseFont = true;
            this.chkFLGNEWREPORT.Properties.Caption = "Yeni Rapor";
            this.chkFLGNEWREPORT.Size = new System.Drawing.Size(164, 19);
            this.chkFLGNEWREPORT.TabIndex = 0;
            // 
            // xtraTabPgCompany
            // 
            this.xtraTabPgCompany.Controls.Add(this.splitContainerControl1);
            this.xtraTabPgCompany.Name = "xtraTabPgCompany";
            this.xtraTabPgCompany.Size = new System.Drawing.Size(696, 472);
            this.xtraTabPgCompany.Text = "Şirket Yetkileri";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpCtrlDorlevelModels);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpCtrlReports);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(696, 472);
            this.splitContainerControl1.SplitterPosition = 196;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpCtrlDorlevelModels
            // 
            this.grpCtrlDorlevelModels.Controls.Add(this.gridControlLogoModels);
            this.grpCtrlDorlevelModels.Controls.Add(this.panelControl1);
            this.grpCtrlDorlevelModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCtrlDorlevelModels.Location = new System.Drawing.Point(0, 0);
            this.grpCtrlDorlevelModels.Name = "grpCtrlDorlevelModels";
            this.grpCtrlDorlevelModels.Size = new System.Drawing.Size(696, 196);
            this.grpCtrlDorlevelModels.TabIndex = 0;
            this.grpCtrlDorlevelModels.Text = "Dorlevel Modelleri";
            // 
            // gridControlLogoModels
            // 
            this.gridControlLogoModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLogoModels.Location = new System.Drawing.Point(2, 21);
            this.gridControlLogoModels.MainView = this.gridViewLogoModels;
            this.gridControlLogoModels.Name = "gridControlLogoModels";
            this.gridControlLogoModels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemCheckEdtSMRight});
            this.gridControlLogoModels.Size = new System.Drawing.Size(692, 135);
            this.gridControlLogoModels.TabIndex = 0;
            this.gridControlLogoModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLogoModels});
            // 
            // gridViewLogoModels
            // 
            this.gridViewLogoModels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewLogoModels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewLogoModels.GridControl = this.gridControlLogoModels;
            this.gridViewLogoModels.GroupCount = 1;
            this.gridViewLogoModels.Name = "gridViewLogoModels";
            this.gridViewLogoModels.OptionsView.ShowGroupPanel = false;
            this.gridViewLogoModels.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Modül";
            this.gridColumn4.FieldName = "ModuleNm";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 83;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Grup";
            this.gridColumn5.FieldName = "SubGrpName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 104;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Model Adı";
            this.gridColumn6.FieldName = "Description";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Yetki";
            this.gridColumn7.ColumnEdit = this.repItemCheckEdtSMRight;
            this.gridColumn7.FieldName = "chk";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // repItemCheckEdtSMRight
            // 
            this.repItemCheckEdtSMRight.AutoHeight = false;
            this.repItemCheckEdtSMRight.Caption = "Check";
            this.repItemCheckEdtSMRight.DisplayValueChecked = "Var";
            this.repItemCheckEdtSMRight.DisplayValueUnchecked = "Yok";
            this.repItemCheckEdtSMRight.Name = "repItemCheckEdtSMRight";
            this.repItemCheckEdtSMRight.EditValueChanged += new System.EventHandler(this.repItemCheckEdtSMRight_EditValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDAllLogoModels);
            this.panelControl1.Controls.Add(this.btnSAllLogoModels);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 156);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(692, 38);
            this.panelControl1.TabIndex = 1;
            // 
            // btnDAllLogoModels
            // 
            this.btnDAllLogoModels.Location = new System.Drawing.Point(87, 7);
            this.btnDAllLogoModels.Name = "btnDAllLogoModels";
            this.btnDAllLogoModels.Size = new System.Drawing.Size(75, 23);
            this.btnDAllLogoModels.TabIndex = 1;
            this.btnDAllLogoModels.Text = "Hepsini Bırak";
            this.btnDAllLogoModels.Click += new System.EventHandler(this.btnDAllLogoModels_Click);
            // 
            // btnSAllLogoModels
            // 
            this.btnSAllLogoModels.Location = new System.Drawing.Point(6, 7);
            this.btnSAllLogoModels.Name = "btnSAllLogoModels";
            this.btnSAllLogoModels.Size = new System.Drawing.Size(75, 23);
            this.btnSAllLogoModels.TabIndex = 0;
            this.btnSAllLogoModels.Text = "Hepsini Seç";
            this.btnSAllLogoModels.Click += new System.EventHandler(this.btnSAllLogoModels_Click);
            // 
            // grpCtrlReports
            // 
            this.grpCtrlReports.Controls.Add(this.gridControlReports);
            this.grpCtrlReports.Controls.Add(this.panelControl2);
            this.grpCtrlReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCtrlReports.Location = new System.Drawing.Point(0, 0);
            this.grpCtrlReports.Name = "grpCtrlReports";
            this.grpCtrlReports.Size = new System.Drawing.Size(696, 270);
            this.grpCtrlReports.TabIndex = 1;
            this.grpCtrlReports.Text = "Hazır Raporlar";
            // 
            // gridControlReports
            // 
            this.gridControlReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReports.Location = new System.Drawing.Point(2, 21);
            this.gridControlReports.MainView = this.gridViewReports;
            this.gridControlReports.Name = "gridControlReports";
            this.gridControlReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemCheckEdtRepRight});
            this.gridControlReports.Size = new System.Drawing.Size(692, 209);
            this.gridControlReports.TabIndex = 0;
            this.gridControlReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReports});
            // 
            // gridViewReports
            // 
            this.gridViewReports.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gridViewReports.GridControl = this.gridControlReports;
            this.gridViewReports.GroupCount = 1;
            this.gridViewReports.Name = "gridViewReports";
            this.gridViewReports.OptionsView.ShowGroupPanel = false;
            this.gridViewReports.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn11, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Modül";
            this.gridColumn11.FieldName = "ModuleNm";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Rapor Adı";
            this.gridColumn12.FieldName = "Description";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 104;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Yetki";
            this.gridColumn13.ColumnEdit = this.repItemCheckEdtRepRight;
            this.gridColumn13.FieldName = "chk";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            // 
            // repItemCheckEdtRepRight
            // 
            this.repItemCheckEdtRepRight.AutoHeight = false;
            this.repItemCheckEdtRepRight.Caption = "Check";
            this.repItemCheckEdtRepRight.DisplayValueChecked = "Var";
            this.repItemCheckEdtRepRight.DisplayValueUnchecked = "Yok";
            this.repItemCheckEdtRepRight.Name = "repItemCheckEdtRepRight";
            this.repItemCheckEdtRepRight.EditValueChanged += new System.EventHandler(this.repItemCheckEdtRepRight_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnDAllReports);
            this.panelControl2.Controls.Add(this.btnSAllReports);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 230);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(692, 38);
            this.panelControl2.TabIndex = 2;
            // 
            // btnDAllReports
            // 
            this.btnDAllReports.Location = new System.Drawing.Point(87, 7);
            this.btnDAllReports.Name = "btnDAllReports";
            this.btnDAllReports.Size = new System.Drawing.Size(75, 23);
            this.btnDAllReports.TabIndex = 1;
            this.btnDAllReports.Text = "Hepsini Bırak";
            this.btnDAllReports.Click += new System.EventHandler(this.btnDAllReports_Click);
            // 
            // btnSAllReports
            // 
            this.btnSAllReports.Location = new System.Drawing.Point(6, 7);
            this.btnSAllReports.Name = "btnSAllReports";
            this.btnSAllReports.Size = new System.Drawing.Size(75, 23);
            this.btnSAllReports.TabIndex = 0;
            this.btnSAllReports.Text = "Hepsini Seç";
            this.btnSAllReports.Click += new System.EventHandler(this.btnSAllReports_Click);
            // 
            // xtraTabPgWebReports
            // 
            this.xtraTabPgWebReports.Controls.Add(this.treeListWebReports);
            this.xtraTabPgWebReports.Controls.Add(this.panelControl7);
            this.xtraTabPgWebReports.Name = "xtraTabPgWebReports";
            this.xtraTabPgWebReports.Size = new System.Drawing.Size(696, 472);
            this.xtraTabPgWebReports.Text = "Web'de Rapor Yetkileri";
            // 
            // treeListWebReports
            // 
            this.treeListWebReports.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeListWebReports.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListWebReports.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListWebReports.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treColParentId,
            this.treColFolderName,
            this.treColRight});
            this.treeListWebReports.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListWebReports.CustomizationFormBounds = new System.Drawing.Rectangle(991, 490, 250, 209);
            this.treeListWebReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListWebReports.KeyFieldName = "Id";
            this.treeListWebReports.Location = new System.Drawing.Point(0, 0);
            this.treeListWebReports.Name = "treeListWebReports";
            this.treeListWebReports.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeListWebReports.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListWebReports.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListWebReports.OptionsDragAndDrop.CanCloneNodesOnDrop = true;
            this.treeListWebReports.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListWebReports.OptionsFilter.ExpandNodesOnFiltering = true;
            this.treeListWebReports.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            this.treeListWebReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListWebReports.OptionsView.ShowIndicator = false;
            this.treeListWebReports.ParentFieldName = "ParentId";
            this.treeListWebReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemWebReportRightSelection});
            this.treeListWebReports.Size = new System.Drawing.Size(696, 434);
            this.treeListWebReports.TabIndex = 4;
            this.treeListWebReports.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListWebReports_CustomNodeCellEdit);
            this.treeListWebReports.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListWebReports_NodeCellStyle);
            this.treeListWebReports.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treeListWebReports_CustomColumnDisplayText);
            // 
            // treColParentId
            // 
            this.treColParentId.Caption = "parent.id";
            this.treColParentId.FieldName = "parent.id";
            this.treColParentId.Name = "treColParentId";
            this.treColParentId.OptionsColumn.AllowEdit = false;
            this.treColParentId.OptionsColumn.AllowMove = false;
            this.treColParentId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // treColFolderName
            // 
            this.treColFolderName.Caption = "Web'de Yayınlanan Rapor Adı";
            this.treColFolderName.FieldName = "FolderName";
            this.treColFolderName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treColFolderName.Name = "treColFolderName";
            this.treColFolderName.OptionsColumn.AllowEdit = false;
            this.treColFolderName.OptionsColumn.AllowMove = false;
            this.treColFolderName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.treColFolderName.Visible = true;
            this.treColFolderName.VisibleIndex = 0;
            this.treColFolderName.Width = 117;
            // 
            // treColRight
            // 
            this.treColRight.Caption = "Yetki";
            this.treColRight.ColumnEdit = this.repItemWebReportRightSelection;
            this.treColRight.FieldName = "HasRight";
            this.treColRight.Name = "treColRight";
            this.treColRight.OptionsColumn.AllowMove = false;
            this.treColRight.Visible = true;
            this.treColRight.VisibleIndex = 1;
            // 
            // repItemWebReportRightSelection
            // 
            this.repItemWebReportRightSelection.Caption = "";
            this.repItemWebReportRightSelection.Name = "repItemWebReportRightSelection";
            this.repItemWebReportRightSelection.Tag = "";
            this.repItemWebReportRightSelection.EditValueChanged += new System.EventHandler(this.repItemWebReportRightSelection_EditValueChanged);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnDeselectAllWebReports);
            this.panelControl7.Controls.Add(this.btnSelectAllWebReports);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 434);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(696, 38);
            this.panelControl7.TabIndex = 3;
            // 
            // btnDeselectAllWebReports
            // 
            this.btnDeselectAllWebReports.Location = new System.Drawing.Point(87, 7);
            this.btnDeselectAllWebReports.Name = "btnDeselectAllWebReports";
            this.btnDeselectAllWebReports.Size = new System.Drawing.Size(75, 23);
            this.btnDeselectAllWebReports.TabIndex = 1;
            this.btnDeselectAllWebReports.Text = "Hepsini Bırak";
            this.btnDeselectAllWebReports.Click += new System.EventHandler(this.btnDeselectAllWebReports_Click);
            // 
            // btnSelectAllWebReports
            // 
            this.btnSelectAllWebReports.Location = new System.Drawing.Point(6, 7);
            this.btnSelectAllWebReports.Name = "btnSelectAllWebReports";
            this.btnSelectAllWebReports.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAllWebReports.TabIndex = 0;
            this.btnSelectAllWebReports.Text = "Hepsini Seç";
            this.btnSelectAllWebReports.Click += new System.EventHandler(this.btnSelectAllWebReports_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.xtraTabCtrl);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(12, 12);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(706, 505);
            this.panelControl4.TabIndex = 2;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnClose);
            this.panelControl5.Controls.Add(this.btnSv);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(12, 517);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(706, 37);
            this.panelControl5.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(616, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Vazgeç";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSv
            // 
            this.btnSv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSv.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSv.Location = new System.Drawing.Point(527, 6);
            this.btnSv.Name = "btnSv";
            this.btnSv.Size = new System.Drawing.Size(83, 23);
            this.btnSv.TabIndex = 2;
            this.btnSv.Text = "Kaydet";
            this.btnSv.Click += new System.EventHandler(this.btnSv_Click);
            // 
            // chkFLGWEBREPORTMNG
            // 
            this.chkFLGWEBREPORTMNG.Enabled = false;
            this.chkFLGWEBREPORTMNG.Location = new System.Drawing.Point(5, 200);
            this.chkFLGWEBREPORTMNG.Name = "chkFLGWEBREPORTMNG";
            this.chkFLGWEBREPORTMNG.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFLGWEBREPORTMNG.Properties.Appearance.Options.UseFont = true;
            this.chkFLGWEBREPORTMNG.Properties.Caption = "Web Raporları Yönetimi";
            this.chkFLGWEBREPORTMNG.Size = new System.Drawing.Size(260, 19);
            this.chkFLGWEBREPORTMNG.TabIndex = 17;
            // 
            // frmNSGroupAuthDorlevel
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 566);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl5);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmNSGroupAuthDorlevel.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "Office 2010 Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmNSGroupAuthDorlevel";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logo Mind Navigator Yetkileri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNSGroupAuth_FormClosing);
            this.Load += new System.EventHandler(this.frmNSGroupAuth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtrl)).EndInit();
            this.xtraTabCtrl.ResumeLayout(false);
            this.xtraTabPgGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDynamicModels)).EndInit();
            this.grpDynamicModels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListUDModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkEdtUdModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpManagementTasks)).EndInit();
            this.grpManagementTasks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGWEBPUBLISH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGBACKUPTODB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGTASKOPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGTASKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGUDMODELS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGLOGOMODELS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGLINKEDTABLES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGLINKEDDBS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportTasks)).EndInit();
            this.grpReportTasks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGAREFRESH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGREFRESH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGEDITREPORT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGNEWREPORT.Properties)).EndInit();
            this.xtraTabPgCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlDorlevelModels)).EndInit();
            this.grpCtrlDorlevelModels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLogoModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogoModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCheckEdtSMRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlReports)).EndInit();
            this.grpCtrlReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCheckEdtRepRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraTabPgWebReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListWebReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemWebReportRightSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFLGWEBREPORTMNG.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabCtrl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPgGeneral;
        private DevExpress.XtraTreeList.TreeList treeListUDModels;
        private DevExpress.Utils.ImageCollection imgCollectionDyn;
        private DevExpress.XtraGrid.GridControl gridControlLogoModels;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLogoModels;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repItemCheckEdtSMRight;
        private DevExpress.XtraGrid.GridControl gridControlReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReports;
        private DevExpress.XtraEditors.GroupControl grpManagementTasks;
        private DevExpress.XtraEditors.GroupControl grpReportTasks;
        private DevExpress.XtraEditors.CheckEdit chkFLGREFRESH;
        private DevExpress.XtraEditors.CheckEdit chkFLGEDITREPORT;
        private DevExpress.XtraEditors.CheckEdit chkFLGNEWREPORT;
        private DevExpress.XtraEditors.CheckEdit chkFLGTASKS;
        private DevExpress.XtraEditors.CheckEdit chkFLGUDMODELS;
        private DevExpress.XtraEditors.CheckEdit chkFLGLOGOMODELS;
        private DevExpress.XtraEditors.CheckEdit chkFLGLINKEDTABLES;
        private DevExpress.XtraEditors.CheckEdit chkFLGLINKEDDBS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repItemCheckEdtRepRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSAllLogoModels;
        private DevExpress.XtraEditors.SimpleButton btnDAllLogoModels;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDAllReports;
        private DevExpress.XtraEditors.SimpleButton btnSAllReports;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnDAllUdModels;
        private DevExpress.XtraEditors.SimpleButton btnSAllUdModels;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemChkEdtUdModels;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ColModelName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRight;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnSv;
        private DevExpress.XtraEditors.CheckEdit chkFLGAREFRESH;
        private DevExpress.XtraEditors.CheckEdit chkFLGTASKOPS;
        private DevExpress.XtraEditors.GroupControl grpDynamicModels;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabPage xtraTabPgCompany;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpCtrlDorlevelModels;
        private DevExpress.XtraEditors.GroupControl grpCtrlReports;
        private DevExpress.XtraEditors.CheckEdit chkFLGBACKUPTODB;
        private DevExpress.XtraEditors.CheckEdit chkFLGWEBPUBLISH;
        private DevExpress.XtraTab.XtraTabPage xtraTabPgWebReports;
        private DevExpress.XtraTreeList.TreeList treeListWebReports;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treColParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treColFolderName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treColRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repItemWebReportRightSelection;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnDeselectAllWebReports;
        private DevExpress.XtraEditors.SimpleButton btnSelectAllWebReports;
        private DevExpress.XtraEditors.CheckEdit chkFLGWEBREPORTMNG;
    }
}
