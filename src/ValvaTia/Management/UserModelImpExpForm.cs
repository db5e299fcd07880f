using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValvaTia.Helper;

namespace ValvaTia.Management
{
    /// <summary>
    /// Exports a user-defined model to an encrypted XML file, or imports one (its tables kept as in the source; the model added as new).
    /// UserModelsForm opens it from the model menu (Export with the selected model, Import with null).
    /// </summary>
    public class UserModelImpExpForm : XtraForm
    {
        private readonly DynamicModelRec _model;
        private readonly bool _isImport;
        private readonly ModelImportExportHelper _helper = new ModelImportExportHelper();

        private LabelControl lblFile;
        private ButtonEdit txtFile;
        private LabelControl lblPassword;
        private TextEdit txtPassword;
        private CheckEdit chkInsertAsNew;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public UserModelImpExpForm(DynamicModelRec model, bool isImport)
        {
            _model = model;
            _isImport = isImport;
            InitializeComponent();
            Text = isImport ? LocalizationHelper.localize("UserModelsForm_ModelMenuImport") : LocalizationHelper.localize("UserModelsForm_ModelMenuExport");
            chkInsertAsNew.Visible = isImport;
        }

        private void InitializeComponent()
        {
            this.lblFile = new LabelControl();
            this.txtFile = new ButtonEdit();
            this.lblPassword = new LabelControl();
            this.txtPassword = new TextEdit();
            this.chkInsertAsNew = new CheckEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "File";
            this.txtFile.Location = new System.Drawing.Point(100, 12);
            this.txtFile.Size = new System.Drawing.Size(300, 20);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFile_ButtonClick);
            this.lblPassword.Location = new System.Drawing.Point(12, 45);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            this.txtPassword.Location = new System.Drawing.Point(100, 42);
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.chkInsertAsNew.Location = new System.Drawing.Point(100, 72);
            this.chkInsertAsNew.Size = new System.Drawing.Size(300, 20);
            this.chkInsertAsNew.Name = "chkInsertAsNew";
            this.chkInsertAsNew.Properties.Caption = "Insert as new";
            this.btnOK.Location = new System.Drawing.Point(244, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(325, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new System.Drawing.Size(414, 140);
            this.Controls.AddRange(new Control[] { this.lblFile, this.txtFile, this.lblPassword, this.txtPassword, this.chkInsertAsNew, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "UserModelImpExpForm";
            this.ResumeLayout(false);
        }

        private void txtFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FileDialog dialog = _isImport ? (FileDialog)new OpenFileDialog() : new SaveFileDialog())
            {
                dialog.Filter = "XML (*.xml)|*.xml";
                if (!_isImport && _model != null)
                    dialog.FileName = _model.RPG_NAME + ".xml";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string err = string.Empty;
            bool result;
            if (string.IsNullOrWhiteSpace(txtFile.Text))
                return;
            if (_isImport)
            {
                List<string> tables = new List<string>();
                DynamicModelRec rec = _helper.readModelXML(ref tables, txtFile.Text, txtPassword.Text);
                if (rec == null)
                {
                    AppGlobal.ShowError(LocalizationHelper.localize("UserModelsForm_Error"));
                    return;
                }
                result = _helper.importDynamicModel(rec, _helper.prepareImportTableList(tables), chkInsertAsNew.Checked, ref err, txtPassword.Text);
            }
            else
            {
                result = _helper.exportDynamicModel(_model, txtFile.Text, txtPassword.Text, ref err);
            }
            if (!result)
            {
                AppGlobal.ShowError(err);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
