using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ValvaTia.Agent;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvaTia.Management
{
    public partial class UserModelsForm : XtraForm
    {
        #region Constructor

        public UserModelsForm()
        {
            InitializeComponent();
            LoadDynamicModels();
        }
        #endregion

        #region Methods

        private TreeListHitInfo ht;

        private List<DynamicModelRec> _modelList;
        /// <summary>
        /// Reading gives null when nothing is focused. Writing looks the node up again by RPG_REF,
        /// so it still works with a record taken before LoadDynamicModels replaced the data source.
        /// Assigning null leaves focus unchanged.
        /// </summary>
        private DynamicModelRec selectedModel
        {
            get
            {
                return treeListDyn.FocusedNode == null
                    ? null
                    : (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);
            }
            set
            {
                if (value != null)
                {
                    TreeListNode node = treeListDyn.FindNodeByKeyID(value.RPG_REF);
                    treeListDyn.SetFocusedNode(node);
                }
            }
        }

        private void treeListDyn_VirtualTreeGetCellValue(object sender, VirtualTreeGetCellValueInfo e)
        {
        }

        /// <summary>
        /// Ağaç yapısı oluşturulmakta
        /// </summary>
        private void LoadDynamicModels()
        {
            lblPlaceHolder.Text = LocalizationHelper.localize("UserModelsForm_ThereIsNoModelNow");

            DynamicModelHelper tempdynModel = new DynamicModelHelper();

            // The same type list and admin flag are used when building the move submenu, so both
            // see the same set of records.
            _modelList = tempdynModel.getDynamicModels("1,2,3,4,5,6,7",false, AppGlobal.ErpInfo.isAdminUser);


            if (_modelList != null)
            {
                treeListDyn.DataSource = _modelList;
                // RPG_REF and RPG_PARENT build the hierarchy. The selectedModel setter relies on
                // RPG_REF being the key for FindNodeByKeyID.
                treeListDyn.KeyFieldName = "RPG_REF";
                treeListDyn.ParentFieldName = "RPG_PARENT";

                treeListDyn.Columns["RPG_NAME_AND_PHYSICAL_NAME"].Caption = LocalizationHelper.localize("UserModelsForm_ModelCaption");
                for (int i = 0; i < treeListDyn.Columns.Count; i++)
                {
                    // Auto-created columns are named "col" followed by the field name. Only the
                    // combined name column stays visible.
                    if (treeListDyn.Columns[i].Name != "colRPG_NAME_AND_PHYSICAL_NAME")
                        treeListDyn.Columns[i].Visible = false;
                }

                treeListDyn.ExpandAll();
   
                lblPlaceHolder.Text = LocalizationHelper.localize("UserModelsForm_SelectAModel");
            }
            else
            {
                // With no list the tree is cleared, and only the placeholder is left on the right.
                treeListDyn.DataSource = _modelList;
                systemInfoGroup.Visible = false;
                modelInfoGroup.Visible = false;
                queryTypeGroup.Visible = false;
                lblPlaceHolder.Visible = true;
            }

            modelMenuNewGroup.Caption               = LocalizationHelper.localize("UserModelsForm_ModelMenuNewGroup");
            modelMenuNewModel.Caption               = LocalizationHelper.localize("UserModelsForm_ModelMenuNewModel");
            modelMenuChange.Caption                 = LocalizationHelper.localize("UserModelsForm_ModelMenuChange");
            modelMenuErase.Caption                  = LocalizationHelper.localize("UserModelsForm_ModelMenuErase");
            modelMenuRename.Caption                 = LocalizationHelper.localize("UserModelsForm_ModelMenuRename");
            modelMenuImport.Caption                 = LocalizationHelper.localize("UserModelsForm_ModelMenuImport");
            modelMenuExport.Caption                 = LocalizationHelper.localize("UserModelsForm_ModelMenuExport");
            modelMenuExpandAll.Caption              = LocalizationHelper.localize("UserModelsForm_ModelMenuExpandAll");
            modelMenuCollapseAll.Caption            = LocalizationHelper.localize("UserModelsForm_ModelMenuCollapseAll");
            modelMenuNewSubGroup.Caption            = LocalizationHelper.localize("UserModelsForm_ModelMenuNewSubGroup");
            modelMenuMoveModel.Caption              = LocalizationHelper.localize("UserModelsForm_ModelMenuMoveModel");
            modelMenuUsedModels.Caption             = LocalizationHelper.localize("UserModelsForm_ModelMenuUsedModels");
            modelMenuUsedExcelList.Caption          = LocalizationHelper.localize("UserModelsForm_ModelMenuUsedExcelList");
        }

        /// <summary>
        /// Image indexes point into imgCollectionDyn. Type 1 gets the folder image, 6 the union
        /// model icon, 4 the data check icon, and everything else the report image. A null RPG_TYPE
        /// converts to 0 and gets the report image.
        /// </summary>
        private void treeListDyn_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e != null)
            {
                if (e.Node != null)
                {
                    var rec = e.Node.TreeList.GetDataRecordByNode(e.Node);
                    if (rec != null)
                    {
                        if (rec is DynamicModelRec dynamicRec)
                        {
                            switch (Convert.ToInt32(dynamicRec.RPG_TYPE))
                            {
                                case 1:
                                    e.NodeImageIndex = 0; //klasör
                                    break;
                                case 6:
                                    e.NodeImageIndex = 2; //birleştirme modeli
                                    break;
                                case 4:
                                    e.NodeImageIndex = 3; //Veri kontrol modeli 
                                    break;
                                default:
                                    e.NodeImageIndex = 1;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeListDyn_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e != null)
            {
                if (e.Node != null)
                {
                    var rec = e.Node.TreeList.GetDataRecordByNode(e.Node);

                    if (rec != null)
                    {
                        if (rec is DynamicModelRec)
                        {
                            var pUser = rec as DynamicModelRec;

                            // RPG_TYPE 1 is a group (folder). Groups show only the placeholder,
                            // while every other type shows the information panels.
                            systemInfoGroup.Visible = !(Convert.ToInt32(pUser.RPG_TYPE) == 1);
                            modelInfoGroup.Visible = !(Convert.ToInt32(pUser.RPG_TYPE) == 1);
                            queryTypeGroup.Visible = !(Convert.ToInt32(pUser.RPG_TYPE) == 1);
                            lblPlaceHolder.Visible = Convert.ToInt32(pUser.RPG_TYPE) == 1 ? true : false;

                            // Convert.ToBoolean maps any non-zero flag to true.
                            var isOffline = Convert.ToBoolean(pUser.RPG_ISOFFLINE);

                            btnRefresh.Visible = isOffline;
                            btnAddTask.Visible = isOffline;

                            if (Convert.ToInt32(pUser.RPG_TYPE) != 1)
                                getModelInfo();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Seçili modelle ilgili bilgiler gösterilir
        /// </summary>
        private void getModelInfo()
        {
            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                DynamicModelRec pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                bool isOfline = Convert.ToBoolean(pUser.RPG_ISOFFLINE);

                if (isOfline)
                {
                    // Setting the index here also raises rdGroupQuery_SelectedIndexChanged.
                    // Because the index matches the stored RPG_ISOFFLINE, both cases of that
                    // handler fall through their guards, and simply showing a model never converts
                    // it.
                    rdGroupQuery.SelectedIndex = 1;

                    // A negative RPG_LASTSYNC_BY leaves both sync labels blank.
                    if (pUser.RPG_LASTSYNC_BY >= 0)
                    {
                        lblLastSyncTime.Text = Convert.ToString(pUser.RPG_LASTSYNC_DATE);
                        lblLastSynced.Text = AppGlobal.ErpInfo.getUserNameById(Convert.ToInt32(pUser.RPG_CREATE_BY));
                    }
                    else
                    {
                        lblLastSyncTime.Text = string.Empty;
                        lblLastSynced.Text = string.Empty;
                    }
                }
                else
                {
                    rdGroupQuery.SelectedIndex = 0;
                    lblLastSyncTime.Text = string.Empty;
                    lblLastSynced.Text = string.Empty;
                }

                // This shows as "Name ( PHYSICAL ) ".
                lblQueryName.Text = string.Format("{0} ( {1} ) ", pUser.RPG_NAME, pUser.RPG_PHYSICAL_NAME);
                lblQueryDescription.Text = pUser.RPG_DESC;
                lblCreateDate.Text = Convert.ToString(pUser.RPG_CREATE_DATE);
                lblModifiedDate.Text = Convert.ToString(pUser.RPG_MODIFIED_DATE);
                lblCreateBy.Text = MasterErpHelper.getErpUserName(Convert.ToInt32(pUser.RPG_CREATE_BY));
                lblModifiedBy.Text = MasterErpHelper.getErpUserName(Convert.ToInt32(pUser.RPG_CREATE_BY));
                // Types without a case here, including groups, leave the type label empty.
                switch (Convert.ToInt32(pUser.RPG_TYPE))
                {
                    case 2:
                        lblModelType.Text = LocalizationHelper.localize("UserModelsForm_UserDefinedModel");
                        break;
                    case 6:
                        lblModelType.Text = LocalizationHelper.localize("UserModelsForm_KonsolideModel");
                        break;
                    case 4:
                        lblModelType.Text = LocalizationHelper.localize("UserModelsForm_DataCheckModel");
                        break;
                    default:
                        lblModelType.Text = "";
                        break;
                }
            }

        }

        /// <summary>
        /// Dinamik model listesi formu load ediliyor
        /// </summary>
        private void UserModelsForm_Load(object sender, EventArgs e)
        {
            // The panels stay hidden until a node gains focus. The constructor has already loaded
            // the tree before Load runs.
            LocalizationHelper.localizeForm(this);
            systemInfoGroup.Visible = false;
            modelInfoGroup.Visible = false;
            queryTypeGroup.Visible = false;
        }

        private void rdGroupQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strSql = string.Empty;
            string errorMsg = string.Empty;

            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                //çevrim içi mi çevrim dışı mı kayıt databasede tutulur, eğer çevrim dışı, tüm tablolar fiziksel tabloya aktarılır.

                var pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                switch (rdGroupQuery.SelectedIndex)
                {
                    case 0:
                        try
                        {
                            // Records with RPG_REF 0 or less, and models that are already online,
                            // are skipped.
                            if (pUser.RPG_REF > 0 && pUser.RPG_ISOFFLINE == 1)
                            {
                                if (AppGlobal.ConfirmYn(LocalizationHelper.localize("UserModelsForm_SureToMakeOnline")))
                                {
                                    strSql =  "UPDATE DORRANOR_REPORTGRPS SET RPG_ISOFFLINE=0 WHERE RPG_REF= @QRef";
                                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSql, new[] { new SqlParameter("@QRef", pUser.RPG_REF) }, ref errorMsg);

                                    // This matches the execString that btnAddTask_Click writes,
                                    // "<physical name>|<RPG_REF>", together with task type 6.
                                    // Turning a model online therefore deactivates the scheduled
                                    // snapshot tasks created for it.
                                    strSql = "UPDATE DORRANOR_TASKJOBS SET ISACTIVE=0 WHERE TYPE=6 AND EXECSTRING LIKE @ExecString";
                                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSql,
                                        new[] { new SqlParameter("@ExecString", pUser.RPG_PHYSICAL_NAME + "|" + pUser.RPG_REF) }, ref errorMsg);

                                    // The in-memory record is updated so the handler guards and
                                    // later focus changes see the new state without reloading the
                                    // tree.
                                    pUser.RPG_ISOFFLINE = 0;
                                    lblLastSyncTime.Text = "";
                                    lblLastSynced.Text = "";

                                    btnRefresh.Visible = false;
                                    btnAddTask.Visible = false;
                                }
                                else
                                {
                                    // Reverting the radio raises SelectedIndexChanged again. The
                                    // nested call lands in case 1 while RPG_ISOFFLINE is still 1,
                                    // so its guard skips it and no second prompt appears.
                                    rdGroupQuery.SelectedIndex = 1;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(LocalizationHelper.localize("UserModelsForm_ModelOnlineError") + ex.Message);
                        }

                        break;
                    case 1:
                        try
                        {
                            if (pUser.RPG_ISOFFLINE == 0)
                            {
                                if (AppGlobal.ConfirmYn(LocalizationHelper.localize("UserModelsForm_SureToMakeOffline")))
                                {
                                    strSql = "SELECT name from sysobjects WHERE xtype='U' and name = @WhName";
                                    if (AppGlobal.GetDataTableOfQueryFromBaseConnection(strSql,
                                            new[] { new SqlParameter("@WhName", pUser.RPG_PHYSICAL_NAME + "_WH") }, 0, ref errorMsg) != null)
                                    {
                                        // A table name cannot be passed as a SQL parameter, so the
                                        // statement is built inside the batch and QUOTENAME
                                        // brackets the "_WH" name before EXEC runs it. The old
                                        // snapshot is dropped first because SELECT INTO fails when
                                        // the target table already exists.
                                        strSql = "DECLARE @Sql NVARCHAR(MAX) = 'DROP TABLE ' + QUOTENAME(@WhName); EXEC(@Sql)";
                                        AppGlobal.ExecuteNonQueryFromBaseConnection(strSql,
                                            new[] { new SqlParameter("@WhName", pUser.RPG_PHYSICAL_NAME + "_WH") }, ref errorMsg);
                                    }

                                    // The snapshot is a full copy of the model's physical object
                                    // into "<physical name>_WH", read WITH (NOLOCK) so the copy
                                    // does not wait on writers. Both names go through QUOTENAME
                                    // for the same reason as the drop above.
                                    strSql = "DECLARE @Sql NVARCHAR(MAX) = 'SELECT * INTO ' + QUOTENAME(@WhName) + ' FROM ' + QUOTENAME(@Name) + ' WITH (NOLOCK)'; EXEC(@Sql)";
                                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSql,
                                        new[] { new SqlParameter("@WhName", pUser.RPG_PHYSICAL_NAME + "_WH"), new SqlParameter("@Name", pUser.RPG_PHYSICAL_NAME) }, ref errorMsg);

                                    strSql = "UPDATE DORRANOR_REPORTGRPS SET RPG_ISOFFLINE=1,RPG_LASTSYNC_DATE=GETDATE() WHERE RPG_REF=@QRef";
                                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSql, new[] { new SqlParameter("@QRef", pUser.RPG_REF) }, ref errorMsg);

                                    // The cached flag is kept in step with the database, so the
                                    // revert logic and getModelInfo treat this model as offline
                                    // from now on.
                                    pUser.RPG_ISOFFLINE = 1;
                                    btnRefresh.Visible = true;
                                    btnAddTask.Visible = true;
                                }
                                else
                                {
                                    // As in case 0, the nested SelectedIndexChanged reaches case 0
                                    // with RPG_ISOFFLINE still 0. That fails its guard, so nothing
                                    // is re-run.
                                    rdGroupQuery.SelectedIndex = 0;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(LocalizationHelper.localize("UserModelsForm_ModelOfflineError") + ex.Message);
                        }
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Dinamik modeller listesinde sağ klik seçeniğini gösterir.
        /// </summary>
        private void treeListDyn_MouseDown(object sender, MouseEventArgs e)
        {
            // Optional items are hidden first and then re-enabled by node type, so a click on
            // empty space shows only the always-visible items.
            if (e.Button == MouseButtons.Right)
            {
                modelMenuRename.Visibility = BarItemVisibility.Never;
                modelMenuChange.Visibility = BarItemVisibility.Never;
                modelMenuErase.Visibility = BarItemVisibility.Never;
                modelMenuExport.Visibility = BarItemVisibility.Never;
                modelMenuNewSubGroup.Visibility = BarItemVisibility.Never;
                modelMenuUsedModels.Visibility = BarItemVisibility.Never;
                modelMenuUsedExcelList.Visibility = BarItemVisibility.Never;

                ht = treeListDyn.CalcHitInfo(treeListDyn.PointToClient(MousePosition));

                if (ht != null)
                {
                    if (ht.Node != null)
                    {
                        // Focusing the clicked node makes every menu action below apply to it and
                        // raises FocusedNodeChanged, which refreshes the right panel.
                        treeListDyn.FocusedNode = ht.Node;

                        var rec = ht.Node.TreeList.GetDataRecordByNode(ht.Node);

                        if (rec != null)
                        {
                            if (rec is DynamicModelRec)
                            {
                                var pUser = rec as DynamicModelRec;

                                // Records with RPG_REF 0 get no erase or rename.
                                if (Convert.ToInt32(pUser.RPG_REF) != 0)
                                {
                                    modelMenuErase.Visibility = BarItemVisibility.Always;
                                    modelMenuRename.Visibility = BarItemVisibility.Always;

                                    switch (Convert.ToInt32(pUser.RPG_TYPE))
                                    {
                                        case 1: //group
                                            modelMenuNewSubGroup.Visibility = BarItemVisibility.Always;
                                            break;
                                        case 2:
                                        case 6:
                                            modelMenuExport.Visibility = BarItemVisibility.Always;
                                            modelMenuChange.Visibility = BarItemVisibility.Always;
                                            modelMenuUsedModels.Visibility = BarItemVisibility.Always;
                                            modelMenuUsedExcelList.Visibility = BarItemVisibility.Always;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the node has no record, its selected image falls back to index
                            // 0.
                            treeListDyn.FocusedNode.SelectImageIndex = 0;
                        }
                    }
                }

                popupModelMenu.ShowPopup(MousePosition);

            }
        }

        /// <summary>
        /// Yeni grup yaratmak için
        /// </summary>
        private void modelMenuNewGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new DynamicModelRec();
            model.RPG_TYPE = Convert.ToString(1);
            using (var form = new UserModelsFormDetail(model, UserModelDetailActionTypEnum.newGroup, null))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    LoadDynamicModels();
            }
        }

        /// <summary>
        /// Dinamik modellerde renameModel yani bilgileri değiştirilmesi amaçlanıyor
        /// </summary>
        private void modelMenuRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                // The record is captured before the dialog so it can be re-selected by RPG_REF
                // once LoadDynamicModels rebinds the tree.
                var selectedRow = selectedModel;

                var pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                // RPG_TYPE is a string, so this is a plain comparison with "1". A stored value
                // with padding would not match here, although Convert.ToInt32 elsewhere would
                // still accept it.
                if (pUser.RPG_TYPE == string.Empty +1.ToString())
                {

                    using (var form = new UserModelsFormDetail(pUser, UserModelDetailActionTypEnum.renameGroup, null))
                    {
                        if (form.ShowDialog(this) == DialogResult.OK)
                            LoadDynamicModels();
                    }
                }
                else
                {
                    var helper = new ModelImportExportHelper();

                    var qb = helper.initNewQueryBuilder(pUser);

                    var tablNameList = helper.getQueryTables(qb);

                    using (var form = new UserModelsFormDetail(pUser, UserModelDetailActionTypEnum.renameModel, tablNameList))
                    {
                        if (form.ShowDialog(this) == DialogResult.OK)
                            LoadDynamicModels();
                    }
                }
                selectedModel = selectedRow;
            }

        }

        /// <summary>
        /// Dinamik modellere yeni bir model ekler, queryBuilder ekranı açılır
        /// </summary>
        private void modelMenuNewModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DynamicModelRec parentRec = null;

            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                parentRec = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);
            }

            DynamicModelRec newModel = new DynamicModelRec
            {
                RPG_TYPE = Convert.ToString(2)
            };

            if (parentRec != null)
            {
                // Under a focused group the new model becomes a child one level deeper, for
                // example level 2 becomes level 3. Under a focused model it becomes a sibling with
                // the same parent and level. With nothing focused both stay at their defaults.
                if (Convert.ToInt32(parentRec.RPG_TYPE) == 1)
                {
                    newModel.RPG_PARENT = parentRec.RPG_REF;
                    newModel.RPG_LEVEL = parentRec.RPG_LEVEL + 1;
                }
                else
                {
                    newModel.RPG_PARENT = parentRec.RPG_PARENT;
                    newModel.RPG_LEVEL = parentRec.RPG_LEVEL;
                }
            }

            using (UserModelsDesigner form = new UserModelsDesigner(newModel))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    LoadDynamicModels();
                    // This focuses the newly saved model after the reload. An id of 0 or less is
                    // ignored.
                    this.SetIndex(form.modelId);
                }
            }
        }

        // Public Method
        public void SetIndex(decimal modelId)
        {
            // Nothing changes if the id is not in the current list, because the setter ignores
            // null.
            if (modelId > 0 && _modelList != null)
            {
                var rec = _modelList.FirstOrDefault(t => t.RPG_REF == modelId);
                selectedModel = rec;
            }
        }

        /// <summary>
        /// Seçili modeli silmek için
        /// </summary>
        private void modelMenuErase_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                // This takes the record shown just above the focused node in visible order. Focus
                // goes back to it after the reload, because the deleted node no longer exists.
                var prevFocusedNode = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.GetNodeByVisibleIndex(treeListDyn.GetVisibleIndexByNode(treeListDyn.FocusedNode) - 1));

                var focusedNode = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);
                if (focusedNode != null)
                    deleteModel(focusedNode, treeListDyn.FocusedNode.HasChildren);
                else
                    return;

                // The setter ignores null, so focus is left to the reload when no earlier record
                // was found.
                selectedModel = prevFocusedNode;
            }
        }
        /// <summary>
        /// Silme şartları sağlarsa model silinir.
        /// </summary>
        public void deleteModel(DynamicModelRec rec, bool hasChildren)
        {
            string strSQL = string.Empty;
            string errorMsg = string.Empty;

            // A node with children is refused outright. For models only, deletion is also refused
            // when another model's RPG_SQLSTR contains this physical name as a substring, or when
            // a DORRANOR_XLSMART row names it. Groups skip both usage checks.
            if (hasChildren)
            {
                MessageBox.Show(LocalizationHelper.localize("UserModelsForm_DeleteError"));
                return;
            }
            else if (Convert.ToInt32(rec.RPG_TYPE) != 1)
            {
                // RPG_REF <> @QREF keeps the model's own SQL from counting as a use. Because the
                // match is a substring, a name like "ORD" is also found inside SQL that mentions
                // "ORDERS".
                if (Convert.ToInt32(AppGlobal.GetExecuteScalarResultFromBaseConnection("SELECT COUNT(RPG_NAME) FROM DORRANOR_REPORTGRPS WHERE RPG_REF <> @QREF AND RPG_SQLSTR LIKE '%' + @TABLENAME + '%'",
                    new SqlParameter[] { new SqlParameter("@QREF", rec.RPG_REF), new SqlParameter("@TABLENAME", rec.RPG_PHYSICAL_NAME) }, ref errorMsg)) > 0)
                {
                    MessageBox.Show(LocalizationHelper.localize("UserModelsForm_ModelUsed"));
                    return;
                }
                else if (Convert.ToInt32(AppGlobal.GetExecuteScalarResultFromBaseConnection("SELECT COUNT(MODELNAME) FROM DORRANOR_XLSMART WHERE MODELNAME=@TABLENAME",
                    new[] { new SqlParameter("@TABLENAME", rec.RPG_PHYSICAL_NAME) }, ref errorMsg)) > 0)
                {
                    MessageBox.Show(LocalizationHelper.localize("UserModelsForm_ModelUsedInReport"));
                    return;
                }
            }

            if (MessageBox.Show(LocalizationHelper.localize("UserModelsForm_SureToDeleteSelectedModel"),
                    LocalizationHelper.localize("UserModelsForm_Erase"), MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.OK)
            {
                // A group has no database view, so only its DORRANOR_REPORTGRPS row and its
                // DORRANOR_USERGRPREPORTS rows are deleted.
                if (Convert.ToInt32(rec.RPG_TYPE) == 1)
                {
                    strSQL = string.Format("DELETE FROM DORRANOR_REPORTGRPS WHERE RPG_REF = @QRef");

                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSQL, new[] {new SqlParameter("@QRef", rec.RPG_REF)}, ref errorMsg);

                    strSQL = string.Format("DELETE FROM DORRANOR_USERGRPREPORTS WHERE RPG_REF = @QRef");

                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSQL, new[] {new SqlParameter("@QRef", rec.RPG_REF)}, ref errorMsg);
                }
                else
                {
                    // The view is dropped only if it exists, so deleting a model whose view is
                    // already gone still removes its rows.
                    strSQL = "IF EXISTS (SELECT TABLE_NAME FROM INFORMATION_SCHEMA.VIEWS WHERE TABLE_NAME=@ViewName) " +
                             "BEGIN DECLARE @Sql NVARCHAR(MAX) = 'DROP VIEW ' + QUOTENAME(@ViewName); EXEC(@Sql) END";

                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSQL, new[] { new SqlParameter("@ViewName", rec.RPG_PHYSICAL_NAME) }, ref errorMsg);

                    strSQL = string.Format("Delete From DORRANOR_REPORTGRPS Where RPG_REF = @QRef");
                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSQL, new[] { new SqlParameter("@QRef", rec.RPG_REF) }, ref errorMsg);

                    strSQL = string.Format("Delete From DORRANOR_USERGRPREPORTS Where RPG_REF = @QRef");
                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSQL, new[] { new SqlParameter("@QRef", rec.RPG_REF) }, ref errorMsg);
                }

                LoadDynamicModels();
            }
        }

        /// <summary>
        /// Dinamik modellerin taşınması için
        /// </summary>
        private void treeListDyn_DragDrop(object sender, DragEventArgs e)
        {
            string lev = string.Empty;
            string pId = string.Empty;
            string coupleText;
            string errorMsg = string.Empty;

            TreeList treeList = sender as TreeList;
            Point dragPoint = treeList.PointToClient(new Point(e.X, e.Y));
            TreeListNode dragNode;
            TreeListNode dropNode;

            dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var draggedModel = (DynamicModelRec)treeListDyn.GetDataRecordByNode(dragNode);

            dropNode = treeList.CalcHitInfo(dragPoint).Node;
            var droppedNode = (DynamicModelRec)treeListDyn.GetDataRecordByNode(dropNode);

            // A drop is accepted only onto a group. The moved record takes that group as parent,
            // its level plus one, and an empty RPG_KEY. For example, a drop on a level 1 group
            // stores level "2".
            if (draggedModel != null && droppedNode != null && Convert.ToInt32(droppedNode.RPG_TYPE) == 1)
            {
                coupleText = string.Empty;
                lev = Convert.ToString(Convert.ToInt32(droppedNode.RPG_LEVEL) + 1);
                pId = Convert.ToString(droppedNode.RPG_REF);
            }
            else
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            string strSQL = "update DORRANOR_REPORTGRPS SET RPG_PARENT = @Parent, RPG_KEY = @Key, RPG_LEVEL = @Level Where RPG_REF = @QRef";

            AppGlobal.ExecuteNonQueryFromBaseConnection(strSQL,
                new[] { new SqlParameter("@Parent", pId), new SqlParameter("@Key", coupleText), new SqlParameter("@Level", lev), new SqlParameter("@QRef", draggedModel.RPG_REF) },
                ref errorMsg);
        }

        /// <summary>
        /// Seçili modelin bilglerini değiştirmek için
        /// </summary>
        private void modelMenuChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRow = selectedModel;

            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                var pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                // Groups have no designer, so changing a group falls back to the rename dialog.
                if (Convert.ToInt32(pUser.RPG_TYPE) == 1)
                {
                    modelMenuRename_ItemClick(sender, e);
                }
                else
                {
                    // Models whose SQL starts with ModelSqlSalt cannot be opened in the designer.
                    // Export refuses them in the same way.
                    if (pUser.RPG_SQLSTR.StartsWith(ModelImportExportHelper.ModelSqlSalt))
                    {
                        XtraMessageBox.Show(LocalizationHelper.localize("UserModelsForm_CantChangeOnThisModel"),
                            LocalizationHelper.localize("UserModelsForm_Error"));
                        return;
                    }

                    using (UserModelsDesigner form = new UserModelsDesigner(pUser))
                    {
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            LoadDynamicModels();
                            selectedModel = selectedRow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Çevrimdışı dinamik modelde görülen Güncelle butonu için
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The question is asked before the focused record is read.
            DialogResult dialog = MessageBox.Show(LocalizationHelper.localize("UserModelsForm_HasDataWareTable"),
                LocalizationHelper.localize("UserModelsForm_ManagementConsole"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            DynamicModelRec pUser = null;

            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);
            }

            if (dialog == DialogResult.Yes)
            {
                string strSql = string.Empty;
                string errorMsg = string.Empty;

                // The drop runs only when object_id finds a user table with that name, so the
                // first refresh does not fail.
                strSql = "if exists (select * from dbo.sysobjects where id = object_id(@WhName) and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                " begin declare @Sql nvarchar(max) = 'drop table ' + quotename(@WhName); exec(@Sql) end";
                AppGlobal.ExecuteNonQueryFromBaseConnection(strSql, new[] { new SqlParameter("@WhName", pUser.RPG_PHYSICAL_NAME + "_WH") }, ref errorMsg);

                strSql = "declare @Sql nvarchar(max) = 'SELECT * INTO ' + quotename(@WhName) + ' FROM ' + quotename(@Name) + ' WITH (NOLOCK)'; exec(@Sql)";
                AppGlobal.ExecuteNonQueryFromBaseConnection(strSql,
                    new[] { new SqlParameter("@WhName", pUser.RPG_PHYSICAL_NAME + "_WH"), new SqlParameter("@Name", pUser.RPG_PHYSICAL_NAME) }, ref errorMsg);

                strSql = "UPDATE DORRANOR_REPORTGRPS SET RPG_LASTSYNC_DATE=GETDATE(), RPG_LASTSYNC_BY=@UserNr WHERE RPG_REF=@QRef";
                AppGlobal.ExecuteNonQueryFromBaseConnection(strSql,
                    new[] { new SqlParameter("@UserNr", AppGlobal.ErpInfo.loggedinUserNr), new SqlParameter("@QRef", pUser.RPG_REF) }, ref errorMsg);

                // This shows the client clock, while the database row stores the server's
                // GETDATE().
                lblLastSyncTime.Text = DateTime.Now.ToString();
                lblLastSynced.Text = AppGlobal.ErpInfo.getUserNameById(Convert.ToInt32(pUser.RPG_CREATE_BY));
            }

        }

        /// <summary>
        /// Çevrim dışı dinamik modelde Zamanlanmış Görev Ekle butonu. Ilave task sekmesi açılır.
        /// </summary>
        private void btnAddTask_Click(object sender, EventArgs e)
        {
            DynamicModelRec pUser = null;

            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);
            }

            var taskrec = new TaskRec();

            taskrec.name = pUser.RPG_NAME + LocalizationHelper.localize("UserModelsForm_ScheduledTask");
            // Type 6 is the task type that the online switch deactivates.
            taskrec.taskType = 6;
            // The format is "<physical name>|<RPG_REF>". For example, a view MYVIEW with RPG_REF
            // 42 gives "MYVIEW|42". It must stay identical to the pattern used when the model is
            // turned online, or those tasks stay active.
            taskrec.execString = string.Format("{0}|{1}", pUser.RPG_PHYSICAL_NAME ,pUser.RPG_REF);
            taskrec.openedFromModel = true;

            using (TaskForm sform = new TaskForm(taskrec))
            {
                sform.ShowDialog();
            }
        }

        /// <summary>
        /// Dinamik modelleri içeri almak
        /// </summary>
        private void modelMenuImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (UserModelImpExpForm form = new UserModelImpExpForm(null, true))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    LoadDynamicModels();
            }
        }

        /// <summary>
        /// Seçili modeli dışarı almak
        /// </summary>
        private void modelMenuExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeListDyn.DataSource != null &&
                    treeListDyn.FocusedNode != null)
            {
                DynamicModelRec pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                if (pUser.RPG_SQLSTR.StartsWith(ModelImportExportHelper.ModelSqlSalt))
                {
                    XtraMessageBox.Show(LocalizationHelper.localize("UserModelsForm_CantExport"),
                        LocalizationHelper.localize("UserModelsForm_Error"));
                    return;
                }
                else
                {
                    var form = new UserModelImpExpForm(pUser, false);
                    form.ShowDialog();
                }
            }

        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The sender and event args are passed as null because the menu handlers never read
            // them.
            modelMenuNewModel_ItemClick(null, null);
        }

        private void simpleButtonUpdate_Click(object sender, EventArgs e)
        {
            modelMenuChange_ItemClick(null, null);
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            modelMenuErase_ItemClick(null, null);
        }

        private void modelMenuExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeListDyn.FocusedNode != null)
                treeListDyn.FocusedNode.ExpandAll();
        }

        private void modelMenuCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collapse affects only the focused node, and descendants keep their own expanded
            // state.
            if (treeListDyn.FocusedNode != null)
                treeListDyn.FocusedNode.Collapse();
        }

        /// <summary>
        /// Seçili grubun altına, seçili model bir grup değilse onun grubuna yeni bir grup ekler
        /// </summary>
        private void modelMenuNewSubGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            DynamicModelRec parentRec = null;

            if (treeListDyn.DataSource != null && treeListDyn.FocusedNode != null)
            {
                parentRec = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);
            }

            var newGroup = new DynamicModelRec
            {
                RPG_TYPE = Convert.ToString(1)
            };

            // This places the new group the same way as a new model: as a child of a focused
            // group, or as a sibling of a focused model.
            if (parentRec != null)
            {
                if (Convert.ToInt32(parentRec.RPG_TYPE) == 1)
                {
                    newGroup.RPG_PARENT = parentRec.RPG_REF;
                    newGroup.RPG_LEVEL = parentRec.RPG_LEVEL + 1;
                }
                else
                {
                    newGroup.RPG_PARENT = parentRec.RPG_PARENT;
                    newGroup.RPG_LEVEL = parentRec.RPG_LEVEL;
                }
            }
            using (var form = new UserModelsFormDetail(newGroup, UserModelDetailActionTypEnum.newGroup, null))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    LoadDynamicModels();
            }
        }

        private void AddGroupstoSubMenu(List<DynamicModelRec> menuList, BarManager barManager)
        {
            barManager.BeginUpdate();

            BarButtonItem button = new BarButtonItem();

            foreach (DynamicModelRec group in menuList)
            {
                //create a new BarButtonItem 
                button = new BarButtonItem(barManager, group.RPG_NAME.PadLeft(Convert.ToInt32(group.RPG_LEVEL), '\t'));
                // The Tag carries the target group's RPG_REF, which BarButtonItem_ItemClick reads
                // back.
                button.Tag = group.RPG_REF;

                //add it to sub menu
                modelMenuMoveModel.AddItem(button);

                //handle the ItemClick event 
                button.ItemClick += new ItemClickEventHandler(BarButtonItem_ItemClick);
            }

            barManager.EndUpdate();
        }

        private void BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string errorMsg = string.Empty;
            List<SqlParameter> paramList = new List<SqlParameter>();


            if (treeListDyn.FocusedNode != null)
            {
                var selectedModel = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                //seçili modelin tıklanan gruptaki yeni yeri
                decimal newGroupId = Convert.ToDecimal(e.Item.Tag);

                // The level comes from the cached _modelList. If the group is not found there,
                // level 0 is written.
                DynamicModelRec rec = _modelList.Find(p => p.RPG_REF == newGroupId);
                decimal newLevel = 0;

                if (rec != null)
                {
                     newLevel = rec.RPG_LEVEL + 1;          
                }



                if (newGroupId > -1)
                {
                    string strSql = "UPDATE DORRANOR_REPORTGRPS SET RPG_PARENT = @Parent, RPG_LEVEL = @Level WHERE RPG_REF = @QRef";

                    paramList.Add(new SqlParameter("@Parent", newGroupId));
                    paramList.Add(new SqlParameter("@Level", newLevel));
                    paramList.Add(new SqlParameter("@QRef", selectedModel.RPG_REF));

                    AppGlobal.ExecuteNonQueryFromBaseConnection(strSql, paramList.ToArray(), ref errorMsg);

                    LoadDynamicModels();
                }
            }
        }


        /// <summary>
        /// Alt gruplarda seçili model varsa ya da diğer modeller alt olarak varsa ilgili gruplar listeye ekleniyor
        /// </summary>
        /// <param name="menuList">Seçilebilir grup listesi</param>
        private void AddChildGroups(DynamicModelRec parent, List<DynamicModelRec> groupList, List<DynamicModelRec> menuList)
        {
            // This is a depth-first walk, so each group is listed directly before its subgroups.
            // RPG_PARENT links must form a tree, because a cycle would recurse without end.
            var childList = groupList.FindAll(p => p.RPG_PARENT == parent.RPG_REF);

            foreach (var item in childList)
            {
                menuList.Add(item);
                AddChildGroups(item, groupList, menuList);
            }
        }

        /// <summary>
        /// Sağ tıklama menüsü açılırken hangi itemlerin açılacağı belirleniyor
        /// </summary>
        private void popupModelMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BarManager manager = ((DevExpress.XtraBars.PopupMenu)sender).Manager;
            manager.BeginUpdate();

            // sub menüyü temizliyoruz
            if (modelMenuMoveModel.ItemLinks.Count > 0)
                modelMenuMoveModel.ItemLinks.Clear();

            if (treeListDyn.FocusedNode != null)
            {
                var focusedNode = treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                DynamicModelHelper dynamicHelper = new DynamicModelHelper();

                // Groups are read fresh from the database each time, so the submenu reflects the
                // stored tree even before a reload.
                var groupList = dynamicHelper.getDynamicModels("1,2,3,4,5,6,7", false, AppGlobal.ErpInfo.isAdminUser)
                    .Where(p => Convert.ToInt32(p.RPG_TYPE) == 1)
                    .ToList();

                // Root groups are the ones with RPG_PARENT 0 or less.
                var masterGroupList = groupList.FindAll(p => p.RPG_PARENT <= 0);

                List<DynamicModelRec> menuList = new List<DynamicModelRec>();

                foreach (var item in masterGroupList)
                {
                    menuList.Add(item);
                    AddChildGroups(item, groupList, menuList);
                }

                // The focused record's current parent and the record itself are left out as move
                // targets.
                AddGroupstoSubMenu(menuList
                    .FindAll(p => p.RPG_REF != ((DynamicModelRec)focusedNode).RPG_PARENT && p.RPG_REF != ((DynamicModelRec)focusedNode).RPG_REF), manager);
            }

            manager.EndUpdate();
        }

        /// <summary>
        /// Seçilen modelde kullanılan modellerin listesini getirmek için
        /// </summary>
        private void modelMenuUsedModels_ItemClick(object sender, ItemClickEventArgs e)
        {

            DataTable dt = new DataTable();

            if (treeListDyn.FocusedNode != null)
            {
                var selectedRow = selectedModel;

                DynamicModelRec pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                dt = getRelatedDynamicModels(pUser.RPG_PHYSICAL_NAME);

                if (dt == null)
                {
                    XtraMessageBox.Show(pUser.RPG_NAME + LocalizationHelper.localize("UserModelsForm_NotUsedModels"),
                        LocalizationHelper.localize("UserModelsForm_Warning"));
                    return;
                }

                else
                {
                    using (UsedModelsForm form = new UsedModelsForm(dt, _modelList, pUser.RPG_NAME))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            selectedModel = selectedRow;
                            treeListDyn.Refresh();
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Modelin ismine bakarak ilişkili dnmamik modeller datatable şeklinde geri döndürülür
        /// </summary>
        public DataTable getRelatedDynamicModels(string modelName) //kullanılan modeller listesi Getirilir
        {
            // This is a substring match on the physical name, so the model's own row can also be
            // returned.
            string strSql = "SELECT * FROM DORRANOR_REPORTGRPS WITH (NOLOCK) WHERE RPG_SQLSTR LIKE @ModelName";
            string errorMsg = string.Empty;

            return AppGlobal.GetDataTableOfQueryFromBaseConnection(strSql, new[] { new SqlParameter("@ModelName", "%" + modelName + "%") }, 0, ref errorMsg);
        }

        private void modelMenuUsedExcelList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeListDyn.FocusedNode != null)
            {
                var selectedRow = selectedModel;

                DynamicModelRec pUser = (DynamicModelRec)treeListDyn.GetDataRecordByNode(treeListDyn.FocusedNode);

                if (!string.IsNullOrEmpty(pUser.RPG_PHYSICAL_NAME))
                {
                    DataTable dt = listWorkbookReports(pUser.RPG_PHYSICAL_NAME);

                    if (dt == null)
                    {
                        XtraMessageBox.Show(pUser.RPG_NAME + LocalizationHelper.localize("UserModelsForm_NotUsedExcels"),
                            LocalizationHelper.localize("UserModelsForm_Warning"));
                        return;
                    }
                    else
                    {
                        using (UsedExcelListForm form = new UsedExcelListForm(dt, pUser.RPG_NAME))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                selectedModel = selectedRow;
                                treeListDyn.Refresh();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Modelin kullanıldığı excellerin isimlerini getirmek için
        /// </summary>
        public DataTable listWorkbookReports(string modelName)
        {
            string strSql = "SELECT [ID], [WORKBOOKID], [REPORTNAME], [SHEET], [REPORTTYPE], [MODELCAPTION], [FILTER], [MODELNAME], [PCNAME], [MODELTYPE], [STOREDPROC],  [WORKBOOK]" +
                            " FROM DORRANOR_XLSMART WHERE MODELNAME = @ModelName";

            string errorMsg = string.Empty;

            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(strSql, new[] { new SqlParameter("@ModelName", modelName) }, 0, ref errorMsg);

            // Any reported error returns null, and the caller then shows the "not used in any
            // Excel" message.
            if (!string.IsNullOrEmpty(errorMsg))
                return null;

            return dt;
        }

        #endregion

    }
}
