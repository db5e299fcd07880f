namespace ValvaTia.LinkedTables
{
    partial class LinkedTablesDataEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkedTablesDataEditor));
            this.pnlBody = new DevExpress.XtraEditors.PanelControl();
            this.gridControlEditor = new DevExpress.XtraGrid.GridControl();
            this.gridViewEditor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItmTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItmDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItmCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItmSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportFromExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmDateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.gridControlEditor);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(6, 6);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(452, 350);
            this.pnlBody.TabIndex = 0;
            // 
            // gridControlEditor
            // 
            this.gridControlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEditor.Location = new System.Drawing.Point(2, 2);
            this.gridControlEditor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlEditor.MainView = this.gridViewEditor;
            this.gridControlEditor.Name = "gridControlEditor";
            this.gridControlEditor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItmTextEdit,
            this.repositoryItmDateEdit,
            this.repositoryItmCalcEdit,
            this.repositoryItmSpinEdit});
            this.gridControlEditor.Size = new System.Drawing.Size(448, 346);
            this.gridControlEditor.TabIndex = 0;
            this.gridControlEditor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEditor});
            // 
            // gridViewEditor
            // 
            this.gridViewEditor.GridControl = this.gridControlEditor;
            this.gridViewEditor.IndicatorWidth = 50;
            this.gridViewEditor.Name = "gridViewEditor";
            this.gridViewEditor.OptionsCustomization.AllowFilter = false;
            this.gridViewEditor.OptionsCustomization.AllowGroup = false;
            this.gridViewEditor.OptionsCustomization.AllowSort = false;
            this.gridViewEditor.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEditor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewEditor.OptionsView.ShowGroupPanel = false;
            this.gridViewEditor.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewEditor_CustomDrawRowIndicator);
            this.gridViewEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewEditor_KeyDown);
            // 
            // repositoryItmTextEdit
            // 
            this.repositoryItmTextEdit.AutoHeight = false;
            this.repositoryItmTextEdit.Name = "repositoryItmTextEdit";
            this.repositoryItmTextEdit.EditValueChanged += new System.EventHandler(this.repositoryItm_EditValueChanged);
            // 
            // repositoryItmDateEdit
            // 
            this.repositoryItmDateEdit.AutoHeight = false;
            this.repositoryItmDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItmDateEdit.Name = "repositoryItmDateEdit";
            this.repositoryItmDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItmDateEdit.EditValueChanged += new System.EventHandler(this.repositoryItm_EditValueChanged);
            // 
            // repositoryItmCalcEdit
            // 
            this.repositoryItmCalcEdit.AutoHeight = false;
            this.repositoryItmCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItmCalcEdit.Name = "repositoryItmCalcEdit";
            this.repositoryItmCalcEdit.EditValueChanged += new System.EventHandler(this.repositoryItm_EditValueChanged);
            // 
            // repositoryItmSpinEdit
            // 
            this.repositoryItmSpinEdit.AutoHeight = false;
            this.repositoryItmSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItmSpinEdit.IsFloatValue = false;
            this.repositoryItmSpinEdit.Mask.EditMask = "N00";
            this.repositoryItmSpinEdit.Name = "repositoryItmSpinEdit";
            this.repositoryItmSpinEdit.EditValueChanged += new System.EventHandler(this.repositoryItm_EditValueChanged);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnOk);
            this.pnlFooter.Controls.Add(this.btnDeleteLine);
            this.pnlFooter.Controls.Add(this.btnImportFromExcel);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(6, 356);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(452, 50);
            this.pnlFooter.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(366, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(286, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteLine.Appearance.Options.UseBackColor = true;
            this.btnDeleteLine.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDeleteLine.Image = global::ValvaTia.Properties.Resources._32Delete;
            this.btnDeleteLine.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteLine.Location = new System.Drawing.Point(2, 5);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(40, 40);
            this.btnDeleteLine.TabIndex = 0;
            this.btnDeleteLine.ToolTip = "Satır Sil";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnImportFromExcel
            // 
            this.btnImportFromExcel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnImportFromExcel.Appearance.Options.UseBackColor = true;
            this.btnImportFromExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnImportFromExcel.Image = global::ValvaTia.Properties.Resources._32ImpFrmXls;
            this.btnImportFromExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImportFromExcel.Location = new System.Drawing.Point(48, 5);
            this.btnImportFromExcel.Name = "btnImportFromExcel";
            this.btnImportFromExcel.Size = new System.Drawing.Size(40, 40);
            this.btnImportFromExcel.TabIndex = 1;
            this.btnImportFromExcel.ToolTip = "İlişkili Excel dosyasından aktar";
            this.btnImportFromExcel.Click += new System.EventHandler(this.btnImportFromExcel_Click);
            // 
            // LinkedTablesDataEditor
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 412);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFooter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LinkedTablesDataEditor";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LinkedTablesDataEditor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LinkedTablesDataEditor_FormClosed);
            this.Load += new System.EventHandler(this.LinkedTablesDataEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItmSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBody;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraGrid.GridControl gridControlEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEditor;
        private DevExpress.XtraEditors.SimpleButton btnImportFromExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItmTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItmDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItmCalcEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItmSpinEdit;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
