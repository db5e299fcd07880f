/*
 * Serves an employee's debt and advance requests: list pages, paged grid data, add, edit, detail
 * and cancel screens. The grid actions combine the client's sorting and filtering with a fixed
 * employee filter and pass them to EmployeeDebtAdvanceBusiness.GetEmployeeRequests. Adding an
 * advance validates the request, stores it, and then either starts an AdvanceRequest approval
 * process or sets the status directly, committing through an NPersister opened around the whole
 * save. Adding a debt skips the advance validation and always starts a DEB_REQ approval process.
 * Success responses are JavaScript that calls TransactionCompleted with the grid name to refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Helpers;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.Controls;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.Authorization;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Personnel;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.EmpDebit;

namespace Dorlevel.HR.B2E.Controllers
{
    public class DebtAdvanceController : NHrController
    {
        /// <summary>
        /// Loads no data itself; it only passes the employee id to the view through ViewBag.
        /// </summary>
        public ActionResult ListEmployeesAdvanceRequests(int employeeId)
        {
            ViewBag.EmployeeId = employeeId;
            return View();
        }

        /// <summary>
        /// Same body as ListEmployeesAdvanceRequests; only the rendered view differs.
        /// </summary>
        public ActionResult ListEmployeesRequests(int employeeId)
        {
            ViewBag.EmployeeId = employeeId;
            return View();
        }

        /// <summary>
        /// Returns one page of this employee's requests with DebitType 1, wrapped for the grid
        /// named "EmployeesAdvanceRequestsList".
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeesAdvanceRequests(int employeeId, GridCommand command)
        {
            IList<SortDescriptor> sorts = null;
            // Client sorting is used only when the list is assigned and non-empty; otherwise the
            // fallback sorts by Code ascending, so every page request has a fixed order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>
                                 {
                                     new SortDescriptor
                                         {
                                             Member = "Code",
                                             SortDirection =
                                                 ListSortDirection.Ascending
                                         }
                                 };
            }

            // These filters are appended to whatever filters the client sent before conversion, so
            // client filters can only narrow the result further.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, employeeId));
            command.FilterDescriptors.Add(new FilterDescriptor("DebitType", FilterOperator.IsEqualTo, 1));

            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                // Filters and sorts pass through TransformEnum… for EmployeeDebitRequestEntity
                // before becoming criteria and an order list; paging comes straight from the grid
                // command.
                PageOf<EmployeeDebitRequestDTO> requests =
                    b.GetEmployeeRequests(TelerikExtensions.TransformEnumFilterDescriptors<EmployeeDebitRequestEntity>(command.FilterDescriptors).ToNCriteria(),
                                          command.Page, command.PageSize,
                                          TelerikExtensions.TransformEnumSortDescriptors<EmployeeDebitRequestEntity>(sorts).ToNOrderList(),false);

                return
                    GridViewModel(new NGridData<EmployeeDebitRequestDTO>("EmployeesAdvanceRequestsList",
                                                                        requests));
            }
        }

        /// <summary>
        /// Same flow as _GetEmployeesAdvanceRequests but without the DebitType filter, so every
        /// debit type for the employee is returned, under the grid name "EmployeeDebtAdvanceList".
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeDebtAdvances(int employeeId, GridCommand command)
        {
            IList<SortDescriptor> sorts = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>
                                 {
                                     new SortDescriptor
                                         {
                                             Member = "Code",
                                             SortDirection =
                                                 ListSortDirection.Ascending
                                         }
                                 };
            }

            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, employeeId));

            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                PageOf<EmployeeDebitRequestDTO> requests =
                    b.GetEmployeeRequests(TelerikExtensions.TransformEnumFilterDescriptors<EmployeeDebitRequestEntity>(command.FilterDescriptors).ToNCriteria(),
                                          command.Page, command.PageSize,
                                          TelerikExtensions.TransformEnumSortDescriptors<EmployeeDebitRequestEntity>(sorts).ToNOrderList(),false);

                return
                    GridViewModel(new NGridData<EmployeeDebitRequestDTO>("EmployeeDebtAdvanceList",
                                                                        requests));
            }
        }

        /// <summary>
        /// Pre-fills the form with the employee and today's date and supplies the currency list the
        /// view binds to.
        /// </summary>
        public ActionResult AddAdvance(int employeeId)
        {
            EmployeeDebitRequestDTO dto = new EmployeeDebitRequestDTO { EmployeeId = employeeId, RequestDate = DateTime.Today };
            ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(string.Empty);
            return View(dto);
        }

        /// <summary>
        /// visan ekleme
        /// </summary>
        [HttpPost]
        public ActionResult AddAdvance(EmployeeDebitRequestDTO dto, FormCollection collection)
        {
            // The business object and persister span the whole save; the validation-failure path
            // returns before any Commit is called.
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            using (NPersister persister = new NPersister())
            {
                // Both dates and DebitType 1 are set here regardless of what was posted, so the
                // form cannot change them.
                dto.RequestedDate = DateTime.Today;
                dto.RequestDate = DateTime.Today;
                dto.DebitType = 1;

                // An unassigned currency becomes 0 before validation, so the currency check always
                // receives a value.
                if (dto.RequestedCurrency.NotAssigned())
                {
                    dto.RequestedCurrency = 0;
                }
                // Every message becomes a model error keyed "1", "2", … in order; the currency
                // list is rebuilt because the re-rendered form needs it again.
                IList<string> results = ValidateAdvanceRequest(dto, b);
                if (results.Count > 0)
                {
                    int i = 0;
                    foreach (string result in results)
                    {
                        i++;
                        ModelState.AddModelError(i.ToString(), result);
                    }

                    ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(string.Empty);

                    return View(dto);
                }

                // AddRequest returns the new request's id, which keys both the approval process
                // and the direct status update below.
                int debtId = b.AddRequest(dto);
                //onay yolu aktifse onaya gonder degilse direk verip duser
                using (ApprovalBusiness appB = new ApprovalBusiness(ApprovalProcessTypeEnum.AdvanceRequest))
                {
                    // The check is made against today's date.
                    if (appB.HasApprovalDef(DateTime.Today))
                    {
                        using (ApprovalBusiness appStartB = new ApprovalBusiness(ApprovalProcessTypeEnum.AdvanceRequest, debtId))
                        {
                            // The current user is cast to HRUserPEntity and EmployeeId.Value is
                            // read, so the logged-in user must carry an employee id. If the start
                            // returns false, the changes are still committed and control falls
                            // through to the shared success response.
                            bool stated = appStartB.StartApprovalProcess(((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value);
                            if (stated == true)
                            {
                                appStartB.ProcessNextStep();
                                persister.Commit();
                                AddSuccessNotification();
                                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeesAdvanceRequestsList"));
                            }
                            persister.Commit();
                        }
                    }
                    else
                    {
                        // otomatik onay tanimli degilse statusu onaya gonder olarak gonder
                        EmployeeDebitRequestEntity ert = BaseDAO.Get<EmployeeDebitRequestEntity>(debtId);
                        // Status 1 is written on the stored entity loaded by the new id, not on
                        // the dto, and then committed.
                        ert.Status = 1;
                        BaseDAO.Update(ert);
                        persister.Commit();

                    }
                }
            }
            // Reached when the process did not start or no definition exists; the response matches
            // the started path.
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeesAdvanceRequestsList"));
        }

        /// <summary>
        /// Runs all five checks and collects every failing message instead of stopping at the
        /// first, so the user sees them together; an empty list means the request is valid. For
        /// example, an amount of 0 with the request count exceeded yields two messages.
        /// </summary>
        private IList<string> ValidateAdvanceRequest(EmployeeDebitRequestDTO dto,
                                                      EmployeeDebtAdvanceBusiness edaB)
        {
            IList<string> results = new List<string>();


            bool maxUsage = edaB.CheckAdvancaMaxUsage(dto);
            if (maxUsage == false)
            {
                results.Add(NLanguageResource.Translate(LangEmployee.INFO_ADVANCE_MAX_USAGE));
            }

            //Para Birimi Kontrol
            string currencyControl = edaB.CheckCurrencyType(dto);
            // The string-returning business checks signal a pass with string.Empty and a failure
            // with a message, which is added as is.
            if (currencyControl != string.Empty)
            {
                results.Add(currencyControl);
            }

            string advanceReqDateResult = edaB.CheckAdvanceRequestDate(dto);
            if (advanceReqDateResult != string.Empty)
            {
                results.Add(advanceReqDateResult);
            }

            bool reqMaxCountControl = edaB.CheckAdvanceRequestMaxCount(dto);
            // burada ayarlardaki maxCountla taleb tablosundaki count karşılastırıyoruz taleb max countu geçemem
            if (reqMaxCountControl == false)
            {
                results.Add(NLanguageResource.Translate(LangEmployee.INFO_ADVANCE_REQ_MAX_COUNT));
            }

            // The amount rule lives here rather than in the business checks; zero and negatives
            // are both rejected.
            if (dto.RequestedAmount <= 0)
            {
                results.Add(NLanguageResource.Translate(LangEmployee.INFO_ADVANCE_AMOUNT_ERROR));
            }

            return results;
        }

        /// <summary>
        /// Unlike AddAdvance, no request date is pre-filled; the POST sets it.
        /// </summary>
        public ActionResult Add(int employeeId)
        {
            EmployeeDebitRequestDTO dto = new EmployeeDebitRequestDTO { EmployeeId = employeeId };
            ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(string.Empty);
            return View(dto);
        }

        /// <summary>
        /// Borc ekleme
        /// </summary>
        [HttpPost]
        public ActionResult Add(EmployeeDebitRequestDTO dto, FormCollection collection)
        {
            // Debt requests skip ValidateAdvanceRequest entirely.
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            using (NPersister persister = new NPersister())
            {
                dto.RequestDate = DateTime.Today;
                // DebitType is taken from the posted enum, so the form chooses the type here,
                // unlike AddAdvance's fixed 1.
                dto.DebitType = (int)dto.DebitTypeEnum;

                int debtId = b.AddRequest(dto);
                // No approval definition is checked first; a DEB_REQ process is always attempted
                // for the new id.
                using (ApprovalBusiness appB = new ApprovalBusiness(ApprovalProcessTypeEnum.DEB_REQ, debtId))
                {

                    // If the start fails, the request is still committed and the shared success
                    // response at the end is returned.
                    bool stated = appB.StartApprovalProcess(((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value);
                    if (stated == true)
                    {
                        appB.ProcessNextStep();
                        persister.Commit();
                        AddSuccessNotification();
                        return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeeDebtAdvanceList"));
                    }
                    persister.Commit();
                }
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeeDebtAdvanceList"));
        }

        public ActionResult Edit(int id)
        {
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                EmployeeDebitRequestDTO dto = b.GetRequest(id);
                // The stored integer type is copied into DebitTypeEnum so the enum-bound field in
                // the view shows the current type.
                dto.DebitTypeEnum = (DebitTypeEnum)dto.DebitType;
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(string.Empty);
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Edit(EmployeeDebitRequestDTO dto, FormCollection collection)
        {
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                // Reverses the GET mapping: the posted enum is written back to the integer
                // DebitType before EditRequest saves.
                dto.DebitType = (int)dto.DebitTypeEnum;
                b.EditRequest(dto);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeeDebtAdvanceList"));
        }

        /// <summary>
        /// İstek Detay Sayfası
        /// </summary>
        public ActionResult RequestDetail(int id)
        {
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                // Shows the stored amount unrounded, unlike the two detail actions below.
                EmployeeDebitRequestDTO dto = b.GetRequest(id);
                dto.DebitTypeEnum = (DebitTypeEnum)dto.DebitType;
                return View(dto);
            }
        }
        /// <summary>
        /// Avans Detay Sayfası
        /// </summary>
        public ActionResult AdvanceRequestDetail(int id)
        {
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                EmployeeDebitRequestDTO dto = b.GetRequest(id);
                // Rounds to two decimals with midpoints away from zero for display, e.g. 10.125
                // becomes 10.13 and -2.005 becomes -2.01.
                dto.RequestedAmount = Math.Round(dto.RequestedAmount, 2, MidpointRounding.AwayFromZero);
                dto.DebitTypeEnum = (DebitTypeEnum)dto.DebitType;
                return View(dto);
            }
        }

        public ActionResult DebtRequestDetail(int id)
        {
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                EmployeeDebitRequestDTO dto = b.GetRequest(id);
                // Same rounding and enum mapping as AdvanceRequestDetail.
                dto.RequestedAmount = Math.Round(dto.RequestedAmount, 2, MidpointRounding.AwayFromZero);
                dto.DebitTypeEnum = (DebitTypeEnum)dto.DebitType;
                return View(dto);
            }
        }

        public ActionResult CancelRequest(int id)
        {
            // Defaults to false, so the view sees no approval unless the check below succeeds.
            ViewBag.Approval = false;
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                EmployeeDebitRequestDTO dto = b.GetRequest(id);
                using (NPersister persister = new NPersister())
                {
                    // approval entitesi var mı kontrolü
                    using (ApprovalBusiness appB = new ApprovalBusiness(ApprovalProcessTypeEnum.AdvanceRequest, id))
                    using (ApprovalInsBusiness appInsB = new ApprovalInsBusiness())
                    {
                        // The check uses the AdvanceRequest process type and the request's
                        // employee, not the current user.
                        if (appB.HasValidDef((int)ApprovalProcessTypeEnum.AdvanceRequest, dto.EmployeeId))
                            ViewBag.Approval = true;
                    }
                }

                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult CancelRequest(int id, EmployeeDebitRequestDTO dto)
        {
            using (EmployeeDebtAdvanceBusiness b = new EmployeeDebtAdvanceBusiness())
            {
                // Deletion is by the route id; afterwards the "EmployeesAdvanceRequestsList" grid
                // is told to refresh.
                b.DeleteRequest(id);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeesAdvanceRequestsList"));
        }
    }
}
