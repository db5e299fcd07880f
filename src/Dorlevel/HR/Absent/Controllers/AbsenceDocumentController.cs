using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Web.Mvc;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace Dorlevel.HR.Absent.Controllers
{
    public class AbsenceDocumentController :
        HRDocumentController<
        AbsenteeDocumentEntity,
        DocumentEntity,
        DocumentGroupEntity>
    {
        protected override string GetControllerName()
        {
            return "../Absent/AbsenceDocument";
        }

        public ActionResult AbsenceDocumentGroupWarning()
        {
            return View();
        }

        public override ActionResult AddDocument(int? matchId)
        {
            ModelState.Clear();
            var tempFiles = new Dictionary<string, string>();

            ViewBag.ShowDocumentGroup = false;
            ViewBag.ShowDocumentDate = false;
            ViewBag.ShowDocumentDesc = false;

            // Without a configured absence document group, no form is built; the popup is closed
            // and a warning shown instead.
            if (SettingsHelper.Instance.AbsenceDocumentGroupId == 0)
                return JavaScript("Dorlevel.Window.close();warningPopup();");

            ViewBag.TempFiles = tempFiles;

            var entity = Activator.CreateInstance(
                typeof(AbsenteeDocumentEntity)) as NDocumentMatchEntity;

            if (entity != null)
            {
                // matchId must have a value here; Value throws InvalidOperationException when it
                // is null.
                entity.Id = matchId.Value;
                entity.DocumentId = 0;
                entity.Document = Activator.CreateInstance(typeof(DocumentEntity)) as NDocumentEntity;

                if (entity.Document != null)
                {
                    entity.Document.DocumentDate =
                        DateTime.Now;

                    entity.Document.DocumentGroup = Activator.CreateInstance(typeof(DocumentGroupEntity)) as NDocumentGroupEntity;
                    // The group is fixed from settings and hidden in the form, so the user cannot
                    // choose another one.
                    entity.Document.DocumentGroupId = SettingsHelper.Instance.AbsenceDocumentGroupId;

                    if (entity.Document.DocumentGroup != null)
                        entity.Document.DocumentGroup.Id = SettingsHelper.Instance.AbsenceDocumentGroupId;
                }
            }

            return View("Document/AddDocument", entity);
        }

        [HttpPost]
        public override ActionResult AddDocument(
            AbsenteeDocumentEntity entity,
            string tempFiles)
        {
            var documentInfo = GetDocumentInfo(entity.Id);

            CheckModel(entity, documentInfo);

            // Runs after CheckModel so every entry under this key is cleared before IsValid is
            // read; the group is not posted by the form.
            ModelState.Remove("Document.DocumentGroup");

            // A null or empty tempFiles means nothing was uploaded, which fails validation.
            if (tempFiles.NotAssigned() || tempFiles.Length == 0)
                ModelState.AddModelError("", NLanguageResource.Translate(
                    LangCommon.HR_DocumentUpload_Warning));

            if (ModelState.IsValid)
            {
                // The date field is hidden, so the stored date is always the server time of the
                // save.
                entity.Document.DocumentDate = DateTime.Now;

                // Parsed only after validation, so an empty tempFiles string is never
                // deserialized.
                dynamic json = new JavaScriptSerializer()
                .Deserialize<object>(tempFiles);

                Add_Document_To_INDEX(
                    entity,
                    documentInfo,
                    json);

                AddSuccessNotification();

                return JavaScript(string.Format(
                    "DocumentTransactionInsertCompleted({0});", entity.Id));
            }

            ViewBag.ShowDocumentGroup = false;
            ViewBag.ShowDocumentDate = false;
            ViewBag.ShowDocumentDesc = false;

            // On failure a fresh model is rebuilt, as in the GET action, keeping only the posted
            // match Id.
            var model = Activator.CreateInstance(
                typeof(AbsenteeDocumentEntity)) as NDocumentMatchEntity;

            if (model != null)
            {
                model.Id = entity.Id;
                model.DocumentId = 0;
                model.Document = Activator.CreateInstance(typeof(DocumentEntity)) as NDocumentEntity;

                if (model.Document != null)
                {
                    model.Document.DocumentDate =
                        DateTime.Now;

                    model.Document.DocumentGroup = Activator.CreateInstance(
                        typeof(DocumentGroupEntity)) as NDocumentGroupEntity;

                    model.Document.DocumentGroupId = SettingsHelper.Instance.AbsenceDocumentGroupId;

                    if (model.Document.DocumentGroup != null)
                        model.Document.DocumentGroup.Id = SettingsHelper.Instance.AbsenceDocumentGroupId;
                }
            }

            return View("Document/AddDocument", model);
        }

        public override ActionResult EditDocument(int documentId, int matchId)
        {
            var entity = Activator.CreateInstance(
                typeof(AbsenteeDocumentEntity)) as NDocumentMatchEntity;

            ViewBag.ShowDocumentGroup = false;
            ViewBag.ShowDocumentDate = false;
            ViewBag.ShowDocumentDesc = false;

            if (entity != null)
            {
                entity.DocumentId = documentId;
                entity.Id = matchId;

                // Loads the stored record by document and match Id.
                var model = BaseDAO.Get<AbsenteeDocumentEntity>(entity);

                return View(EditDocumentViewName, model);
            }

            return View(EditDocumentViewName, entity);
        }

        protected override int GetGridWidth()
        {
            return 1000;
        }

        protected override DocumentTableTypeEnum GetDocumentTableType(
            int matchId)
        {
            // Always Absentee, whatever matchId is.
            return DocumentTableTypeEnum.Absentee;
        }
    }
}
