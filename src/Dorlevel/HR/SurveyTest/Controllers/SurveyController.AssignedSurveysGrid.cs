using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using System;
using System.Web.Script.Serialization;

namespace Dorlevel.HR.SurveyTest.Controllers
{
    // SURVEY (ANKET) CONTROLLER

    public partial class SurveyController : NHrController
    {
        // GRID'e gelen, "tum anket atamalari" listesi
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAssignedSurveys(string myFilter, GridCommand command, long? evaluationId)
        {
            using (SurveyTestAssignBusiness business = new SurveyTestAssignBusiness())
            {
                System.Collections.Generic.IList<Telerik.Web.Mvc.SortDescriptor> newSortList = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)           // [Status.TranslateDesc]:BizdenGelmiyor. [Status.StatusId]:de donusturluyorum artik siruyorum.
                {
                    if (command.SortDescriptors.FirstOrDefault().Member == "Status.TranslateDesc")
                    {
                        command.SortDescriptors.FirstOrDefault().Member = "Status.StatusId";
                    }
                    newSortList = command.SortDescriptors;
                }
                else
                {
                    newSortList = new System.Collections.Generic.List<Telerik.Web.Mvc.SortDescriptor> { new Telerik.Web.Mvc.SortDescriptor { Member = "AssignmentId", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
                }

                // filtreleri bir onceki duruma geri getirmek icin asagidaki 4 IF blogunu kullandim.

                if (myFilter.Assigned())
                {
                    var serializer = new JavaScriptSerializer();                            // "myFilter" degiskeni, disaridan "view" dosyasindan alinan filtreleme degerlerinin, bir sonraki sayfadan geri gelindiginde filtre ayarlarindaki saklanmasini saglar.

                    dynamic filter = serializer.Deserialize<object>(myFilter);              // disardan gelen parametreleri (myFilter) asagidaki IF satirlarina adapte esliyoruz.

                    if (!string.IsNullOrEmpty(filter["EmployeeId"]))
                    {
                        command.FilterDescriptors.Add(new FilterDescriptor("RelatedPersonId", FilterOperator.IsEqualTo, Convert.ToInt32(filter["EmployeeId"])));
                    }
                    if (!string.IsNullOrEmpty(filter["SurveyTestId"]))
                    {
                        command.FilterDescriptors.Add(new FilterDescriptor("SurveyTestId", FilterOperator.IsEqualTo, Convert.ToInt32(filter["SurveyTestId"])));
                    }
                    if (!string.IsNullOrEmpty(filter["BeginDate"]))
                    {
                        DateTime BeginDate = Convert.ToDateTime(filter["BeginDate"]);
                        DateTime DateBeginDate = new DateTime(BeginDate.Year, BeginDate.Month, BeginDate.Day, 0, 0, 0);
                        command.FilterDescriptors.Add(new FilterDescriptor("AssignmentDate", FilterOperator.IsGreaterThanOrEqualTo, DateBeginDate));
                    }
                    if (!string.IsNullOrEmpty(filter["EndDate"]))
                    {
                        DateTime EndDate = Convert.ToDateTime(filter["EndDate"]);
                        DateTime DateEndDate = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day, 23, 59, 0);
                        command.FilterDescriptors.Add(new FilterDescriptor("AssignmentDate", FilterOperator.IsLessThanOrEqualTo, Convert.ToDateTime(DateEndDate)));
                    }
                }

                if (evaluationId.HasValue && evaluationId > 0 && evaluationId != null)
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("RelatedEvalId", FilterOperator.IsEqualTo, evaluationId));
                }

                FilterDTO filterDto = new FilterDTO
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<SurveyTestAssignmentEntity>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = newSortList.TransformEnumSortDescriptors<SurveyTestAssignmentEntity>().ToNOrderList(),
                };

                var employees = business.GetSurveyAssigns(filterDto);

                foreach (SurveyTestAssignmentDTO surveyTest in employees.PageOfResults)
                {
                    bool isHiddenRecord = ((surveyTest.SurveyTest.HiddenUser.HasValue)) ? (surveyTest.SurveyTest.HiddenUser.Value == 1) : (false);

                    if (isHiddenRecord)
                    {
                        surveyTest.Employee.Description = "*** ***";
                    }

                    if (surveyTest.Status.StatusId != 1)
                    {
                        surveyTest.EvaluateLink = "<a href=\"" + Url.Action("EvaluateSurvey", "../SurveyTest/Survey", new { surveyTestId = surveyTest.SurveyTestId, assignmentId = surveyTest.AssignmentId, showResult = false }) + "\">" + NLanguageResource.Translate(LangSurveyTest.Evaluation) + "</a>";
                        surveyTest.SendAsEmailLink = "<a href=\"" + Url.Action("SendMail", "../SurveyTest/SendMail", new { SurveyTestId = surveyTest.SurveyTestId, evaluationId = surveyTest.RelatedEvalId, assignmentId = surveyTest.AssignmentId }) + "\">" + NLanguageResource.Translate(LangSurveyTest.SendMail) + "</a>";
                        surveyTest.UpdateLink = "<a href=\"javascript:Update('" + surveyTest.AssignmentId + "');\">" + NLanguageResource.Translate(LangHRCommon.Update) + "</a>";
                    }
                    else
                    {
                        surveyTest.EvaluateLink = string.Empty;
                        surveyTest.SendAsEmailLink = string.Empty;
                    }
                }

                return GridViewModel(new NGridData<SurveyTestAssignmentDTO>("assignedSurveys", employees));
            }
        }
    }
}
