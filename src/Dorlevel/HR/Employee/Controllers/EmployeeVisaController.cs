/*
 * Manages an employee's visa records through list, add, edit and delete actions, plus a grid data
 * endpoint. Add and Edit posts are checked by VisaValidator, saved through a committed NPersister,
 * and answered with a JavaScript call that refreshes the grid named "VisaTransaction".
 * _GetVisaTransactions pages VisaEntity rows filtered to one employee. It maps them to DTOs in
 * setPageOfEntity, which estimates the total rather than using the query's count.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Security.Session;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.HR.Web.Attribute;


namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeVisaController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.LANG_DT_VISA);
            }
        }

        #region Transaction
        [NActionAuthorize(401, 7, OperationType.Read)]
        public ActionResult ListVisa(ViewDataDictionary dictionary)
        {

            // EmployeeId is copied to ViewBag and TempData only when the dictionary has a value
            // for it.
            if (dictionary["EmployeeId"].Assigned())
            {
                ViewBag.EmployeeId = dictionary["EmployeeId"].ToInt();
                TempData["EmployeeId"] = dictionary["EmployeeId"].ToInt();
            }
            return View();

        }
        #endregion
        public ActionResult Add(int id)
        {
            // Clears binding state left by the id parameter, so the blank form opens without
            // validation messages.
            ModelState.Clear();

            VisaDTO model = new VisaDTO();
            model.EmployeeId = id;

            return View(model);
        }




        [NActionAuthorize(401, 7, OperationType.Create)]
        [NHrValidator(typeof(VisaValidator))]
        [HttpPost]
        public ActionResult Add(VisaDTO model)
        {
            if (ModelState.IsValid)
            {
                using (NPersister persister = new NPersister())
                {
                    persister.SaveOrUpdate(VisaMapper.GetEntity(model));
                    persister.Commit();
                }

                AddSuccessNotification();
                // TransactionCompleted receives the same grid name that _GetVisaTransactions uses,
                // so the visa grid is the one refreshed.
                return JavaScript(String.Format("TransactionCompleted('{0}');", "VisaTransaction"));
            }

            // On invalid input the form is shown again with the posted values and the validator's
            // errors.
            return View(model);
        }
        public ActionResult Edit(int id)
        {

            var visa = BaseDAO.Get<VisaEntity>(id);
            return View(VisaMapper.GetDto(visa,true));
        }



        [NActionAuthorize(401, 7, OperationType.Update)]
        [HttpPost]
        [NHrValidator(typeof(VisaValidator))]
        public ActionResult Edit(VisaDTO model)
        {

            if (ModelState.IsValid)
            {
                using (var persister = new NPersister())
                {
                    persister.SaveOrUpdate(VisaMapper.GetEntity(model));
                    persister.Commit();

                }
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", "VisaTransaction"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {

            var visa = BaseDAO.Get<VisaEntity>(id);
            return View(Dorlevel.HR.Business.GenericMapper<VisaEntity, VisaDTO>.GetDto(visa));
        }

        [NActionAuthorize(401, 7, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(VisaDTO model)
        {
            // Reloads the entity by the posted id and deletes it through BaseDAO, not through an
            // NPersister transaction.
            var mental = BaseDAO.Get<VisaEntity>(model.Id);
            BaseDAO.Delete(mental);

            // kullanıcıya basarılı oldugunu bildir//
            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", "VisaTransaction"));


        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetVisaTransactions(int id, GridCommand command)
        {
            IList<SortDescriptor> sort = null;
            // The null check is needed before Count. Without a grid sort, visas are listed by
            // VisaNumber ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sort = command.SortDescriptors;
            }
            else
            {
                sort = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = "VisaNumber",
                        SortDirection = System.ComponentModel.ListSortDirection.Ascending
                    }
                };

            }
           

            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));
            // The paged query's own Total is not passed on; setPageOfEntity derives the total from
            // the page instead.
            var entityPageOf = CommonDAO.GetEntitiesByFilterAlias<VisaEntity>( command.FilterDescriptors, command.Page, command.PageSize, sort);
            var grid = setPageOfEntity(entityPageOf,command.Page,command.PageSize);
            return GridViewModel(new Framework.Web.Mvc.NGridData<VisaDTO>(
                "VisaTransaction", grid));

        }



        private static Framework.Core.DataAccess.Result.PageOf<VisaDTO> setPageOfEntity(
           Framework.Core.DataAccess.Result.PageOf<VisaEntity> pageOf, int page, int pageSize)
        {
            List<VisaDTO> dtoList = new List<VisaDTO>();
            foreach (VisaEntity entity in pageOf.PageOfResults)
            {
                VisaDTO dto = new VisaDTO();
                dto = VisaMapper.GetDto(entity, true);
                dtoList.Add(dto);
            }
            var newPage = new Framework.Core.DataAccess.Result.PageOf<VisaDTO>
            {
                Total = pageOf.PageOfResults.Count < pageSize ? ((page - 1) * pageSize) + pageOf.PageOfResults.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = dtoList,
                PageSize = pageSize
            };
            return newPage;
        }
    }
}
