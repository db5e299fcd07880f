/*
 * Handles CV documents attached to a resume, using the shared document controller with CV entity
 * types. The GET add action calls ResumeDAO.DeleteCvDocument for the match id, then builds an
 * empty document model whose description comes from GetDocDesc. The POST add action validates the
 * entity and the uploaded temp-file JSON. When valid, it passes both to Add_Document_To_INDEX
 * together with the info from GetDocumentInfo and returns a client callback; otherwise it rebuilds
 * the same empty model. GetDocumentInfo stores documents in the database under the current user's
 * account id.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Enums.Common;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib.Authorization.Entity;
using System.Web.Script.Serialization;
using System.Data.Common;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
#endregion

namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeCvDocumentController : HRDocumentController<CvDocumentEntity, DocumentEntity, DocumentGroupEntity> 
    {
        public ActionResult ListCvDocuments(int id)
        {
            // The view reads this id from ViewBag to know which resume's documents to list.
            ViewBag.Id = id;
            return View();
        }

        protected override string GetControllerName()
        {
            // The relative path lets the base controller resolve views and routes under the
            // Recruit area.
            return "../Recruit/ResumeCvDocument";
        }

        public override ActionResult AddDocument(int? matchId)
        {
            ModelState.Clear();
            ViewBag.ShowDocumentGroup = "False";

            Dictionary<string, string> tempFiles = new Dictionary<string, string>();
            // DeleteCvDocument runs before the new model is built, even when the form is later
            // cancelled.
            ResumeDAO.DeleteCvDocument(matchId);
            ViewBag.TempFiles = tempFiles;

            var model = Activator.CreateInstance(typeof(CvDocumentEntity)) as NDocumentMatchEntity;

            if (model != null)
            {
                // matchId must have a value here; a null id makes .Value throw.
                model.Id = matchId.Value;
                model.DocumentId = 0;
                model.Document = Activator.CreateInstance(typeof(DocumentEntity)) as NDocumentEntity;

                if (model.Document != null)
                {
                    // The description is prefilled, so the user sees a suggested name such as
                    // "CvName-CvSurname_Resume_3".
                    model.Document.Description = GetDocDesc(model.Id);
                    model.Document.DocumentGroup = Activator.CreateInstance(typeof(DocumentGroupEntity))as NDocumentGroupEntity;
                }
            }

            return View("Document/AddDocument", model);
        }


        [HttpPost]
        public override ActionResult AddDocument(CvDocumentEntity entity, string tempFiles)
        {
            var info = GetDocumentInfo(entity.Id);
            CheckModel(entity, info);

            // A missing or empty tempFiles string adds a model error, so ModelState.IsValid fails
            // and the form is shown again.
            if (tempFiles.NotAssigned() || tempFiles.Length == 0)
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangCommon.DocumentNotFoundError2));
            }

            if (ModelState.IsValid)
            {
                var serializer = new JavaScriptSerializer();
                // tempFiles is JSON built on the client; it is deserialized to a dynamic object
                // and handed on as is.
                var deserializedResult = serializer.Deserialize<dynamic>(tempFiles);
                Add_Document_To_INDEX(entity, info, deserializedResult);
                AddSuccessNotification();
                // The client runs DocumentTransactionInsertCompleted with the resume id instead of
                // rendering a view.
                return JavaScript(String.Format("DocumentTransactionInsertCompleted({0});", entity.Id));
            }

            ViewBag.ShowDocumentGroup = "False";

            var model = Activator.CreateInstance(typeof(CvDocumentEntity)) as NDocumentMatchEntity;

            if (model != null)
            {
                model.Id = entity.Id;
                model.DocumentId = 0;
                model.Document = Activator.CreateInstance(typeof(DocumentEntity)) as NDocumentEntity;

                if (model.Document != null)
                {
                    model.Document.Description = GetDocDesc(model.Id);
                    model.Document.DocumentGroup = Activator.CreateInstance(typeof(DocumentGroupEntity)) as NDocumentGroupEntity;
                }
            }
            return View("Document/AddDocument", model);
        }

        private static string GetDocDesc(int id)
        {
            // The count is the number of documents already stored for this id plus one; with two
            // stored, the suffix is 3. A CvEntity must exist for the id.
            int count = BaseDAO.Count<CvDocumentEntity>(m => m.Id == id) + 1;
            CvEntity cv = BaseDAO.Get<CvEntity>(id);
            return String.Format("{0}-{1}_{2}_{3}", cv.CvName, cv.CvSurname, NLanguageResource.Translate(LangRecruit.Resume), count) ;
        }

        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            // Every document here is a CV, so matchId is ignored.
            return DocumentTableTypeEnum.Cv;
        }


        protected override DocumentInfo GetDocumentInfo(int matchId)
        {
            // UserId is the logged-on user's AccountUserId when it has a value, otherwise
            // LogonDetail.Current.UserId.
            var info = new DocumentInfo
            {
                StorageInfo = new StorageInfo
                              {
                                  StorageType = DocStorageTypeEnum.DataBase
                              },
                TableTypeId = 27,
                UserId = !((HRUserPEntity) LogonDetail.Current.UserInfo).AccountUserId.HasValue
                             ? LogonDetail.Current.UserId
                             : ((HRUserPEntity) LogonDetail.Current.UserInfo).AccountUserId.Value,
                WindowsCode = String.Empty
            };

            return info;
        }
    }
}
