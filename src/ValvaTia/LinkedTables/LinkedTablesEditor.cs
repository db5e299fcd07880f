using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ValvaTia.Helper;

namespace ValvaTia.LinkedTables
{
    // Yeni kullanıcı tanımlı tablo - elle oluştur (LinkedTablesBrws.AddNew). The form is not in the repository: written from
    // its caller, its resource keys (LinkedTablesEditor_LblTableName, _GridCtrlEditor_colFieldName/colFieldType,
    // _RepositoryItemComboBoxColType_*, _BtnOK, _BtnCancel) and the Excel import wizard beside it, which saves a new table
    // the same way (LinkedTablesHelper.saveTableMetaData + createTable, the new LGB_LINKEDTABLES id back in the IntPassClass).
    public class LinkedTablesEditor : XtraForm
    {
        private IntPassClass _cls;
        private BindingList<tblField> _fields = new BindingList<tblField>();

        public LinkedTablesEditor(IntPassClass cls)
        {
            _cls = cls;
            InitializeComponent();
            gridCtrlEditor.DataSource = _fields;
        }

        private void LinkedTablesEditor_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gridViewEditor.CloseEditor();
            gridViewEditor.UpdateCurrentRow();

            if (string.IsNullOrEmpty(edtTableName.Text))
            {
                AppGlobal.ShowError(LocalizationHelper.localize("LinkedTablesExcelImpWiz_NewTableNameError"), null);
                return;
            }

            if (LinkedTablesHelper.getTableMetaId(edtTableName.Text) > 0)
            {
                AppGlobal.ShowError(LUserMessages.msg18, null);
                return;
            }

            if (LinkedTablesHelper.tableExist(edtTableName.Text))
            {
                AppGlobal.ShowError(LUserMessages.msg17, null);
                return;
            }

            if (_fields.Count <= 0)
            {
                AppGlobal.ShowError(LocalizationHelper.localize("LinkedTablesExcelImpWiz_UnselectedField"), null);
                return;
            }

            if (_fields.Any(f => string.IsNullOrEmpty(f.FldName) || string.IsNullOrEmpty(f.FldType)))
            {
                AppGlobal.ShowError(LocalizationHelper.localize("LinkedTablesExcelImpWiz_UnspecifiedField"), null);
                return;
            }

            string execMsg = string.Empty;
            int metaId = 0;
            if (LinkedTablesHelper.saveTableMetaData(edtTableName.Text, null, null, _fields, ref metaId, ref execMsg))
            {
                if (LinkedTablesHelper.createTable(edtTableName.Text, _fields, ref execMsg))
                {
                    if (_cls != null)
                    {
                        _cls.IntVal = metaId;
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    AppGlobal.ShowError(execMsg, null);
                }
            }
            else
            {
                AppGlobal.ShowError(execMsg, null);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Designer

        private IContainer components = null;
        private PanelControl pnlHeader;
        private PanelControl pnlBody;
        private PanelControl pnlFooter;
        private LabelControl lblTableName;
        private TextEdit edtTableName;
        private DevExpress.XtraGrid.GridControl gridCtrlEditor;
        private GridView gridViewEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxColType;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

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
            this.components = new Container();
            this.pnlHeader = new PanelControl();
            this.lblTableName = new LabelControl();
            this.edtTableName = new TextEdit();
            this.pnlBody = new PanelControl();
            this.gridCtrlEditor = new DevExpress.XtraGrid.GridControl();
            this.gridViewEditor = new GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxColType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pnlFooter = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((ISupportInitialize)(this.edtTableName.Properties)).BeginInit();
            ((ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((ISupportInitialize)(this.gridCtrlEditor)).BeginInit();
            ((ISupportInitialize)(this.gridViewEditor)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemComboBoxColType)).BeginInit();
            ((ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.edtTableName);
            this.pnlHeader.Controls.Add(this.lblTableName);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(464, 40);
            // 
            // lblTableName
            // 
            this.lblTableName.Location = new System.Drawing.Point(12, 13);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Text = "Yeni Tablo Adı";
            // 
            // edtTableName
            // 
            this.edtTableName.Location = new System.Drawing.Point(120, 10);
            this.edtTableName.Name = "edtTableName";
            this.edtTableName.Size = new System.Drawing.Size(332, 20);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.gridCtrlEditor);
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Name = "pnlBody";
            // 
            // gridCtrlEditor
            // 
            this.gridCtrlEditor.Dock = DockStyle.Fill;
            this.gridCtrlEditor.MainView = this.gridViewEditor;
            this.gridCtrlEditor.Name = "gridCtrlEditor";
            this.gridCtrlEditor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemComboBoxColType});
            this.gridCtrlEditor.ViewCollection.AddRange(new BaseView[] { this.gridViewEditor });
            // 
            // gridViewEditor
            // 
            this.gridViewEditor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colFieldName,
                this.colFieldType});
            this.gridViewEditor.GridControl = this.gridCtrlEditor;
            this.gridViewEditor.Name = "gridViewEditor";
            this.gridViewEditor.OptionsCustomization.AllowGroup = false;
            this.gridViewEditor.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEditor.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gridViewEditor.OptionsView.ShowGroupPanel = false;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Alan Adı";
            this.colFieldName.FieldName = "FldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            // 
            // colFieldType
            // 
            this.colFieldType.Caption = "Alan Tipi";
            this.colFieldType.ColumnEdit = this.repositoryItemComboBoxColType;
            this.colFieldType.FieldName = "FldType";
            this.colFieldType.Name = "colFieldType";
            this.colFieldType.Visible = true;
            this.colFieldType.VisibleIndex = 1;
            // 
            // repositoryItemComboBoxColType
            // 
            this.repositoryItemComboBoxColType.AutoHeight = false;
            this.repositoryItemComboBoxColType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemComboBoxColType.Items.AddRange(new object[] {
                LinkedTablesHelper.getLogoBIFieldType(fldTypeEnum.fldTypeString),
                LinkedTablesHelper.getLogoBIFieldType(fldTypeEnum.fldTypeInt),
                LinkedTablesHelper.getLogoBIFieldType(fldTypeEnum.fldTypeFloat),
                LinkedTablesHelper.getLogoBIFieldType(fldTypeEnum.fldTypeDatetime)});
            this.repositoryItemComboBoxColType.Name = "repositoryItemComboBoxColType";
            this.repositoryItemComboBoxColType.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnOK);
            this.pnlFooter.Dock = DockStyle.Bottom;
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(464, 40);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(296, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "Tamam";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(377, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // LinkedTablesEditor
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 300);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlFooter);
            this.Name = "LinkedTablesEditor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Yeni Tablo";
            this.Load += new EventHandler(this.LinkedTablesEditor_Load);
            ((ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((ISupportInitialize)(this.edtTableName.Properties)).EndInit();
            ((ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((ISupportInitialize)(this.gridCtrlEditor)).EndInit();
            ((ISupportInitialize)(this.gridViewEditor)).EndInit();
            ((ISupportInitialize)(this.repositoryItemComboBoxColType)).EndInit();
            ((ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
