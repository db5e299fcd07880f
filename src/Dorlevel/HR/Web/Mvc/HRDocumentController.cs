/*
 * Supplies a generic MVC controller that lists, adds and deletes documents attached to a matched
 * record and keeps a search index in step with those changes. An add request carries uploaded temp
 * files as JSON; AddDocument validates it, and Add_Document_To_INDEX either saves each file itself
 * in one transaction and sends the result to the search engine, or hands the work to DocumentDAO.
 * Company documents can then queue a single background notification task. Deletion removes the
 * stored document first and then drops its index entry. GetDocumentInfo, built from the subclass's
 * table type, fixes the storage type, table type and user for every add and delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SharedViews.Controllers;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.Helpers;
using Dorlevel.HR.AJM;
using Dorlevel.HR.Business.AJM;
using Dorlevel.HR.Business.SearchEngine.Core.Helpers;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.SearchEngine;
using Telerik.Web.Mvc;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.Web.Mvc
{
    /// <summary>
    /// T is the link row between a record and a document, TD the stored document row and TG the
    /// document group; subclasses only have to supply the table type for a given match id.
    /// </summary>
    public abstract class HRDocumentController<T, TD, TG> : DocumentBaseController<T, TD, TG>
        where T : NDocumentMatchEntity
        where TD : NDocumentEntity
        where TG : NDocumentGroupEntity
    {
        /// <summary>
        /// Abstract olarak the DocumentTableTypeEnum döndürür
        /// </summary>
        protected abstract DocumentTableTypeEnum GetDocumentTableType(int matchId);

        protected void Add_Document_To_INDEX(T entity, DocumentInfo documentInfo, dynamic tempDic)
        {
            // GetDocumentInfo here always sets DataBase storage, so unless it is overridden again,
            // the branch depends only on whether search is enabled.
            if (SearchEngineConfiguration.Settings.SearchIsEnabled && documentInfo.StorageInfo.StorageType == DocStorageTypeEnum.DataBase)
            {
                AddDocument_CustomizedForIndexing(entity, tempDic, documentInfo);

                var serviceObj = DependencyResolver.Current.GetService<ISearchEngineBusiness>();
                // After the save loop, entity.Document holds only the last file's document, so
                // with three uploaded files only the third is passed to the index.
                serviceObj.AddDocumentToIndex(entity.Document.GetIndexDocumentFromDatabase());
            }
            else
            {
                // When search is off, or storage is not the database, the DAO stores the files and
                // nothing is indexed.
                DocumentDAO.AddDocument<T, TD>(entity, tempDic, documentInfo);
            }

        }

        protected void Delete_Document_To_INDEX(int documentId)
        {
            // When search is disabled, nothing is removed from the index and the call does
            // nothing.
            if (SearchEngineConfiguration.Settings.SearchIsEnabled)
            {
                var serviceObj = DependencyResolver.Current.GetService<ISearchEngineBusiness>();
                serviceObj.RemoveDocumentToIndex(documentId);
            }
        }

        protected void AddDocument_CustomizedForIndexing(NDocumentMatchEntity entity, dynamic tempFilesDic, DocumentInfo documentInfo)
        {
            // Every document and link row for one request is saved under a single transaction, so
            // a failure on any file leaves none of them committed.
            using (var tx = NTransaction.BeginTransaction())
            {
                try
                {
                    using (var p = new NPersister())
                    {
                        var basePath = Path.GetTempPath();

                        // Each entry is a dictionary from the deserialized JSON, read by its
                        // "tempFile" and "fileName" keys.
                        foreach (var temp in tempFilesDic)
                        {
                            // the temp file beside the others (a backslash joins no path here; as 078 DocumentBaseController finds them)
                            string filepath = Path.Combine(basePath, Path.GetFileName((string)temp["tempFile"]));
                            var fileContentInByte = System.IO.File.ReadAllBytes(filepath);

                            // A fresh TD is created for each file, so one request with several
                            // files produces several document rows sharing the same description,
                            // group and date.
                            var newDocument = Activator.CreateInstance(typeof(TD)) as NDocumentEntity;

                            if (newDocument != null)
                            {
                                newDocument.WindowsCode = documentInfo.WindowsCode;
                                newDocument.TableTypeId = documentInfo.TableTypeId;
                                newDocument.FileName = temp["fileName"];
                                newDocument.Description = entity.Document.Description;
                                var fileExtension = Path.GetExtension(newDocument.FileName);
                                // The leading dot is stripped, so "report.PDF" gives "PDF". A name
                                // with no extension gives an empty string, which is stored
                                // unchanged.
                                newDocument.FileType = fileExtension.StartsWith(".") ? fileExtension.Remove(0, 1) : fileExtension;
                                newDocument.Content = fileContentInByte;
                                newDocument.ContentLength = fileContentInByte.Length;
                                newDocument.StorageType = documentInfo.StorageInfo.StorageType;

                                // The group is set only when one is present with a nonzero code;
                                // otherwise the document stays ungrouped.
                                if (entity.Document.DocumentGroup.Assigned() && entity.Document.DocumentGroup.Code != 0)
                                {
                                    newDocument.DocumentGroupId = entity.Document.DocumentGroup.Code;
                                }

                                newDocument.InsertDate = DateTime.Now;
                                newDocument.InsertedBy = documentInfo.UserId;
                                newDocument.DocumentDate = entity.Document.DocumentDate;


                                // The document is saved first so that its Id exists before the
                                // link row refers to it.
                                p.Save(newDocument);

                                var entityDocumentMatch = Activator.CreateInstance(typeof(T)) as NDocumentMatchEntity;

                                if (entityDocumentMatch != null)
                                {
                                    entityDocumentMatch.DocumentId = newDocument.Id;
                                    // The link row takes the matched record's Id together with the
                                    // new document's Id, which ties each file to the same record.
                                    entityDocumentMatch.Id = entity.Id;
                                    p.Save(entityDocumentMatch);
                                }

                                // Each pass overwrites these values, so after the loop the entity
                                // points at the last saved document, and later steps such as the
                                // notification parameters see only that one.
                                entity.DocumentId = newDocument.Id;
                                entity.Document = newDocument;
                            }

                            // The temp file is deleted as soon as it is read, even before commit,
                            // so a later rollback does not bring back files already removed.
                            System.IO.File.Delete(filepath);
                        }

                        // The persister commits before the outer transaction commits.
                        p.Commit();
                        tx.Commit();
                    }
                }
                catch (Exception)
                {
                    // The rollback runs only while the transaction is still active, and the
                    // exception is rethrown so the caller sees the failure.
                    if (tx.IsActive)
                    {
                        tx.Rollback();
                    }
                    throw;
                }
            }
        }

        public virtual ActionResult ListDocument(int matchId)
        {
            // Every column title comes from TD or TG property metadata, and a missing display name
            // becomes an empty string so the view never receives null.
            ViewBag.MatchId = matchId;
            ViewBag.GridWidth = GetGridWidth();

            var fileNameTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "FileName").DisplayName;
            ViewBag.FileNameTitle = fileNameTitle == null ? string.Empty : fileNameTitle;

            var descriptionTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "Description").DisplayName;
            ViewBag.DescriptionTitle = descriptionTitle == null ? string.Empty : descriptionTitle;

            var insertDateTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "InsertDate").DisplayName;
            ViewBag.InsertDateTitle = insertDateTitle == null ? string.Empty : insertDateTitle;

            var groupNameTitle = MetaDataReader.GetPropertyMetaData(typeof(TG), "Name").DisplayName;
            ViewBag.GroupNameTitle = groupNameTitle == null ? string.Empty : groupNameTitle;

            var storageTypeTitle = MetaDataReader.GetPropertyMetaData(typeof(TD), "InternalStorageType").DisplayName;
            ViewBag.StorageTypeTitle = storageTypeTitle == null ? string.Empty : storageTypeTitle;

            return View(DocumentListViewName);
        }

        /// <summary>
        /// The grid width is a fixed pixel value for every derived controller.
        /// </summary>
        protected override int GetGridWidth()
        {
            return 1249;
        }

        protected override void AddSortDescriptor(IList<SortDescriptor> sortDescriptors)
        {
            // Lists sort newest first by the document's insert date.
            sortDescriptors.Add(new SortDescriptor { Member = "Document.InsertDate", SortDirection = ListSortDirection.Descending });
        }

        /// <summary>
        /// No filters are added, so the list is limited only by whatever the base query applies.
        /// </summary>
        protected override void AddFilterDescriptor(IList<IFilterDescriptor> filters, int matchId)
        {
        }

        protected override string GetNotFoundImageUrl()
        {
            return String.Empty;
        }

        protected override string GetControllerName()
        {
            return String.Empty;
        }

        protected override bool ShowDocumentGroup()
        {
            return true;
        }

        /// <summary>
        /// The match id is used only to look up the table type. The storage type is always DataBase
        /// and the windows code is always empty.
        /// </summary>
        protected override DocumentInfo GetDocumentInfo(int matchId)
        {
            var tableTypeId = GetDocumentTableType(matchId);
            var documentInfo = new DocumentInfo
            {
                StorageInfo = new StorageInfo
                {
                    StorageType = DocStorageTypeEnum.DataBase,
                },
                TableTypeId = (int)tableTypeId,
                UserId = LogonDetail.Current.UserId,
                WindowsCode = String.Empty
            };

            return documentInfo;
        }

        [HttpPost]
        public override ActionResult AddDocument(T entity, string tempFiles)
        {
            var documentInfo = GetDocumentInfo(entity.Id);
            CheckModel(entity, documentInfo);

            // An absent or empty tempFiles string adds a model error, so the request falls through
            // to redisplaying the add view.
            if (tempFiles.NotAssigned() || tempFiles.Length == 0)
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangCommon.FileMustBeSelected));
            }

            if (ModelState.IsValid)
            {
                var ser = new JavaScriptSerializer();
                // The JSON arrives as an array of objects, one per uploaded temp file.
                var temps = ser.Deserialize<dynamic>(tempFiles);

                Add_Document_To_INDEX(entity, documentInfo, temps);

                var log = "log execution has been started";
                // Only company documents can trigger an email, and only when the MailAfterDocument
                // setting is on.
                if (entity is CompanyDocumentEntity)
                {
                    if (SettingsHelper.Instance.MailAfterDocument)
                    {
                        log = "if içi//";
                        try
                        {
                            // The log string gathers a marker at each step, so the text written on
                            // failure shows how far the task setup got.
                            log += "try içi//";
                            using (var ajm = new HRAjm())
                            {
                                log += "using ajm//";
                                var prms = new Dictionary<string, object>();

                                prms["CompanyId"] = LogonDetail.Current.CompanyId;
                                // This is the last document saved in the loop, because each pass
                                // overwrites entity.DocumentId.
                                prms["DocumentId"] = entity.DocumentId;
                                log += "prms 1//";
                                prms["_AjmEntityId"] = LogonDetail.Current.CompanyId;
                                prms["_AjmSsoUserId"] = LogonDetail.Current.SsoUserId;
                                prms["_AjmSsoUsername"] = LogonDetail.Current.SsoUserName;
                                prms["_AjmSsoEncPass"] = LogonDetail.Current.SsoUserEncPassword;
                                log += "prms ajm//";
                                prms["_AjmSsoUserSid"] = LogonDetail.Current.SsoUserSid;
                                log += " logon" + LogonDetail.Current.UserId;
                                var taskInfo =
                                    new Framework.AJM.Contracts.NAjmTaskInfo
                                    {
                                        AsmQualifiedTypeName =
                                            typeof(DocumentNotification).AssemblyQualifiedName,
                                        RequiresDBConnection = false,
                                        UserID = LogonDetail.Current.UserId,
                                        ExecutionParams = prms
                                    };
                                log += "ajm task//";
                                // The task is queued to run once, starting now. If its start time
                                // is missed it is skipped rather than run late.
                                ajm.AddTask(taskInfo, DateTime.Now, null,
                                    Framework.AJM.Contracts.NAjmTaskSettingsBase.ExecType.Single, 1,
                                    Framework.AJM.Contracts.NAjmTaskSettingsBase.MisFireInstruction.Skip);
                                log += "ajm task added//";
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // The trace and exception go to a text file in the current
                                // directory, with a fixed path on the C drive used if that write
                                // throws.
                                System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\hrdocument.txt", log + ex.ToString());
                            }
                            catch (Exception)
                            {
                                System.IO.File.WriteAllText(@"c:\hrdocument.txt", log + ex.ToString());
                            }
                            AddNotification("Çalışanlara eposta gönderilemedi.", ControllerNotificationType.Failure, false);
                            // The documents are already saved at this point, so the response still
                            // calls the completion script, with a failure notice added in place of
                            // the success notice.
                            return
                                 JavaScript(String.Format("DocumentTransactionInsertCompleted({0});", entity.Id));
                        }
                    }
                }

                AddSuccessNotification();
                return JavaScript(String.Format("DocumentTransactionInsertCompleted({0});", entity.Id));
            }

            // When the model is invalid, the add view is shown again with the submitted entity.
            return View(AddDocumentViewName, entity);
        }

        [HttpPost]
        public override ActionResult DeleteDocument(int matchId, int documentId, FormCollection collection)
        {
            // The stored document is removed before its index entry, so a failure in the DAO
            // leaves the index unchanged.
            DocumentDAO.DeleteDocument<T, TD>(matchId, documentId, GetDocumentInfo(matchId));
            Delete_Document_To_INDEX(documentId);
            AddSuccessNotification();

            // The completion script is given the match id, so the client can refresh that record's
            // list.
            return JavaScript(String.Format("DocumentTransactionInsertCompleted({0});", matchId));
        }
    }
}
