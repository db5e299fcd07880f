/*
 * Serves the pages that list, add, edit and delete certificate records for a single employee, plus
 * a grid data endpoint and a certificate lookup for autocomplete. Each POST that succeeds saves
 * through BaseDAO, queues a success notice and returns a script that calls TransactionCompleted
 * with "EmpCertificateTransaction", the same name the grid action gives its NGridData. The GET
 * Add, Edit and Delete actions only prepare a model for their views, and the matching POST actions
 * do the data work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.HR.DataAccess.Employee;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeCertificateController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeeCertificate");
            // The digits are joined as text, not added: "401" + "12" gives "40112", which becomes
            // 40112. They mirror the pair passed to every NActionAuthorize on this controller.
            ViewBag.MId = Convert.ToInt32(401.ToString() + 12.ToString());
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.TumCalisanlarListesi); }
        }

        [NActionAuthorize((short)401, (short)12, OperationType.Read)]
        public ActionResult ListCertificate(string id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }

        public ActionResult Add(int id)
        {
            // Clearing ModelState keeps the binding of id from showing as a validation error on
            // the new, mostly empty form.
            ModelState.Clear();
            return View(new EmployeeCertificateEntity { EmployeeId = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, (short)12, OperationType.Add)]
        public ActionResult Add(EmployeeCertificateEntity model)
        {
            // Invalid input re-renders the Add view with the posted values so the user can correct
            // them.
            if (!ModelState.IsValid) return View("Add", model);

            var empId = Convert.ToInt32(model.EmployeeId);
            // A certificate counts as a duplicate when the same code already exists for this
            // employee with the same begin date. Model.Certificate must be bound here, or reading
            // its Code throws.
            var isExistCertificate = EmployeeCertificateDAO.IsExistCertificate(model.Certificate.Code.ToString(), empId, model.BeginDate);
            if(isExistCertificate)
            {
                // The error is keyed to "Certificate.Code" so the message shows next to the
                // certificate field.
                ModelState.AddModelError("Certificate.Code", NLanguageResource.Translate(LangEmployee.AyniIsimYaClasmaOlanSertifikaEklemeyiziBirdahaKontrolEdiniz));
                // Nulling Certificate makes the re-rendered form come back with no certificate
                // selected.
                model.Certificate = null;
                return View(model);
            }

            BaseDAO.Save(model);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCertificateTransaction"));
        }

        public ActionResult Edit(int id)
        {
            EmployeeCertificateEntity entity = BaseDAO.Get<EmployeeCertificateEntity>(id);
            return View(entity);
        }

        [NActionAuthorize((short)401, (short)12, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(EmployeeCertificateEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCertificateTransaction"));
            }

            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // Only the key is set, which is enough for the confirmation view to post the id back.
            return View(new EmployeeCertificateEntity { CertificateTraId = id });
        }

        [NActionAuthorize((short)401, (short)12, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The entity is loaded first because BaseDAO.Delete takes an entity, not an id.
            EmployeeCertificateEntity entity = BaseDAO.Get<EmployeeCertificateEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCertificateTransaction"));
        }

        [NActionAuthorize((short)401, (short)12, OperationType.Read)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpCertificateTransactions(int id, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            // The client's sort order is used only if it sent at least one column. Otherwise the
            // rows fall back to CertificateTraId ascending, so paging stays stable.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                       {
                                           new SortDescriptor { Member = "CertificateTraId", SortDirection = ListSortDirection.Ascending }
                                       };
            }

            // The EmployeeId filter is added to whatever filters the client sent, so the grid
            // shows this employee's rows.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));

            var response = CommonDAO.GetEntitiesByFilterAlias<EmployeeCertificateEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<EmployeeCertificateEntity>("EmpCertificateTransaction", response));
        }

        public ActionResult GetCertificate(string text)
        {
            // Matches the typed text against Code and Name and returns the result as JSON for the
            // certificate picker.
            var certificateList = BaseDAO.GetPageOfEntitiesByKeyword<CertificateEntity>(text , new[] { "Code", "Name" }, null,1 , 10, null, 1);
            return NJson(certificateList);
        }
    }
}
