/*
 * Manages the items of a debit form in two ways. In the first, used by Add, Edit and Delete, the
 * items exist only as a JSON string (listStr) passed from request to request: each action
 * deserializes it and looks items up by Code, and a successful POST changes the list and redirects
 * to DebitFormRefresh with the re-serialized list, the form value as frm, and checkListId. In the
 * second, used by AddItem, EditItem, DeleteItem, TakeBackItem and TakeAllBack, items are loaded
 * and saved through DebitForm and DebitMaterial, and a successful POST redirects to EditForm with
 * the form code. Feature values are read from form fields named "DebitMaterialInstanceValue " plus
 * the feature's code. Each one is matched by position to the instance's featureRealValueList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Lib;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.DTO.Debit;

namespace Dorlevel.HR.Employee.Controllers
{
    public class DebitFormItemsController : NHrController
    {
        /// <summary>
        /// Puts the current JSON list, form and checklist id into ViewBag for the view. The empty
        /// item comes with its instance and material already created, so those nested properties
        /// are never null.
        /// </summary>
        public ActionResult Add(string listStr, string form, int checkListId)
        {
            ViewBag.itemList = listStr;
            ViewBag.form = form;
            ViewBag.CheckListId = checkListId;
            return View(new DebitFormItemDTO()
            {
                DebitMaterialInstance = new DebitMaterialInstanceDTO()
                {
                    Material = new DebitMaterialDTO()
                }
            });
        }
        [HttpPost]
        public ActionResult Add(DebitFormItemDTO model, string listStr, string form, int checkListId)
        {
            // The whole list comes from the client string, and nothing on the server keeps it
            // between requests.
            var list = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(listStr);
            list.Add(model);
            ViewBag.itemList = JsonHelper.SerializeObject(list);
            AddSuccessNotification();
            // A redirect starts a new request, so ViewBag values set above do not reach it. The
            // updated list travels only as the listStr route value in the redirect URL.
            return Redirect(Url.Action("DebitFormRefresh", "../Employee/DebitForm", new { listStr = JsonHelper.SerializeObject(list), frm = form, checkListId = checkListId }));
        }
        /// <summary>
        /// Returns the first item whose Code equals materialCode. If nothing matches, the view gets
        /// no model.
        /// </summary>
        public ActionResult Edit(string listStr, int materialCode, string form, int checkListId)
        {
            ViewBag.form = form;
            ViewBag.CheckListId = checkListId;

            var list = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(listStr);
            ViewBag.itemList = JsonHelper.SerializeObject(list);
            foreach (var item in list)
            {
                if (item.Code == materialCode)
                {
                    return View(item);
                }
            }
            return View();
        }
        [HttpPost]
        public ActionResult Edit(DebitFormItemDTO model, string listStr, string form, int checkListId, FormCollection collection)
        {
            // Looks up the stored item by the posted model's Code. The posted model does not carry
            // the material instance, so the stored instance is copied onto it below.
            var list = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(listStr);
            foreach (var item in list)
            {
                if (item.Code == model.Code)
                {
                    model.DebitMaterialInstance = item.DebitMaterialInstance;
                    // Walks the material's features by index. A feature whose
                    // DebitFeatureValue.Name is null takes its value from the matching form field.
                    // That value is written into featureRealValueList at the same index, so both
                    // lists must be in the same order, and the value list must be at least as long
                    // as the feature list.
                    for (int i = 0; i < item.DebitMaterialInstance.Material.featureMaterialList.Count; i++)
                    {
                        if (item.DebitMaterialInstance.Material.featureMaterialList.ElementAt(i).DebitFeatureValue.Name == null)
                        {
                            string x = collection["DebitMaterialInstanceValue " + item.DebitMaterialInstance.Material.featureMaterialList.ElementAt(i).Code];
                            item.DebitMaterialInstance.featureRealValueList.ElementAt(i).Name = x;
                        }
                    }
                    model.DebitMaterialInstance.featureRealValueList = item.DebitMaterialInstance.featureRealValueList;
                    // Removing the old item and appending the edited one moves it to the end:
                    // editing code 5 in [5, 7] gives [7, 5]. Returning right after this avoids
                    // going on with a foreach over a list that was just changed.
                    list.Remove(item);
                    list.Add(model);
                    ViewBag.form = form;
                    ViewBag.itemList = JsonHelper.SerializeObject(list);
                    AddSuccessNotification();
                    return Redirect(Url.Action("DebitFormRefresh", "../Employee/DebitForm",new { listStr = JsonHelper.SerializeObject(list), frm = form, checkListId = checkListId }));
                }
            }

            // If no item has the posted Code, the form is shown again with the posted model and
            // the list is left as it was.
            return View(model);
        }
        /// <summary>
        /// Looks up the item the same way as the Edit GET, and returns a view with no model when
        /// there is no match.
        /// </summary>
        public ActionResult Delete(string listStr, string form, int materialCode, int checkListId)
        {
            ViewBag.itemList = listStr;
            ViewBag.CheckListId = checkListId;
            ViewBag.form = form;
            var list = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(listStr);
            foreach (var item in list)
            {
                if (item.Code == materialCode)
                {
                    return View(item);
                }
            }
            return View();
        }
        [HttpPost]
        public ActionResult Delete(DebitFormItemDTO model, string listStr, string form, int checkListId)
        {
            // Removes only the first item with a matching Code, then returns at once so the
            // changed list is not enumerated further.
            var list = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(listStr);

            foreach (var item in list)
            {
                if (item.Code == model.Code)
                {
                    list.Remove(item);
                    ViewBag.itemList = JsonHelper.SerializeObject(list);
                    AddSuccessNotification();
                    return Redirect(Url.Action("DebitFormRefresh", "../Employee/DebitForm", new { listStr = JsonHelper.SerializeObject(list), frm = form, checkListId = checkListId }));
                }
            }

            return View(model);
        }

        /// <summary>
        /// Loads a stored item by its code through a DebitForm instance that is disposed when the
        /// action returns.
        /// </summary>
        public ActionResult DeleteItem(int itemCode)
        {
            using (var debit = new DebitForm())
            {
                return View(debit.GetFormItem(itemCode));
            }
        }
        [HttpPost]
        public ActionResult DeleteItem(DebitFormItemDTO model, int itemCode)
        {
            using (var debit = new DebitForm())
            {
                // The item is reloaded from itemCode, and the posted model only supplies
                // DebitFormCode for the redirect.
                DebitFormItemDTO DebitItem = debit.GetFormItem(itemCode);
                DebitForm.DeleteItem(DebitItem);
                AddSuccessNotification();
                return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = model.DebitFormCode }));
            }
        }

        public ActionResult EditItem(int itemCode)
        {
            using (var debit = new DebitForm())
            {
                return View(debit.GetFormItem(itemCode));
            }
        }
        [HttpPost]
        public ActionResult EditItem(DebitFormItemDTO model,FormCollection collection)
        {
            // Errors from binding DebitMaterialInstanceCode are removed so they do not make
            // ModelState invalid.
            if (ModelState["DebitMaterialInstanceCode"].Errors.Count > 0)
            {
                ModelState.Remove("DebitMaterialInstanceCode");
            }

            // The real values and the material with its features are reloaded from storage and
            // replace what was posted. The index-matched loop below therefore works on stored
            // lists.
            model.DebitMaterialInstance.featureRealValueList = DebitForm.GetRealFeatureValueList(model.DebitMaterialInstanceCode);
            model.DebitMaterialInstance.Material = DebitMaterial.GetDebitMaterialWithFeatures(model.DebitMaterialInstance.Material.Code);

            if (ModelState.IsValid)
            {
                IList<DebitMaterialInstanceValueDTO> values = new List<DebitMaterialInstanceValueDTO>();
                // Only features whose form field was posted (non-null) get a new Name and go into
                // values. Features with no field keep their stored value and are left out.
                for (int i = 0; i < model.DebitMaterialInstance.Material.featureMaterialList.Count; i++)
                {
                    DebitMaterialInstanceValueDTO instanceValue = model.DebitMaterialInstance.featureRealValueList.ElementAt(i);
                    DebitMaterialValueDTO materialValue = model.DebitMaterialInstance.Material.featureMaterialList.ElementAt(i);
                    instanceValue.DebitFeature = materialValue.DebitFeature;
                    instanceValue.DebitFeatureCode = materialValue.DebitFeatureCode;
                    string sValue = collection["DebitMaterialInstanceValue " + materialValue.Code];
                    if (sValue != null)
                    {
                        instanceValue.Name = sValue;
                        values.Add(instanceValue);
                    }
                }


                // ValidateItem takes a message and returns one, and an empty string means the item
                // is valid. If no feature fields were posted, no validation runs and only the item
                // row is updated.
                if (values.Count > 0)
                {
                    string message = "";
                    message = DebitForm.ValidateItem(message, model);
                    if (message == "")
                    {
                        // An instance with Status 0 is saved with Status 1.
                        if (model.DebitMaterialInstance.Status == 0 && model.DebitMaterialInstance.Status != null)
                        {
                            model.DebitMaterialInstance.Status = 1;
                        }
                        // An instance code of 0 is filled from DebitMaterialInstanceCode. Reading
                        // .Value requires that nullable to have a value here.
                        if (model.DebitMaterialInstance.Code == 0)
                        {
                            model.DebitMaterialInstance.Code = model.DebitMaterialInstanceCode.Value;
                        }
                        // Instance values are saved before the item itself.
                        DebitForm.UpdateInstances(model, values);
                        DebitForm.UpdateOnlyItem(model);
                    }
                    else
                    {
                        ModelState.AddModelError("", message);
                        return View(model);
                    }
                }
                else
                {
                    DebitForm.UpdateOnlyItem(model);
                }

                AddSuccessNotification();
                return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = model.DebitFormCode }));
            }
            else
            {
                return View(model);
            }

        }

        public ActionResult TakeBackItem(int itemCode)
        {
            using (var debit = new DebitForm())
            {
                DebitFormItemDTO DebitItem = debit.GetFormItem(itemCode);
                return View(DebitItem);
            }
        }
        [HttpPost]
        public ActionResult TakeBackItem(DebitFormItemDTO model, int itemCode)
        {
            using (var debit = new DebitForm())
            {
                // The item is reloaded by itemCode, and only EndDate is taken from the posted
                // model before saving.
                DebitFormItemDTO DebitItem = debit.GetFormItem(itemCode);

                if (model.EndDate != null)
                {
                    DebitItem.EndDate = model.EndDate;
                    DebitForm.UpdateItem(DebitItem);
                    AddSuccessNotification();
                    return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = model.DebitFormCode }));
                }
                else
                {
                    // A missing take-back date adds an error on EndDate and shows the form again
                    // without saving.
                    ModelState.AddModelError("EndDate", "Geri alım tarihi boş geçilemez.");
                    return View(model);
                }
            }
        }

        public ActionResult TakeAllBack(int formCode)
        {
            ViewBag.debitFormCode = formCode;
            // The model carries only the form code, and the view posts it back.
            DebitFormItemDTO model = new DebitFormItemDTO() { DebitFormCode = formCode };

            return View(model);
        }
        [HttpPost]
        public ActionResult TakeAllBack(DebitFormItemDTO model)
        {
            // EndDate is required. When it is set, the date and form code go to
            // DebitForm.TakeAllBack in a single call.
            if (model.EndDate != null)
            {
                DebitForm.TakeAllBack(model.EndDate, model.DebitFormCode);
                AddSuccessNotification();
                return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = model.DebitFormCode }));
            }
            else
            {
                ModelState.AddModelError("EndDate", "Bitiş Tarihi boş geçilemez.");
                return View(model);
            }
        }

        public ActionResult AddItem(int formCode)
        {
            ViewBag.FormCode = formCode;
            // The empty item has its nested instance and material created, like the JSON-list Add
            // action.
            return View(new DebitFormItemDTO() { DebitFormCode = formCode, DebitMaterialInstance = new DebitMaterialInstanceDTO() { Material = new DebitMaterialDTO() } });
        }
        [NHrValidator(typeof(DebitFormValidator))]
        [HttpPost]
        public ActionResult AddItem(DebitFormItemDTO model, FormCollection collection)
        {
            // Drops binding errors on DebitMaterialInstanceCode, as in EditItem, before the
            // validity check.
            if (ModelState["DebitMaterialInstanceCode"].Errors.Count>0)
            {
                ModelState.Remove("DebitMaterialInstanceCode");
            }

            ViewBag.FormCode = model.DebitFormCode;
            if (ModelState.IsValid)
            {
                // A new item is built from the chosen material and the form code. Begin date,
                // quantity and name are then copied over from the posted model.
                DebitFormItemDTO addItem = DebitForm.AddMaterialItem(model.DebitMaterialInstance.Material.Code, model.DebitFormCode);
                addItem.BeginDate = model.BeginDate;
                addItem.Quantity = model.Quantity;
                addItem.Name = model.Name;
                // Every feature value is filled by position from its form field, and a missing
                // field gives a null Name. Each value is also set to Status 1.
                for (int i = 0; i < addItem.DebitMaterialInstance.Material.featureMaterialList.Count; i++)
                {
                    DebitMaterialInstanceValueDTO instanceValue = addItem.DebitMaterialInstance.featureRealValueList.ElementAt(i);
                    DebitMaterialValueDTO materialValue = addItem.DebitMaterialInstance.Material.featureMaterialList.ElementAt(i);
                    instanceValue.DebitFeature = materialValue.DebitFeature;
                    instanceValue.DebitFeatureCode = materialValue.DebitFeatureCode;
                    instanceValue.Name = collection["DebitMaterialInstanceValue " + materialValue.Code];
                    instanceValue.Status = 1;
                }

                string message = "";
                message = DebitForm.ValidateItem(message, addItem);
                if (message == "")
                {
                    // The item is saved only when ValidateItem returns an empty message.
                    DebitForm.AddItem(addItem, 1);
                }
                else
                {
                    ModelState.AddModelError("", message);
                    // On failure, a fresh item is built from DebitMaterialInstance.MaterialCode so
                    // the view can list the material's features again. Quantity, name and dates
                    // are copied back, but the feature values typed in are not.
                    DebitFormItemDTO modelItem = DebitForm.AddMaterialItem(model.DebitMaterialInstance.MaterialCode, model.DebitFormCode);
                    modelItem.Quantity = model.Quantity;
                    modelItem.Name = model.Name;
                    modelItem.BeginDate = model.BeginDate;
                    modelItem.EndDate = model.EndDate;
                    return View(modelItem);
                }
                AddSuccessNotification();
                return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = model.DebitFormCode }));
            }
            else
            {
                return View(model);
            }
        }

        /// <summary>
        /// Returns a new item template for the given material and form, without saving anything.
        /// </summary>
        public ActionResult AddMaterialItem(int materialCode, int formCode)
        {
            ViewBag.FormCode = formCode;
            return View(DebitForm.AddMaterialItem(materialCode, formCode));
        }
    }
}
