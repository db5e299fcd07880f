/*
 * Serves the sub-records of one CV (certificates, exams, educations and driver's licenses) to
 * grid-and-popup screens. Certificates, exams and educations share one pattern: a list action puts
 * the CV id in ViewBag, and a grid action pages that record type filtered to the CV. GET actions
 * build the popup form, and POST actions save, update or delete, then answer with a
 * TransactionCompleted script naming the grid to refresh. Driver's licenses work differently: one
 * view shows every license type with a flag and date taken from this CV's rows, and three void
 * actions add, date or remove the row for one type. Adding a certificate also rejects a code the
 * CV already holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Recruit;
using Telerik.Web.Mvc;
using FilterOperator = Telerik.Web.Mvc.FilterOperator;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System.Globalization;
using System.Linq.Expressions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Persister.Lib;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Recruit.Controllers
{
    #region ResumeCertificateController

    /// <summary>
    /// Holds no fields, so each action works only from its route values and bound model, and
    /// actions can be called in any order.
    /// </summary>
    public class ResumeCertificateController : NHrController
    {

        #region ListCertificate
        public ActionResult ListCertificate(Int32 id)
        {
            // Nothing is loaded here; the view gets only the CV id, and the rows arrive later
            // through _GetEmpCertificateTransactions with that same id.
            ViewBag.CvId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpCertificateTransactions(int id, GridCommand command)
        {
            //Filtreleme yapılmadığı durumlarda,
            //Transaction liste gelmiyordu.

            // ek fitre
            IList<SortDescriptor> sortings = null;

            // Sort descriptors from the grid are used as they come; when there are none, rows are
            // ordered by CertificateTraId ascending, so page boundaries still follow a fixed
            // order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortings = command.SortDescriptors;
            else
                sortings = new List<SortDescriptor>() { new SortDescriptor() { Member = "CertificateTraId", SortDirection = ListSortDirection.Ascending } };

            // The CvId filter is appended to whatever filters the user set, so no combination of
            // grid filters can return another CV's certificates.
            command.FilterDescriptors.Add(new FilterDescriptor("CvId", FilterOperator.IsEqualTo, id));
            var res = CommonDAO.GetEntitiesByFilterAlias<CvCertificateEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortings);
            // This grid name must match the string that the certificate POST actions pass to
            // TransactionCompleted, or the client will not refresh this grid.
            return GridViewModel(new NGridData<CvCertificateEntity>("EmpCertificateTransaction", res));
        }
        #endregion

        #region CertificateAdd

        public ActionResult CertificateAdd(int id)
        {
            // The route value id is already in ModelState; clearing it makes the form render the
            // new entity's values with no validation messages.
            ModelState.Clear();
            return View(new CvCertificateEntity { CvId = id });
        }

        [HttpPost]
        public ActionResult CertificateAdd(CvCertificateEntity model)
        {
            // When binding failed, Certificate is set to null before the form is shown again, so
            // the view gets the model without the selected certificate.
            if (!ModelState.IsValid)
            {
                model.Certificate = null;
                return View("CertificateAdd", model);
            }
            int cvId = model.CvId;
            // Runs only after validation passes and reads Certificate.Code, so the selected
            // certificate must be bound. For example, if the CV already holds the same code,
            // nothing is saved.
            var newCertificateCheck = ResumeDAO.IsExistCertificate(model.Certificate.Code.ToString(), cvId);
            if (newCertificateCheck)
            {
                // Keying the error to Certificate.Code makes the message appear beside the
                // certificate field rather than in the summary.
                ModelState.AddModelError("Certificate.Code", NLanguageResource.Translate((LangEmployee)10366));
                model.Certificate = null;
                // View(model) resolves to the CertificateAdd view by action name, the same one the
                // invalid path names explicitly.
                return View(model);
            }
            BaseDAO.Save(model);

            AddSuccessNotification();

            // A success answers with script rather than a view; the popup's caller runs
            // TransactionCompleted with the grid name.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCertificateTransaction"));
        }

        #endregion

        #region CertificateEdit

        public ActionResult CertificateEdit(int id)
        {
            CvCertificateEntity ent = BaseDAO.Get<CvCertificateEntity>(id);
            return View(ent);
        }

        [HttpPost]
        public ActionResult CertificateEdit(CvCertificateEntity model)
        {
            if (ModelState.IsValid)
            {
                // Unlike CertificateAdd, no duplicate-code check runs here; the model's bound key
                // decides which row is updated.
                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCertificateTransaction"));
            }
            return View(model);
        }

        #endregion

        #region CertificateDelete

        public ActionResult CertificateDelete(int id)
        {
            // Only the key is set, because the confirmation form needs nothing but the id to post
            // back.
            return View(new CvCertificateEntity { CertificateTraId = id });
        }

        [HttpPost]
        public ActionResult CertificateDelete(int id, FormCollection collection)
        {
            // The entity is loaded by its key first, so Delete receives the mapped object rather
            // than a bare id.
            CvCertificateEntity ent = BaseDAO.Get<CvCertificateEntity>(id);
            BaseDAO.Delete(ent);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCertificateTransaction"));
        }
        #endregion

        #region GetCertificate

        public ActionResult GetCertificate(string text)
        {
            // Matches the text against both Code and Name and returns only page 1 with 10 rows, so
            // a lookup list never shows more than 10 certificates.
            var finalRes = BaseDAO.GetPageOfEntitiesByKeyword<CertificateEntity>(text, new string[] { "Code", "Name" }, null, 1, 10);

            return NJson(finalRes, null, false);
        }

        #endregion

        #region ListExams
        /// <summary>
        /// Takes id as a string, unlike ListCertificate, and passes it to ViewBag unchanged.
        /// </summary>
        public ActionResult ListExams(string  id)
        {
            ViewBag.CvId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpExamTransactions(int id, GridCommand command)
        {
            //Filtreleme yapılmadığı durumlarda,
            //Transaction liste gelmiyordu.

            // ek fitre
            IList<SortDescriptor> sortings = null;

            // With no sort from the grid, exams are ordered by ExamId ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortings = command.SortDescriptors;
            else
                sortings = new List<SortDescriptor>() { new SortDescriptor() { Member = "ExamId", SortDirection = ListSortDirection.Ascending } };

            // Appended after the user's filters, so the grid stays limited to this CV's exams.
            command.FilterDescriptors.Add(new FilterDescriptor("CvId", FilterOperator.IsEqualTo, id));
            var res = CommonDAO.GetEntitiesByFilterAlias<CvExamEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortings);
            return GridViewModel(new NGridData<CvExamEntity>("EmpExamTransaction", res));

        }
        #endregion

        #region ExamAdd

        public ActionResult ExamAdd(string id)
        {
            ModelState.Clear();
            // Convert.ToInt32 turns a null id into 0 and throws FormatException for text that is
            // not a number.
            return View(new CvExamEntity() { CvId = Convert.ToInt32(id) });
        }

        [HttpPost]
        public ActionResult ExamAdd(CvExamEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpExamTransaction"));
            }
            return View(model);
        }

        #endregion

        #region ExamEdit

        public ActionResult ExamEdit(String id)
        {
            // Uses the same string-to-int conversion as ExamAdd, so a null id looks up key 0.
            CvExamEntity ent = BaseDAO.Get<CvExamEntity>(Convert.ToInt32(id));
            return View(ent);
        }

        [HttpPost]
        public ActionResult ExamEdit(int id, CvExamEntity model)
        {
            if (ModelState.IsValid)
            {
                // The id route value is not read; the key bound into the model decides which row
                // Update writes.
                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpExamTransaction"));
            }
            return View(model);
        }

        #endregion

        #region ExamDelete

        public ActionResult ExamDelete(int id)
        {
            return View(new CvExamEntity { ExamId = id });
        }

        [HttpPost]
        public ActionResult ExamDelete(int id, FormCollection collection)
        {
            CvExamEntity ent = BaseDAO.Get<CvExamEntity>(id);
            BaseDAO.Delete(ent);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpExamTransaction"));
        }

        #endregion

        #region ListResumeEducation
        public ActionResult ListEducations(int id)
        {
            ViewBag.CvId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCvEducationTransactions(int id, GridCommand command)
        {
            //Filtreleme yapılmadığı durumlarda,
            //Transaction liste gelmiyordu.

            // ek fitre
            IList<SortDescriptor> sortings = null;

            // Without a sort from the grid, educations are ordered by EducationTraId ascending.
            if (command.SortDescriptors.Count > 0)
                sortings = command.SortDescriptors;
            else
                sortings = new List<SortDescriptor>() { new SortDescriptor() { Member = "EducationTraId", SortDirection = ListSortDirection.Ascending } };

            // Limits the rows to this CV whatever filters the user applied.
            command.FilterDescriptors.Add(new FilterDescriptor("CvId", FilterOperator.IsEqualTo, id));
            var res = CommonDAO.GetEntitiesByFilterAlias<CvEducationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortings);
            return GridViewModel(new NGridData<CvEducationEntity>("CvEducationTransaction", res));
        }
        #endregion

        #region EducationAdd

        public ActionResult EducationAdd(int id)
        {
            // The CV id is given to the view both in ViewBag and on the new model.
            ViewBag.CvId = id;
            ModelState.Clear();
            return View(new CvEducationEntity { CvId = id });
        }

        [HttpPost]
        public ActionResult EducationAdd(CvEducationEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvEducationTransaction"));
            }
            return View(model);
        }

        #endregion

        #region EducationEdit

        public ActionResult EducationEdit(int id)
        {
            CvEducationEntity ent = BaseDAO.Get<CvEducationEntity>(id);
            return View(ent);
        }

        [HttpPost]
        public ActionResult EducationEdit(CvEducationEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvEducationTransaction"));
            }
            return View(model);
        }

        #endregion

        #region EducationDelete

        public ActionResult EducationDelete(int id)
        {
            return View(new CvEducationEntity { EducationTraId = id });
        }

        [HttpPost]
        public ActionResult EducationDelete(int id, FormCollection collection)
        {
            CvEducationEntity ent = BaseDAO.Get<CvEducationEntity>(id);
            BaseDAO.Delete(ent);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "CvEducationTransaction"));
        }

        #endregion

        #region Ehliyet

        /// <summary>
        /// One DTO element is added per license type, in the order of companyLicenseList, so
        /// licensesList[i] always describes companyLicenseList[i].
        /// </summary>
        public ActionResult GetDriversLicenses(int id)
        {
            ViewBag.CvId = id;
            CvDriverLicensesDTO vm = new CvDriverLicensesDTO();

            vm.companyLicenseList = BaseDAO.GetAll<DriversLicenseTypeEntity>();
            vm.licensesList = new List<CvDriverLicenseDTO>();
            foreach (var type in vm.companyLicenseList)
            {
                // Runs one lookup per license type and compares the CV's stored code with the
                // type's Code converted to int.
                var cv = BaseDAO.GetByExpression<CvDriversLicenseEntity>(i => i.CvId == id && i.LicenseTypeCode == Convert.ToInt32(type.Code));
                CvDriverLicenseDTO element;

                // No row gives an unchecked entry with no date; any row gives a checked entry, and
                // when several match only the first supplies GivingDate.
                if (cv.Count == 0)
                {
                    element = new CvDriverLicenseDTO { givenDate = null, checkedItem = false };
                }
                else
                {
                    element = new CvDriverLicenseDTO { givenDate = cv[0].GivingDate, checkedItem = true };
                }

                vm.licensesList.Add(element);
            }
            return View(vm);
        }

        /// <summary>
        /// Adds a row with no GivingDate; the date comes later from editDriversLicense. Nothing
        /// checks for an existing row, so calling this twice for one type adds two rows.
        /// </summary>
        public void saveDriversLicense(string licenseTypeName, int cvId)
        {
            BaseDAO.Save(new CvDriversLicenseEntity()
            {
                LicenseTypeCode = Convert.ToInt32(licenseTypeName),
                CvId = cvId
            });
        }

        public void editDriversLicense(string licenseTypeName, int cvId, string givenDate)
        {
            var license = BaseDAO.GetByExpression<CvDriversLicenseEntity>(i => i.LicenseTypeCode == Convert.ToInt32(licenseTypeName) && i.CvId == cvId);
            // When the CV has no row for this type, the call does nothing and gives no error.
            if (license.Count > 0)
            {
                var element = license[0];
                // The date is parsed day first with the invariant culture, so "5/3/2021" becomes 5
                // March 2021; any other layout throws FormatException.
                var dt = DateTime.ParseExact(givenDate, "d/M/yyyy", CultureInfo.InvariantCulture);
                element.GivingDate = dt;
                BaseDAO.Update(element);
            }
        }

        public void deleteDriversLicense(string licenseTypeCode, int cvId)
        {
            var license = BaseDAO.GetByExpression<CvDriversLicenseEntity>(i => i.CvId == cvId && i.LicenseTypeCode == Convert.ToInt32(licenseTypeCode));
            // The break stops after the first matching row, so only one row is deleted even if
            // several exist; with no match nothing happens.
            foreach (var element in license)
            {
                BaseDAO.Delete(element);
                break;
            }
        }
        #endregion
    }

    #endregion
}
