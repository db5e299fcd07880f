using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValvaTia.Helper;

namespace ValvaTia.WebReportWizard.FolderSelection
{
    /// <summary>
    /// Web klasörüne ad verir: Id'si 0 olan klasörü verilen üst klasörün altına ekler, diğerinin adını değiştirir.
    /// </summary>
    public class WebFolderSetName : XtraForm
    {
        private readonly WebReportFolderModel _folderModel;
        private readonly FolderSelectionHelper _helper = new FolderSelectionHelper();
        private LabelControl lblFolderName;
        private TextEdit txtFolderName;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        /// <summary>
        /// Eklenen klasörün Id'si (yeni klasörde).
        /// </summary>
        public int insertedFolderId { get; private set; }

        public WebFolderSetName(WebReportFolderModel folderModel)
        {
            _folderModel = folderModel;
            InitializeComponent();
            LocalizationHelper.localizeForm(this);
            txtFolderName.Text = _folderModel.Name;
        }

        private bool IsNewFolder => string.IsNullOrEmpty(_folderModel.Id) || _folderModel.Id == "0";

        private void btnSave_Click(object sender, EventArgs e)
        {
            var folderName = txtFolderName.Text?.Trim();
            if (string.IsNullOrEmpty(folderName))
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WebFolderSetName_FolderNameEmpty"));
                return;
            }

            if (folderName != _folderModel.Name && _helper.IsGivenFolderNameExistsOnDatabase(folderName))
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("WebFolderSetName_FolderNameExists"));
                return;
            }

            try
            {
                _folderModel.Name = folderName;
                if (IsNewFolder)
                {
                    insertedFolderId = _helper.AddNewFolder(_folderModel);
                    _folderModel.Id = insertedFolderId.ToString();
                }
                else
                {
                    _helper.UpdateFolderName(_folderModel);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                AppGlobal.ShowError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _helper.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblFolderName = new LabelControl();
            txtFolderName = new TextEdit();
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();
            lblFolderName.Location = new Point(12, 15);
            lblFolderName.Name = "lblFolderName";
            lblFolderName.Text = "Klasör Adı";
            txtFolderName.Location = new Point(90, 12);
            txtFolderName.Name = "txtFolderName";
            txtFolderName.Size = new Size(220, 20);
            btnSave.Location = new Point(154, 44);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.Text = "Kaydet";
            btnSave.Click += btnSave_Click;
            btnCancel.Location = new Point(235, 44);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.Text = "Vazgeç";
            btnCancel.Click += btnCancel_Click;
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            ClientSize = new Size(322, 79);
            Controls.Add(lblFolderName);
            Controls.Add(txtFolderName);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WebFolderSetName";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Klasör";
            ResumeLayout(false);
        }
    }
}
