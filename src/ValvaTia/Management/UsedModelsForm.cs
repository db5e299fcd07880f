using DevExpress.XtraEditors.Repository;
using System.Data;
using System.Collections.Generic;
using ValvaTia.Helper;

namespace ValvaTia.Management
{
    public partial class UsedModelsForm : DevExpress.XtraEditors.XtraForm
    {
        DataTable _dataSource;
        List<DynamicModelRec> _modelList;
        string _modelName;
        public UsedModelsForm(DataTable dataSource, List<DynamicModelRec> modelList,string modelName)
        {
            _dataSource = dataSource;
            _modelList = modelList;
            _modelName = modelName;
            InitializeComponent();
        }

        private void UsedModelsForm_Load(object sender, System.EventArgs e)
        {
            // Grid columns bind by field name (RPG_NAME, RPG_STOREDPROC, FILTER,
            // RPG_MODIFIED_DATE), so the table needs those columns to show values.
            gridControlUsedModels.DataSource = _dataSource;
            // Appends to the designer caption, giving "Kullanılan Modeller - <model name>".
            this.Text = this.Text + " - " + _modelName;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
