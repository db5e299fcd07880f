using System.Web.Mvc;
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc.UI;

namespace Dorlevel.HR.B2E.Controllers
{
    public class SuggestionComplaintController : NHrController
    {

        public ActionResult Add()
        {
            
            return View(new SuggestionDTO());
        }

        [System.Web.Mvc.HttpPost]
        public ActionResult Add(SuggestionDTO model)
        {
            // CategoryCode is copied from the bound Category before ModelState is checked.
            // Category must be bound; a non-numeric Code throws here.
            model.CategoryCode = System.Convert.ToInt32(model.Category.Code);
            if (ModelState.IsValid)
            {
                SuggestionBiz.Add(model);
                AddSuccessNotification();
                // The client script TransactionCompleted receives "SuggestionList" and replaces a
                // redirect.
                return
                    JavaScript(
                        string.Format("TransactionCompleted('{0}');",
                                      "SuggestionList"));
            }
            return View(model);
        }

        public ActionResult Edit(int id)
        {
            var dto = SuggestionBiz.GetDto(id);
            return View(dto);
        }

        [System.Web.Mvc.HttpPost]
        public ActionResult Edit(SuggestionDTO model)
        {
            if (ModelState.IsValid)
            {
                SuggestionBiz.Edit(model);
                AddSuccessNotification();
                return
                    JavaScript(
                        string.Format("TransactionCompleted('{0}');",
                                      "SuggestionList"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            var dto = SuggestionBiz.GetDto(id);
            // A failed check does not stop the view; it only carries the error.
            ValidateToDelete(dto);
            return View(dto);
        }

        private void ValidateToDelete(SuggestionDTO model)
        {
            // Deletion is allowed only while the suggestion's situation code still equals its
            // category's situation code. Otherwise the error is recorded under "Situation" and
            // ViewBag.HasError marks the view.
            if (model.SituationCode != model.Category.SituationCode.ToString())
            {
                ModelState.AddModelError("Situation", "Bu öneriniz değerlendirilmeye alındığı için silemezsiniz.");
                ViewBag.HasError = true;
            }
        }

        [System.Web.Mvc.HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            SuggestionBiz.Delete(id);
            AddSuccessNotification();
            return
                    JavaScript(
                        string.Format("TransactionCompleted('{0}');",
                                      "SuggestionList"));
        }

        /// <summary>
        /// This JsonResult keeps MVC's default DenyGet, so only POST requests are answered.
        /// </summary>
        public JsonResult GetCategorySituation(int category)
        {
            var dto = SuggestionCategory.GetDto(category);
            return Json(dto.Situation);
        }






    }
}
