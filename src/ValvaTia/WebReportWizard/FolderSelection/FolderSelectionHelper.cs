/*
 * Wraps one unit of work, opened from the global connection string and ERP database name, to read
 * and edit the web report folder hierarchy. Read methods turn data entities into UI models whose
 * ids are strings. Each write builds an entity from such a model, converts the id back to int and
 * calls Commit on the same unit of work. Read and check methods log failures and return null or
 * false, while the add, rename and delete methods log and rethrow. The unit of work lives as long
 * as the instance and is released by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Extensions;

namespace ValvaTia.WebReportWizard.FolderSelection
{
    public class FolderSelectionHelper : IDisposable
    {
        /// <summary>
        /// Shared by every method, created once in the constructor and released only in Dispose.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        public FolderSelectionHelper()
        {
            _unitOfWork = new UnitOfWork(AppGlobal.baseConnectionString, AppGlobal.appDBInfo.ErpDatabaseName);
        }

        public WebReportFolderModel GetWebReportFolder(int id)
        {
            try
            {
                // If FindById yields null, reading model.Id throws, and the catch logs it and
                // returns null like any other failure.
                var model = _unitOfWork.WebReportsFolders.FindById(id);
                return new WebReportFolderModel()
                {
                    Id = model.Id.ToString(),
                    ParentId = model.ParentId,
                    Name = model.Name
                };
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                return null;
            }
        }

        public List<WebReportFoldersDto> GetWebReportFolderList(bool showReports, WebReportFolderModel folderModel = null)
        {
            try
            {
                var data = _unitOfWork.WebReportsFolders.GetWebReportFolderList();
                // create node list from flat data by using tree extensions
                var treeItemChilds = data.BuildTree(k => k.Id, p => p.ParentId, 0);
                IEnumerable<TreeItem<DORRANORWebReportsFolders>> tree;

                #region Build Tree
                // With no model every item from BuildTree is flattened with its Children. With a
                // Navigator-source model only items whose name contains "Navigator" (a
                // case-sensitive match) are kept, and with any other source only the item with Id
                // -1 is kept.
                if (folderModel == null)
                    tree = treeItemChilds.Flatten(c => c.Children);
                else
                {
                    tree = folderModel.Source == SourceType.FromNavigator
                            ? treeItemChilds.Where(p => p.Item.Name.Contains("Navigator")).Flatten(c => c.Children)
                            : treeItemChilds.Where(p => p.Item.Id == -1).Flatten(c => c.Children);
                }
                #endregion

                // Folder ids become strings so folder rows and report rows can share one list with
                // one Id type.
                var convertedWebFolders = tree.Select(f => new WebReportFoldersDto()
                {
                    Id = f.Item.Id.ToString(),
                    ParentId = f.Item.ParentId.ToString(),
                    Name = f.Item.Name,
                    Type = FolderSelectionItemType.Folder
                }).ToList();

                if (showReports)
                {
                    // Parsed back to int for the report query, which works because at this point
                    // the list holds only folder rows.
                    var folderIdList = convertedWebFolders.Select(s => Convert.ToInt32(s.Id)).ToArray();

                    var webReports = _unitOfWork.WebReports.GetWebReportsWithFolder(folderIdList);
                    foreach (var webReport in webReports)
                    {
                        // A report row's Id joins report and folder id: report 7 in folder 3 gives
                        // "7_3", which cannot equal a folder Id such as "7", and its ParentId of
                        // "3" places it under that folder.
                        convertedWebFolders.Add(new WebReportFoldersDto()
                        {
                            Id = $"{webReport.Id}_{webReport.FolderId}",
                            ParentId = webReport.FolderId.ToString(),
                            Name = webReport.Name,
                            Type = FolderSelectionItemType.Report
                        });
                    }
                }
                return convertedWebFolders;
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                return null;
            }
        }

        public int AddNewFolder(WebReportFolderModel folderModel)
        {
            try
            {
                var sourceModel = new DORRANORWebReportsFolders()
                {
                    ParentId = folderModel.ParentId,
                    Name = folderModel.Name,
                };

                // Returns whatever Insert returns, after the commit. Errors are logged and
                // rethrown so the caller sees them.
                var result = _unitOfWork.WebReportsFolders.Insert(sourceModel);
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                throw;
            }
        }

        public void UpdateFolderName(WebReportFolderModel folderModel)
        {
            try
            {
                // Convert.ToInt32 turns a null Id into 0 and throws FormatException on non-numeric
                // text such as a report row id like "7_3".
                var sourceModel = new DORRANORWebReportsFolders()
                {
                    Id = Convert.ToInt32(folderModel.Id),
                    ParentId = folderModel.ParentId,
                    Name = folderModel.Name
                };

                _unitOfWork.WebReportsFolders.Update(sourceModel);
                _unitOfWork.Commit();
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                throw;
            }
        }

        public void DeleteFolderName(WebReportFolderModel folderModel)
        {
            try
            {
                // Deletes by id alone, so the model's Name and ParentId play no part.
                _unitOfWork.WebReportsFolders.Delete(Convert.ToInt32(folderModel.Id));
                _unitOfWork.Commit();
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                throw;
            }
        }

        public bool IsGivenFolderNameExistsOnDatabase(string folderName)
        {
            try
            {
                // Any non-null match counts as existing. A lookup error also returns false, which
                // reads the same as a free name.
                return _unitOfWork.WebReportsFolders.FindByFoldername(folderName) != null;
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                return false;
            }
        }

        public bool ValidateParents(int parentId)
        {
            try
            {
                // Errors are logged and reported as false, the same as an invalid parent.
                return _unitOfWork.WebReportsFolders.ParentsValid(parentId);
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                return false;
            }
        }

        public void Dispose()
        {
            // After this the helper's methods can no longer use the unit of work.
            _unitOfWork?.Dispose();
        }
    }
}
