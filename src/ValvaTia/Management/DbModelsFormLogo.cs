/*
 * Displays a tree of databases, firms and periods, and shows the standard models of the period the
 * user selects. The right-click menu on a period creates or deletes that period's models. On load,
 * captions, the tree's module id (12 or 32) and the title follow AppGlobal.parentErpType. Firm
 * nodes whose separate firm database link cannot be made are pruned before the tree is bound.
 * Create and delete run through IntegrationHelper behind a wait splash. When they finish, the
 * database tree is rebuilt from scratch and focus returns to the parent of the node that was acted
 * on.
 */
using ValvaTia.Helper;
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using System.Reflection;

namespace ValvaTia.Management
{
	public partial class DbModelsFormLogo : XtraForm
	{
		public DbModelsFormLogo()
		{
			InitializeComponent();

		}

		private void DbModelsForm_Load(object sender, EventArgs e)
		{
			LocalizationHelper.localizeForm(this);

            // For parent ERP types other than these two cases, the designer captions stay
            // unchanged.
            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo:
                    barButtonItmCreate.Caption = LocalizationHelper.localize("DbModelsFormLogo_BarButtonItmCreate");
                    barButtonItmDelete.Caption = LocalizationHelper.localize("DbModelsFormLogo_BarButtonItmDelete");
                    break;
                case ParentErpTypeEnum.parentErpTypeDorlevel:
                    barButtonItmCreate.Caption = LocalizationHelper.localize("DbModelsFormDorlevel_BarButtonItmCreate");
                    barButtonItmDelete.Caption = LocalizationHelper.localize("DbModelsFormDorlevel_BarButtonItmDelete");
                    break;
            }

          
            // The module id chosen here must match the id used in LoadStandardModels and in the
            // rebuilds after create and delete, or the two trees would come from different
            // modules.
            List<LogoDbNode> treeItems = null;
            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo:
                    treeItems = new StandartModelHelper().prepareDBTree(12);
                    break;
                case ParentErpTypeEnum.parentErpTypeDorlevel:
                    treeItems = new StandartModelHelper().prepareDBTree(32);
                    this.Text = LocalizationHelper.localize("Dorlevel_Models");
                    break;
            } 
                
