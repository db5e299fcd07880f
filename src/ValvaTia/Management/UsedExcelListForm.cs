using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaTia.Management
{
    /// <summary>
    /// Read-only dialog: the grid view is not editable, and only the close button acts.
    /// </summary>
    public class UsedExcelListForm : XtraForm
    {
        DataTable _dataTable;
        private string _modelName;

        private IContainer components;
        private GridControl gridExcelList;
        private GridView gridViewReports;
        private GridColumn colReportName;
        private GridColumn colSheetName;
        private GridColumn colReportType;
        private RepositoryItemImageComboBox cmbReportTypeItem;
        private GridColumn colFilter;
        private GridColumn colWorkbookID;
        private GridColumn colID;
        private GridColumn colPCName;
        private GridColumn colStoredProc;
        private RepositoryItemCheckEdit repositoryItemVisible;
        private RepositoryItemImageComboBox repositoryItemImgCmbBoxFilterType;
        private RepositoryItemButtonEdit repositoryItemFilterValue;
        private SimpleButton btnClose;
        private ImageCollection imgCollectionDyn;

        public UsedExcelListForm(DataTable dataTable, string modelName)
        {
            InitializeComponent();
            _dataTable = dataTable;
            _modelName = modelName;
        }

        private void UsedExcelListForm_Load(object sender, EventArgs e)
        {
            // The model name is appended to the designer caption on each load.
            this.Text = this.Text + " - " + _modelName;
            // Columns bind by field name, so the table needs PCNAME, SHEET, REPORTNAME,
            // REPORTTYPE, FILTER and STOREDPROC. REPORTTYPE values 0, 1 and 2 show through the
            // image combo.
            gridExcelList.DataSource = _dataTable;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UsedExcelListForm));
            this.gridExcelList = new GridControl();
            this.gridViewReports = new GridView();
            this.colPCName = new GridColumn();
            this.colSheetName = new GridColumn();
            this.colReportName = new GridColumn();
            this.colReportType = new GridColumn();
            this.cmbReportTypeItem = new RepositoryItemImageComboBox();
            this.colFilter = new GridColumn();
            this.colWorkbookID = new GridColumn();
            this.colID = new GridColumn();
            this.colStoredProc = new GridColumn();
            this.repositoryItemVisible = new RepositoryItemCheckEdit();
            this.repositoryItemImgCmbBoxFilterType = new RepositoryItemImageComboBox();
            this.repositoryItemFilterValue = new RepositoryItemButtonEdit();
            this.btnClose = new SimpleButton();
            this.imgCollectionDyn = new ImageCollection();
            ((ISupportInitialize)(this.gridExcelList)).BeginInit();
            ((ISupportInitialize)(this.gridViewReports)).BeginInit();
            ((ISupportInitialize)(this.cmbReportTypeItem)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemVisible)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemImgCmbBoxFilterType)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemFilterValue)).BeginInit();
            ((ISupportInitialize)(this.imgCollectionDyn)).BeginInit();
            this.SuspendLayout();
            // 
            // gridExcelList
            // 
            this.gridExcelList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridExcelList.Location = new Point(12, 12);
            this.gridExcelList.MainView = this.gridViewReports;
            this.gridExcelList.Name = "gridExcelList";
            this.gridExcelList.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemVisible,
                this.repositoryItemImgCmbBoxFilterType,
                this.repositoryItemFilterValue,
                this.cmbReportTypeItem});
            this.gridExcelList.Size = new Size(760, 237);
            this.gridExcelList.TabIndex = 1;
            this.gridExcelList.ViewCollection.AddRange(new BaseView[] {
                this.gridViewReports});
            // 
            // gridViewReports
            // 
            this.gridViewReports.BorderStyle = BorderStyles.NoBorder;
            this.gridViewReports.Columns.AddRange(new GridColumn[] {
                this.colPCName,
                this.colSheetName,
                this.colReportName,
                this.colReportType,
                this.colFilter,
                this.colWorkbookID,
                this.colID,
                this.colStoredProc});
            this.gridViewReports.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridViewReports.GridControl = this.gridExcelList;
            this.gridViewReports.Name = "gridViewReports";
            this.gridViewReports.OptionsBehavior.Editable = false;
            this.gridViewReports.OptionsView.ShowGroupPanel = false;
            // 
            // colPCName
            // 
            this.colPCName.Caption = "Terminal";
            this.colPCName.FieldName = "PCNAME";
            this.colPCName.Name = "colPCName";
            this.colPCName.Visible = true;
            this.colPCName.VisibleIndex = 0;
            this.colPCName.Width = 78;
            // 
            // colSheetName
            // 
            this.colSheetName.Caption = "Excel Sayfası";
            this.colSheetName.FieldName = "SHEET";
            this.colSheetName.Name = "colSheetName";
            this.colSheetName.OptionsColumn.AllowEdit = false;
            this.colSheetName.Visible = true;
            this.colSheetName.VisibleIndex = 1;
            this.colSheetName.Width = 78;
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Rapor Adı";
            this.colReportName.FieldName = "REPORTNAME";
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 2;
            this.colReportName.Width = 78;
            // 
            // colReportType
            // 
            this.colReportType.Caption = "Rapor Tipi";
            this.colReportType.ColumnEdit = this.cmbReportTypeItem;
            this.colReportType.FieldName = "REPORTTYPE";
            this.colReportType.Name = "colReportType";
            this.colReportType.Visible = true;
            this.colReportType.VisibleIndex = 3;
            this.colReportType.Width = 78;
            // 
            // cmbReportTypeItem
            // 
            this.cmbReportTypeItem.AutoHeight = false;
            this.cmbReportTypeItem.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbReportTypeItem.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("Pivot", (short)0, -1),
                new ImageComboBoxItem("Pivot ve Grafik", (short)1, -1),
                new ImageComboBoxItem("Tablo", (short)2, -1)});
            this.cmbReportTypeItem.Name = "cmbReportTypeItem";
            // 
            // colFilter
            // 
            this.colFilter.Caption = "Filtre";
            this.colFilter.FieldName = "FILTER";
            this.colFilter.Name = "colFilter";
            this.colFilter.OptionsColumn.AllowEdit = false;
            this.colFilter.Visible = true;
            this.colFilter.VisibleIndex = 5;
            this.colFilter.Width = 78;
            // 
            // colWorkbookID
            // 
            this.colWorkbookID.Caption = "WORKBOOKID";
            this.colWorkbookID.FieldName = "WORKBOOKID";
            this.colWorkbookID.Name = "colWorkbookID";
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colStoredProc
            // 
            this.colStoredProc.Caption = "Saklı Yordam";
            this.colStoredProc.FieldName = "STOREDPROC";
            this.colStoredProc.Name = "colStoredProc";
            this.colStoredProc.Visible = true;
            this.colStoredProc.VisibleIndex = 4;
            this.colStoredProc.Width = 65;
            // 
            // repositoryItemVisible
            // 
            this.repositoryItemVisible.AutoHeight = false;
            this.repositoryItemVisible.Caption = "Check";
            this.repositoryItemVisible.Name = "repositoryItemVisible";
            // 
            // repositoryItemImgCmbBoxFilterType
            // 
            this.repositoryItemImgCmbBoxFilterType.AutoHeight = false;
            this.repositoryItemImgCmbBoxFilterType.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImgCmbBoxFilterType.DropDownRows = 13;
            this.repositoryItemImgCmbBoxFilterType.Name = "repositoryItemImgCmbBoxFilterType";
            // 
            // repositoryItemFilterValue
            // 
            this.repositoryItemFilterValue.AutoHeight = false;
            this.repositoryItemFilterValue.Buttons.AddRange(new EditorButton[] {
                new EditorButton(),
                new EditorButton(ButtonPredefines.Delete)});
            this.repositoryItemFilterValue.Name = "repositoryItemFilterValue";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(697, 261);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Kapat";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // imgCollectionDyn
            // 
            this.imgCollectionDyn.ImageStream = (ImageCollectionStreamer)resources.GetObject("imgCollectionDyn.ImageStream");
            this.imgCollectionDyn.Images.SetKeyName(0, "18dosya.png");
            this.imgCollectionDyn.Images.SetKeyName(1, "18mavirapor.png");
            this.imgCollectionDyn.InsertImage(ValvaTia.Properties.Resources.unionmodel_icon, "unionmodel_icon", typeof(ValvaTia.Properties.Resources), 2);
            this.imgCollectionDyn.Images.SetKeyName(2, "unionmodel_icon");
            this.imgCollectionDyn.InsertImage(ValvaTia.Properties.Resources.datacheckmodel_icon, "datacheckmodel_icon", typeof(ValvaTia.Properties.Resources), 3);
            this.imgCollectionDyn.Images.SetKeyName(3, "datacheckmodel_icon");
            // 
            // UsedExcelListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 296);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gridExcelList);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "UsedExcelListForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kullanılan Excel Listesi";
            this.Load += new EventHandler(this.UsedExcelListForm_Load);
            ((ISupportInitialize)(this.gridExcelList)).EndInit();
            ((ISupportInitialize)(this.gridViewReports)).EndInit();
            ((ISupportInitialize)(this.cmbReportTypeItem)).EndInit();
            ((ISupportInitialize)(this.repositoryItemVisible)).EndInit();
            ((ISupportInitialize)(this.repositoryItemImgCmbBoxFilterType)).EndInit();
            ((ISupportInitialize)(this.repositoryItemFilterValue)).EndInit();
            ((ISupportInitialize)(this.imgCollectionDyn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
