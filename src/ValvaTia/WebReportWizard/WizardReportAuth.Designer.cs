namespace ValvaTia.WebReportWizard
{
    partial class WizardReportAuth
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdReportAuth = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthoritiesGroupsUsers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemGroupSelection = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReportAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemGroupSelection)).BeginInit();
            this.SuspendLayout();
            // 
            // grdReportAuth
            // 
            this.grdReportAuth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdReportAuth.Location = new System.Drawing.Point(12, 12);
            this.grdReportAuth.MainView = this.gridView1;
            this.grdReportAuth.Name = "grdReportAuth";
            this.grdReportAuth.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemGroupSelection});
            this.grdReportAuth.Size = new System.Drawing.Size(776, 426);
            this.grdReportAuth.TabIndex = 0;
            this.grdReportAuth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportName,
            this.colAuthoritiesGroupsUsers});
            this.gridView1.GridControl = this.grdReportAuth;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Web\'de Yayınlanan Rapor Adı";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.OptionsColumn.AllowMove = false;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 0;
            // 
            // colAuthoritiesGroupsUsers
            // 
            this.colAuthoritiesGroupsUsers.Caption = "Yetkililer";
            this.colAuthoritiesGroupsUsers.ColumnEdit = this.repItemGroupSelection;
            this.colAuthoritiesGroupsUsers.FieldName = "SelectedAuthorityNames";
            this.colAuthoritiesGroupsUsers.Name = "colAuthoritiesGroupsUsers";
            this.colAuthoritiesGroupsUsers.OptionsColumn.AllowMove = false;
            this.colAuthoritiesGroupsUsers.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAuthoritiesGroupsUsers.Visible = true;
            this.colAuthoritiesGroupsUsers.VisibleIndex = 1;
            // 
            // repItemGroupSelection
            // 
            this.repItemGroupSelection.AutoHeight = false;
            this.repItemGroupSelection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repItemGroupSelection.Name = "repItemGroupSelection";
            this.repItemGroupSelection.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repItemGroupSelection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repItemGroupSelection_ButtonClick);
            // 
            // WizardReportAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdReportAuth);
            this.Name = "WizardReportAuth";
            this.Size = new System.Drawing.Size(800, 450);
            this.Load += new System.EventHandler(this.WizardReportAuth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdReportAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemGroupSelection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdReportAuth;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthoritiesGroupsUsers;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItemGroupSelection;
    }
}
