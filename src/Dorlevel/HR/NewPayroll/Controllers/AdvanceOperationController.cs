/*
 * Handles employee advance records in the payroll screens: manual entry with validation, grid data
 * for pending advances, advance requests and loan definitions, realizing requests, and
 * transferring an advance to the configured payroll integration. GET actions prepare a model or
 * ViewBag data and return a view. POST actions call EmployeeDebtAdvanceBusiness, which each action
 * creates and disposes in a using block. On failure a POST puts the message in ModelState and
 * re-renders the view. On success it adds a notification and returns script calling
 * TransactionCompleted with the name of a grid. The ListAdvanceTypes POST redirects to
 * TransferAdvance and passes the chosen loan definition's AdvanceType as logicalRef.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.Entity.EmpDebit;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Lib.Helpers.Calculation;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Logo.Debit;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Logo;

namespace Dorlevel.HR.NewPayroll.Controllers
{
    /// <summary>
    /// Avans Islemleri
    /// </summary>
    public class AdvanceOperationController : NHrController
    {
        /// <summary>
        /// Title text comes from the language resource, so it follows the user's language.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPayroll.AdvancelPayment);
            }
        }

        /// <summary>
        /// Dorlevel Manuel Avans Ekleme
        /// </summary>
        /// <param name="type">Tip</param>
        /// <returns>Avans Ekleme view</returns>
        public ActionResult AddAdvance(int type)
        {
            //Kullanicilarin avans islemlerine ait onaylama indexleri bekleyen istekler index ve 
            //Thin clientlarin onaylanmak uzere istek gonderdikleri bekleyen istekler ekranlari icin 0, 
            //Onaylayan kullanicilarin islem bekleyen avans ve kredi ekranlari icin 1 
            //gonderdigi sabit bir parametredir.
            ViewBag.Type = type;
            // ViewBag does not survive the request, so the POST action has to rebuild this
            // currency list whenever it re-renders the view.
            ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            EmployeeDebitDTO model = new EmployeeDebitDTO();
            // New form defaults: status 0, amount 0 and today's date. A type of 0 gives
            // DebitTypeEnum.Debt and any other value gives Advance, so type 1 and type 2 both give
            // Advance.
            model.Status = 0;
            model.DebitType = type;
            model.Amount = 0;
            model.DebitTypeEnum = type == 0 ? DebitTypeEnum.Debt : DebitTypeEnum.Advance;
            model.DebitDate = DateTime.Today;
            return View(model);
        }


        /// <summary>
        /// Manuel avans ekleme
        /// Dorlevel
        /// </summary>
        /// <param name="model">Avans Manuel Ekleme viewından gönderilen Dataların viewModeli</param>
        /// <param name="collection">ActionResult Form Collection</param>
        /// <returns>Avans Karsilama islemlerine ait js actionlari</returns>
        [HttpPost]
        public ActionResult AddAdvance(EmployeeDebitDTO model, FormCollection collection)
        {
            using (var btb = new EmployeeDebtAdvanceBusiness())
            {
                // Copies the picked employee's Code into EmployeeId, which is what the validation
                // request DTO and AddDebt read.
                if (model.Employee.Assigned()) { model.EmployeeId = model.Employee.Code; }
                //butun Avanslar bugune atanir
                model.DebitDate = DateTime.Today;

                // The POST always stores an advance, whatever the form posted. DebitType itself
                // keeps its posted value.
                model.DebitTypeEnum = DebitTypeEnum.Advance;
                // A missing currency becomes 0, so the validation request and AddDebt get a
                // concrete currency value.
                if (model.Currency.NotAssigned()) { model.Currency=0; }
                // Every check runs and returns its messages, so the user sees all problems at once
                // instead of only the first.
                IList<string> l = ValidateAdvanceRecord(model, btb);
                if (l.Count > 0)
                {
                    // Numbering the keys "1", "2", … gives each message its own ModelState entry,
                    // so messages do not overwrite each other under a shared key.
                    int index = 0;
                    foreach (string str in l)
                    {
                        index++;
                        ModelState.AddModelError(index.ToString(), str);
                    }
                    // Dropping the posted Currency entry makes the dropdown render from
                    // model.Currency, which may have been set to 0 above, rather than from the raw
                    // posted value.
                    ModelState.Remove("Currency");
                    ViewBag.CurrencyTypes = btb.GetCurrenciesAsSelectList("");
                    return View(model);
                }

                try
                {
                    // Validation has passed, so the record is saved. Any exception raised here is
                    // shown as a model error on the same view.
                    btb.AddDebt(model);

                }
                catch (Exception ex)
                {
                    ModelState.Remove("Currency");
                    ModelState.AddModelError("", ex.Message);
                    // The currency list is rebuilt because the re-rendered view needs
                    // ViewBag.CurrencyTypes again.
                    ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
                    return View(model);
                }
            }

            // The success path returns script, not a view. The client function receives the grid
            // name EmployeeAdvancesInProcessList.
            AddSuccessNotification();
            return
                JavaScript(string.Format("TransactionCompleted(\'{0}\');", "EmployeeAdvancesInProcessList"));
        }

        /// <summary>
        /// avans ekleme hata kontrol mesajlari.
        /// </summary>
        /// <param name="model">Request validate model</param>
        /// <param name="edaB">Employee Debt advance datalarina erisim icin Business Instance</param>
        /// <returns>Avans Ekleme validation mesajlar</returns>
        private IList<string> ValidateAdvanceRecord(EmployeeDebitDTO model, EmployeeDebtAdvanceBusiness edaB)
        {
            // The returned list is empty when the record is valid. Each failed check adds one
            // translated message.
            IList<string> li = new List<string>();
            string checkMessage = string.Empty;

                #region kontrol
                // Turns the debit into a request DTO so the request-oriented business checks can
                // be reused. A null Amount becomes 0 through GetValueOrDefault and then fails the
                // amount check further down.
                var model1 =
                    new EmployeeDebitRequestDTO
                    {
                        EmployeeId = model.EmployeeId,
                        RequestDate = model.DebitDate,
                        RequestedAmount = model.Amount.GetValueOrDefault(),
                        RequestedCurrency=model.Currency,
                    };
                // A false result from CheckAdvancaMaxUsage adds the "advance not available"
                // message for this employee, date, amount and currency.
                if (!edaB.CheckAdvancaMaxUsage(model1))
                {

                    li.Add(NLanguageResource.Translate(LangEmployee.NotAvaliableAdvance));
                    checkMessage = NLanguageResource.Translate(LangEmployee.NotAvaliableAdvance) + Environment.NewLine;
                }
                
                
                // Checks the Employee object, not EmployeeId, so a record with no employee picked
                // gets this message.
                if (!model.Employee.Assigned())
                {

                    li.Add(NLanguageResource.Translate(LangEmployee.TheSelectedEmployeeIsNotAvailable));
                    checkMessage = checkMessage + NLanguageResource.Translate(LangEmployee.TheSelectedEmployeeIsNotAvailable) + Environment.NewLine;
                }

                // CheckCurrencyType and CheckAdvanceRequestDate return an empty string when they
                // pass and the message text when they fail.
                var checkCurrency = edaB.CheckCurrencyType(model1);
                if (checkCurrency != string.Empty)
                {
                    li.Add(checkCurrency);
                    checkMessage = checkMessage + checkCurrency + Environment.NewLine;
                }

                var checkAdvance = edaB.CheckAdvanceRequestDate(model1);

                if (checkAdvance != string.Empty)
                {
                    li.Add(checkAdvance);
                    checkMessage = checkMessage + checkAdvance + Environment.NewLine;                 
                }

                // Adds the max-request-count message when CheckAdvanceRequestMaxCount returns
                // false.
                if (!edaB.CheckAdvanceRequestMaxCount(model1))
                {
                    li.Add(NLanguageResource.Translate(LangEmployee.MaxAvdanceRequestCount));
                    checkMessage = checkMessage + NLanguageResource.Translate(LangEmployee.MaxAvdanceRequestCount) + Environment.NewLine;
                    
                }

                // Zero and negative amounts are rejected. For example, an empty amount becomes 0
                // here and adds the invalid-amount message.
                if (model1.RequestedAmount <= 0)
                {
                    li.Add(NLanguageResource.Translate(LangEmployee.EmployeeInvalidInputForAmount));
                    checkMessage = checkMessage + NLanguageResource.Translate(LangEmployee.EmployeeInvalidInputForAmount) + Environment.NewLine;
                }

                #endregion

                return li;
            }

        public ActionResult AdvanceDetail(int id)
        {
            using (EmployeeDebtAdvanceBusiness bs = new EmployeeDebtAdvanceBusiness())
            {
                EmployeeDebitDTO dto = bs.GetDebtWithEmp(id);
                // Rounds to two decimals with midpoints away from zero, so 2.125 becomes 2.13 and
                // -2.125 becomes -2.13, where banker's rounding would give 2.12.
                dto.Amount = Math.Round(dto.Amount.Value, 2, MidpointRounding.AwayFromZero);
                return View(dto);
            }
        }

        public ActionResult ListAdvanceInProcess()
        {
            return View();
        }

        /// <summary>
        /// Bekleyen avans listeleme
        /// </summary>
        /// <param name="command">Kedno Grid Nesnesi</param>
        /// <returns>Avans Karsilama islemlerine ait js actionlari</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAdvanceInProcess(GridCommand command)
        {
            // Client sort orders are used when present. Otherwise the grid sorts by Status
            // ascending, then by newest Id.
            IList<SortDescriptor> sorts = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>
                            {
                                new SortDescriptor {Member = "Status", SortDirection = System.ComponentModel.ListSortDirection.Ascending},
                                new SortDescriptor {Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending},
                            };
            }

            // Adds DebitType equal to 1 to whatever filters the client sent, so this grid only
            // queries records with DebitType 1.
            command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("DebitType", Telerik.Web.Mvc.FilterOperator.IsEqualTo, 1));

            using (var btb = new EmployeeDebtAdvanceBusiness())
            {

                // Enum-typed filter and sort members are transformed against EmployeeDebitEntity
                // before they become criteria and an order list for the paged query.
                PageOf<EmployeeDebitDTO> transClosings =
                        btb.GetDebtAdvances(command.FilterDescriptors.TransformEnumFilterDescriptors<EmployeeDebitEntity>().ToNCriteria()
                        , command.Page, command.PageSize
                        , sorts.TransformEnumSortDescriptors<EmployeeDebitEntity>().ToNOrderList()
                        , true);


                // The grid name must match the name that TransactionCompleted calls pass for this
                // list.
                return GridViewModel(new NGridData<EmployeeDebitDTO>("EmployeeAdvancesInProcessList", transClosings));
            }
        }

        /// <summary>
        /// Dorlevel avans definitions listeleri
        /// </summary>
        /// <param name="command">Kedno Grid Nesnesi</param>
        /// <returns>Avans Karsilama islemlerine ait js actionlari</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLoanDefinitions(GridCommand command)
        {
            IList<SortDescriptor> sorts = null;

            // With no client sort, the newest loan definitions, by LogicalRef, come first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>
                            {
                                new SortDescriptor{Member = "LogicalRef", SortDirection = System.ComponentModel.ListSortDirection.Descending},
                            };
            }

            // Combines AdvanceType 3 OR AdvanceType 1 into one composite filter, then adds it to
            // the client's filters.
            CompositeFilterDescriptor c = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
            c.FilterDescriptors.Add(new FilterDescriptor("AdvanceType", FilterOperator.IsEqualTo, 3));
            c.FilterDescriptors.Add(new FilterDescriptor("AdvanceType", FilterOperator.IsEqualTo, 1));
            command.FilterDescriptors.Add(c);
            // Loan definitions are paged straight through CommonDAO, without the business class.
            PageOf<LoanDefinitionEntity> transClosings = CommonDAO.GetEntitiesByFilterAlias<LoanDefinitionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);

            return GridViewModel(new NGridData<LoanDefinitionEntity>("LoanDefinitionList", transClosings));
        }

        /// <summary>
        /// avans Grid listesini view tarafına gönderir
        /// Bekleyen dorlevel istekler
        /// </summary>
        /// <returns></returns>
        public ActionResult ListDebtAdvanceInProcess()
        {
            return View();
        }

        /// <summary>
        /// avans Grid listesini view tarafına gönderir
        /// tüm avans istekleri
        /// </summary>
        /// <returns></returns>
        public ActionResult ListDebtAdvances()
        {
            return View();
        }

        /// <summary>
        /// Dorlevel avans nesnelerini getirir.
        /// </summary>
        /// <param name="command">Kedno Grid Nesnesi</param>
        /// <returns>Avans Karsilama islemlerine ait js actionlari</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebtAdvances(GridCommand command)
        {
            IList<SortDescriptor> sorts = null;
            // The requests grid defaults to the most recent RequestedDate first and adds no fixed
            // filter.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>
                            {
                                new SortDescriptor{Member = "RequestedDate", SortDirection = System.ComponentModel.ListSortDirection.Descending},
                            };
            }
            using (var btb = new EmployeeDebtAdvanceBusiness())
            {

                // Queries EmployeeDebitRequestDTO requests rather than debit records, transforming
                // enum members against EmployeeDebitRequestEntity.
                PageOf<EmployeeDebitRequestDTO> transClosings = btb.GetEmployeeRequests(command.FilterDescriptors.TransformEnumFilterDescriptors<EmployeeDebitRequestEntity>().ToNCriteria(), command.Page, command.PageSize, sorts.TransformEnumSortDescriptors<EmployeeDebitRequestEntity>().ToNOrderList(), false);

                return GridViewModel(new NGridData<EmployeeDebitRequestDTO>("EmployeeDebtAdvanceList", transClosings));
            }
        }

        /// <summary>
        /// avans Request detail actiionResult Get
        /// </summary>
        /// <param name="id">RequestID</param>
        /// <returns></returns>
        public ActionResult RealizeRequest(int id)
        {
            using (var btb = new EmployeeDebtAdvanceBusiness())
            {
                // Loads the request so the user can review it before confirming realization
                // through the POST.
                EmployeeDebitRequestDTO Request = btb.GetRequest(id);
                return View(Request);
            }
        }

        /// <summary>
        /// avans Request detail actiionResult Post
        /// </summary>
        /// <param name="id">RequestID</param>
        /// <param name="collection">ActionResult Form Collection</param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult RealizeRequest(int id, FormCollection collection)
        {
            using (var btb = new EmployeeDebtAdvanceBusiness())
            {
                try
                {
                    // Any failure while realizing is caught and shown on the same view.
                    btb.RealizeRequest(id);
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                    // Turns CRLF line breaks in the exception message into HTML breaks so
                    // multi-line messages display line by line.
                    ModelState.AddModelError("", msg = msg.Replace("\r\n", "<br />"));
                    // The request is loaded again because the view needs its model after the
                    // failed attempt.
                    EmployeeDebitRequestDTO Request = btb.GetRequest(id);
                    return View(Request);
                }
                AddSuccessNotification();
                // On success the client refreshes through TransactionCompleted with the grid name
                // DeptRequestsList.
                return JavaScript(string.Format("TransactionCompleted(\'{0}\');", "DeptRequestsList"));
            }
        }

        /// <summary>
        /// avans ödemesi views actionResult
        /// </summary>
        /// <returns>debt ödeme view</returns>
        public ActionResult ListDebtPayment()
        {
            return View();
        }

        /// <summary>
        /// Avans ödeme view actionResult
        /// </summary>
        /// <returns>Avans ödeme view</returns>
        public ActionResult ListAdvancePayment()
        {
            return View();
        }

        /// <summary>
        /// avans/debt turüne görebir actionResult getirir.
        /// </summary>
        /// <param name="type">debt/avans type</param>
        /// <param name="model">Avans view modeli</param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetFromRequest(int type, RequestSelectionDTO model)
        {
            using (var btb = new EmployeeDebtAdvanceBusiness())
            {
                // Realizes the request whose id is model.Debit.Code. There is no try/catch here,
                // so an exception leaves the action without a notification.
                btb.RealizeRequest(model.Debit.Code);

                AddSuccessNotification();

                // Type 0 refreshes EmployeeDebtAdvancesInProcessList. Every other type refreshes
                // EmployeeAdvancesInProcessList.
                if (type == 0)
                {
                    return
                        JavaScript(string.Format("TransactionCompleted(\'{0}\');", "EmployeeDebtAdvancesInProcessList"));
                }

                return
                    JavaScript(string.Format("TransactionCompleted(\'{0}\');", "EmployeeAdvancesInProcessList"));
            }
        }

        /// <summary>
        /// Yonetici avansi yonetici tarafından iletilen debt ya a göre actionResult getirir. type ın istege baglı olarak
        /// debt i secerek avans olusturmak veya avans i secerek debt olusturmak.
        /// </summary>
        /// <param name="type">debt mi avans mı (RequestListType.DebitRequests = 0 , RequestListType.AdvanceRequests = 1, )</param>
        /// <returns></returns>
        public ActionResult GetFromRequest(int type)
        {
            // The type goes to the view through ViewBag, and the selection DTO starts empty.
            ViewBag.Type = type;
            return View(new RequestSelectionDTO());
        }

        /// <summary>
        /// logo debt / avans tanimlari listesi actionResult
        /// </summary>
        /// <param name="id">debt/avans int code</param>
        /// <returns></returns>
        public ActionResult ListAdvanceTypes(int id)
        {
            // Keeps the debit id for the view so it can post it back along with the selected
            // definition.
            ViewBag.Id = id;
            return View();
        }

        /// <summary>
        /// logo debt / avans tanimlari listesi actionResult
        /// </summary>
        /// <param name="id">debt/avans int code</param>
        /// <param name="logicalRef">logical ref int</param>
        /// <param name="col">ActionResult Form Collection</param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult ListAdvanceTypes(int id, int logicalRef, FormCollection col)
        {
            // Loads the chosen loan definition by its LogicalRef key.
            LoanDefinitionEntity def = BaseDAO.Get<LoanDefinitionEntity>(logicalRef);

            // Redirects with the definition's AdvanceType as logicalRef. TransferAdvance therefore
            // receives an advance type value under that name, not the definition key.
            return Redirect(Url.Action("TransferAdvance", "../NewPayroll/AdvanceOperation", new { id, logicalRef = def.AdvanceType }));
        }

        /// <summary>
        /// logo avansi transfer actionResult Get
        /// </summary>
        /// <param name="id">avans int</param>
        /// <param name="logicalRef">logical ref int</param>
        /// <returns></returns>
        public ActionResult TransferAdvance(int id, int? logicalRef)
        {
            // Borcun bilgisi
            EmployeeDebitDTO dto = new EmployeeDebitDTO();
            using (var btb = new EmployeeDebtAdvanceBusiness())
            {
                // The debit is loaded by id and disposed business access ends before the view is
                // built.
                dto = btb.GetDebt(id);
            }

            // Only Logo configurations take the advance type from logicalRef. In that mode
            // logicalRef must be present, because .Value is read.
            if (ProductConf.IsLogo)
            {
                dto.AdvanceType = logicalRef.Value;
            }

            return View(dto);
        }

        /// <summary>
        /// logo avansi transfer actionResult Post
        /// </summary>
        /// <param name="dto">avans dto</param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult TransferAdvance(EmployeeDebitDTO dto)
        {
            // Picks the payroll integration class through PayrollIntegrationMode and creates it by
            // reflection-style lookup in CalculationHelper.
            var dB = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
            bool succes = false;
            // Dorlevel mode looks up registration info for the employee. The other branch passes a
            // null LogoRegistrationInfoDTO to TransferAdvance.
            if (ProductConf.IsDorlevel)
            {
                IRegistrationInfo reg = dB.GetRegistrationInfo(dto.EmployeeId);
                succes = dB.TransferAdvance(reg, dto);
            }
            else
            {
                LogoRegistrationInfoDTO reg = null;
                succes = dB.TransferAdvance(reg, dto);
            }
            // Both outcomes refresh EmployeeAdvancesInProcessList and close the window. Only the
            // notification differs.
            if (succes)
            {
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted(\'{0}\');", "EmployeeAdvancesInProcessList") +
                    "Dorlevel.Window.close();");
            }
            else
            {
                // A failed transfer appends the integration's GetLastErrorInfo text to the
                // translated transfer-error warning.
                AddWarningNotification(NLanguageResource.Translate(LangEmployee.TransferError) + "  Hata detayı: " + dB.GetLastErrorInfo());
                return JavaScript(string.Format("TransactionCompleted(\'{0}\');", "EmployeeAdvancesInProcessList") +
                    "Dorlevel.Window.close();");
            }
        }
    }
}
