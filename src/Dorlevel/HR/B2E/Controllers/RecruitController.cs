/*
 * Serves the recruitment screens for personnel request forms. They list, add, edit, delete and
 * summarise forms, keep a form's language rows between posts, and pick vacant positions from the
 * active scenario. List grids post a JSON filter string that setFilters turns into grid filter
 * descriptors before paging and sorting are handed to PerRequestFormBusiness. Form state passes
 * between requests through TempData. "formType" and "ActionType" are set by the GET actions, and
 * "FormDto" is set by AddLanguage and DeleteLanguage before they redirect back. Session holds
 * "langCounter", from which unsaved language rows get their negative Ids. Add and edit posts first
 * call RemoveValidations so that errors on lookup sub-fields do not block saving.
 */
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Telerik.Web.Mvc;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using System.Collections.Generic;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.Framework.Persister;
using System;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Business.Organization;
using System.ComponentModel;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using LanguageResource = Dorlevel.Framework.Resource.NLanguageResource;

namespace Dorlevel.HR.B2E.Controllers
{
    public class RecruitController : NHrController
    {
        /// <summary>
        /// Page heading, taken from the recruit language resource so it follows the current UI
        /// language.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return LanguageResource.Translate(Dorlevel.HR.Resource.LangRecruit.Screen1_Title);
            }
        }

        /// <summary>
        /// Returns as JSON the organisation hierarchy above the given position code. GET is allowed
        /// so the form can call it from script.
        /// </summary>
        public JsonResult GetOrgDetails(string code)
        {
            using (OrganizationItemBusiness business = new OrganizationItemBusiness())
            {
                return Json(business.GetOrgHierarchieFromPosition(code), JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult ListPerRequest(int formType)
        {
            // Keeps the form type for the first grid read: _GetPersonnelRequests falls back to
            // this TempData value when its filter carries no FormType.
            TempData["formType"] = formType;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPersonnelRequests(string myFilter, GridCommand command)
        {
            // -1 means no filter string was posted. setFilters overwrites it with the filter's
            // FormType.
            int ftype = -1;

            setFilters(myFilter, command, ref ftype);

            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {

                System.Collections.Generic.IList<SortDescriptor> sortDescriptor = null;

                // With no sort from the grid, the list is ordered by Id descending, so the newest
                // forms come first.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortDescriptor = command.SortDescriptors;
                }
                else
                {
                    sortDescriptor = new System.Collections.Generic.List<SortDescriptor>();

                    sortDescriptor.Add(new SortDescriptor()
                    {
                        Member = "Id",
                        SortDirection = ListSortDirection.Descending
                    });
                }
                // WithDetails asks the business layer for related data along with each form. Grid
                // filter and sort descriptors are converted against PerRequestFormDTO into the
                // framework's criteria and order list.
                Dorlevel.HR.DTO.General.FilterDTO filter = new Dorlevel.HR.DTO.General.FilterDTO()
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortDescriptor.TransformEnumSortDescriptors<PerRequestFormDTO>().ToNOrderList(),
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<PerRequestFormDTO>().ToNCriteria(),
                    WithDetails = true,
                };

                PerRequestFormTypeEnum formType = PerRequestFormTypeEnum.Normal;

                // Two sources of form type with different mappings. On the TempData path the
                // stored integer is cast straight to the enum, and 0 is used when nothing is
                // stored. On the filter path 0 means Group and any other value means Normal. For
                // example, a filter with FormType 3 yields Normal.
                if (ftype == -1)
                {
                    formType = (PerRequestFormTypeEnum)(TempData["formType"].Assigned() ? Convert.ToInt32(TempData["formType"]) : 0);
                }
                else
                {
                    formType = ftype == 0 ? PerRequestFormTypeEnum.Group : PerRequestFormTypeEnum.Normal;
                }

                PageOf<PerRequestFormDTO> dtos = business.GetPerRequestFormList(filter, formType);

                return GridViewModel(new NGridData<PerRequestFormDTO>("PerRequestTemplateList", dtos));
            }
        }

        /// <summary>
        /// Parses the grid's JSON filter into filter descriptors added to the grid command, and
        /// returns the form type through ftype. A null or empty string adds nothing and leaves
        /// ftype at -1.
        /// </summary>
        private static void setFilters(string myFilter, GridCommand command, ref int ftype)
        {
            if (myFilter.Assigned())
            {

                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // For a JSON object, JavaScriptSerializer yields a string-keyed dictionary, so
                // each obj["..."] below is a key lookup.
                dynamic obj = serializer.Deserialize<dynamic>(myFilter);

                dynamic employeeIdOb = null;

                // Only the EmployeeId lookup and conversion are wrapped. A missing key or a
                // non-numeric value just adds no employee filter. The other keys are read without
                // this guard.
                try
                {
                    employeeIdOb = obj["EmployeeId"];
                    // Convert.ToString turns null into an empty string, so both null and empty
                    // values skip the filter.
                    if (!string.IsNullOrEmpty(Convert.ToString(employeeIdOb)))
                    {
                        command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, Convert.ToInt32(employeeIdOb)));
                    }
                }
                catch (Exception)
                {
                }

                dynamic statusOb = obj["Status"];

                if (!string.IsNullOrEmpty(Convert.ToString(statusOb)))
                {
                    // The status integer is cast to ConfirmationEnum so the descriptor compares
                    // against the entity's enum property.
                    command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, (Dorlevel.HR.Entity.Common.ConfirmationEnum)Convert.ToInt32(statusOb)));
                }

                dynamic positionCodeOb = obj["PositionCode"];

                if (!string.IsNullOrEmpty(Convert.ToString(positionCodeOb)))
                {
                    // Filters on the member "Position" using the posted code value as is.
                    command.FilterDescriptors.Add(new FilterDescriptor("Position", FilterOperator.IsEqualTo, positionCodeOb));
                }

                dynamic reasonCodeOb = obj["RequestReasonCode"];

                if (!string.IsNullOrEmpty(Convert.ToString(reasonCodeOb)))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("RequestReason.Code", FilterOperator.IsEqualTo, reasonCodeOb));
                }

                dynamic workBeginDateBeginOb = obj["WorkBeginDate"];

                // WorkBeginDate and WorkEndDate are the lower and upper bounds of one range on the
                // WorkBeginDate field. For example, 01.03 to 31.03 keeps forms whose work start
                // falls within March, inclusive at both ends.
                if (!string.IsNullOrEmpty(Convert.ToString(workBeginDateBeginOb)))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("WorkBeginDate", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToDateTime(workBeginDateBeginOb)));
                }

                dynamic workBeginDateEndOb = obj["WorkEndDate"];

                if (!string.IsNullOrEmpty(Convert.ToString(workBeginDateEndOb)))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("WorkBeginDate", FilterOperator.IsLessThanOrEqualTo, Convert.ToDateTime(workBeginDateEndOb)));
                }

                dynamic insertBeginDateOb = obj["BeginDate"];

                // BeginDate and EndDate bound the record's InsertDate in the same inclusive way.
                if (!string.IsNullOrEmpty(Convert.ToString(insertBeginDateOb)))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("InsertDate", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToDateTime(insertBeginDateOb)));
                }

                dynamic insertEndDateOb = obj["EndDate"];

                if (!string.IsNullOrEmpty(Convert.ToString(insertEndDateOb)))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("InsertDate", FilterOperator.IsLessThanOrEqualTo, Convert.ToDateTime(insertEndDateOb)));
                }

                // FormType is read last and replaces the -1 default.
                ftype = obj["FormType"];
            }
        }

        /// <summary>
        /// Opens the add screen. "ActionType" tells AddLanguage and DeleteLanguage which screen to
        /// redirect back to. A stored "FormDto" means the request came back from one of those
        /// actions, and that form is shown again.
        /// </summary>
        public ActionResult AddPerRequest(int formType)
        {
            TempData["formType"] = formType;
            TempData["ActionType"] = "Add";

            if (TempData["FormDto"] == null)
            {
                // Restarts the counter used for negative Ids of unsaved language rows. Only a
                // fresh add screen resets it.
                Session.Add("langCounter", "0");

                using (PerRequestFormBusiness business = new PerRequestFormBusiness())
                using (PerRequestTemplateBusiness templateBus = new PerRequestTemplateBusiness())
                {
                    PerRequestFormDTO dto = new PerRequestFormDTO()
                    {
                        RequestTemplate = templateBus.GetEntitysPerRequestTemplate(),
                        WorkExperienceType = business.GetWorkExperienceTypeList(),
                        TempLanguageInfo = new PerRequestLanguageInfoDTO(),
                        FormType = (PerRequestFormTypeEnum)formType,
                    };

                    // Adds one empty work-experience row per experience type, in the same order.
                    // The post copies posted rows into WorkExperienceInfo by index, so the two
                    // lists have to line up.
                    for (int i = 0; i < dto.WorkExperienceType.Count; i++)
                    {
                        if (dto.WorkExperienceInfo.NotAssigned())
                        {
                            dto.WorkExperienceInfo = new System.Collections.Generic.List<PerRequestWorkExperienceDTO>();
                        }
                        dto.WorkExperienceInfo.Add(new PerRequestWorkExperienceDTO()
                        {
                            Type = dto.WorkExperienceType[i],
                        });
                    }

                    return View(dto);
                }
            }
            else
            {
                (TempData["FormDto"] as PerRequestFormDTO).TempLanguageInfo = new PerRequestLanguageInfoDTO();

                return View(TempData["FormDto"] as PerRequestFormDTO);
            }
        }

        [HttpPost]
        [NHrValidator(typeof(PerRequestFormValidator))]
        public ActionResult AddPerRequest(PerRequestFormDTO dto, FormCollection collection, List<PerRequestWorkExperienceDTO> workExperience)
        {
            // Runs before IsValid is checked, so errors on the lookup sub-fields listed there do
            // not fail the post.
            RemoveValidations(dto);

            if (ModelState.IsValid)
            {

                // relList is a comma-separated list of related position ids. For example, "4,9"
                // becomes PositionRelation [4, 9]. An empty string leaves PositionRelation
                // untouched.
                string[] getRelList = collection["relList"] != "" ? collection["relList"].Split(',') : null;

                if (getRelList.Assigned() && getRelList.Length > 0)
                {

                    foreach (string relItem in getRelList)
                    {
                        if (dto.PositionRelation.NotAssigned())
                        {
                            dto.PositionRelation = new List<int>();
                        }
                        dto.PositionRelation.Add(Convert.ToInt32(relItem));
                    }
                }

                using (PerRequestFormBusiness business = new PerRequestFormBusiness())
                {
                    // Copies only Year and Description from the posted rows onto the rows already
                    // in the form, matched by index. The row Type values come from the form.
                    if (workExperience.Assigned() && workExperience.Count > 0)
                    {
                        for (int i = 0; i < workExperience.Count; i++)
                        {
                            dto.WorkExperienceInfo[i].Year = workExperience[i].Year;
                            dto.WorkExperienceInfo[i].Description = workExperience[i].Description;
                        }
                    }
                    // A null result means the request was saved without remarks. Otherwise each
                    // returned message is shown as a warning, and the list is opened in both
                    // cases.
                    List<string> notifications = business.AddPerRequest(dto);

                    if (notifications == null)
                    {
                        AddSuccessNotification();
                    }
                    else
                    {
                        for (int i = 0; i < notifications.Count; i++)
                        {
                            AddWarningNotification(notifications[i]);
                        }
                    }

                    return RedirectToAction("ListPerRequest", new { formType = (int)dto.FormType });
                }
            }
            else
            {
                // On validation failure the form is shown again and the form type is kept in
                // TempData for the view.
                TempData["formType"] = (int)dto.FormType;
                return View(dto);
            }
        }

        /// <summary>
        /// Drops model-state errors for code and name sub-fields of lookups, template dates,
        /// organisation units, position and the language input. Employee.Code is dropped only for
        /// Normal forms, so it stays required for other form types. Removing the empty key drops
        /// errors that belong to no field. This does nothing when the model state is already valid.
        /// </summary>
        private void RemoveValidations(PerRequestFormDTO dto)
        {
            if (!ModelState.IsValid)
            {
                ModelState.Remove("RequestReason.Code");
                ModelState.Remove("RequestReason.Name");
                ModelState.Remove("RequestTemplate.Code");
                ModelState.Remove("RequestTemplate.Name");
                ModelState.Remove("RequestTemplate.BeginDate");
                ModelState.Remove("RequestTemplate.EndDate");
                ModelState.Remove("RequestReason.Id");
                ModelState.Remove("Section.Code");
                ModelState.Remove("Unit.Code");
                ModelState.Remove("Department.Code");
                ModelState.Remove("MainRegion.Code");
                ModelState.Remove("SubRegion.Code");
                ModelState.Remove("Position.Code");
                ModelState.Remove("TempLanguageInfo.Language.Code");
                if (dto.FormType == PerRequestFormTypeEnum.Normal)
                {
                    ModelState.Remove("Employee.Code");
                }
                ModelState.Remove("");
            }
        }

        /// <summary>
        /// Opens the edit screen: the stored form comes from the business layer, unless AddLanguage
        /// or DeleteLanguage just left an edited copy in TempData.
        /// </summary>
        public ActionResult EditPerRequest(int id, int formType)
        {
            TempData["formType"] = formType;
            TempData["ActionType"] = "Edit";

            if (TempData["FormDto"] == null)
            {
                using (PerRequestFormBusiness business = new PerRequestFormBusiness())
                {
                    PerRequestFormDTO dto = business.GetPerRequestFormById(id);
                    // The form type from the route overrides the stored value, so the screen
                    // follows the list the user came from.
                    dto.FormType = (PerRequestFormTypeEnum)formType;

                    return View(dto);
                }
            }
            else
            {
                return View(TempData["FormDto"] as PerRequestFormDTO);
            }
        }

        [HttpPost]
        [NHrValidator(typeof(PerRequestFormValidator))]
        public ActionResult EditPerRequest(PerRequestFormDTO dto, FormCollection collection, List<PerRequestWorkExperienceDTO> workExperience)
        {
            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {
                RemoveValidations(dto);
                if (ModelState.IsValid)
                {
                    if (workExperience.Assigned() && workExperience.Count > 0)
                    {
                        // Creates the row list only so the guard below can pass. An empty list
                        // still skips copying, because Count must be above zero.
                        if (dto.WorkExperienceInfo.NotAssigned())
                        {
                            dto.WorkExperienceInfo = new System.Collections.Generic.List<PerRequestWorkExperienceDTO>();
                        }
                        if (dto.WorkExperienceInfo.Assigned() && dto.WorkExperienceInfo.Count > 0 && workExperience.Assigned() && workExperience.Count > 0)
                        {
                            for (int i = 0; i < workExperience.Count; i++)
                            {
                                dto.WorkExperienceInfo[i].Year = workExperience[i].Year;
                                dto.WorkExperienceInfo[i].Description = workExperience[i].Description;
                            }
                        }
                    }

                    // Replaced with a fresh list so that the saved relations are exactly the ids
                    // posted in relList. An empty relList clears all relations.
                    dto.PositionRelation = new List<int>();

                    string[] getRelList = collection["relList"] != "" ? collection["relList"].Split(',') : null;

                    if (getRelList.Assigned() && getRelList.Length > 0)
                    {

                        foreach (string relItem in getRelList)
                        {
                            if (dto.PositionRelation.NotAssigned())
                            {
                                dto.PositionRelation = new List<int>();
                            }
                            dto.PositionRelation.Add(Convert.ToInt32(relItem));
                        }
                    }

                    business.Edit(dto);
                    AddSuccessNotification();

                    return RedirectToAction("ListPerRequest", new { formType = (int)dto.FormType });
                }
                else
                {
                    TempData["formType"] = (int)dto.FormType;
                    return View(dto);
                }
            }
        }

        /// <summary>
        /// Delete confirmation. ViewBag.Approval tells the view whether a valid approval definition
        /// exists for personnel requests and this form's employee.
        /// </summary>
        public ActionResult DeletePerRequest(int id)
        {
            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {
                ViewBag.Approval = false;

                PerRequestFormDTO dto = business.GetPerRequestFormById(id);

                using (NPersister persister = new NPersister())
                using (ApprovalBusiness appBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.PER_REQ, id))
                using (ApprovalInsBusiness AppInsBusiness = new ApprovalInsBusiness())
                {
                    if (appBusiness.HasValidDef((int)ApprovalProcessTypeEnum.PER_REQ, dto.Employee.Code))
                    {
                        ViewBag.Approval = true;
                    }
                }

                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult DeletePerRequest(int id, FormCollection collection)
        {
            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {
                business.Delete(id);
                AddSuccessNotification();

                // Returns script that calls TransactionCompleted with the list grid's name, so the
                // page can refresh the grid after deletion.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "PerRequestFormList"));
            }
        }

        /// <summary>
        /// Shows the RequestSummary view with the summary DTO built by the business layer.
        /// </summary>
        public ActionResult RequestDetail(int id)
        {
            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {
                PerRequestFormSummaryDTO dto = business.GetPerReqSummary(id);
                return View("RequestSummary", dto);
            }
        }

        #region Add and Delete Functions

        /// <summary>
        /// Feeds the language grid from the rows posted with the request instead of from the
        /// database. The whole list is one page with Total equal to its count, and no rows give an
        /// empty page with Total 0.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListLanguages(GridCommand command, List<PerRequestLanguageInfoDTO> dtoList)
        {
            PageOf<PerRequestLanguageInfoDTO> dtos = null;

            if (dtoList.Assigned())
            {
                dtos = new PageOf<PerRequestLanguageInfoDTO>()
                {
                    Total = dtoList.Count,
                    PageNumber = dtoList.Count,
                    PageOfResults = dtoList
                };
            }
            else
            {
                dtos = new PageOf<PerRequestLanguageInfoDTO>()
                {
                    Total = 0,
                    PageNumber = 0,
                    PageOfResults = new System.Collections.ObjectModel.Collection<PerRequestLanguageInfoDTO>()
                };
            }
            return GridViewModel(new NGridData<PerRequestLanguageInfoDTO>("ListLanguages", dtos));
        }

        /// <summary>
        /// Appends the language in TempLanguageInfo to the posted form's LanguageInfo, keeps the
        /// form in TempData, and redirects to the add or edit screen, which picks it up as
        /// "FormDto".
        /// </summary>
        [HttpPost]
        public ActionResult AddLanguage(PerRequestFormDTO fdto, FormCollection collection)
        {
            if (fdto.LanguageInfo.NotAssigned())
            {
                fdto.LanguageInfo = new System.Collections.Generic.List<PerRequestLanguageInfoDTO>();
            }
            if (fdto.TempLanguageInfo.Language.Assigned())
            {
                string selected = fdto.TempLanguageInfo.Language.Code.ToString();

                int counter = 0;
                // Ids count down from -1 within the session. With langCounter 0 the new row gets
                // Id -1 and the counter becomes 1, and the next row gets -2. DeleteLanguage
                // matches rows by this Id.
                if (Session["langCounter"].Assigned())
                {
                    counter = Convert.ToInt32(Session["langCounter"]);
                }

                // Each level code is converted to an integer id. A code that is not set becomes 0.
                PerRequestLanguageInfoDTO languageDto = new PerRequestLanguageInfoDTO()
                {
                    Id = (counter + 1) * -1,
                    PerRequestFormId = fdto.Id,
                    Language = fdto.TempLanguageInfo.Language,
                    ReadingLevel = fdto.TempLanguageInfo.ReadingLevel,
                    SpeakingLevel = fdto.TempLanguageInfo.SpeakingLevel,
                    WritingLevel = fdto.TempLanguageInfo.WritingLevel,
                    LanguageId = fdto.TempLanguageInfo.Language.Code.Assigned() ? Convert.ToInt32(fdto.TempLanguageInfo.Language.Code) : 0,
                    ReadingKnowledgeLevel = fdto.TempLanguageInfo.ReadingLevel.Code.Assigned() ? Convert.ToInt32(fdto.TempLanguageInfo.ReadingLevel.Code) : 0,
                    SpeakingKnowledgeLevel = fdto.TempLanguageInfo.SpeakingLevel.Code.Assigned() ? Convert.ToInt32(fdto.TempLanguageInfo.SpeakingLevel.Code) : 0,
                    WritingKnowledgeLevel = fdto.TempLanguageInfo.WritingLevel.Code.Assigned() ? Convert.ToInt32(fdto.TempLanguageInfo.WritingLevel.Code) : 0,
                };

                fdto.LanguageInfo.Add(languageDto);
                Session["langCounter"] = (counter + 1);
            }
            else
            {
                // Without a selected language nothing is added, and a warning is shown on the
                // redisplayed form.
                AddWarningNotification(LanguageResource.Translate(Dorlevel.HR.Resource.LangRecruit.PerRequestForm_LanguageNullWarning));
            }

            // Stored before the redirect so the add or edit GET can show this form, new row
            // included, instead of rebuilding it.
            TempData["FormDto"] = fdto;

            if (TempData["ActionType"].ToString() == "Add")
            {
                // The TempData entry refers to this same object, so the add screen also sees Id
                // -1.
                fdto.Id = -1;
                return RedirectToAction("AddPerRequest", new { formType = (int)fdto.FormType }); ;
            }
            else
            {
                return RedirectToAction("EditPerRequest", "../B2E/Recruit", new { id = fdto.Id, formType = (int)fdto.FormType });
            }

        }

        /// <summary>
        /// Removes the first language row whose Id equals langId. An unknown Id removes nothing.
        /// The form then goes back through TempData to the screen named by "ActionType".
        /// </summary>
        [HttpPost]
        public ActionResult DeleteLanguage(PerRequestFormDTO dto, int langId, FormCollection collection)
        {
            int index = -1;
            for (int i = 0; i < dto.LanguageInfo.Count; i++)
            {
                if (dto.LanguageInfo[i].Id == Convert.ToInt32(langId))
                {
                    index = i;
                    break;
                }
            }

            if (index > -1)
            {
                dto.LanguageInfo.RemoveAt(index);
            }

            TempData["FormDto"] = dto;

            if (TempData["ActionType"].ToString() == "Add")
            {
                return RedirectToAction("AddPerRequest", new { formType = (int)dto.FormType });
            }
            else
            {
                return RedirectToAction("EditPerRequest", new { id = dto.Id, formType = (int)dto.FormType });
            }
        }
        #endregion

        #region Relating Empty Positions
        /// <summary>
        /// Opens the vacant-position picker. The active scenario's Id is resolved here and passed
        /// to the view with the position code, so the grid action can filter by it.
        /// </summary>
        public ActionResult ListEmptyPositions(string positionCode, string perCount, int perReqFormId)
        {
            ViewBag.PerCount = perCount;
            ViewBag.PerReqFormId = perReqFormId;

            using (var bus = new ScenarioAnalyzeBusiness())
            {
                ViewBag.PositionCode = positionCode;
                ViewBag.ActiveScenario = ((ScenarioBusiness)bus).GetActiveScenario().Id;

                return View();
            }
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmptyPositionsList(GridCommand command, string positionCode, int activeScenarioId, int perReqFormId)
        {
            using (ScenarioAnalyzeBusiness business = new ScenarioAnalyzeBusiness())
            {
                // All conditions must hold. The item must be in the active scenario with the
                // requested position code, have a manager id above zero and no employee, and be
                // active. It must not be tied to another request: the form id is null or equals
                // this form. It must have no placed org history and no announcement. The grid's
                // own filters are added on top, and rows are sorted by Level ascending.
                Dorlevel.HR.DTO.General.FilterDTO filter = new Dorlevel.HR.DTO.General.FilterDTO()
                {
                    Criteria = new NCriteria("ScenarioId", NCrType.Equal, activeScenarioId) &
                         new NCriteria("PositionCode", NCrType.Equal, positionCode) &
                         new NCriteria("OrgMasterManagerId", NCrType.GreaterThan, 0) &
                         new NCriteria("EmployeeId", NCrType.IsNull, "") &
                         new NCriteria("Active", NCrType.Equal, (int)NBoolean.True) &
                         (new NCriteria("PerRequestFormId", NCrType.IsNull, "") | new NCriteria("PerRequestFormId", NCrType.Equal, perReqFormId)) &
                         new NCriteria("PlacedOrgHistoryId", NCrType.IsNull, "") &
                         new NCriteria("AnnPublishId", NCrType.IsNull, "") &
                         command.FilterDescriptors.TransformEnumFilterDescriptors<ScenarioItemDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = new System.Collections.Generic.List<NOrder>()
                    {
                        new NOrder("Level", NOrderDir.ASC)
                    }
                };

                // The Empty position state is passed so the business layer returns vacant items
                // only.
                PageOf<ScenarioItemDTO> dto = business.GetScenarioItems(filter, (int)PositionStateTypeEnum.Empty);

                return GridViewModel(new NGridData<ScenarioItemDTO>("ListEmptyItems", dto));
            }
        }

        /// <summary>
        /// Checks that no more positions were selected than the requested personnel count, and
        /// returns the resulting notifications as JSON. For example, "12,15,20" with perCount "2"
        /// gives 3 &gt; 2 and a warning. An empty selection adds no notification. The shown code
        /// stores no relation.
        /// </summary>
        public ActionResult RelateWithEmptyPositions(string relOrgHisIdList, string perCount)
        {
            if (relOrgHisIdList.Assigned())
            {
                string[] orgHisList = relOrgHisIdList.Split(',');

                // A null or empty perCount also leads to the warning branch.
                if (perCount.Assigned() && orgHisList.Length <= Convert.ToInt32(perCount))
                {
                    AddSuccessNotification();
                }
                else
                {
                    AddWarningNotification("Girdiğiniz personel sayısı kadar boş pozisyon ile eşleme yapılabilir.");
                }
            }
            return Json(Notifications);
        }
        #endregion
    }
}
