namespace ValvaTia.Management
{
	partial class DbModelsFormLogo
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvaTia.Management.DbModelsFormLogo));
            this.pnlBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDb = new DevExpress.XtraTreeList.TreeList();
            this.treeListDbColTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imgCollectionDb = new DevExpress.Utils.ImageCollection(this.components);
            this.treeListModels = new DevExpress.XtraTreeList.TreeList();
            this.imgCollectionModels = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItmCreate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItmDelete = new DevExpress.XtraBars.BarButtonItem();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItmSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItmDeselectAll = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(6, 6);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBody.Name = "pnlBody";
            // 
            // pnlBody.Panel1
            // 
            this.pnlBody.Panel1.Controls.Add(this.treeListDb);
            this.pnlBody.Panel1.Text = "Panel1";
            // 
            // pnlBody.Panel2
            // 
            this.pnlBody.Panel2.Controls.Add(this.treeListModels);
            this.pnlBody.Panel2.Text = "Panel2";
            this.pnlBody.Size = new System.Drawing.Size(982, 560);
            this.pnlBody.SplitterPosition = 255;
            this.pnlBody.TabIndex = 4;
            this.pnlBody.Text = "splitContainerControl1";
            // 
            // treeListDb
            // 
            this.treeListDb.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListDbColTitle});
            this.treeListDb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDb.KeyFieldName = "nodeId";
            this.treeListDb.Location = new System.Drawing.Point(0, 0);
            this.treeListDb.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeListDb.Name = "treeListDb";
            this.treeListDb.OptionsBehavior.Editable = false;
            this.treeListDb.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.treeListDb.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDb.OptionsView.ShowAutoFilterRow = true;
            this.treeListDb.OptionsView.ShowHorzLines = false;
            this.treeListDb.OptionsView.ShowVertLines = false;
            this.treeListDb.ParentFieldName = "nodeParentId";
            this.treeListDb.Size = new System.Drawing.Size(255, 560);
            this.treeListDb.StateImageList = this.imgCollectionDb;
            this.treeListDb.TabIndex = 2;
            this.treeListDb.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListDb_GetStateImage);
            this.treeListDb.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListDb_FocusedNodeChanged);
            this.treeListDb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListDb_MouseDown);
            // 
            // treeListDbColTitle
            // 
            this.treeListDbColTitle.Caption = "Veri Tabanları";
            this.treeListDbColTitle.FieldName = "nodeTitle";
            this.treeListDbColTitle.MinWidth = 33;
            this.treeListDbColTitle.Name = "treeListDbColTitle";
            this.treeListDbColTitle.Visible = true;
            this.treeListDbColTitle.VisibleIndex = 0;
            this.treeListDbColTitle.Width = 92;
            // 
            // imgCollectionDb
            // 
            this.imgCollectionDb.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionDb.ImageStream")));
            this.imgCollectionDb.Images.SetKeyName(0, "database-icon.png");
            this.imgCollectionDb.Images.SetKeyName(1, "company-icon.png");
            this.imgCollectionDb.Images.SetKeyName(2, "plus-icon.png");
            this.imgCollectionDb.Images.SetKeyName(3, "minus-icon.png");
            this.imgCollectionDb.Images.SetKeyName(4, "database-icon.png");
            this.imgCollectionDb.Images.SetKeyName(5, "plus-icon.png");
            this.imgCollectionDb.Images.SetKeyName(6, "minus-icon.png");
            // 
            // treeListModels
            // 
            this.treeListModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListModels.Location = new System.Drawing.Point(0, 0);
            this.treeListModels.Name = "treeListModels";
            this.treeListModels.OptionsBehavior.Editable = false;
            this.treeListModels.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.treeListModels.OptionsView.ShowAutoFilterRow = true;
            this.treeListModels.OptionsView.ShowHorzLines = false;
            this.treeListModels.Size = new System.Drawing.Size(717, 560);
            this.treeListModels.StateImageList = this.imgCollectionModels;
            this.treeListModels.TabIndex = 1;
            this.treeListModels.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListModels_GetStateImage);
            // 
            // imgCollectionModels
            // 
            this.imgCollectionModels.ImageSize = new System.Drawing.Size(18, 18);
            this.imgCollectionModels.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionModels.ImageStream")));
            this.imgCollectionModels.Images.SetKeyName(0, "18dosya.png");
            this.imgCollectionModels.Images.SetKeyName(1, "SubGroup.png");
            this.imgCollectionModels.Images.SetKeyName(2, "18mavirapor2.png");
            this.imgCollectionModels.Images.SetKeyName(3, "18mavirapor.png");
            this.imgCollectionModels.Images.SetKeyName(4, "18dosya.png");
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItmCreate,
            this.barButtonItmDelete});
            this.barManager.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(6, 6);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(982, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(6, 616);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(982, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(6, 6);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 610);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(988, 6);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 610);
            // 
            // barButtonItmCreate
            // 
            this.barButtonItmCreate.Caption = "LOGO Modellerini Oluştur";
            this.barButtonItmCreate.Id = 3;
            this.barButtonItmCreate.Name = "barButtonItmCreate";
            this.barButtonItmCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItmCreate_ItemClick);
            // 
            // barButtonItmDelete
            // 
            this.barButtonItmDelete.Caption = "LOGO Modellerini Sil";
            this.barButtonItmDelete.Id = 4;
            this.barButtonItmDelete.Name = "barButtonItmDelete";
            this.barButtonItmDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItmDelete_ItemClick);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.btnClose);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(6, 566);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(982, 50);
            this.pnlFooter.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(895, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItmCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItmDelete)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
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
            // DbModelsFormLogo
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 622);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DbModelsFormLogo.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "DbModelsFormLogo";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logo Modelleri";
            this.Load += new System.EventHandler(this.DbModelsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.SplitContainerControl pnlBody;
		private DevExpress.XtraEditors.PanelControl pnlFooter;
		private DevExpress.Utils.ImageCollection imgCollectionDb;
		private DevExpress.Utils.ImageCollection imgCollectionModels;
		private DevExpress.XtraTreeList.TreeList treeListDb;
		private DevExpress.XtraTreeList.TreeList treeListModels;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListDbColTitle;
		private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItmSelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItmDeselectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItmCreate;
        private DevExpress.XtraBars.BarButtonItem barButtonItmDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
