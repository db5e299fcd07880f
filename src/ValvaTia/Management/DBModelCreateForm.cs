/*
 * Collects the options for creating models: a language, plus either a database and firms or budget
 * settings. The constructor receives a shared CreateModelsInfo and a period list. The Load handler
 * builds one flat node list and, depending on whether the period list is null, shows only the
 * firm-selection panel or only the budget panel. Combo change handlers cascade, so a database
 * choice fills its firms and a last-year firm fills its periods. The OK handler validates the
 * input and writes results into the shared objects. It sets DialogResult to OK only when the input
 * is valid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace ValvaTia.Management
{
    public class DBModelCreateForm : XtraForm
    {

        /// <summary>
        /// Results land here: the budget database name, the last-year firm and period numbers, and
        /// the language chosen in cmbLanguage.
        /// </summary>
        CreateModelsInfo _createModelsInfo = null;

        /// <summary>
        /// The caller's list. When it is null the form uses the budget layout. Otherwise
        /// btnOK_Click appends the period nodes of every checked firm to it.
        /// </summary>
        public List<LogoDbNode> _periodList = null;

        /// <summary>
        /// A flat list of database, firm and period nodes, linked by nodeParentId pointing at a
        /// parent's nodeId. Every combo is filled by filtering it on nodeType and parent id.
        /// </summary>
        List<LogoDbNode> dbInfoList;

        private IContainer components = null;
        private ImageComboBoxEdit cmbBudgetDB;
        private LabelControl lblBudgetDB;
        private CheckEdit chkCreateBudget;
        private PanelControl pnlBudgetDB;
        private PanelControl panelControl2;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private PanelControl pnlDBInfo;
        private ImageComboBoxEdit cmbDB;
        private LabelControl lblFirms;
        private LabelControl lblDB;
        private ImageComboBoxEdit imgCmbLastYearPeriod;
        private ImageComboBoxEdit imgCmbLastYearFirm;
        private LabelControl lblLastYearPeriod;
        private LabelControl lblLastYearFirm;
        private CheckedComboBoxEdit cmbFirms;
        private ImageComboBoxEdit cmbLanguage;
        private DevExpress.Utils.ImageCollection imgCollectionFlag;
        private LabelControl lblLanguage;
        private PanelControl pnlLanguage;

        /// <summary>
        /// Only stores the references; no data is loaded until the Load event.
        /// </summary>
        public DBModelCreateForm(CreateModelsInfo createModelsInfo, 
            List<LogoDbNode> periodList)
        {
            _createModelsInfo = createModelsInfo;
            _periodList = periodList;
            InitializeComponent();
        }

        /// <summary>
        /// Localizes the controls, then builds the node list. With a period list, the budget panel
        /// is hidden and the form shrinks by that panel's 109 pixels. loadDBCombo then selects the
        /// first database, which fills the firm combo. Without a period list, the budget panel
        /// moves up to the database panel's top (51) and the form shrinks by 58.
        /// </summary>
        private void DBModelCreateForm_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);
            dbInfoList = new StandartModelHelper().prepareDBTree(12);
            if (_periodList != null)
            {
                pnlBudgetDB.Visible = false;
                Height = Height - pnlBudgetDB.Height;
                loadDBCombo();
            }
            else
            {
                pnlBudgetDB.Top = pnlDBInfo.Top;
                pnlDBInfo.Visible = false;
                Height = Height - pnlDBInfo.Height;
            }

            // CheckedChanged fires only on a toggle, so the initial enabled state of the budget
            // combos is set here by hand.
            cmbBudgetDB.Enabled = chkCreateBudget.Checked;
            imgCmbLastYearFirm.Enabled = chkCreateBudget.Checked;
            imgCmbLastYearPeriod.Enabled = chkCreateBudget.Checked;
        }

        /// <summary>
        /// Modeller sihirbazı başlat butonuna bastığında olacaklar
        /// 1 - Seçilen firmaların dönem nodlarını _periodList değişkenine ekliyor.
        /// Bütçe modelleri oluşturulacak ise bütçe firması, yılı ve dönemi bilgilerini _createModelsInfo içerisine ekliyor
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool result = true;

            // In budget mode, a database name must already be stored by
            // cmbBudgetDB_SelectedIndexChanged, and both last-year combos must hold a LogoDbNode.
            // The 'as' cast gives null for an empty selection. Both failures show the same message
            // and write nothing.
            if (chkCreateBudget.Checked)
            {
                if (string.IsNullOrEmpty(_createModelsInfo.budgetDBInfo.budgetDBName))
                {
                    AppGlobal.ShowError(LocalizationHelper.localize("DBModelCreateForm_SelectBudget"), null);
                    result = false;
                }
                else
                {
                    LogoDbNode lastYearFirm = imgCmbLastYearFirm.EditValue as LogoDbNode;
                    LogoDbNode lastYearPeriod = imgCmbLastYearPeriod.EditValue as LogoDbNode;
                    if (lastYearFirm == null || lastYearPeriod == null)
                    {
                        AppGlobal.ShowError(LocalizationHelper.localize("DBModelCreateForm_SelectBudget"), null);
                        result = false;
                    }
                    else
                    {
                        // Only the firm number and the period number are taken from the selected
                        // nodes.
                        _createModelsInfo.budgetDBInfo.lastYearFirmNr = lastYearFirm.nodeFirmNr;
                        _createModelsInfo.budgetDBInfo.lastYearPeriodNr = lastYearPeriod.nodePeriodNr;
                    }
                }
            }
            else
                if (cmbFirms.EditValue != null)
            {
                for (int i = 0; i < cmbFirms.Properties.Items.GetCheckedValues().Count; i++)
                {
                    LogoDbNode firmNode = (LogoDbNode) ((ImageComboBoxItem)cmbFirms.Properties.Items.GetCheckedValues()[i]).Value;
                    for (int j = 0; j < dbInfoList.Count; j++)
                    {
                        LogoDbNode node = dbInfoList[j];
                        if (node.nodeType == LogoDbNodeType.ndTypePeriod && 
                            node.nodeParentId == firmNode.nodeId)
                        {
                            _periodList.Add(node);
                        }
                    }
                }
            }
            // Setting DialogResult closes the modal dialog. On a validation error the dialog stays
            // open so the user can correct the input.
            if (result)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// btnCancel also carries DialogResult.Cancel and is the form's CancelButton, so the caller
        /// sees Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists only database nodes with a non-empty title. Setting SelectedIndex to 0 raises
        /// SelectedIndexChanged, which fills the firm combo. With no databases, both combos stay
        /// empty.
        /// </summary>
        private void loadDBCombo()
        {
            cmbDB.Properties.Items.Clear();
            if (dbInfoList != null)
            {
                foreach (LogoDbNode info in dbInfoList)
                {
                    if ((!string.IsNullOrEmpty(info.nodeTitle)) &&
                        info.nodeType == LogoDbNodeType.ndTypeDb)
                    {
                        cmbDB.Properties.Items.Add(new ImageComboBoxItem
                        {
                            Description = info.nodeTitle,
                            Value = info
                        });
                    }
                }
            }
            if (cmbDB.Properties.Items.Count > 0)
            {
                cmbDB.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Each item's Value holds the LogoDbNode itself, so its nodeId filters the firms.
        /// </summary>
        private void imgCmbBoxDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadFirmsCombo(((LogoDbNode)cmbDB.EditValue).nodeId);
        }

        /// <summary>
        /// Firms go into a checked combo with no default, so the user must check them. Rebuilding
        /// it drops any earlier checks.
        /// </summary>
        private void loadFirmsCombo(string parentId)
        {
            cmbFirms.Properties.Items.Clear();
            if (dbInfoList != null)
            {
                foreach (LogoDbNode info in dbInfoList)
                {
                    if ((!string.IsNullOrEmpty(info.nodeTitle)) && 
                        (info.nodeType == LogoDbNodeType.ndTypeFirm) && 
                        (info.nodeParentId == parentId) )
                    {
                        cmbFirms.Properties.Items.Add(new ImageComboBoxItem
                        {
                            Description = info.nodeTitle,
                            Value = info
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The budget database list is fetched only while its combo is empty, so later toggles
        /// reuse it. The last-year firm combo is rebuilt on every check from
        /// budgetDBInfo.lastYearDBId.
        /// </summary>
        private void chkCreateBudget_CheckedChanged(object sender, EventArgs e)
        {
            cmbBudgetDB.Enabled = chkCreateBudget.Checked;
            imgCmbLastYearFirm.Enabled = chkCreateBudget.Checked;
            imgCmbLastYearPeriod.Enabled = chkCreateBudget.Checked;
            if (chkCreateBudget.Checked)
            {
                if (cmbBudgetDB.Properties.Items.Count == 0)
                {
                    fillBudgetDBCombo();
                }

                loadLastYearFirmCombo(_createModelsInfo.budgetDBInfo.lastYearDBId);
            }
        }

        /// <summary>
        /// A wait form is shown during the fetch. On an exception, the wait form is closed and a
        /// warning is logged, and the combo is left untouched. Selecting the first item stores its
        /// name through cmbBudgetDB_SelectedIndexChanged. An empty list leaves the name unset, so
        /// btnOK_Click reports an error.
        /// </summary>
        public void fillBudgetDBCombo()
        {
            LinkedServerHelper linkedServerHelper = new LinkedServerHelper();
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1), true, true);
                List<string> budgetDBList = linkedServerHelper.getBudgetDatabasesList();
                SplashScreenManager.CloseForm();

                cmbBudgetDB.Properties.Items.Clear();
                if (budgetDBList != null && budgetDBList.Count > 0)
                {

                    foreach (string budgetDb in budgetDBList)
                    {
                        cmbBudgetDB.Properties.Items.Add(new ImageComboBoxItem
                        {
                            Description = budgetDb,
                            Value = budgetDb
                        });
                    }
                }
                if (cmbBudgetDB.Properties.Items.Count > 0)
                {
                    cmbBudgetDB.SelectedIndex = 0;
                }
            }
            catch (Exception exc)
            {
                SplashScreenManager.CloseForm(false);
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "fillBudgetDBCombo", exc);
            }
        }

        /// <summary>
        /// Items carry the database name string as their Value, so the cast reads the name back.
        /// </summary>
        private void cmbBudgetDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            _createModelsInfo.budgetDBInfo.budgetDBName = (string)cmbBudgetDB.EditValue;
        }

        /// <summary>
        /// Same filter as loadFirmsCombo. Selecting the first firm raises SelectedIndexChanged,
        /// which fills the period combo.
        /// </summary>
        private void loadLastYearFirmCombo(string parentId)
        {
            imgCmbLastYearFirm.Properties.Items.Clear();
            if (dbInfoList != null)
            {
                foreach (LogoDbNode info in dbInfoList)
                {
                    if ((!string.IsNullOrEmpty(info.nodeTitle)) &&
                        (info.nodeType == LogoDbNodeType.ndTypeFirm) &&
                        (info.nodeParentId == parentId))
                    {
                        imgCmbLastYearFirm.Properties.Items.Add(new ImageComboBoxItem
                        {
                            Description = info.nodeTitle,
                            Value = info
                        });
                    }
                }
            }
            if (imgCmbLastYearFirm.Properties.Items.Count > 0)
            {
                imgCmbLastYearFirm.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the period nodes under the given firm and preselects the first one, so validation
        /// passes when the firm has periods.
        /// </summary>
        private void loadLastYearPeriodCombo(string parentId)
        {
            imgCmbLastYearPeriod.Properties.Items.Clear();
            if (dbInfoList != null)
            {
                foreach (LogoDbNode info in dbInfoList)
                {
                    if ((!string.IsNullOrEmpty(info.nodeTitle)) &&
                        (info.nodeType == LogoDbNodeType.ndTypePeriod) &&
                        (info.nodeParentId == parentId))
                    {
                        imgCmbLastYearPeriod.Properties.Items.Add(new ImageComboBoxItem
                        {
                            Description = info.nodeTitle,
                            Value = info
                        });
                    }
                }
            }
            if (imgCmbLastYearPeriod.Properties.Items.Count > 0)
            {
                imgCmbLastYearPeriod.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Keeps the period combo in step with the chosen last-year firm.
        /// </summary>
        private void imgCmbLastYearFirm_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadLastYearPeriodCombo(((LogoDbNode)imgCmbLastYearFirm.EditValue).nodeId);
        }

        /// <summary>
        /// Item values are the integers 0, 1, 3, 4 and 5, unboxed to LngEnum. The handler runs only
        /// when the selection changes, so an untouched combo (EditValue 0) writes nothing to
        /// Language.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem selItem = cmbLanguage.SelectedItem as ImageComboBoxItem;
            _createModelsInfo.Language = (LngEnum)selItem?.Value;
        }

        /// <summary>
        /// components owns imgCollectionFlag, so disposing it frees the flag images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every event handler the cascade relies on. Each language
        /// item's third argument is an image index into imgCollectionFlag, which supplies the flag
        /// icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DBModelCreateForm));
            this.cmbBudgetDB = new ImageComboBoxEdit();
            this.lblBudgetDB = new LabelControl();
            this.chkCreateBudget = new CheckEdit();
            this.pnlBudgetDB = new PanelControl();
            this.imgCmbLastYearPeriod = new ImageComboBoxEdit();
            this.imgCmbLastYearFirm = new ImageComboBoxEdit();
            this.lblLastYearPeriod = new LabelControl();
            this.lblLastYearFirm = new LabelControl();
            this.panelControl2 = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.pnlDBInfo = new PanelControl();
            this.cmbFirms = new CheckedComboBoxEdit();
            this.cmbDB = new ImageComboBoxEdit();
            this.lblFirms = new LabelControl();
            this.lblDB = new LabelControl();
            this.lblLanguage = new LabelControl();
            this.cmbLanguage = new ImageComboBoxEdit();
            this.imgCollectionFlag = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlLanguage = new PanelControl();
            ((ISupportInitialize)(this.cmbBudgetDB.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkCreateBudget.Properties)).BeginInit();
            ((ISupportInitialize)(this.pnlBudgetDB)).BeginInit();
            this.pnlBudgetDB.SuspendLayout();
            ((ISupportInitialize)(this.imgCmbLastYearPeriod.Properties)).BeginInit();
            ((ISupportInitialize)(this.imgCmbLastYearFirm.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.pnlDBInfo)).BeginInit();
            this.pnlDBInfo.SuspendLayout();
            ((ISupportInitialize)(this.cmbFirms.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbDB.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbLanguage.Properties)).BeginInit();
            ((ISupportInitialize)(this.imgCollectionFlag)).BeginInit();
            ((ISupportInitialize)(this.pnlLanguage)).BeginInit();
            this.pnlLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbBudgetDB
            // 
            this.cmbBudgetDB.Location = new Point(140, 31);
            this.cmbBudgetDB.Margin = new Padding(3, 2, 3, 2);
            this.cmbBudgetDB.Name = "cmbBudgetDB";
            this.cmbBudgetDB.Properties.BorderStyle = BorderStyles.NoBorder;
            this.cmbBudgetDB.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbBudgetDB.Size = new Size(155, 18);
            this.cmbBudgetDB.TabIndex = 2;
            this.cmbBudgetDB.SelectedIndexChanged += new EventHandler(this.cmbBudgetDB_SelectedIndexChanged);
            // 
            // lblBudgetDB
            // 
            this.lblBudgetDB.AutoEllipsis = true;
            this.lblBudgetDB.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblBudgetDB.Location = new Point(14, 33);
            this.lblBudgetDB.Margin = new Padding(3, 2, 3, 2);
            this.lblBudgetDB.Name = "lblBudgetDB";
            this.lblBudgetDB.Size = new Size(120, 13);
            this.lblBudgetDB.TabIndex = 1;
            this.lblBudgetDB.Text = "Bütçe Veri Tabanı";
            // 
            // chkCreateBudget
            // 
            this.chkCreateBudget.Location = new Point(10, 10);
            this.chkCreateBudget.Margin = new Padding(3, 2, 3, 2);
            this.chkCreateBudget.Name = "chkCreateBudget";
            this.chkCreateBudget.Properties.Caption = "Bütçe modellerini de oluştur";
            this.chkCreateBudget.Size = new Size(285, 19);
            this.chkCreateBudget.TabIndex = 0;
            this.chkCreateBudget.CheckedChanged += new EventHandler(this.chkCreateBudget_CheckedChanged);
            // 
            // pnlBudgetDB
            // 
            this.pnlBudgetDB.Controls.Add(this.imgCmbLastYearPeriod);
            this.pnlBudgetDB.Controls.Add(this.imgCmbLastYearFirm);
            this.pnlBudgetDB.Controls.Add(this.lblLastYearPeriod);
            this.pnlBudgetDB.Controls.Add(this.lblLastYearFirm);
            this.pnlBudgetDB.Controls.Add(this.cmbBudgetDB);
            this.pnlBudgetDB.Controls.Add(this.chkCreateBudget);
            this.pnlBudgetDB.Controls.Add(this.lblBudgetDB);
            this.pnlBudgetDB.Location = new Point(10, 114);
            this.pnlBudgetDB.Margin = new Padding(3, 2, 3, 2);
            this.pnlBudgetDB.Name = "pnlBudgetDB";
            this.pnlBudgetDB.Size = new Size(309, 109);
            this.pnlBudgetDB.TabIndex = 2;
            // 
            // imgCmbLastYearPeriod
            // 
            this.imgCmbLastYearPeriod.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.imgCmbLastYearPeriod.Location = new Point(140, 80);
            this.imgCmbLastYearPeriod.Name = "imgCmbLastYearPeriod";
            this.imgCmbLastYearPeriod.Properties.BorderStyle = BorderStyles.NoBorder;
            this.imgCmbLastYearPeriod.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgCmbLastYearPeriod.Size = new Size(155, 18);
            this.imgCmbLastYearPeriod.TabIndex = 6;
            // 
            // imgCmbLastYearFirm
            // 
            this.imgCmbLastYearFirm.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.imgCmbLastYearFirm.Location = new Point(140, 56);
            this.imgCmbLastYearFirm.Name = "imgCmbLastYearFirm";
            this.imgCmbLastYearFirm.Properties.BorderStyle = BorderStyles.NoBorder;
            this.imgCmbLastYearFirm.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgCmbLastYearFirm.Size = new Size(155, 18);
            this.imgCmbLastYearFirm.TabIndex = 4;
            this.imgCmbLastYearFirm.SelectedIndexChanged += new EventHandler(this.imgCmbLastYearFirm_SelectedIndexChanged);
            // 
            // lblLastYearPeriod
            // 
            this.lblLastYearPeriod.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblLastYearPeriod.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.lblLastYearPeriod.Appearance.Options.UseFont = true;
            this.lblLastYearPeriod.Appearance.Options.UseForeColor = true;
            this.lblLastYearPeriod.Location = new Point(14, 82);
            this.lblLastYearPeriod.Name = "lblLastYearPeriod";
            this.lblLastYearPeriod.Size = new Size(79, 13);
            this.lblLastYearPeriod.TabIndex = 5;
            this.lblLastYearPeriod.Text = "Geçen Yıl Dönem";
            // 
            // lblLastYearFirm
            // 
            this.lblLastYearFirm.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblLastYearFirm.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.lblLastYearFirm.Appearance.Options.UseFont = true;
            this.lblLastYearFirm.Appearance.Options.UseForeColor = true;
            this.lblLastYearFirm.Location = new Point(14, 58);
            this.lblLastYearFirm.Name = "lblLastYearFirm";
            this.lblLastYearFirm.Size = new Size(72, 13);
            this.lblLastYearFirm.TabIndex = 3;
            this.lblLastYearFirm.Text = "Geçen Yıl Firma";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(0, 235);
            this.panelControl2.Margin = new Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(329, 35);
            this.panelControl2.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(165, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Başlat";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(244, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // pnlDBInfo
            // 
            this.pnlDBInfo.Controls.Add(this.cmbFirms);
            this.pnlDBInfo.Controls.Add(this.cmbDB);
            this.pnlDBInfo.Controls.Add(this.lblFirms);
            this.pnlDBInfo.Controls.Add(this.lblDB);
            this.pnlDBInfo.Location = new Point(10, 51);
            this.pnlDBInfo.Name = "pnlDBInfo";
            this.pnlDBInfo.Size = new Size(309, 58);
            this.pnlDBInfo.TabIndex = 1;
            // 
            // cmbFirms
            // 
            this.cmbFirms.Location = new Point(118, 31);
            this.cmbFirms.Name = "cmbFirms";
            this.cmbFirms.Properties.BorderStyle = BorderStyles.NoBorder;
            this.cmbFirms.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbFirms.Size = new Size(177, 18);
            this.cmbFirms.TabIndex = 3;
            // 
            // cmbDB
            // 
            this.cmbDB.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.cmbDB.Location = new Point(118, 6);
            this.cmbDB.Name = "cmbDB";
            this.cmbDB.Properties.BorderStyle = BorderStyles.NoBorder;
            this.cmbDB.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbDB.Size = new Size(177, 18);
            this.cmbDB.TabIndex = 1;
            this.cmbDB.SelectedIndexChanged += new EventHandler(this.imgCmbBoxDB_SelectedIndexChanged);
            // 
            // lblFirms
            // 
            this.lblFirms.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblFirms.Appearance.ForeColor = Color.FromArgb(24, 130, 170);
            this.lblFirms.Appearance.Options.UseFont = true;
            this.lblFirms.Appearance.Options.UseForeColor = true;
            this.lblFirms.Location = new Point(11, 31);
            this.lblFirms.Name = "lblFirms";
            this.lblFirms.Size = new Size(57, 13);
            this.lblFirms.TabIndex = 2;
            this.lblFirms.Text = "Firma(lar)";
            // 
            // lblDB
            // 
            this.lblDB.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblDB.Appearance.ForeColor = Color.FromArgb(24, 130, 170);
            this.lblDB.Appearance.Options.UseFont = true;
            this.lblDB.Appearance.Options.UseForeColor = true;
            this.lblDB.Location = new Point(11, 8);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new Size(58, 13);
            this.lblDB.TabIndex = 0;
            this.lblDB.Text = "Veri Tabanı";
            // 
            // lblLanguage
            // 
            this.lblLanguage.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblLanguage.Appearance.ForeColor = Color.FromArgb(24, 130, 170);
            this.lblLanguage.Appearance.Options.UseFont = true;
            this.lblLanguage.Appearance.Options.UseForeColor = true;
            this.lblLanguage.Location = new Point(12, 8);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new Size(14, 13);
            this.lblLanguage.TabIndex = 0;
            this.lblLanguage.Text = "Dil";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.EditValue = 0;
            this.cmbLanguage.Location = new Point(118, 7);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Properties.Appearance.ForeColor = Color.FromArgb(72, 72, 72);
            this.cmbLanguage.Properties.Appearance.Options.UseForeColor = true;
            this.cmbLanguage.Properties.BorderStyle = BorderStyles.NoBorder;
            this.cmbLanguage.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbLanguage.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Türkçe", 0, 0),
            new ImageComboBoxItem("English", 1, 1),
            new ImageComboBoxItem("Arabic", 3, 3),
            new ImageComboBoxItem("Russian", 4, 4),
            new ImageComboBoxItem("Azerbaijani", 5, 5)});
            this.cmbLanguage.Properties.SmallImages = this.imgCollectionFlag;
            this.cmbLanguage.Size = new Size(177, 18);
            this.cmbLanguage.TabIndex = 1;
            this.cmbLanguage.SelectedIndexChanged += new EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // imgCollectionFlag
            // 
            this.imgCollectionFlag.ImageSize = new Size(26, 16);
            this.imgCollectionFlag.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionFlag.ImageStream")));
            this.imgCollectionFlag.Images.SetKeyName(0, "TRTR.png");
            this.imgCollectionFlag.Images.SetKeyName(1, "ENUS.png");
            this.imgCollectionFlag.Images.SetKeyName(2, "FAIR.png");
            this.imgCollectionFlag.Images.SetKeyName(3, "ARJO.png");
            this.imgCollectionFlag.Images.SetKeyName(4, "RURU.png");
            this.imgCollectionFlag.Images.SetKeyName(5, "AZAZ.png");
            // 
            // pnlLanguage
            // 
            this.pnlLanguage.Controls.Add(this.lblLanguage);
            this.pnlLanguage.Controls.Add(this.cmbLanguage);
            this.pnlLanguage.Location = new Point(10, 12);
            this.pnlLanguage.Name = "pnlLanguage";
            this.pnlLanguage.Size = new Size(309, 33);
            this.pnlLanguage.TabIndex = 0;
            // 
            // DBModelCreateForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(329, 270);
            this.Controls.Add(this.pnlLanguage);
            this.Controls.Add(this.pnlDBInfo);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pnlBudgetDB);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBModelCreateForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Modelleri Oluştur";
            this.Load += new EventHandler(this.DBModelCreateForm_Load);
            ((ISupportInitialize)(this.cmbBudgetDB.Properties)).EndInit();
            ((ISupportInitialize)(this.chkCreateBudget.Properties)).EndInit();
            ((ISupportInitialize)(this.pnlBudgetDB)).EndInit();
            this.pnlBudgetDB.ResumeLayout(false);
            this.pnlBudgetDB.PerformLayout();
            ((ISupportInitialize)(this.imgCmbLastYearPeriod.Properties)).EndInit();
            ((ISupportInitialize)(this.imgCmbLastYearFirm.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlDBInfo)).EndInit();
            this.pnlDBInfo.ResumeLayout(false);
            this.pnlDBInfo.PerformLayout();
            ((ISupportInitialize)(this.cmbFirms.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbDB.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbLanguage.Properties)).EndInit();
            ((ISupportInitialize)(this.imgCollectionFlag)).EndInit();
            ((ISupportInitialize)(this.pnlLanguage)).EndInit();
            this.pnlLanguage.ResumeLayout(false);
            this.pnlLanguage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
