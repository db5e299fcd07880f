/*
 * A generic MVC controller that serves the document grid and the add, edit, delete and view pages
 * for documents attached to an entity identified by matchId. Uploads happen in two phases.
 * SaveTemp or SaveTempForEdit first writes the posted file to the system temp folder and returns
 * its short name. The client keeps a JSON list of those entries and posts it back as tempFiles,
 * where the add and edit actions hand it to DocumentDAO and RemoveTemp or CloseDocument delete the
 * temp files. Subclasses supply sorting, storage info, grid width, controller name, group
 * visibility and the not-found image through abstract members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Web.WebPages;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Format;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Notification;
using Telerik.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Controllers
{
    /// <summary>
    /// Ddocument base controller
    /// </summary>
    /// <typeparam name="T">Entity type</typeparam>
    /// <typeparam name="TD">Document type</typeparam>
    /// <typeparam name="TG">Document group type</typeparam>
    public abstract class DocumentBaseController<T, TD, TG> : NController
        where T : NDocumentMatchEntity
        where TD : NDocumentEntity
        where TG : NDocumentGroupEntity
    {
        /// <summary>
        /// Initializes new context for the specified request context. This method is essential to prepare controller for run,
        /// because it basically holds data in controller and in view.
        /// </summary>
        /// <param name="requestContext">Request context</param>
        protected override void Initialize(RequestContext requestContext)
        {
            // Runs the base initialization first, then stores values in ViewBag that the view of
            // every action can read.
            base.Initialize(requestContext);
            ViewBag.Controller = GetControllerName();
            // Joins the hashes of the three generic arguments with '|' in the fixed order T, TD,
            // TG. Anything that splits this string depends on that order.
            ViewBag.RealTypes = string.Format("{0}|{1}|{2}",
                TypeHashCache.GetHash(typeof(T)), TypeHashCache.GetHash(typeof(TD)), TypeHashCache.GetHash(typeof(TG)));
            ViewBag.ShowDocumentGroup = ShowDocumentGroup();
        }

        /// <summary>
        /// Get document list view model
        /// </summary>
        /// <param name="matchId">Entity ID</param>
        /// <returns>View model</returns>
        public virtual ActionResult List(int matchId)
        {
            // Keeps matchId in ViewBag so the list view has the entity ID.
            ViewBag.MatchId = matchId;

            // Width comes from the subclass, so each concrete controller sizes its own grid.
            ViewBag.GridWidth = GetGridWidth();

            // Column titles are read from the display-name metadata of TD, plus TG for the group
            // name. A null or empty DisplayName becomes string.Empty, so the view always gets a
            // non-null string.
            var fileNameTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "FileName").DisplayName;
            ViewBag.FileNameTitle = string.IsNullOrEmpty(fileNameTitle) ? string.Empty : fileNameTitle;
            var descriptionTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "Description").DisplayName;
            ViewBag.DescriptionTitle = string.IsNullOrEmpty(descriptionTitle) ? string.Empty : descriptionTitle;
            var insertDateTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "InsertDate").DisplayName;
            ViewBag.InsertDateTitle = string.IsNullOrEmpty(insertDateTitle) ? string.Empty : insertDateTitle;
            var groupNameTitle = MetaDataReader.GetPropertyMetaData(typeof(TG), "Name").DisplayName;
            ViewBag.GroupNameTitle = string.IsNullOrEmpty(groupNameTitle) ? string.Empty : groupNameTitle;
            var storageTypeTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "InternalStorageType").DisplayName;
            ViewBag.StorageTypeTitle = string.IsNullOrEmpty(storageTypeTitle) ? string.Empty : storageTypeTitle;

            // The view name is a virtual property, so a subclass can point to its own list view.
            return View(DocumentListViewName);
        }

        /// <summary>
        /// Bind all document for entity with document group
        /// </summary>
        /// <param name="matchId">Entity ID</param>
        /// <param name="command">Grid command</param>
        /// <returns>Grid view model</returns>
        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetDocumentList(int matchId, GridCommand command)
        {
            // A sort sent by the grid is used as it is. Only when SortDescriptors is not Assigned
            // or is empty does the subclass fill a fresh list through AddSortDescriptor, so its
            // default order applies only when the user picked none.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>();
                AddSortDescriptor(sortDescriptors);
            }

            // Storage info is fetched per request. Its WindowsCode widens the filter below, and
            // its StorageType decides the link target.
            DocumentInfo document = GetDocumentInfo(matchId);
            string storageWindowsCode = document.WindowsCode;
            // For URL storage the view gets the attribute text target='_blank'; for any other
            // storage type it gets an empty string.
            ViewBag.Target = document.StorageInfo.StorageType == DocStorageTypeEnum.URL ? "target='_blank'" : string.Empty;

            // The OR group matches rows whose Id equals matchId, or whose Document.WindowsCode
            // equals the storage code when one is Assigned. For example, matchId 5 with code "X"
            // gives Id == 5 OR Document.WindowsCode == "X".
            CompositeFilterDescriptor descriptors = new CompositeFilterDescriptor
            {
                LogicalOperator = FilterCompositionLogicalOperator.Or
            };
            descriptors.FilterDescriptors.Add(new FilterDescriptor("Id", FilterOperator.IsEqualTo, matchId));
            if (storageWindowsCode.Assigned())
            {
                descriptors.FilterDescriptors.Add(new FilterDescriptor("Document.WindowsCode", FilterOperator.IsEqualTo, storageWindowsCode));
            }
            // The group is appended next to any filters the grid already sent, and the subclass
            // hook can then add more for the same matchId.
            command.FilterDescriptors.Add(descriptors);
            AddFilterDescriptor(command.FilterDescriptors, matchId);

            // Paging uses the grid's Page and PageSize. The chosen sort list is passed along, and
            // the result is wrapped as NGridData named "DocumentList".
            var list = CommonDAO.GetEntitiesByFilterAlias<T>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<T>("DocumentList", list));
        }

        /// <summary>
        /// Get new document entity page
        /// </summary>
        /// <returns>View model</returns>
        public virtual ActionResult AddDocument(int? matchId)
        {
            // Clearing ModelState keeps the new form free of validation errors left from binding
            // the GET request. The page then starts with an empty TempFiles dictionary.
            ModelState.Clear();
            ViewBag.TempFiles = new Dictionary<string, string>();
            // Builds a blank T with a new TD and TG attached, so the view can bind nested Document
            // and Document.DocumentGroup fields. Each instance is created through
            // Activator.CreateInstance and cast with as.
            NDocumentMatchEntity entity = Activator.CreateInstance(typeof(T)) as NDocumentMatchEntity;
            if (entity != null)
            {
                entity.Id = matchId.Value;
                entity.DocumentId = 0;
                entity.Document = Activator.CreateInstance(typeof(TD)) as NDocumentEntity;
                if (entity.Document != null)
                {
                    entity.Document.DocumentGroup = Activator.CreateInstance(typeof(TG)) as NDocumentGroupEntity;
                }
            }
            return View(AddDocumentViewName, entity);
        }

        /// <summary>
        /// Add document method
        /// </summary>
        /// <param name="entity">Entity with document</param>
        /// <param name="tempFiles">temp files</param>
        /// <returns>View model</returns>
        [HttpPost]
        public virtual ActionResult AddDocument(T entity, string tempFiles)
        {
            // CheckModel runs before the file check. Both can add errors, and ModelState.IsValid
            // is read only after both have run.
            var documentInfo = GetDocumentInfo(entity.Id);
            CheckModel(entity, documentInfo);
            // A missing or zero-length tempFiles string adds a model-level error (empty key) with
            // the translated file-required message.
            if (tempFiles.NotAssigned() || tempFiles.Length == 0) { ModelState.AddModelError("", LangCommon.FileRequired.Translate()); }
            if (ModelState.IsValid)
            {
                JavaScriptSerializer ser = new JavaScriptSerializer();
                // The posted JSON is deserialized to dynamic. The other actions read each entry
                // through its "fileName" and "tempFile" keys.
                var deserializedTempFiles = ser.Deserialize<dynamic>(tempFiles);

                // On success the client receives a script call to
                // DocumentTransactionInsertCompleted with the entity ID. On failure the add view
                // is rendered again with the entity, so the errors show.
                DocumentDAO.AddDocument<T, TD>(entity, deserializedTempFiles, documentInfo);

                AddSuccessNotification();
                return JavaScript(string.Format("DocumentTransactionInsertCompleted({0});", entity.Id));
            }
            return View(AddDocumentViewName, entity);
        }

        /// <summary>
        /// Saves temp file.
        /// </summary>
        public ActionResult SaveTemp(HttpPostedFileBase documentAttach, string tempFiles)
        {
            // Prefers the bound documentAttach parameter and falls back to the first file in
            // Request.Files. With no file at all, the action returns empty content.
            HttpPostedFileBase file = documentAttach.Assigned() ? documentAttach : Request.Files.Count > 0 ? Request.Files[0] : null;

            if (file.Assigned())
            {
                // Some browsers send file names with full path. We are only interested in the file name.
                var tempFile = Path.GetTempFileName();
                var fileName = Path.GetFileName(file.FileName);
                // Path.GetTempFileName has just created a unique empty file in the temp folder,
                // and the upload is written over it.
                file.SaveAs(tempFile);
                JavaScriptSerializer ser = new JavaScriptSerializer();
                var deserializedTempFiles = ser.Deserialize<dynamic>(tempFiles);
                // Only the short temp name goes back to the client. Later actions rebuild the full
                // path with Path.GetTempPath plus Path.GetFileName, which drops any directory
                // part. order is the current entry count: with two files already listed, the new
                // file gets order 2.
                return Json(new { fileName = fileName, tempFileName = Path.GetFileName(tempFile), order = ((System.Collections.ICollection)deserializedTempFiles).Count }, "text/plain");
            }

            // Return an empty string to signify success
            return Content("");
        }

        /// <summary>
        /// Saves temp file for edit page.
        /// </summary>
        public ActionResult SaveTempForEdit(HttpPostedFileBase documentAttach, string tempFiles)
        {
            // The edit variant keeps one replacement file. If tempFiles already lists entries, the
            // temp file of the first entry is deleted before the new name is returned, and order
            // is always 0.
            HttpPostedFileBase file = documentAttach.Assigned() ? documentAttach : Request.Files.Count > 0 ? Request.Files[0] : null;

            if (file.Assigned())
            {
                // Some browsers send file names with full path. We are only interested in the file name.
                var tempFile = Path.GetTempFileName();
                var fileName = Path.GetFileName(file.FileName);
                file.SaveAs(tempFile);
                JavaScriptSerializer ser = new JavaScriptSerializer();
                var deserializedTempFiles = ser.Deserialize<dynamic>(tempFiles);

                if (((System.Collections.ICollection)deserializedTempFiles).Count > 0)
                {
                    var tempPath = Path.GetTempPath();
                    // For example, an entry whose tempFile is "tmpA1.tmp" resolves to that name
                    // inside Path.GetTempPath before it is deleted.
                    var oldTempFile = Path.Combine(tempPath, Path.GetFileName((string)deserializedTempFiles[0]["tempFile"]));
                    System.IO.File.Delete(oldTempFile);
                }

                return Json(new { fileName = fileName, tempFileName = Path.GetFileName(tempFile), order = 0 }, "text/plain");
            }

            // Return an empty string to signify success
            return Content("");
        }

        /// <summary>
        /// Removes temp file.
        /// </summary>
        public ActionResult RemoveTemp(string[] fileNames, string tempFiles, int index)
        {
            // index is a zero-based position in the deserialized tempFiles list. The entry's temp
            // file is deleted, and its fileName, short temp name and index are echoed back so the
            // client can drop that entry.
            JavaScriptSerializer ser = new JavaScriptSerializer();
            var deserializedTempFiles = ser.Deserialize<dynamic>(tempFiles);
            var tempPath = Path.GetTempPath();

            var fileName = deserializedTempFiles[index]["fileName"];
            var oldTempFile = Path.Combine(tempPath, Path.GetFileName((string)deserializedTempFiles[index]["tempFile"]));
            System.IO.File.Delete(oldTempFile);
            return Json(new { fileName = fileName, tempFileName = Path.GetFileName(oldTempFile), order = index }, "text/plain");
        }

        /// <summary>
        /// Close document with delete temp files
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="tempFiles">Document files</param>
        /// <returns>Js</returns>
        [HttpPost]
        public ActionResult CloseDocument(T entity, string tempFiles)
        {
            // Each temp file listed in tempFiles is deleted from the temp folder. The action then
            // returns a script that calls closeDocumentWindow.
            JavaScriptSerializer ser = new JavaScriptSerializer();
            var deserializedTempFiles = ser.Deserialize<dynamic>(tempFiles);
            var tempPath = Path.GetTempPath();
            if (tempFiles.Assigned())
            {
                foreach (var file in deserializedTempFiles)
                {
                    var oldTempFile = Path.Combine(tempPath, Path.GetFileName((string)file["tempFile"]));
                    System.IO.File.Delete(oldTempFile);
                }
            }
            return JavaScript("closeDocumentWindow();");
        }

        /// <summary>
        /// Get edit document page
        /// </summary>
        /// <param name="matchId">Match ID</param>
        /// <param name="documentId">Document ID</param>
        /// <returns>View model</returns>
        public virtual ActionResult EditDocument(int documentId, int matchId)
        {
            // Builds a key object carrying DocumentId and Id and passes it to BaseDAO.Get<T> to
            // load the stored link. Because the result is cast with as T, a result of another type
            // reaches the view as a null model.
            NDocumentMatchEntity parentEntity = Activator.CreateInstance(typeof(T)) as NDocumentMatchEntity;
            if (parentEntity != null)
            {
                parentEntity.DocumentId = documentId;
                parentEntity.Id = matchId;
                T entity = BaseDAO.Get<T>(parentEntity) as T;
                return View(EditDocumentViewName, entity);
            }
            return View(EditDocumentViewName, parentEntity);
        }

        /// <summary>
        /// Edits document
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="tempFiles">Temp files</param>
        /// <returns>Js</returns>
        [HttpPost]
        public ActionResult EditDocument(T entity, string tempFiles)
        {
            // Follows the add POST, but no uploaded file is required. tempFiles goes to
            // DocumentDAO.EditDocument<TD> together with the storage info.
            var documentInfo = GetDocumentInfo(entity.Id);
            CheckModel(entity, documentInfo);
            if (ModelState.IsValid)
            {
                JavaScriptSerializer ser = new JavaScriptSerializer();
                var deserializedTempFiles = ser.Deserialize<dynamic>(tempFiles);

                DocumentDAO.EditDocument<TD>(entity, deserializedTempFiles, documentInfo);

                AddSuccessNotification();
                return JavaScript(string.Format("DocumentTransactionInsertCompleted({0});", entity.Id));
            }
            return View(EditDocumentViewName, entity);
        }

        /// <summary>
        /// Check and handle some properties of model
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="documentInfo">Document info</param>
        public virtual void CheckModel(T entity, DocumentInfo documentInfo)
        {
            // A group Code of 0 clears the group object and DocumentGroupId, and removes the
            // ModelState entry for Document.DocumentGroup.Code, so a binding error on that key
            // cannot block the save. Any other code is copied into DocumentGroupId.
            if (entity.Document.DocumentGroup.Code == 0)
            {
                entity.Document.DocumentGroup = null;
                ModelState.Remove("Document.DocumentGroup.Code");
                entity.Document.DocumentGroupId = null;
            }
            else
            {
                entity.Document.DocumentGroupId = entity.Document.DocumentGroup.Code;
            }

            // For URL storage, a storage UserName that is not Assigned adds a translated
            // model-level error, which stops both the add and the edit save.
            if (documentInfo.StorageInfo.StorageType == DocStorageTypeEnum.URL)
            {
                if (documentInfo.StorageInfo.UserName.NotAssigned() || documentInfo.StorageInfo.UserName.NotAssigned())
                {
                    ModelState.AddModelError("", LangCommon.WebDavInfoIncomplate.Translate());
                }
            }
        }

        /// <summary>
        /// Delete document
        /// </summary>
        /// <param name="matchId">Match ID</param>
        /// <param name="documentId">Document ID</param>
        /// <returns>View model</returns>
        public virtual ActionResult DeleteDocument(int matchId, int documentId)
        {
            // The GET only builds a bare T carrying the two IDs for the confirmation view. Nothing
            // is loaded from storage here.
            NDocumentMatchEntity entity = Activator.CreateInstance(typeof(T)) as NDocumentMatchEntity;

            if (entity != null)
            {
                entity.DocumentId = documentId;
                entity.Id = matchId;
            }

            return View(DeleteDocumentViewName, entity);
        }

        /// <summary>
        /// Delete document method
        /// </summary>
        /// <param name="documentId">Document id</param>
        /// <returns>View model</returns>
        [HttpPost]
        public virtual ActionResult DeleteDocument(int matchId, int documentId, FormCollection collection)
        {
            // Deletion is passed to DocumentDAO with fresh storage info for matchId. The returned
            // script uses the same client callback as add and edit, with matchId.
            DocumentDAO.DeleteDocument<T, TD>(matchId, documentId, GetDocumentInfo(matchId));

            AddSuccessNotification();
            return JavaScript(string.Format("DocumentTransactionInsertCompleted({0});", matchId));
        }

        /// <summary>
        /// Show document method
        /// </summary>
        /// <param name="documentId">Document id</param>
        /// <returns>Http stream</returns>
        public virtual ActionResult ViewDocument(int documentId)
        {
            try
            {
                // Loads TD by ID and serves it according to StorageType. LOCALDISK reads the file
                // at the DecodeFrom64 form of Path and returns it with a MIME type from FileType
                // and FileName as the download name. An unassigned path or a zero-length file
                // falls through to the not-found view.
                NDocumentEntity entity = (NDocumentEntity)BaseDAO.Get<TD>(documentId);
                switch (entity.StorageType)
                {
                    case DocStorageTypeEnum.LOCALDISK:

                        if (!entity.Path.NotAssigned())
                        {
                            var fileContent = System.IO.File.ReadAllBytes(DocumentDAO.DecodeFrom64(entity.Path));
                            if (fileContent.Length != 0)
                            {
                                return File(fileContent, DocumentDAO.GetMimeType(entity.FileType), entity.FileName);
                            }
                        }
                        break;
                    case DocStorageTypeEnum.URL:

                        // For URL storage the response redirects to the DecodeFrom64 form of Path.
                        Response.Redirect(DocumentDAO.DecodeFrom64(entity.Path));
                        break;
                    default:
                        // Any other storage type serves the bytes held in the entity's Content,
                        // with the same MIME lookup and file name.
                        return File(entity.Content, DocumentDAO.GetMimeType(entity.FileType), entity.FileName);
                }

                ViewBag.NotFoundUrl = GetNotFoundImageUrl();
                return View("Document/ViewDocument");
            }
            catch
            {
                ViewBag.NotFoundUrl = GetNotFoundImageUrl();
                return View("Document/ViewDocument");
            }
        }

        /// <summary>
        /// Document list view name
        /// </summary>
        protected virtual string DocumentListViewName
        {
            // All four view names are virtual and default to paths under "Document/", so a
            // subclass can replace any single page without touching the actions.
            get { return "Document/DocumentList"; }
        }

        /// <summary>
        /// Add document view name
        /// </summary>
        protected virtual string AddDocumentViewName
        {
            get { return "Document/AddDocument"; }
        }

        /// <summary>
        /// Edit document view name
        /// </summary>
        protected virtual string EditDocumentViewName
        {
            get { return "Document/EditDocument"; }
        }

        /// <summary>
        /// Delete document view name
        /// </summary>
        protected virtual string DeleteDocumentViewName
        {
            get { return "Document/DeleteDocument"; }
        }

        /// <summary>
        /// Add filter desciptor
        /// </summary>
        /// <param name="filters">Filter list</param>
        /// <param name="matchId">Match ID</param>
        protected virtual void AddFilterDescriptor(IList<IFilterDescriptor> filters, int matchId) { }

        /// <summary>
        /// Add sort desciptor
        /// </summary>
        /// <param name="sortDescriptors">SortDescriptor list</param>
        protected abstract void AddSortDescriptor(IList<SortDescriptor> sortDescriptors);

        /// <summary>
        /// Get controller name
        /// </summary>
        /// <returns>Controller name</returns>
        protected abstract string GetControllerName();

        /// <summary>
        /// Get grid width
        /// </summary>
        /// <returns>Integer value</returns>
        protected abstract int GetGridWidth();

        /// <summary>
        /// Get not found image url
        /// </summary>
        protected abstract string GetNotFoundImageUrl();

        /// <summary>
        /// Get document info
        /// </summary>
        protected abstract DocumentInfo GetDocumentInfo(int matchId);

        /// <summary>
        /// Show or hide document group
        /// </summary>
        protected abstract bool ShowDocumentGroup();
    }
}
