#region

#endregion

#region

using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Enums;

#endregion

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public partial class SurveyController : NHrController
    {
        #region Methods

        public ActionResult EvaluateSurvey(int surveyTestId, int assignmentId, bool? b2eMode, bool? recruitMode, int? applicationId)
        {
            ViewBag.SurveyTestId = surveyTestId;
            ViewBag.AssignmentId = assignmentId;
            // Missing mode flags count as false, so the view always gets a definite bool.
            b2eMode = b2eMode.HasValue ? b2eMode.Value : false;
            recruitMode = recruitMode.HasValue ? recruitMode.Value : false;
            ViewBag.b2eMode = b2eMode; //aday degerlendirmesi icin dogrudan degerlendirme ekraninda geliliyordu
            ViewBag.recruitMode = recruitMode; //aday degerlendirmesi icin dogrudan degerlendirme ekraninda geliliyordu
            // Without an application id the view gets -1 rather than null, so it always reads an
            // int.
            ViewBag.applicationId = applicationId.HasValue ? applicationId.Value : -1; //aday degerlendirmesi icin dogrudan degerlendirme ekraninda gelmesi icin
            return View();
        }

        #endregion

        public ActionResult GetSelectedTypeObjectsLookup(byte selectedTypeId)
        {
            // The cast accepts any byte value, whether or not ObjectTypeEnum defines it.
            ViewBag.ObjectType = (ObjectTypeEnum)selectedTypeId;
            return View();
        }
    }
}