            // The list is pruned before it becomes the DataSource, so the tree is built only from
            // the nodes that survive.
            configureSeparateFirmDbNodes(treeItems);
			treeListDb.DataSource = treeItems;
			// TreeList builds the hierarchy by matching each record's nodeParentId to another
			// record's nodeId. FocusToNode relies on nodeId being this key.
			treeListDb.KeyFieldName = "nodeId";
			treeListDb.ParentFieldName = "nodeParentId";
			treeListDb.ExpandAll();		
		}

		/// <summary>
		/// Only firm nodes with a non-empty nodeFirmDBName are checked. Removals are collected
		/// first and applied in a second loop, because removing from a List during its foreach
		/// throws InvalidOperationException.
		/// </summary>
		public void configureSeparateFirmDbNodes(List<LogoDbNode> nodes)
		{
			List<LogoDbNode> removedNodes = new List<LogoDbNode>();

			#region firma db leri ayrı sunucuda
			foreach (LogoDbNode rec in nodes)
			{
				if (rec.nodeType == LogoDbNodeType.ndTypeFirm)
				{
					if (!string.IsNullOrEmpty(rec.nodeFirmDBName))
					{
						LinkedServerHelper linkedServer = new LinkedServerHelper();
						// The first call passes false. Only after the user answers Yes is the call
						// repeated with true.
						if (!linkedServer.checkAndCreateFirmDBLink(rec, false))
						{
							// uyarı ver ve sor
							bool create = XtraMessageBox.Show(string.Format("{0} {1}", rec.nodeFirmNr, LocalizationHelper.localize("DbModelsFormLogo_InformationDatabase")), LocalizationHelper.localize("DbModelsFormLogo_Information"), MessageBoxButtons.YesNo) == DialogResult.Yes;
							if (create)
							{
								create = linkedServer.checkAndCreateFirmDBLink(rec, true);
							}
							// A declined prompt and a failed second attempt end the same way: the
							// firm is dropped.
							if (!create)
							{
								// dönemi de çıkar
								foreach (LogoDbNode subItem in nodes)
								{
									// Matching is by firm number across every node type, so the
									// firm node and all its period nodes go together. If two
									// failing firm nodes share a number, nodes are queued twice,
									// and the extra Remove calls just return false.
									if (subItem.nodeFirmNr == rec.nodeFirmNr)
									{
										removedNodes.Add(subItem);
									}
								}
							}
						}
					}
				}
			}
			#endregion

			#region kaldırılacak node lar temizleniyor
			if (removedNodes.Count > 0)
			{
				foreach (LogoDbNode rec in removedNodes)
				{
					nodes.Remove(rec);
				}
			}
			#endregion
		}

		/// <summary>
		/// Database nodes get image 0 and firm nodes get 1. Any other node gets 2 when nodeDbId is
		/// nonzero and 3 when it is zero. This is the same nodeDbId test that picks which context
		/// menu item is shown.
		/// </summary>
		private void treeListDb_GetStateImage(object sender, GetStateImageEventArgs e)
		{
			if (e != null && e.Node != null)
			{
				object nodeObj = e.Node.TreeList.GetDataRecordByNode(e.Node);
				if (nodeObj != null && nodeObj is LogoDbNode)
				{
					LogoDbNode rec = (LogoDbNode)nodeObj;
					if (rec.nodeType == LogoDbNodeType.ndTypeDb)
					{
						e.NodeImageIndex = 0;
					}
					else if (rec.nodeType == LogoDbNodeType.ndTypeFirm)
					{
						e.NodeImageIndex = 1;
					}
					else if (rec.nodeDbId != 0)
					{
						e.NodeImageIndex = 2;
					}
					else
					{
						e.NodeImageIndex = 3;
					}
				}
			}
		}

		private void treeListDb_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			// The models tree is cleared first, so focusing any node other than a period with a
			// nonzero nodeDbId leaves it empty.
			treeListModels.ClearNodes();
			if (e != null && e.Node != null)
			{
				object nodeObj = e.Node.TreeList.GetDataRecordByNode(e.Node);
				if (nodeObj != null && nodeObj is LogoDbNode)
				{
					LogoDbNode rec = (LogoDbNode)nodeObj;
					if (rec.nodeType == LogoDbNodeType.ndTypePeriod && rec.nodeDbId != 0)
					{
						LoadStandardModels(rec.nodeDbId, rec.nodeFirmNr, rec.nodePeriodNr);
					}
				}
			}
		}

		/// <summary>
		/// Groups get image 0 and models get 2. Subgroups are left with whatever index the event
		/// arrived with.
		/// </summary>
		private void treeListModels_GetStateImage(object sender, GetStateImageEventArgs e)
		{
			if (e != null && e.Node != null)
			{
				object nodeObj = e.Node.TreeList.GetDataRecordByNode(e.Node);
				if (nodeObj != null && nodeObj is StandardModelTreeNodeRec)
				{
					if (((StandardModelTreeNodeRec)nodeObj).nodeType.Equals(StandardModelTreeNodeTypeEnum.ndTypeGroup))
					{
						e.NodeImageIndex = 0;
					}
					else if (((StandardModelTreeNodeRec)nodeObj).nodeType.Equals(StandardModelTreeNodeTypeEnum.ndTypeSubGroup))
					{						
					}
					else if (((StandardModelTreeNodeRec)nodeObj).nodeType.Equals(StandardModelTreeNodeTypeEnum.ndTypeModel))
					{
						e.NodeImageIndex = 2;
					}
				}
			}
		}

		/// <summary>
		/// Rebinds the models tree to the hierarchy for one period. The admin flag from
		/// AppGlobal.ErpInfo is passed through to getStandardModels.
		/// </summary>
		private void LoadStandardModels(int dbId, int firmNr, int periodNr)
		{
            // Starts at 12, so a parent ERP type outside both cases still loads with module 12.
            int moduleId = 12;
			switch (AppGlobal.parentErpType)
			{
				case ParentErpTypeEnum.parentErpTypeLogo:
                    moduleId = 12;
					break;
				case ParentErpTypeEnum.parentErpTypeDorlevel:
                    moduleId = 32;
					break;
			}

            List<StandardModelTreeNodeRec> hierarchy = new StandartModelHelper().getStandardModels(moduleId, dbId, firmNr, periodNr, AppGlobal.ErpInfo.isAdminUser);

			treeListModels.DataSource = hierarchy;
			treeListModels.KeyFieldName = "nodeRef";
			treeListModels.ParentFieldName = "nodeParentRef";

			// Every column except nodeTitle is hidden. That column gets the localized caption, so
			// the tree shows only model names.
			for (int i = 0; i < treeListModels.Columns.Count; i++)
			{
				if (treeListModels.Columns[i].FieldName.Equals("nodeTitle"))
				{
					treeListModels.Columns[i].Caption = LocalizationHelper.localize("DbModelsFormLogo_ModelName");
				}
				else
				{
					treeListModels.Columns[i].Visible = false;
				}

			}

			treeListModels.ExpandAll();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Focusing the clicked node first raises FocusedNodeChanged, which loads the period's
		/// models. The menu opens only for period nodes. The first link is visible only when
		/// nodeDbId is 0 and the second only otherwise, so exactly one of them is offered.
		/// </summary>
		private void treeListDb_MouseDown(object sender, MouseEventArgs e)
		{
			// Show the context menu upon right click.
			if (e.Button == MouseButtons.Right)
			{
				TreeListHitInfo hitInfo = treeListDb.CalcHitInfo(treeListDb.PointToClient(MousePosition));
				if (hitInfo != null && hitInfo.Node != null)
				{
					treeListDb.FocusedNode = hitInfo.Node;

					if (treeListDb.FocusedNode != null)
					{
						object nodeObj = treeListDb.GetDataRecordByNode(treeListDb.FocusedNode);
						if (nodeObj != null)
						{
							LogoDbNode rec = (LogoDbNode)nodeObj;
							if (rec.nodeType == LogoDbNodeType.ndTypePeriod)
							{
								popupMenu.ItemLinks[0].Visible = rec.nodeDbId == 0;
								popupMenu.ItemLinks[1].Visible = !popupMenu.ItemLinks[0].Visible;
								popupMenu.ShowPopup(MousePosition);
							}
						}
					}

				}
			}
		}

		private void barButtonItmCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Reads the focused node, which the right-click handler set to the clicked period
			// before opening the menu.
			LogoDbNode nodeRec = (LogoDbNode)treeListDb.GetDataRecordByNode(treeListDb.FocusedNode);

			CreateModelsInfo info = new CreateModelsInfo();
			// Keeps the text before the first '-' in nodeId; for example, "7-3" gives "7".
			info.budgetDBInfo.lastYearDBId = nodeRec.nodeId.Split('-')[0];// dbId

			// CreateModels runs only if the dialog returns OK. It receives the same info object,
			// reading its budgetDBInfo and Language.
			using (DBModelCreateForm form = new DBModelCreateForm(info, null))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					CreateModels(nodeRec, info);
				}
			}
		}

		private void barButtonItmDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			deleteModels();
		}

		/// <summary>
		/// Looks the node up by its KeyFieldName value (nodeId). Nothing happens when no node has
		/// that key.
		/// </summary>
		private void FocusToNode(String id)
		{
			TreeListNode treeNode = treeListDb.FindNodeByKeyID(id);
			if (treeNode != null)
			{
				treeListDb.SetFocusedNode(treeNode);
			}
		}

		private void CreateModels(LogoDbNode nodeRec, CreateModelsInfo createModelsInfo)
		{
			// integrasyon islemleri...
			StandardModelDataBaseRec rec = new StandardModelDataBaseRec(nodeRec);
			IntegrationHelper integrationHelper = new IntegrationHelper();
			List<LogoDbNode> IntegratedList = new List<LogoDbNode> { nodeRec };

			try
			{
				SplashScreenManager.ShowForm(typeof(WaitForm1), true, true);

				List<string> returnDialogResult = null;
				// CreateStandardModels returns a bool and fills returnDialogResult through ref
				// with messages, which may be null or empty.
				bool userDecisionResult = integrationHelper.CreateStandardModels(rec, IntegratedList, createModelsInfo.budgetDBInfo, createModelsInfo.Language, ref returnDialogResult);

				// The splash is closed before any message or error form opens.
				SplashScreenManager.CloseForm();

				if (userDecisionResult)
				{
					// With a true result, a null or empty message list counts as a clean finish;
					// otherwise the messages are listed.
					if (returnDialogResult == null || returnDialogResult.Count == 0)
					{
						AppGlobal.ShowInfo(LocalizationHelper.localize("DbModelsFormLogo_TaskCompleted"), null);
					}
					else
					{
						ErrorListForm errForm = new ErrorListForm(LocalizationHelper.localize("DbModelsFormLogo_TaskCompletedWithErrors"), returnDialogResult);
						errForm.ShowDialog();
					}
                    // A new DataSource replaces every node, so the tree is expanded again and
                    // focus is restored through the parent's key.
                    switch (AppGlobal.parentErpType)
                    {
                        case ParentErpTypeEnum.parentErpTypeLogo:
                            treeListDb.DataSource = new StandartModelHelper().prepareDBTree(12);
                            break;
                        case ParentErpTypeEnum.parentErpTypeDorlevel:
                            treeListDb.DataSource = new StandartModelHelper().prepareDBTree(32);
                            break;
                    }
					treeListDb.ExpandAll();
					FocusToNode(nodeRec.nodeParentId);
				}
				else
				{
					// On a false result, a node without nodeDbId gets rec.DbID before DeleteModels
					// runs, so the rollback receives an id on the node.
					if (nodeRec.nodeDbId == 0)
					{
						nodeRec.nodeDbId = Convert.ToInt32(rec.DbID);
					}
					// geri alma işlemleri...
					integrationHelper.DeleteModels(nodeRec, rec); // oluşturulan modelleri ve varsa db yi siliyoruz...

					ErrorListForm errForm = new ErrorListForm(LocalizationHelper.localize("DbModelsFormLogo_TaskNotCompleted"), returnDialogResult);
					errForm.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "CreateModels", ex);
				// In the catch, the splash is closed again with false, then the error is shown;
				// the exception is logged first.
				SplashScreenManager.CloseForm(false);
				AppGlobal.ShowError(LocalizationHelper.localize("DbModelsFormLogo_TaskNotCompleted"), null);
			}
		}

		/// <summary>
		/// Nothing happens unless the user confirms. The focused node is then passed to
		/// DeleteModels. On success, the tree is rebuilt and the parent refocused exactly as after
		/// a create; on a false result or an exception, one error message is shown.
		/// </summary>
		public void deleteModels()
		{
			if (XtraMessageBox.Show(LocalizationHelper.localize("DbModelsFormLogo_SureToDeleteModels"), LocalizationHelper.localize("DbModelsFormLogo_Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					// seçili db ye göre silme işlemi...silme işlemi model kaydına göre yapılır.
					LogoDbNode nodeRec = (LogoDbNode)treeListDb.GetDataRecordByNode(treeListDb.FocusedNode);
					StandardModelDataBaseRec rec = new StandardModelDataBaseRec(nodeRec);
					SplashScreenManager.ShowForm(typeof(WaitForm1), true, true);

					IntegrationHelper integrationHelper = new IntegrationHelper();
					bool deleted = integrationHelper.DeleteModels(nodeRec, rec); // oluşturulan modelleri ve db yi siliyoruz...

					SplashScreenManager.CloseForm();

					if (deleted)
					{
						AppGlobal.ShowInfo(LocalizationHelper.localize("DbModelsFormLogo_TaskCompleted"), null);
                        switch (AppGlobal.parentErpType)
                        {
                            case ParentErpTypeEnum.parentErpTypeLogo:
                                treeListDb.DataSource = new StandartModelHelper().prepareDBTree(12);
                                break;
                            case ParentErpTypeEnum.parentErpTypeDorlevel:
                                treeListDb.DataSource = new StandartModelHelper().prepareDBTree(32);
                                break;
                        }
						treeListDb.ExpandAll();
						FocusToNode(nodeRec.nodeParentId);
					}
					else
					{
						AppGlobal.ShowError(LocalizationHelper.localize("DbModelsFormLogo_DeleteError"), null);
					}
				}
				catch (Exception ex)
				{
					logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "deleteModels", ex);
					SplashScreenManager.CloseForm(false);
					AppGlobal.ShowError(LocalizationHelper.localize("DbModelsFormLogo_DeleteError"), null);
				}
			}
		}
	}
}
