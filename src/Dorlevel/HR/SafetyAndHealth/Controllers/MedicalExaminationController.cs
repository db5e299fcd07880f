/*
 * Handles the create, edit and print screens for employee medical examination records in the
 * safety-and-health area. GET Add prefills a new record from employee and periodic-examination
 * data, and POST Add saves it and redirects to Edit. GET and POST Edit load and update an existing
 * record. Both POST actions drop empty examination lookups before validation, and they reload
 * employee details when redisplaying an invalid form. Keyword actions return small JSON pages of
 * diagnoses or referrals, and two print actions stream rendered reports as downloads.
 */
#region

#region NameSpaces

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.ViewModel;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Reporting.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.HR.Entity.Definition;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.Security.Account;

#endregion


#endregion

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    /// <summary>
    /// MVC controller on the HR base controller; its URLs point to the
    /// SafetyAndHealth/MedicalExamination routes.
    /// </summary>
    public class MedicalExaminationController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            //This Function Called During Initialize() metod in the NHrController
            //Base type Controller Function.
            base.Initialize(requestContext);

            //ViewBag Intializations comes here
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/MedicalExamination");
            // The menu id is the decimal text of the module value followed by that of the
            // permission value, parsed back to an int: module 7 and permission 12 would give
            // "712", so 712. Convert.ToInt32 throws if the joined digits exceed the int range.
            MenuItemId = (Convert.ToInt32(((int)HrModules.SafetyAndHealth).ToString() + ((int)SafetyAndHealthPermissions.MedicalExamination).ToString()));

        }

        /// <summary>
        /// Used to Config Title of Page in Base Page, all Inherited pages override this variable independently
        /// </summary>
        public override string PageTitle
        {
            get
            {
                // Translated on every read, so the title follows the current request's language.
                return NLanguageResource.Translate(
                    LangSafetyAndHealth.Lg_MedicalExamination
                    );
            }
        }

        /// <summary>
        /// id is an employee code; selectedTabIndex falls back to 0 when absent.
        /// </summary>
        public ActionResult Add(string id, int? selectedTabIndex)
        {
            ViewBag.EmployeeCode = id;
            ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
            var Map = new MedicalExaminationMap();
            // Initialize is called before any member of Map is read or assigned.
            Map.Initialize();
            if (!string.IsNullOrEmpty(id))
            {
                Map.medicalExamination.Employee = EmployeeDAO.GetEmployeeDetails(id);
                Map.medicalExamination.EmployeeCode = id;

                // The examiner name is prefilled with the logged-in user only when the
                // MedicalExaminersName setting is on.
                if (SettingsHelper.Instance.MedicalExaminersName)
                {
                    Map.medicalExamination.OperatorNameSurname = LogonDetail.Current.UserName;
                }
                Map.identity = EmployeeDAO.GetIdentityDetails(id);
                EmployeeDAO.GetCommunicationDetails(id);

                // Looks up the employee's periodic examination for the logged-in user's company,
                // so the new record can start from its data.
                Map.periodicExamination = PeriodicExaminationDao.GetPeriodicExaminationByID(id, LogonDetail.Current.CompanyId);

                // Carries the periodic examination date and congenital chronic illness into the
                // new record.
                Map.medicalExamination.PeriodicExaminationDate = Map.periodicExamination.Examination.ExaminationDate;
                Map.medicalExamination.ChronicDisease = Map.periodicExamination.CongenitalChronicIllness;
                return View(Map);
            }
            else
            {
                // With no employee code the form opens empty, and "0" marks that no employee is
                // chosen.
                Map.medicalExamination.EmployeeCode = "0";
                return View(Map);
            }
        }

        /// <summary>
        /// Only users with Add permission on medical examinations may post here.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((int)HrModules.SafetyAndHealth, (int)SafetyAndHealthPermissions.MedicalExamination, OperationType.Add)]
        public ActionResult Add(MedicalExaminationMap model)
        {
            // A lookup posted with Id 0 means nothing was chosen. The reference and its foreign
            // key are nulled, and its three ModelState entries are removed so validation of the
            // unused nested fields cannot fail the post. The cast to object makes the null test a
            // reference check even if the entity type overloads !=.
            if ((object)model.medicalExamination.Examination1 != null && model.medicalExamination.Examination1.Id == 0)
            {
                model.medicalExamination.Examination1 = null;
                ModelState.Remove("medicalExamination.Examination1");
                ModelState.Remove("medicalExamination.Examination1Id");
                ModelState.Remove("medicalExamination.Examination1.Id");
                model.medicalExamination.Examination1Id = null;

            }
            // Same empty-lookup handling for the second examination.
            if ((object)model.medicalExamination.Examination2 != null && model.medicalExamination.Examination2.Id == 0)
            {
                model.medicalExamination.Examination2 = null;
                ModelState.Remove("medicalExamination.Examination2");
                ModelState.Remove("medicalExamination.Examination2Id");
                ModelState.Remove("medicalExamination.Examination2.Id");
                model.medicalExamination.Examination2Id = null;
            }
            // Same empty-lookup handling for the third examination.
            if ((object)model.medicalExamination.Examination3 != null && model.medicalExamination.Examination3.Id == 0)
            {
                model.medicalExamination.Examination3 = null;
                ModelState.Remove("medicalExamination.Examination3");
                ModelState.Remove("medicalExamination.Examination3Id");
                ModelState.Remove("medicalExamination.Examination3.Id");
                model.medicalExamination.Examination3Id = null;
            }
            // The Employee navigation data is not part of the posted form, so it is fetched again
            // before the form is redisplayed with its errors.
            if (!ModelState.IsValid)
            {
                model.medicalExamination.Employee = EmployeeDAO.GetEmployeeDetails(model.medicalExamination.EmployeeCode);
                return View(model);
            }
            // When the setting is on, the new record is linked to the logged-in user's id.
            if (SettingsHelper.Instance.MedicalExaminersName)
            {
                model.medicalExamination.OperatorID = (int)LogonDetail.Current.UserInfo.UserId;
            }
            // After saving, the browser is redirected to the Edit page built from MExaminationId,
            // so refreshing does not post the form again.
            BaseDAO.Save(model.medicalExamination);
            AddSuccessNotification();

            return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination",
                                       new
                                       {
                                           id = model.medicalExamination.MExaminationId
                                       }));
        }

        /// <summary>
        /// Loads the stored record by its examination id, then uses that record's EmployeeCode for
        /// the employee and identity lookups.
        /// </summary>
        public ActionResult Edit(int id)
        {
            var Map = new MedicalExaminationMap();
            Map.Initialize();
            // Replaces the examination object that Initialize set up with the stored record.
            Map.medicalExamination = MedicalExaminationDAO.GetMedicalExaminationDetails(id);
            Map.medicalExamination.Employee = EmployeeDAO.GetEmployeeDetails(Map.medicalExamination.EmployeeCode);
            Map.identity = EmployeeDAO.GetIdentityDetails(Map.medicalExamination.EmployeeCode);
            EmployeeDAO.GetCommunicationDetails(Map.medicalExamination.EmployeeCode);
            // Exposes the employee code to the view, as GET Add does.
            ViewBag.EmployeeCode = Map.medicalExamination.EmployeeCode;
            return View(Map);
        }

        /// <summary>
        /// Only users with Edit permission on medical examinations may post here.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((int)HrModules.SafetyAndHealth, (int)SafetyAndHealthPermissions.MedicalExamination, OperationType.Edit)]
        public ActionResult Edit(MedicalExaminationMap model)
        {

            // Empty lookups (Id 0) are cleared from the model and ModelState exactly as in POST
            // Add.
            if ((object)model.medicalExamination.Examination1 != null && model.medicalExamination.Examination1.Id == 0)
            {
                model.medicalExamination.Examination1 = null;
                ModelState.Remove("medicalExamination.Examination1");
                ModelState.Remove("medicalExamination.Examination1Id");
                ModelState.Remove("medicalExamination.Examination1.Id");
                model.medicalExamination.Examination1Id = null;

            }
            if ((object)model.medicalExamination.Examination2 != null && model.medicalExamination.Examination2.Id == 0)
            {
                model.medicalExamination.Examination2 = null;
                ModelState.Remove("medicalExamination.Examination2");
                ModelState.Remove("medicalExamination.Examination2Id");
                ModelState.Remove("medicalExamination.Examination2.Id");
                model.medicalExamination.Examination2Id = null;
            }
            if ((object)model.medicalExamination.Examination3 != null && model.medicalExamination.Examination3.Id == 0)
            {
                model.medicalExamination.Examination3 = null;
                ModelState.Remove("medicalExamination.Examination3");
                ModelState.Remove("medicalExamination.Examination3Id");
                ModelState.Remove("medicalExamination.Examination3.Id");
                model.medicalExamination.Examination3Id = null;
            }
            // The employee details are reloaded before the invalid form is shown again.
            if (!ModelState.IsValid)
            {
                model.medicalExamination.Employee = EmployeeDAO.GetEmployeeDetails(model.medicalExamination.EmployeeCode);
                return View(model);
            }

            // The operator id is kept only if the setting is on and the operator name still equals
            // the current user name. Otherwise it is set to null, so a name typed for someone else
            // is not tied to the current user's id.
            if ((SettingsHelper.Instance.MedicalExaminersName) && (model.medicalExamination.OperatorNameSurname == LogonDetail.Current.UserName))
            {
                model.medicalExamination.OperatorID = (int)LogonDetail.Current.UserId;
            }
            else
            {
                model.medicalExamination.OperatorID = null;
            }
            // Updates the existing row rather than inserting a new one.
            BaseDAO.Update(model.medicalExamination);
            AddSuccessNotification();

            return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination",
                                       new
                                       {
                                           id = model.medicalExamination.MExaminationId
                                       }));
        }

        /// <summary>
        /// Returns json list for NameCombo control
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public ActionResult GetDiagnosisType(string text)
        {
            // Returns at most ten diagnosis entities matching the typed text, always from the
            // first page.
            return NJson(
                BaseDAO.GetPageOfEntitiesByKeyword<DiagnosisEntity>(
                    keyword: text,
                    page: 1,
                    pageSize: 10
                    )
                );
        }
        /// <summary>
        /// Json for medicalExamination.Referral (ReferralUnit: Sevk Edilen Birim)
        /// </summary>
        public ActionResult GetReferralType(string text)
        {
            // Returns at most ten referral entities matching the typed text, always from the first
            // page.
            return NJson(
                BaseDAO.GetPageOfEntitiesByKeyword<ReferralEntity>(
                    keyword: text,
                    page: 1,
                    pageSize: 10
                    )
                );
        }


        /// <summary>
        /// Renders the examination form report for the given record id in the requested output
        /// type.
        /// </summary>
        public ActionResult PrintReport(int MExaminationId, ReportContentTypeEnum contentType)
        {
            try
            {
                var inputData = new MedicalExaminationRID();

                inputData.File.OutputContentType = contentType;
                inputData.MedicalExaminationId = MExaminationId;

                // The report engine returns the rendered document as bytes.
                var content = ReportEngine.PrintReport<MedicalExaminationReport>(inputData);

                // The download file name comes from the translated form title and the chosen
                // content type.
                Response.AddHeader("content-disposition",
                                   RenderingOptions.GetReportName(
                                       NLanguageResource.Translate(LangHRCommon.Lg_MedicalExaminationForm), inputData.File.OutputContentType));

                // The MIME type is derived from the same content type that was used for rendering.
                return new FileContentResult(content, RenderingOptions.GetContentType(inputData.File.OutputContentType));
            }
            catch
            {
                // Any failure shows the shared error view with a fixed message; the original
                // exception is not passed on.
                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }
        /// <summary>
        /// Same flow as PrintReport, but renders the referral form for the examination.
        /// </summary>
        public ActionResult PrintReportReferral(int MExaminationId, ReportContentTypeEnum contentType)
        {
            try
            {
                var inputData = new MedicalExaminationReferralRID();

                inputData.File.OutputContentType = contentType;
                inputData.MedicalExaminationId = MExaminationId;

                var content = ReportEngine.PrintReport<MedicalExaminationReferralReport>(inputData);

                Response.AddHeader("content-disposition",
                                   RenderingOptions.GetReportName(
                                       NLanguageResource.Translate(LangSafetyAndHealth.Lg_MedicalReferralForm), inputData.File.OutputContentType));

                return new FileContentResult(content, RenderingOptions.GetContentType(inputData.File.OutputContentType));
            }
            catch
            {
                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }

        /// <summary>
        /// Cancelling the form returns the user to the medical examination list.
        /// </summary>
        [HttpPost]
        public ActionResult Canceled()
        {
            return Redirect(Url.Action("ListMedicalExamination", "../SafetyAndHealth/MedicalExaminationList"));
        }
    }
}
