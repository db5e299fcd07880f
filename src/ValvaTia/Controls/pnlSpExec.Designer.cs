namespace ValvaTia.Controls
{
    partial class pnlSpExec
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlSpExec));
            this.pnlSPBody = new DevExpress.XtraEditors.PanelControl();
            this.gridControlSpParams = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpParams = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpParamValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.repItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.splashScreenManager1 = new global::DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::ValvaTia.WaitForm1), true, true, global::DevExpress.XtraSplashScreen.ParentType.UserControl);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSPName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSPBody)).BeginInit();
            this.pnlSPBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSpParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCalcEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSPBody
            // 
            this.pnlSPBody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSPBody.Controls.Add(this.gridControlSpParams);
            this.pnlSPBody.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.pnlSPBody, "pnlSPBody");
            this.pnlSPBody.Name = "pnlSPBody";
            // 
            // gridControlSpParams
            // 
            resources.ApplyResources(this.gridControlSpParams, "gridControlSpParams");
            this.gridControlSpParams.MainView = this.gridViewSpParams;
            this.gridControlSpParams.Name = "gridControlSpParams";
            this.gridControlSpParams.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSpParams});
            // 
            // gridViewSpParams
            // 
            this.gridViewSpParams.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumnSpParamValue});
            this.gridViewSpParams.GridControl = this.gridControlSpParams;
            this.gridViewSpParams.Name = "gridViewSpParams";
            this.gridViewSpParams.OptionsView.ShowGroupPanel = false;
            this.gridViewSpParams.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewSpParams_CustomRowCellEdit);
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "SpParamName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "SpParamType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnSpParamValue
            // 
            resources.ApplyResources(this.gridColumnSpParamValue, "gridColumnSpParamValue");
            this.gridColumnSpParamValue.FieldName = "SpParamValue";
            this.gridColumnSpParamValue.Name = "gridColumnSpParamValue";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.lblSPName);
            this.panelControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemTextEdit,
            this.repItemSpinEdit,
            this.repItemDateEdit,
            this.repItemCalcEdit});
            // 
            // repItemTextEdit
            // 
            this.repItemTextEdit.Name = "repItemTextEdit";
            // 
            // repItemSpinEdit
            // 
            this.repItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repItemSpinEdit.IsFloatValue = false;
            this.repItemSpinEdit.Mask.EditMask = resources.GetString("repItemSpinEdit.Mask.EditMask");
            this.repItemSpinEdit.Name = "repItemSpinEdit";
            // 
            // repItemDateEdit
            // 
            this.repItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemDateEdit.Buttons"))))});
            this.repItemDateEdit.Name = "repItemDateEdit";
            this.repItemDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repItemCalcEdit
            // 
            this.repItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemCalcEdit.Buttons"))))});
            this.repItemCalcEdit.Name = "repItemCalcEdit";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // lblSPName
            // 
            resources.ApplyResources(this.lblSPName, "lblSPName");
            this.lblSPName.Name = "lblSPName";
            // 
            // pnlSpExec
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSpExec.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlSPBody);
            this.Name = "pnlSpExec";
            this.Load += new System.EventHandler(this.pnlSpExec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSPBody)).EndInit();
            this.pnlSPBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSpParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCalcEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSPBody;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControlSpParams;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpParams;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpParamValue;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repItemSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repItemDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repItemCalcEdit;
        private DevExpress.XtraEditors.LabelControl lblSPName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
