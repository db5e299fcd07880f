/*
 * Handles adding, editing and deleting the up to three language entries stored directly on a CV
 * record, each entry being a numbered set of fields (slot 1, 2 or 3) chosen by the uniId
 * parameter. The GET actions load the CV and pass the slot number to the view through
 * ViewBag.uniId. The POST actions first reject a missing language code and then reject a code
 * already held by another slot. Only after both checks pass does Language copy the posted slot's
 * fields onto the stored CV for saving. Successful posts return a script calling Refresh('2')
 * instead of a view.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Administration;
using Dorlevel.HR.Entity.Recruit;
using NFramework = Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;


namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeLanguageController : NHrController
    {
        #region Edit
        /// <summary>
        /// Loads the CV whose languages are listed; an id of 0 skips the database and renders an
        /// empty CvEntity.
        /// </summary>
        public ActionResult ListLanguage(int id)
        {

            CvEntity cvEntity = new CvEntity();
            if (id != 0)
            {
                cvEntity = BaseDAO.Get<CvEntity>(id);
            }

            return View(cvEntity);
        }
        #endregion

        #region Add
      
        /// <summary>
        /// Picks the first empty slot for the new language: with slot 1 filled and slot 2 null,
        /// uniId becomes 2; with all three filled, uniId is left unset and an error is added
        /// instead.
        /// </summary>
        public ActionResult Add(int id)
        {
            CvEntity cvEntity = BaseDAO.Get<CvEntity>(id);

            if (cvEntity.Language1Code == null)
            { 
                ViewBag.uniId = 1;
            }
            else if (cvEntity.Language2Code == null)
            {
                ViewBag.uniId = 2;
            }
            else if (cvEntity.Language3Code == null)
            {
                ViewBag.uniId = 3;
            }
            else
            {
                ModelState.AddModelError("", NFramework.NLanguageResource.Translate(LangRecruit.EXIST_LANGUAGE));
            }
            return View(cvEntity);
        }

        [HttpPost]
        public ActionResult Add(CvEntity entity, int id, int uniId)
        {
           // Set before validation so every returned view still knows which slot it is editing.
           ViewBag.uniId = uniId;

            if (LanguageNameIsNull(entity, uniId))
            {
                // Drops any binding error keyed "Code" so only the translated message below is
                // shown.
                ModelState.Remove("Code");
                ModelState.AddModelError("", string.Format(NFramework.NLanguageResource.Translate(LangRecruit.LANGUAGENAME_FORBIDDEN)));
                return View(entity);
            }

            if (ModelState.IsValid)
            {
                // Duplicate check runs only after the code is known to be present and the model is
                // valid.
                if (ExistLanguage(entity, uniId))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Name", string.Format(NFramework.NLanguageResource.Translate(LangHRCommon.AYNI_COK_GIRILEMEZ), "Aynı " + NFramework.NLanguageResource.Translate(LangEmployee.LANGUAGE)));
                    return View(entity);
                }
                else
                {
                    // Merges just the chosen slot into the stored CV, so the other two slots keep
                    // their saved values.
                    CvEntity cvEntity = Language(entity, uniId);
                    BaseDAO.SaveOrUpdate(cvEntity);

                    AddSuccessNotification();
                    // The success response is script, not markup, so the caller is expected to run
                    // it to refresh the page.
                    return JavaScript(string.Format("Refresh('{0}');", "2"));
                }
            }

            return View();
        }
        #endregion

        #region Edit

        /// <summary>
        /// The slot number comes from the caller here, unlike Add, which derives it from the first
        /// empty slot.
        /// </summary>
        public ActionResult Edit(int id, int uniId)
        {
            ViewBag.uniId = uniId;
            CvEntity cvEntity = BaseDAO.Get<CvEntity>(id);
            return View(cvEntity);
        }

        [HttpPost]
        public ActionResult Edit(CvEntity model, int uniId)
        {
            CvEntity entity = BaseDAO.Get<CvEntity>(model.CvId);

            if (LanguageNameIsNull(model, uniId))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("", string.Format(NFramework.NLanguageResource.Translate(LangRecruit.LANGUAGENAME_FORBIDDEN)));
                return View(model);
            }

            if (ModelState.IsValid)
            {
                // Compares against the other slots as saved in the database, so the edited slot's
                // own old code never counts as a duplicate.
                if (ExistLanguage(model, uniId))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Name", string.Format(NFramework.NLanguageResource.Translate(LangHRCommon.AYNI_COK_GIRILEMEZ), "Aynı " + NFramework.NLanguageResource.Translate(LangEmployee.LANGUAGE)));
                    return View(model);
                }
                else
                {


                    CvEntity cvEntity = Language(model, uniId);

                    // Update rather than SaveOrUpdate, since the CV returned by Language was
                    // loaded from the database.
                    BaseDAO.Update(cvEntity);
                    AddSuccessNotification();
                    return JavaScript(string.Format("Refresh('{0}');", "2"));
                }
            }

            return View(model);
        }

        #endregion

        /// <summary>
        /// True only when the slot named by uniId has a null code; any uniId outside 1 to 3 yields
        /// false, so those posts pass this check.
        /// </summary>
        public bool LanguageNameIsNull(CvEntity entity, int uniId)
        {
            if (uniId == 1)
            {
                if (entity.Language1Code == null)
                    return true;
            }
            else if (uniId == 2)
            {
                if (entity.Language2Code == null)
                    return true;
            }
            else if (uniId == 3)
            {
                if (entity.Language3Code == null)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Counts stored CVs with the same CvId whose other two slot codes match the posted code
        /// for slot uniId; e.g. posting slot 2 with the code already saved in slot 1 gives a count
        /// of 1 and returns true. An unknown uniId returns false.
        /// </summary>
        public bool ExistLanguage(CvEntity entity, int uniId)
        {
            CvEntity cvEntity = BaseDAO.Get<CvEntity>(entity.CvId);
            if (uniId == 1)
            {
                if (BaseDAO.Count<CvEntity>(m => m.CvId == entity.CvId && (m.Language2Code == entity.Language1Code || m.Language3Code == entity.Language1Code)) > 0)
                {
                    return true;
                }
            }
            else if (uniId == 2)
            {
                if (BaseDAO.Count<CvEntity>(m => m.CvId == entity.CvId && (m.Language1Code == entity.Language2Code || m.Language3Code == entity.Language2Code)) > 0)
                {
                    return true;
                }
            }
            else if (uniId == 3)
            {
                if (BaseDAO.Count<CvEntity>(m => m.CvId == entity.CvId && (m.Language1Code == entity.Language3Code || m.Language2Code == entity.Language3Code)) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads the stored CV and overwrites the eight fields of one slot (code, learned place,
        /// and reading, speaking and writing values with their codes) from the posted entity; for
        /// an unknown uniId the stored CV is returned unchanged.
        /// </summary>
        public CvEntity Language(CvEntity entity, int uniId)
        { 
        CvEntity cvEntity = BaseDAO.Get<CvEntity>(entity.CvId);
        if (uniId == 1)
        {
            cvEntity.Language1Code = entity.Language1Code;
            cvEntity.Language1LearnedPlace = entity.Language1LearnedPlace;
            cvEntity.Language1Reading = entity.Language1Reading;
            cvEntity.Language1ReadingCode = entity.Language1ReadingCode;
            cvEntity.Language1Speaking = entity.Language1Speaking;
            cvEntity.Language1SpeakingCode = entity.Language1SpeakingCode;
            cvEntity.Language1Writing = entity.Language1Writing;
            cvEntity.Language1WritingCode = entity.Language1WritingCode;
        }
        else if (uniId == 2)
        {
            cvEntity.Language2Code = entity.Language2Code;
            cvEntity.Language2LearnedPlace = entity.Language2LearnedPlace;
            cvEntity.Language2Reading = entity.Language2Reading;
            cvEntity.Language2ReadingCode = entity.Language2ReadingCode;
            cvEntity.Language2Speaking = entity.Language2Speaking;
            cvEntity.Language2SpeakingCode = entity.Language2SpeakingCode;
            cvEntity.Language2Writing = entity.Language2Writing;
            cvEntity.Language2WritingCode = entity.Language2WritingCode;
        }
        else if (uniId == 3)
        {
            cvEntity.Language3Code = entity.Language3Code;
            cvEntity.Language3LearnedPlace = entity.Language3LearnedPlace;
            cvEntity.Language3Reading = entity.Language3Reading;
            cvEntity.Language3ReadingCode = entity.Language3ReadingCode;
            cvEntity.Language3Speaking = entity.Language3Speaking;
            cvEntity.Language3SpeakingCode = entity.Language3SpeakingCode;
            cvEntity.Language3Writing = entity.Language3Writing;
            cvEntity.Language3WritingCode = entity.Language3WritingCode;
        }
            return cvEntity;
        }
        #region Delete
        /// <summary>
        /// The confirmation view needs only the CV id and slot, so no database read happens here.
        /// </summary>
        public ActionResult Delete(int id, int uniId)
        {
            ViewBag.uniId = uniId;
            return View(new CvEntity() { CvId = id });
        }

        [HttpPost]
        public ActionResult Delete(int id, int uniId, FormCollection collection)
        {
            // The CV is reloaded by id so the clear below applies to the saved record, not to
            // posted form values.
            CvEntity cvEntity = BaseDAO.Get<CvEntity>(id);

            if (ModelState.IsValid)
            {
                // Sets to null the code, learned place, and reading, speaking and writing values
                // of the chosen slot; the reading, speaking and writing code fields are not
                // touched here.
                if (uniId == 1)
                {
                    cvEntity.Language1Code = null;
                    cvEntity.Language1LearnedPlace = null;
                    cvEntity.Language1Reading = null;
                    cvEntity.Language1Speaking = null;
                    cvEntity.Language1Writing = null;
                }
                else if (uniId == 2)
                {
                    cvEntity.Language2Code = null;
                    cvEntity.Language2LearnedPlace = null;
                    cvEntity.Language2Reading = null;
                    cvEntity.Language2Speaking = null;
                    cvEntity.Language2Writing = null;
                }
                else if (uniId == 3)
                {
                    cvEntity.Language3Code = null;
                    cvEntity.Language3LearnedPlace = null;
                    cvEntity.Language3Reading = null;
                    cvEntity.Language3Speaking = null;
                    cvEntity.Language3Writing = null;
                }
            }

            // Update and the success notification run whether or not a slot was cleared above.
            BaseDAO.Update(cvEntity);
            AddSuccessNotification();
            return JavaScript(string.Format("Refresh('{0}');", "2"));
        }
        #endregion






    }
}
