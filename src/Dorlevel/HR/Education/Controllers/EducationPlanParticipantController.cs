/*
 * Manages who takes part in an education plan through MVC actions that return JavaScript or JSON
 * callbacks for the client pages. Participant rows are stored per plan under EducationCode.
 * Several actions replace a plan's whole participant set by deleting its rows and saving new ones.
 * Others list participants in a grid, delete selected ones, check head count against location
 * capacity, email participants and copy participants from another plan.
 * IsParticipantsMoreThanLocation stores the summed capacity in Session, and getCapacity reads it
 * back, so it returns 0 until the check has run in the same session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using NHibernate.Linq;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationPlanParticipantController : EducationParticipantBaseController<EducationPlanParticipantEntity>
    {
        /// <summary>
        /// Replaces the plan's participants with the comma-separated employee codes in oppIdList.
        /// Existing rows are loaded and deleted first, and each non-empty piece then becomes a new
        /// row. For example, "12,,34," saves employees 12 and 34. Each piece must parse as an
        /// integer, because Convert.ToInt32 throws otherwise.
        /// </summary>
        public ActionResult SaveParticipants(String oppIdList, String educationCode)
        {
            IList<EducationPlanParticipantEntity> school = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(i => i.EducationCode == educationCode, 0);

            // These zero defaults apply when the plan has no existing rows, so new rows then get 0
            // rather than null for currency types and costs.
            byte? accommodationPlanTypeId = 0;
            byte? tripTypeId = 0;
            double? accommodationCost = 0;
            double? tripCost = 0;

            // Only the first existing row's currency and cost values are carried over, and they
            // are copied to every new participant.
            if (school.Count > 0)
            {
                accommodationPlanTypeId = school[0].AccommodationCurrencyTypeId;
                tripTypeId = school[0].TripCurrencyTypeId;
                accommodationCost = school[0].AccommodationCost;
                tripCost = school[0].TripCost;
            }
            // The old rows are deleted before oppIdList is split or parsed.
            foreach (var entity in school)
                BaseDAO.Delete(entity);

            String[] oppIds = oppIdList.Split(',');

            foreach (string splitted in oppIds)
            {
                if (splitted != "")
                {
                    var id = Convert.ToInt32(splitted);

                    var participantEntity = new EducationPlanParticipantEntity
                    {
                        EducationCode = educationCode,
                        EmployeeCode = id,
                        AccommodationCurrencyTypeId = accommodationPlanTypeId,
                        TripCurrencyTypeId = tripTypeId,
                        AccommodationCost = accommodationCost,
                        TripCost = tripCost
                    };

                    BaseDAO.Save(participantEntity);
                }
            }
            return JavaScript("EducationTransactionCompleted();");
        }

        /// <summary>
        /// The base call comes first because it sets up the Url helper that Url.Action relies on.
        /// </summary>
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.EducationParticipant); }
        }

        #region Plana Katılacak Kişi

        /// <summary>
        /// Page size is set to the total row count for Code, so one page holds every matching row.
        /// Sorting defaults to Name ascending when the grid sends no sort. The result is always
        /// reported as page 1, with Total equal to the number of rows returned.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationPlanParticipantEmployeeTransactions(String Code, string keyword,
                                                                         GridCommand command)
        {
            command.PageSize = BaseDAO.Count<EducationPlanParticipantEmployee>(i => i.Code == Code);
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor() { Member = "Name", SortDirection = ListSortDirection.Ascending }
                                      };
            }

            // The Code restriction is added to whatever filters the grid already sent, so client
            // filters can only narrow the result.
            command.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.IsEqualTo, Code));

            PageOf<EducationPlanParticipantEmployee> educationList = CommonDAO.GetEntitiesByFilterAlias<EducationPlanParticipantEmployee>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            IList<EducationPlanParticipantEmployee> educationPlanParticipantEmployeeList = new List<EducationPlanParticipantEmployee>();
            IList<EduPlanParticipantSummaryDTO> educationPlanParticipantEmployeeDtoList = new List<EduPlanParticipantSummaryDTO>();

            // Entities and their DTOs are collected side by side. The DTOs are mapped before
            // isParticipantInPlan runs on the entity list.
            for (int i = 0; i < educationList.PageOfResults.Count; i++)
            {
                EducationPlanParticipantEmployee listEmployee = educationList.PageOfResults.ElementAt(i);
                educationPlanParticipantEmployeeList.Add(listEmployee);
                educationPlanParticipantEmployeeDtoList.Add(EducationPlanParticipantMapper.GetDto(listEmployee, false));
            }

            EducationPlanParticipantDAO.isParticipantInPlan(educationPlanParticipantEmployeeList, Code);

            PageOf<EduPlanParticipantSummaryDTO> model = new PageOf<EduPlanParticipantSummaryDTO>();
            model.PageNumber = 1;
            model.PageSize = educationPlanParticipantEmployeeDtoList.Count;
            model.PageOfResults = educationPlanParticipantEmployeeDtoList;
            model.Total = educationPlanParticipantEmployeeDtoList.Count;

            return GridViewModel(new NGridData<EduPlanParticipantSummaryDTO>("GridLookUp", model));

        }

        /// <summary>
        /// GET only builds an unsaved entity from the route values so the confirmation view can
        /// show which participant will be removed.
        /// </summary>
        public ActionResult DeleteParticipant(int employeeId, String code)
        {
            EducationPlanParticipantEmployee entity = new EducationPlanParticipantEmployee();
            entity.EmployeeCode = employeeId;
            entity.Code = code;

            return View(entity);
        }

        [HttpPost]
        public ActionResult DeleteParticipant(int employeeId, String code, FormCollection collection)
        {
            // The POST looks up the stored participant by employee and plan code and passes it to
            // the DAO for deletion.
            EducationPlanParticipantEmployee entity = EducationPlanParticipantDAO.getParticipant(employeeId, code);
            EducationPlanParticipantDAO.DeleteTransaction(entity);
            AddSuccessNotification();
            return JavaScript("EmployeeTransactionCompleted();");
        }

        //PERSONEL SEÇİMİ YAPILAN CLICK GRİDİ
        public ActionResult ListEducationParticipantEmployee(string EducationCode)
        {
            // The plan code travels to the view through ViewBag so the employee-selection grid can
            // use it.
            ViewBag.Code = EducationCode;
            return View();
        }

        /// <summary>
        /// Uses the same delete-then-insert replacement as SaveParticipants. Codes arrive as an int
        /// array, and no currency or cost fields are set on the new rows. An empty array leaves the
        /// plan with no participants.
        /// </summary>
        [HttpPost]
        public JsonResult SaveEmployeeParticipants(int[] clickedEmployeeCodes,
                                               String educationCode)
        {
            IList<EducationPlanParticipantEntity> school = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(i => i.EducationCode == educationCode, 0);

            foreach (var entity in school)
                BaseDAO.Delete(entity);

            foreach (int splitted in clickedEmployeeCodes)
            {
                EducationPlanParticipantEntity participantEntity = new EducationPlanParticipantEntity
                {
                    EducationCode = educationCode,
                    EmployeeCode = splitted
                };

                BaseDAO.Save(participantEntity);
            }
            return Json(String.Empty);
        }

        /// <summary>
        /// Sums capacity over the plan's locations, skipping null or zero capacities, and compares
        /// the sum with the participant count. For example, capacities 20, null and 15 give 35, so
        /// 40 participants return false. When every capacity is null or zero, the sum stays 0 and
        /// the result is true.
        /// </summary>
        [HttpPost]
        public JsonResult IsParticipantsMoreThanLocation(int? planCode)
        {
            var result = true;
            int? lkapacity = 0;

            var locationList = BaseDAO.GetByExpression<EducationPlanLocationEntity>(i => i.EducationCode == planCode.ToString(), 0);

            foreach (var educationPlanLocationEntity in locationList)
            {
                if (educationPlanLocationEntity.Location.Capacity != null && educationPlanLocationEntity.Location.Capacity != 0)
                    lkapacity += educationPlanLocationEntity.Location.Capacity;
            }
            int numOfParticipants = CommonDAO.GetEntitiesCountByFilter<EducationPlanParticipantEmployee>(new List<IFilterDescriptor>()
                                                                            {
                                                                                new FilterDescriptor("Code",
                                                                                        FilterOperator.IsEqualTo,
                                                                                        planCode.ToString())
                                                                            }
                                          );
            if (lkapacity > 0 && lkapacity != null && numOfParticipants > lkapacity)
                result = false;

            // The summed capacity is kept in Session so getCapacity can return it later without
            // recomputing.
            Session["EducationPlanCapacity"] = lkapacity;
            return Json(result);
        }

        [HttpPost]
        public JsonResult getCapacity()
        {
            // Returns 0 when nothing is stored or the stored value is not an int.
            return Json(Session["EducationPlanCapacity"] as int? ?? 0);
        }

        #endregion

        #region Katılımcı Gönderimi

        [HttpPost]
        public JsonResult GetEducationParticipantPlanCount(int? planCode)
        {
            // Returns false only when the plan has no participant rows, so the client can block
            // sending when no one is in the plan.
            bool result = true;
            int numOfParticipants = CommonDAO.GetEntitiesCountByFilter<EducationPlanParticipantEntity>(new List<IFilterDescriptor>()
                                                                            {
                                                                                new FilterDescriptor("EducationCode",
                                                                                        FilterOperator.IsEqualTo,
                                                                                        planCode.ToString())
                                                                            }
                                          );
            if (numOfParticipants == 0)
                result = false;

            return Json(result);
        }

        #endregion

        #region Mail Gönder

        public ActionResult SendMailToParticipants(String educationCode)
        {
            // Loads all participant rows for the plan and the plan entity itself. Both go to the
            // DAO, which does the actual mailing.
            IList<EducationPlanParticipantEntity> participantList = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(i => i.EducationCode == educationCode, 0);
            EducationPlanDAO.SendMailToParticipants(participantList, BaseDAO.Get<EducationPlanEntity>(educationCode));

            AddNotification(NLanguageResource.Translate(LangEducation.EmailSended), ControllerNotificationType.Success);
            return JavaScript(String.Format("TransactionCompleted('{0}');", "EducationParticipantTransaction"));
        }

        #endregion

        #region Katılımcı Planından Sil

        /// <summary>
        /// parList holds participant ids, not employee codes. Each id is looked up together with
        /// the plan code, and only the first match is deleted. Every piece must be an integer, and
        /// empty pieces are not skipped here.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteSelectedParticipants(string parList, string eduCode, FormCollection collection)
        {
            string[] parArr = parList.Split(',');
            foreach (string p in parArr)
            {
                IList<EducationPlanParticipantEntity> listOfPar = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(i => i.EducationCode == eduCode && i.EducationParticipantId == Convert.ToInt32(p), 0);
                if (listOfPar != null && listOfPar.Count > 0)
                    EducationPlanDAO.Delete(listOfPar.First());

            }

            AddSuccessNotification();
            // The accumulated notifications are returned as JSON rather than a script callback.
            return Json(Notifications);
        }
        #endregion

        #region Katılımcı Yoklamalarını Kopyala
        /// <summary>
        /// The destination plan code is kept in TempData, and an empty selection DTO is passed to
        /// the view where the source plan is chosen.
        /// </summary>
        public ActionResult CopyParticipants(string destEduCode)
        {
            TempData["destEduCode"] = destEduCode;
            EducationSelectionDTO educationSelection = new EducationSelectionDTO();

            return View(educationSelection);
        }

        /// <summary>
        /// Linear scan of the destination rows that matches on EmployeeCode only.
        /// </summary>
        private bool isDestEduParticipartAlreadyExists(int? empCode, IList<EducationPlanParticipantEntity> listDest)
        {
            foreach (EducationPlanParticipantEntity par in listDest)
            {
                if (par.EmployeeCode == empCode)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Copies participants from the selected source plan into destEduCode, skipping employees
        /// already in the destination. The destination list is read once before the loop, so two
        /// source rows for the same employee both pass the check.
        /// </summary>
        [HttpPost]
        public ActionResult CopyParticipants(EducationSelectionDTO dto, string destEduCode, FormCollection collection)
        {
            IList<EducationPlanParticipantEntity> destListOfPar = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(i => i.EducationCode == destEduCode, 0);

            IList<EducationPlanParticipantEntity> listOfPar =
                    BaseDAO.GetByExpression<EducationPlanParticipantEntity>(
                        i =>
                        i.EducationCode == dto.EducationSelectionPlan.Code, 0);


            if (listOfPar != null && listOfPar.Count > 0)
            {
                foreach (EducationPlanParticipantEntity participant in listOfPar)
                {
                    if(!isDestEduParticipartAlreadyExists(participant.EmployeeCode,destListOfPar))
                    {
                        // The loaded source entity itself has its EducationCode changed and is
                        // handed to Save; no new entity is created.
                        participant.EducationCode = destEduCode;
                        EducationPlanParticipantDAO.Save(participant);
                    }
                }
            }

            AddSuccessNotification();
            // Closes the popup window before calling the page's completion callback.
            return JavaScript("Dorlevel.Window.close(); EducationTransactionCompleted();");
        }

        #endregion
    }
}
