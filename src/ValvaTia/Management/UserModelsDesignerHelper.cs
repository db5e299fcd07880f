/*
 * Builds the three root folders of a query builder's database schema tree: real databases and
 * linked servers, the standard models per database, firm and period, and the user-defined models.
 * prepareDatabaseTree sets the SQL Server metadata and syntax providers first, because
 * prepareDbObjectsList loads and registers databases through the builder's metadata container. The
 * two model branches come from flat lists of records with parent references, which recursive
 * helpers turn into nested items. Group nodes are kept only when their subtree holds at least one
 * model, so the finished tree has no empty folders.
 */
using ActiveQueryBuilder.Core;
using ActiveQueryBuilder.View.WinForms;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaTia.Management
{
    public class UserModelsDesignerHelper
    {
        /// <summary>
        /// Fills qb's schema tree and then initializes it; excludedModelRef is a user-defined model
        /// left out of the tree along with everything under it.
        /// </summary>
        public static void prepareDatabaseTree(QueryBuilder qb, decimal excludedModelRef)
        {
            MSSQLMetadataProvider metaDataProvider = new MSSQLMetadataProvider();
            metaDataProvider.Connection = new System.Data.SqlClient.SqlConnection(AppGlobal.baseConnectionStringWithoutApplicationName);
            qb.MetadataProvider = metaDataProvider;
            qb.SyntaxProvider = new MSSQLSyntaxProvider();
            qb.MetadataStructureOptions.TablesFolderText = LocalizationHelper.localize("UserModelsDesigner_Tables");
            qb.MetadataStructureOptions.ViewsFolderText = LocalizationHelper.localize("UserModelsDesigner_Views");
            qb.MetadataStructure.AllowChildAutoItems = false;
            qb.MetadataStructureOptions.ShowFields = true;
            qb.MetadataStructure.AllowChildAutoItems = false;
            qb.MetadataStructure.Options.ShowFields = false;
            qb.DatabaseSchemaViewOptions.SortingType = ActiveQueryBuilder.View.DatabaseSchemaView.ObjectsSortingType.AlphabeticallyNoGrouping;
            // The three folders are added in this order, so databases come first, then standard
            // models, then user-defined models.
            qb.MetadataStructure.Items.Add(prepareDbObjectsList(qb));
            qb.MetadataStructure.Items.Add(prepareStandardModelsList());
            qb.MetadataStructure.Items.Add(prepareDynamicModelsList(excludedModelRef));
            // Runs only after all root items exist, so the view is built from the finished
            // structure.
            qb.InitializeDatabaseSchemaTree();
        }

        /// <summary>
        /// True when the product name string equals one of the numeric codes 2, 12 or 32, written
        /// as text; any other value, null included, returns false.
        /// </summary>
        private static bool serverIsSqlServer(string dbProductName)
        {
            return string.Equals(dbProductName, Convert.ToString(2)) ||
                string.Equals(dbProductName, Convert.ToString(12)) ||
                string.Equals(dbProductName, Convert.ToString(32));
        }

        /// <summary>
        /// Returns a folder that holds the default local database, each SQL Server linked catalog
        /// on the same data source, and one server node per other linked server.
        /// </summary>
        private static MetadataStructureItem prepareDbObjectsList(QueryBuilder queryBuilder)
        {
            queryBuilder.SyntaxProvider = new MSSQLSyntaxProvider();
            queryBuilder.MetadataStructure.AllowChildAutoItems = false;
            MetadataStructureItem dbObjectsList = new MetadataStructureItem();
            dbObjectsList.Caption = LocalizationHelper.localize("UserModelsDesigner_Databases");
            dbObjectsList.ImageIndex = 13;
            MetadataStructureItem dbItem = new MetadataStructureItem();
            // Loads database entries into the container so their Default flag can be read in the
            // loop below.
            queryBuilder.MetadataContainer.Items.Load(ActiveQueryBuilder.Core.MetadataType.Database, false);
            foreach (ActiveQueryBuilder.Core.MetadataItem item in queryBuilder.MetadataContainer.Items.Databases)
            {
                // Only a default database is added here; catalogs of the same server come through
                // the linked-server list below.
                if (item.Default)
                {
                    dbItem = new MetadataStructureItem()
                    {
                        MetadataName = item.Name,
                        Caption = item.Name,
                        AllowChildAutoItems = true
                    };
                    dbObjectsList.Items.Add(dbItem);
                }
            }
            LinkedServerHelper lsh = new LinkedServerHelper();
            foreach (DbFields server in lsh.linkedServersList())
            {
                dbItem = new MetadataStructureItem();
                // A linked server that matches the product codes and points at the application's
                // own SQL Server is shown as a plain database beside the local ones, not under a
                // server node.
                if (serverIsSqlServer(server.dbProductName) && server.dbDataSource == AppGlobal.appDBInfo.SqlServerName)
                {
                    bool addRecord = true;
                    if(dbObjectsList.Items != null && dbObjectsList.Items.Count > 0)
                    {
                        foreach(MetadataStructureItem m in dbObjectsList.Items)
                        {
                            // Skips the catalog if an existing item has no server and its database
                            // name equals the linked catalog name.
                            if (m.MetadataItem != null && m.MetadataItem.Server == null)
                            {
                                if (m.MetadataItem.Database != null && !string.IsNullOrWhiteSpace(m.MetadataItem.Database.Name) && 
                                    string.Equals(m.MetadataItem.Database.Name, server.dbCat))
                                {
                                    addRecord = false;       
                                }
                            }
                        }                     
                    }

                    
                    if (addRecord)
                    {
                        dbItem = new MetadataStructureItem()
                        {
                            MetadataName = queryBuilder.MetadataContainer.Items.Databases.Any(p => p.Name == server.dbCat) ? server.dbCat : queryBuilder.MetadataContainer.AddDatabase(server.dbCat).Name,
                            Caption = server.dbCat,
                            AllowChildAutoItems = true
                        };
                        // A second guard on the caption, so a catalog already listed under the
                        // same name is never added twice.
                        if (!dbObjectsList.Items.Any(p => p.Caption == dbItem.Caption))
                        {
                            dbObjectsList.Items.Add(dbItem);
                        }
                    }
                    
                }
                else
                {
                    /* server */
                    MetadataNamespace namespaceItem = queryBuilder.MetadataContainer.AddServer(server.dbName);
                    // Any other linked server gets its own namespace node, with its catalog as the
                    // only database child.
                    MetadataStructureItem serverItem = new MetadataStructureItem()
                    {
                        MetadataItem = namespaceItem,
                        AllowChildAutoItems = true
                    };
                    dbObjectsList.Items.Add(serverItem);

                    /*database*/
                    dbItem = new MetadataStructureItem()
                    {
                        MetadataName = namespaceItem.AddDatabase(server.dbCat).Name,
                        AllowChildAutoItems = true
                    };
                    serverItem.Items.Add(dbItem);
                }
            }
            return dbObjectsList;
        }
        /// <summary>
        /// Adds, under parent, every record whose nodeParentRef equals parentRef, then recurses on
        /// that record's nodeRef. Each call scans the whole list, and parent references must form a
        /// tree, because a cycle would recurse without end.
        /// </summary>
        private static void addChildStandardModelElements(ref MetadataStructureItem parent, int parentRef, List<StandardModelTreeNodeRec> modelList)
        {
            for (int i = 0; i < modelList.Count; i++)
            {
                if (parentRef == modelList[i].nodeParentRef)
                {
                    MetadataStructureItem childNode = new MetadataStructureItem() { Caption = modelList[i].nodeTitle };
                    if (modelList[i].nodeType == StandardModelTreeNodeTypeEnum.ndTypeModel)
                    {
                        // Only model nodes are bound to a physical object name; group nodes serve
                        // as folders with a caption only.
                        childNode.MetadataName = modelList[i].modelPHYSICALNAME;
                    }
                    addChildStandardModelElements(ref childNode, modelList[i].nodeRef, modelList);
                    // A group is attached only if its recursion produced children, so groups with
                    // no models under them are dropped at every depth.
                    if (modelList[i].nodeType == StandardModelTreeNodeTypeEnum.ndTypeModel || childNode.Items.Count > 0)
                    {
                        parent.Items.Add(childNode);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the standard model records for one database, firm and period and turns each group
        /// record into a subtree under periodItem. A group is added only when it contains models.
        /// </summary>
        private static void prepareStandardModelElementsList(ref MetadataStructureItem periodItem, int dbId, int firmNr, int periodNr)
        {
            // Returns early in effect on a null or empty list, which leaves periodItem without
            // children.
            List<StandardModelTreeNodeRec> modelList = new StandartModelHelper().getStandardModels(32, dbId, firmNr, periodNr, true);
            if (modelList != null && modelList.Count > 0)
            {
                for (int i = 0; i < modelList.Count; i++)
                {
                    if (modelList[i].nodeType == StandardModelTreeNodeTypeEnum.ndTypeGroup)
                    {
                        MetadataStructureItem child = new MetadataStructureItem();
                        child.Caption = modelList[i].nodeTitle;
                        addChildStandardModelElements(ref child, modelList[i].nodeRef, modelList);
                        if(child.Items.Count > 0)
                        {
                            periodItem.Items.Add(child);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the flat database, firm and period list in order. Each firm is attached to the
        /// last database seen, and each period to the last firm seen, so a firm or period entry
        /// must come after its parent, or the node it needs is still null.
        /// </summary>
        private static MetadataStructureItem prepareStandardModelsList()
        {
            MetadataStructureItem standardModelsList = new MetadataStructureItem();
            standardModelsList.Caption = LocalizationHelper.localize("UserModelsDesigner_StandartModels");
            standardModelsList.ImageIndex = 13;

            List<LogoDbNode> dbTree = new StandartModelHelper().prepareDBTree(32);
            MetadataStructureItem dbNode = null;
            MetadataStructureItem firmNode = null;
            MetadataStructureItem periodNode = null;
            if (dbTree != null && dbTree.Count > 0)
            {
                for (int i = 0; i < dbTree.Count; i++)
                {
                    switch (dbTree[i].nodeType)
                    {
                        case LogoDbNodeType.ndTypeDb:
                            dbNode = new MetadataStructureItem();
                            dbNode.Caption = dbTree[i].nodeTitle;
                            dbNode.ImageIndex = 2;
                            standardModelsList.Items.Add(dbNode);
                            // The database's own models come from firm 0 and period 0 and sit
                            // directly under the database node.
                            prepareStandardModelElementsList(ref dbNode, dbTree[i].nodeDbId, 0, 0);
                            break;

                        case LogoDbNodeType.ndTypeFirm:
                            firmNode = new MetadataStructureItem();
                            firmNode.Caption = string.Format("{0}({1})", dbTree[i].nodeTitle, dbTree[i].nodeFirmNr);
                            firmNode.ImageIndex = 7;
                            dbNode.Items.Add(firmNode);
                            break;
                                

                        case LogoDbNodeType.ndTypePeriod:
                            periodNode = new MetadataStructureItem();
                            periodNode.Caption = dbTree[i].nodeTitle;
                            periodNode.ImageIndex = 12;
                            // The period's model groups are loaded first; a period with no models
                            // is never attached to its firm.
                            prepareStandardModelElementsList(ref periodNode, dbTree[i].nodeDbId, dbTree[i].nodeFirmNr, dbTree[i].nodePeriodNr);
                            if (periodNode.Items.Count > 0)
                            {
                                firmNode.Items.Add(periodNode);
                            }
                            break;
                    }
                }
            }
            // Removes the children of each database node that have no items, which are firms whose
            // periods all turned out empty.
            for (int i = 0; i < standardModelsList.Items.Count; i++)
            {
                dbNode = standardModelsList.Items[i];
                for (int k = 0; k < dbNode.Items.Count; k++)
                {
                    if (dbNode.Items[k].Items.Count == 0)
                    {
                        dbNode.Items.Remove(dbNode.Items[k]);
                        // Setting k to -1 restarts the scan at index 0 after each removal, so the
                        // shifted indexes skip nothing. With items [A empty, B empty], A is
                        // removed, then B at index 0 is removed, and the loop ends with none left.
                        k = -1;
                    }
                }
            }

            return standardModelsList;
        }

        /// <summary>
        /// Builds the same kind of subtree as addChildStandardModelElements from the dynamic model
        /// records, using RPG_PARENT and RPG_REF as the links. A record whose RPG_REF equals
        /// excludedModelRef is skipped, and so is its whole subtree, because the recursion never
        /// reaches its children.
        /// </summary>
        private static void addChildDynamicModelElements(ref MetadataStructureItem parent, int parentRef, List<DynamicModelRec> modelList, decimal excludedModelRef)
        {
            if (modelList != null && modelList.Count > 0)
            {
                for (int i = 0; i < modelList.Count; i++)
                {
                    if (parentRef == modelList[i].RPG_PARENT && modelList[i].RPG_REF != excludedModelRef)
                    {
                        MetadataStructureItem childNode = new MetadataStructureItem() { Caption = modelList[i].RPG_NAME };
                        if (Convert.ToInt32(modelList[i].RPG_TYPE) == (int)DynamicModelTreeNodeTypeEnum.ndTypeModel)
                        {
                            childNode.MetadataName = modelList[i].RPG_PHYSICAL_NAME;
                        }
                        addChildDynamicModelElements(ref childNode, Convert.ToInt32(modelList[i].RPG_REF), modelList, excludedModelRef);
                        // A model is always kept, while a folder is kept only when something under
                        // it survived, for example when the excluded model was not its only entry.
                        if (Convert.ToInt32(modelList[i].RPG_TYPE) == (int)DynamicModelTreeNodeTypeEnum.ndTypeModel || childNode.Items.Count > 0)
                        {
                            parent.Items.Add(childNode);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Root records are those with RPG_PARENT equal to 0. A null or empty list returns the
        /// folder with no children.
        /// </summary>
        private static MetadataStructureItem prepareDynamicModelsList(decimal excludedModelRef)
        {
            MetadataStructureItem dynamicModelsList = new MetadataStructureItem();
            dynamicModelsList.Caption = LocalizationHelper.localize("UserModelsDesigner_UserDefinedModels");
            dynamicModelsList.ImageIndex = 13;
            List<DynamicModelRec> modelList = new DynamicModelHelper().getDynamicModels(true);
            addChildDynamicModelElements(ref dynamicModelsList, 0, modelList, excludedModelRef);
            return dynamicModelsList;
        }
    }
}
