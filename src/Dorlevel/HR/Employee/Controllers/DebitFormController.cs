using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;
using Telerik.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Business;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Web;
using Dorlevel.HR.Reporting;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DataAccess.Debit;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Web;

namespace Dorlevel.HR.Employee.Controllers
{
    public class DebitFormController : NHrController
    {

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.DEBIT_MATERIAL); }
        }

        /// <summary>
        /// Form kaydını bulur
        /// </summary>
        /// <param name="debitFormCode">Aranılacak form kodu</param>
        /// <returns>Aranan form kaydı</returns>
        public ActionResult EditForm(int debitFormCode)
        {
            var form = DebitForm.GetForm(debitFormCode);
            ViewBag.form = JsonHelper.SerializeObject(form);
            ViewBag.itemList = JsonHelper.SerializeObject(form.formItems);
            ViewBag.DebitFormCode = debitFormCode;
            return View(form);
        }

        /// <summary>
        /// İlgili formu kaydeder
        /// </summary>
        /// <param name="model">Kaydedilecek form bilgileri</param>
        /// <param name="debitFormCode">Kaydedilen formun kodu</param>
        /// <returns>Başarıyla kaydedildiği bilginisi ile kaydedilen form ekranı</returns>
        [HttpPost]
        public ActionResult EditForm(DebitFormDTO model, int debitFormCode)
        {
            if (ModelState.IsValid)
            {
                model.Status = (int)FormStatus.AKTIF;
                DebitForm.UpdateForm(model);
            }
            var form = DebitForm.GetForm(debitFormCode);
            ViewBag.form = JsonHelper.SerializeObject(form);
            ViewBag.itemList = JsonHelper.SerializeObject(form.formItems);
            ViewBag.DebitFormCode = debitFormCode;
            return View(form);
        }

        /// <summary>
        /// Kaydedilen form da ayrıca formda oluşturulan malzeme instance larını da aktif duruma getirir.
        /// </summary>
        /// <param name="model">Kaydedilecek form bilgileri</param>
        /// <returns>Başarıyla kaydedildiği bilginisi ile kaydedilen form ekranı</returns>
        [HttpPost]
        public ActionResult EditFormWithInstances(DebitFormDTO model)
        {
            var errorMsg = DebitForm.CheckInstanceAreReady(model.Code);
            if (!errorMsg.IsEmpty())
            {
                ModelState.AddModelError("", errorMsg);
            }
            
            if (ModelState.IsValid)
            {
                model.Status = (int)FormStatus.AKTIF;
                DebitForm.UpdateForm(model);
                AddSuccessNotification();
            }
            else
            {
                if (model.DelivererEmployeeCode == null)
                {
                    ModelState.AddModelError("", "Teslim Eden Özlük Alanı Zorunludur.");
                }
                AddNotification("Malzemelerin Aktifleştirilmesinde Bir Sorun Oluştu.", ControllerNotificationType.ERROR);
            }

            return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = model.Code }));
        }


        /// <summary>
        /// İlgili formu kaydeder
        /// </summary>
        /// <param name="model">Kaydedilecek form bilgileri</param>
        /// <param name="checkListId">Checklist kodu</param>
        /// <param name="itemList">formun altındaki malzemelerin json stringi</param>
        /// <returns>Personel düzenleme ekranına yönlendirme</returns>
        [HttpPost]
        public ActionResult AddForm(DebitFormDTO model,int checkListId, string itemList)
        {
            model.formItems = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(itemList);

            var error = DebitForm.ValidateForm(model);
            if (!error.IsEmpty())
            {
                ViewBag.CheckListId = checkListId;
                ViewBag.itemList = itemList;
                return Redirect(Url.Action("DebitFormRefresh", "../Employee/DebitForm", new { listStr = itemList, frm = JsonHelper.SerializeObject(model), checkListId = checkListId, validation = error }));
            }

            DebitForm.SaveDebitFormAndAddToCheckList(model, checkListId);
            AddSuccessNotification();
            return Redirect(Url.Action("Edit", "../Employee/Home", new { Id = model.ReceiverEmployeeCode, activeWidgetId = 25 }));
        }

        public ActionResult Edit(int formCode)
        {
            var form = DebitForm.GetFormById(formCode);
            return View(form);
        }

       

        /// <summary>
        /// Yeni form oluşturur.
        /// </summary>
        /// <param name="model">Oluşturulancak form bilgileri</param>
        /// <returns>Oluşturulan formun bilgileri ile geri dönen form ekranı</returns>
        [HttpPost]
        public ActionResult NewForm_Create(DebitNewFormDTO model, int receiverEmpId)
        {
            model.ReceiverEmployeeCode = receiverEmpId;
            DebitForm.CreateNewDebitForm(model);
            return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = model.Code }));
        }

        /// <summary>
        /// Şablon üzerinden form oluşturur.
        /// </summary>
        /// <param name="debitTemplateCode">Formun oluşturulacağı şablonun kodu</param>
        /// <param name="checkListId">Checklist kodu</param>
        /// <param name="receiverEmpId">Teslim alan personelin kodu</param>
        /// <returns>Oluşturulan formun bilgileri ile geri dönen form ekranı</returns>
        public ActionResult Form(int debitTemplateCode, int checkListId, int receiverEmpId)
        {
            var form = DebitForm.CreateDebitFormFromTemplate(debitTemplateCode, receiverEmpId);
            ViewBag.itemList = JsonHelper.SerializeObject(form.formItems);
            form.formItems = null;
            ViewBag.form = JsonHelper.SerializeObject(form);
            ViewBag.DebitTemplateCode = debitTemplateCode;
            ViewBag.CheckListId = checkListId;
            return View(form);
        }

        /// <summary>
        /// Şablon üzerinden instance ile birlikte form oluşturur.
        /// </summary>
        /// <param name="debitTemplateCode">Formun oluşturulacağı şablonun kodu</param>
        /// <param name="checkListId">Checklist kodu</param>
        /// <param name="receiverEmpId">Teslim alan personelin kodu</param>
        /// <returns>Oluşturulan formun bilgileri ile geri dönen form ekranı</returns>
        public ActionResult Form_Create(int debitTemplateCode, int checkListId, int receiverEmpId)
        {
            var form = DebitForm.CreateDebitFormFromTemplateWithInstance(debitTemplateCode, receiverEmpId, checkListId);
            ViewBag.itemList = JsonHelper.SerializeObject(form.formItems);
            form.formItems = null;
            ViewBag.form = JsonHelper.SerializeObject(form);
            ViewBag.DebitTemplateCode = debitTemplateCode;
            ViewBag.CheckListId = checkListId;
            ViewBag.DebitFormCode = form.Code;
            return View(form);
        }

        /// <summary>
        /// Instance ile birlikte yeni form oluşturur.
        /// </summary>
        /// <param name="model">Oluşturulacak form bilgileri</param>
        /// <param name="checkListId">Checklist kodu</param>
        /// <param name="receiverEmpId">Teslim alan personelin kodu</param>
        /// <returns>Oluşturulan formun düzenleme ekranına yönlendirme</returns>
        [HttpPost]
        public ActionResult Form_CreateNew(DebitNewFormDTO model, int checkListId, int receiverEmpId)
        {
            var form = DebitForm.CreateDebitFormFromTemplateWithInstance(model.DebitTemplate.Code, receiverEmpId, checkListId);
            foreach (var item in form.formItems)
            {
                item.DebitMaterialInstance.Status = (int)InstanceStatus.AKTIF;
                DebitForm.UpdateInstance(item.DebitMaterialInstance);
            }
            form.Status = (int)FormStatus.AKTIF;
            DebitForm.UpdateForm(form);
            ViewBag.itemList = JsonHelper.SerializeObject(form.formItems);
            form.formItems = null;
            ViewBag.form = JsonHelper.SerializeObject(form);
            ViewBag.DebitTemplateCode = model.DebitTemplate.Code;
            ViewBag.CheckListId = checkListId;
            ViewBag.DebitFormCode = form.Code;

            return Redirect(Url.Action("EditForm", "../Employee/DebitForm", new { debitFormCode = form.Code }));
        }

        /// <summary>
        /// Formun altındaki malzemeleri getirir
        /// </summary>
        /// <param name="formCode">Formun kodu</param>
        /// <param name="command">Sıralama ve sayfalama için gerekli parametreleri barındırır</param>
        /// <returns>Formun altındaki malzemeler</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetFormItems(int formCode, GridCommand command)
        {
            IList<SortDescriptor> model = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                model = command.SortDescriptors;
            }
            else
            {
                model = new List<SortDescriptor>(){
                    new SortDescriptor()
                    {
                        Member = "Code",
                        SortDirection = System.ComponentModel.ListSortDirection.Ascending
                    }
                };
            }

            command.FilterDescriptors.Add(new FilterDescriptor("DebitFormCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, formCode));
            var result = DebitForm.GetFormItems(
                command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFormItemEntity>().ToNCriteria(),
                command.Page,
                command.PageSize,
                model.TransformEnumSortDescriptors<DebitFormItemEntity>().ToNOrderList());

            return base.GridViewModel(new NGridData<DebitFormItemDTO>("FormItemList", result));
        }

        /// <summary>
        /// Savedilmemiş form altındaki malzemeleri getirir
        /// </summary>
        /// <param name="listStr">formun altındaki malzemelerin json stringi </param>
        /// <param name="command">Sıralama ve sayfalama için gerekli parametreleri barındırır</param>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetFormItemList(string listStr, GridCommand command)
        {
            IList<DebitFormItemDTO> model = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(listStr);

            PageOf<DebitFormItemDTO> result = new PageOf<DebitFormItemDTO>()
            {
                PageNumber = command.Page,
                PageSize = command.PageSize,
                PageOfResults = model
            };
            ViewBag.itemList = listStr;

            return base.GridViewModel(new NGridData<EmployeeCheckListEntity>("FormItemList", result));
        }


        /// <summary>
        /// Redirect işlemini gerçekleştirir
        /// </summary>
        /// <param name="listStr">formun altındaki malzemelerin json stringi </param>
        /// <param name="frm">formun json stringi</param>
        /// <param name="checkListId">CheckList kaydının kodu</param>
        /// <returns>Parametreleriyle birlikte Form sayfasına döner</returns>
        public ActionResult DebitFormRefresh(string listStr,string frm, int checkListId, string validation = null)
        {
            var form = (DebitFormDTO)JsonHelper.DeserializeObject<DebitFormDTO>(frm);
            form.formItems = JsonHelper.DeserializeObject<IList<DebitFormItemDTO>>(listStr);
            form.formItemsEnum = form.formItems;
            ViewBag.itemList = listStr;
            ViewBag.CheckListId = checkListId;
            ViewBag.form = JsonHelper.SerializeObject(form);

            if (validation != null)
                ModelState.AddModelError("Code", validation);

            return View("Form", form);
        }
    }
}
