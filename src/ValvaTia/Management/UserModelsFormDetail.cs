/*
 * Lets the user edit a shared DynamicModelRec for one of four actions: a new group, renaming a
 * group, renaming a model, or saving a model under a new name. The constructor stores the record,
 * the list of procedure sources and the action, and decides whether the conversion checkbox is
 * shown. On Load, LoadForm fills the fields for the chosen action, and only the save-as action
 * calls LoadSPs. btnSave_Click writes the edits back into the same record object and saves it
 * through DynamicModelHelper, so the caller's record changes even when the save fails.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaTia.Management
{
    public class UserModelsFormDetail : XtraForm
    {
        private DynamicModelRec _rec = null;
        /// <summary>
        /// Dot-separated source names read by LoadSPs; only entries that split into exactly four
        /// parts change which sysobjects table is queried.
        /// </summary>
        List<string> _list = null;
        private UserModelDetailActionTypEnum selectedAction;
        /// <summary>
        /// Set only on the save-as path to the id that saveDynamicModel returns; it stays 0 for
        /// every other action.
        /// </summary>
        public int modelId = 0;

        private IContainer components = null;
        private PanelControl panelControl1;
        private TextEdit txtDesc;
        private TextEdit txtName;
        private LabelControl lblModelType;
        private LabelControl lblDesc;
        private LabelControl lblName;
        private ImageComboBoxEdit cmbModelType;
        private PanelControl panelControl2;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LabelControl lblLkpEdtSP;
        private SearchLookUpEdit searchLkpEdtSP;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private GridColumn gridColumn1;
        private CheckEdit chkConvStrings;
        private LabelControl lblConvStrings;

        public UserModelsFormDetail(DynamicModelRec rec, UserModelDetailActionTypEnum itemAction, List<string> qbList)
        {
            _rec = rec;
            _list = qbList;
            selectedAction = itemAction;
            InitializeComponent();

            // Shown only for the Dorlevel ERP type and the two model actions; LoadForm reads
            // chkConvStrings.Visible before it loads FLG1.
            lblConvStrings.Visible = AppGlobal.parentErpType == ParentErpTypeEnum.parentErpTypeDorlevel && selectedAction != UserModelDetailActionTypEnum.newGroup && selectedAction != UserModelDetailActionTypEnum.renameGroup;
            chkConvStrings.Visible = AppGlobal.parentErpType == ParentErpTypeEnum.parentErpTypeDorlevel && selectedAction != UserModelDetailActionTypEnum.newGroup && selectedAction != UserModelDetailActionTypEnum.renameGroup;
        }

        #region EVENTLER
        private void UserModelsFormDetail_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);
            LoadForm();
        }

        /// <summary>
        /// Builds one lookup table of stored procedure names. For "A.B.C.D", the first three parts
        /// prefix the sysobjects query and each result becomes "[A].[B].[C].procName", and the
        /// fourth part is ignored. Any other entry reruns the same local dbo query.
        /// </summary>
        public void LoadSPs()
        {
            string newError = string.Empty;

            var resultDataTable = new DataTable();

            if (_list != null)
            {
                for (int i = 0; i < _list.Count; i++)
                {
                    var tds = _list[i].Split('.');
                    DataTable dt = null;

                    if (tds.Length == 4)
                    {
                        // Doubling "]" keeps each part inside its brackets in the query; the
                        // display prefix below uses the parts as written.
                        dt = ValvaTia.AppGlobal.GetDataTableOfQueryFromBaseConnection($"SELECT name FROM [{tds[0].Replace("]", "]]")}].[{tds[1].Replace("]", "]]")}].[{tds[2].Replace("]", "]]")}].sysobjects WHERE xtype='P' ORDER BY name", null, -1, ref newError);

                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            dt.Rows[j][0] = $"[{tds[0]}].[{tds[1]}].[{tds[2]}].{dt.Rows[j][0].ToString()}";
                        }
                    }
                    else
                    {
                        dt = ValvaTia.AppGlobal.GetDataTableOfQueryFromBaseConnection(@"SELECT name FROM dbo.sysobjects WHERE xtype='P' ORDER BY name", null, -1, ref newError);
                    }

                    // The first merge gives the empty result table its "name" column schema.
                    resultDataTable.Merge(dt);
                }
            }

            // A null list binds an empty table with no columns.
            searchLkpEdtSP.Properties.DataSource = resultDataTable;
        }

        public void LoadForm()
        {
            // Hidden by default; only the saveAsModel case shows these controls again.
            lblModelType.Visible = false; cmbModelType.Visible = false; searchLkpEdtSP.Visible = false; lblLkpEdtSP.Visible = false;

            switch (selectedAction)
            {
                // The fields stay blank, and this title is set directly, not through
                // LocalizationHelper.
                case UserModelDetailActionTypEnum.newGroup:
                    Text = "Yeni Grup";
                    break;
                case UserModelDetailActionTypEnum.renameGroup:
                case UserModelDetailActionTypEnum.renameModel:
                    txtName.Text = _rec.RPG_NAME;
                    txtDesc.Text = _rec.RPG_DESC;
                    Text = LocalizationHelper.localize("UserModelsFormDetail_Rename");
                    // FLG1 is restored for renameModel only; group actions never show the
                    // checkbox.
                    if (selectedAction == UserModelDetailActionTypEnum.renameModel)
                    {
                        if (chkConvStrings.Visible)
                        {
                            chkConvStrings.Checked = (_rec.FLG1 == 1);
                        }
                    }
                    break;

                case UserModelDetailActionTypEnum.saveAsModel:
                    LoadSPs();

                    Text = LocalizationHelper.localize("UserModelsFormDetail_SavaAs");
                    txtName.Text = _rec.RPG_NAME;
                    txtDesc.Text = _rec.RPG_DESC;
                    lblModelType.Visible = true; cmbModelType.Visible = true; searchLkpEdtSP.Visible = true; lblLkpEdtSP.Visible = true;

                    if (chkConvStrings.Visible)
                    {
                        if ((selectedAction == UserModelDetailActionTypEnum.renameModel || selectedAction == UserModelDetailActionTypEnum.saveAsModel))
                        {
                            chkConvStrings.Checked = (_rec.FLG1 == 1);
                        }
                    }

                    // Selects the item whose Value equals RPG_TYPE as an int, e.g. "4" selects
                    // index 1 of the 2/4/7 items. No match leaves no selection, and non-numeric
                    // text makes Convert.ToInt32 throw.
                    for (int i = 0; i < cmbModelType.Properties.Items.Count; i++)
                    {
                        if ((int)(cmbModelType.Properties.Items[i] as DevExpress.XtraEditors.Controls.ComboBoxItem).Value == Convert.ToInt32(_rec.RPG_TYPE))
                            cmbModelType.SelectedIndex = i;
                    }
                    break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool processStatus = false;

            string error = string.Empty;

            _rec.RPG_NAME = txtName.Text;
            _rec.RPG_DESC = txtDesc.Text;
            // Overwritten for every action, so a hidden, unchecked box stores 0.
            _rec.FLG1 = Convert.ToInt32(chkConvStrings.Checked);

            // Only a picked row yields a DataRowView; the designer's initial "..." string leaves
            // RPG_STOREDPROC unchanged.
            if (searchLkpEdtSP.EditValue != null && searchLkpEdtSP.EditValue is DataRowView
                && (searchLkpEdtSP.EditValue as DataRowView).Row != null && (searchLkpEdtSP.EditValue as DataRowView).Row["name"] != null)
                _rec.RPG_STOREDPROC = (string)((searchLkpEdtSP.EditValue as DataRowView).Row["name"]);

            var helper = new DynamicModelHelper();

            switch (selectedAction)
            {
                case UserModelDetailActionTypEnum.newGroup:
                case UserModelDetailActionTypEnum.renameGroup:
                case UserModelDetailActionTypEnum.renameModel:
                    // This path never fills error, so a failure here shows an empty error list.
                    processStatus = helper.saveModelGroup(_rec);
                    break;
                case UserModelDetailActionTypEnum.saveAsModel:

                    // Keeps the existing type when the combo has no selection.
                    _rec.RPG_TYPE = cmbModelType.EditValue?.ToString() ?? _rec.RPG_TYPE;
                    _rec.RPG_ISOFFLINE = 0;

                    modelId = helper.saveDynamicModel(_rec, ref error, null);
                    processStatus = (modelId > 0);
                    break;
            }

            // Setting DialogResult closes the modal form; on failure it stays open so the user can
            // retry.
            if (processStatus)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                var f_error = new ErrorListForm(LocalizationHelper.localize("UserModelsFormDetail_TaskCompletionError"), new List<string> { error });
                f_error.ShowDialog();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The model-type item values 2, 4 and 7 are what LoadForm matches against
        /// RPG_TYPE, and the lookup shows and sorts the "name" column that LoadSPs queries.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserModelsFormDetail));
            panelControl1 = new PanelControl();
            chkConvStrings = new CheckEdit();
            lblConvStrings = new LabelControl();
            lblLkpEdtSP = new LabelControl();
            searchLkpEdtSP = new SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new GridColumn();
            txtDesc = new TextEdit();
            txtName = new TextEdit();
            lblModelType = new LabelControl();
            lblDesc = new LabelControl();
            lblName = new LabelControl();
            cmbModelType = new ImageComboBoxEdit();
            panelControl2 = new PanelControl();
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            ((ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)(chkConvStrings.Properties)).BeginInit();
            ((ISupportInitialize)(searchLkpEdtSP.Properties)).BeginInit();
            ((ISupportInitialize)(searchLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(txtDesc.Properties)).BeginInit();
            ((ISupportInitialize)(txtName.Properties)).BeginInit();
            ((ISupportInitialize)(cmbModelType.Properties)).BeginInit();
            ((ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(chkConvStrings);
            panelControl1.Controls.Add(lblConvStrings);
            panelControl1.Controls.Add(lblLkpEdtSP);
            panelControl1.Controls.Add(searchLkpEdtSP);
            panelControl1.Controls.Add(txtDesc);
            panelControl1.Controls.Add(txtName);
            panelControl1.Controls.Add(lblModelType);
            panelControl1.Controls.Add(lblDesc);
            panelControl1.Controls.Add(lblName);
            panelControl1.Controls.Add(cmbModelType);
            panelControl1.Location = new Point(12, 12);
            panelControl1.Margin = new Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(618, 204);
            panelControl1.TabIndex = 4;
            // 
            // chkConvStrings
            // 
            chkConvStrings.Location = new Point(241, 145);
            chkConvStrings.Margin = new Padding(3, 4, 3, 4);
            chkConvStrings.Name = "chkConvStrings";
            chkConvStrings.Properties.Caption = "";
            chkConvStrings.Size = new Size(23, 19);
            chkConvStrings.TabIndex = 13;
            // 
            // lblConvStrings
            // 
            lblConvStrings.AutoSizeMode = LabelAutoSizeMode.None;
            lblConvStrings.Location = new Point(10, 146);
            lblConvStrings.Margin = new Padding(3, 4, 3, 4);
            lblConvStrings.Name = "lblConvStrings";
            lblConvStrings.Size = new Size(221, 16);
            lblConvStrings.TabIndex = 12;
            lblConvStrings.Text = "Dorlevel Türkçe Karakter";
            // 
            // lblLkpEdtSP
            // 
            lblLkpEdtSP.AutoSizeMode = LabelAutoSizeMode.None;
            lblLkpEdtSP.Location = new Point(10, 78);
            lblLkpEdtSP.Margin = new Padding(3, 4, 3, 4);
            lblLkpEdtSP.Name = "lblLkpEdtSP";
            lblLkpEdtSP.Size = new Size(221, 16);
            lblLkpEdtSP.TabIndex = 11;
            lblLkpEdtSP.Text = "Çalıştırılacak Saklı Yordam";
            // 
            // searchLkpEdtSP
            // 
            searchLkpEdtSP.EditValue = "...";
            searchLkpEdtSP.Location = new Point(241, 75);
            searchLkpEdtSP.Margin = new Padding(3, 4, 3, 4);
            searchLkpEdtSP.Name = "searchLkpEdtSP";
            searchLkpEdtSP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            searchLkpEdtSP.Properties.DisplayMember = "name";
            searchLkpEdtSP.Properties.NullText = "";
            searchLkpEdtSP.Properties.PopupView = searchLookUpEdit1View;
            searchLkpEdtSP.Size = new Size(259, 22);
            searchLkpEdtSP.TabIndex = 10;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] {
            gridColumn1});
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = " ";
            gridColumn1.FieldName = "name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // txtDesc
            // 
            txtDesc.Location = new Point(241, 43);
            txtDesc.Margin = new Padding(3, 4, 3, 4);
            txtDesc.Name = "txtDesc";
            txtDesc.Size = new Size(351, 22);
            txtDesc.TabIndex = 8;
            // 
            // txtName
            // 
            txtName.Location = new Point(241, 14);
            txtName.Margin = new Padding(3, 4, 3, 4);
            txtName.Name = "txtName";
            txtName.Size = new Size(351, 22);
            txtName.TabIndex = 7;
            // 
            // lblModelType
            // 
            lblModelType.AutoSizeMode = LabelAutoSizeMode.None;
            lblModelType.Location = new Point(10, 110);
            lblModelType.Margin = new Padding(3, 4, 3, 4);
            lblModelType.Name = "lblModelType";
            lblModelType.Size = new Size(221, 16);
            lblModelType.TabIndex = 6;
            lblModelType.Text = "Model Tipi";
            // 
            // lblDesc
            // 
            lblDesc.AutoSizeMode = LabelAutoSizeMode.None;
            lblDesc.Location = new Point(10, 46);
            lblDesc.Margin = new Padding(3, 4, 3, 4);
            lblDesc.Name = "lblDesc";
            lblDesc.Size = new Size(221, 16);
            lblDesc.TabIndex = 4;
            lblDesc.Text = "Açıklaması";
            // 
            // lblName
            // 
            lblName.AutoSizeMode = LabelAutoSizeMode.None;
            lblName.Location = new Point(10, 17);
            lblName.Margin = new Padding(3, 4, 3, 4);
            lblName.Name = "lblName";
            lblName.Size = new Size(221, 16);
            lblName.TabIndex = 5;
            lblName.Text = "Adı";
            // 
            // cmbModelType
            // 
            cmbModelType.Location = new Point(241, 107);
            cmbModelType.Margin = new Padding(3, 4, 3, 4);
            cmbModelType.Name = "cmbModelType";
            cmbModelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbModelType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Kullanıcı Tanımlı Model", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Veri Kontrol Modeli", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bütçe Modeli", 7, -1)});
            cmbModelType.Size = new Size(162, 22);
            cmbModelType.TabIndex = 9;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btnCancel);
            panelControl2.Controls.Add(btnSave);
            panelControl2.Location = new Point(12, 222);
            panelControl2.Margin = new Padding(3, 2, 3, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(618, 62);
            panelControl2.TabIndex = 5;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Location = new Point(517, 16);
            btnCancel.Margin = new Padding(3, 4, 3, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(87, 31);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Vazgeç";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Location = new Point(424, 16);
            btnSave.Margin = new Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(87, 31);
            btnSave.TabIndex = 2;
            btnSave.Text = "Kaydet";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // UserModelsFormDetail
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(644, 297);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UserModelsFormDetail";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(UserModelsFormDetail_Load);
            ((ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(chkConvStrings.Properties)).EndInit();
            ((ISupportInitialize)(searchLkpEdtSP.Properties)).EndInit();
            ((ISupportInitialize)(searchLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(txtDesc.Properties)).EndInit();
            ((ISupportInitialize)(txtName.Properties)).EndInit();
            ((ISupportInitialize)(cmbModelType.Properties)).EndInit();
            ((ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
