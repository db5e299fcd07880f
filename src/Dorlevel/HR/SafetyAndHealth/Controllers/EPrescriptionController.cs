/*
 * Runs the e-prescription editor of a medical examination and keeps the draft prescription in
 * session under "RootDto" as an EPrescriptionRootDTO. The form GET loads that draft or reuses it.
 * UpdateSession copies header fields into it. The add, edit and delete actions for medicines,
 * diagnoses and descriptions change its lists, and the grid actions read those lists back. The
 * form POST checks the session draft and passes it to EPrescriptionBusiness to add or edit. Each
 * failure sets "isRedirect" so the next GET keeps the draft instead of reloading it. Other actions
 * list saved prescriptions, delete one and stream one as a PDF.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    /// <summary>
    /// The actions share one session draft per user. The sub-item actions expect the form GET to
    /// have stored it, and when it is absent they store the posted model as the draft.
    /// </summary>
    public class EPrescriptionController : NHrController
    {
        /// <summary>
        /// Returns a fixed title, not a translated resource like most warning texts below.
        /// </summary>
        public override string PageTitle
        {
            get { return "E-Reçete"; }
        }


        #region E-Prescription Actions (ActionResults)

        /// <summary>
        /// Muayene -> Reçete formu
        /// </summary>
        /// <param name="medicalExaminationId"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult EPrescriptionForm(int medicalExaminationId, int employeeId, int? id = null, bool isEditable = true)
        {
            // "isRedirect" is a one-shot marker. The POST handlers set it when they bounce back
            // with warnings, and this action removes it, so only the very next load reuses the
            // session draft.
            bool isRedirect = false;

            if (Session["isRedirect"].Assigned())
            {
                isRedirect = true;
                Session.Remove("isRedirect");
            }

            EPrescriptionRootDTO rootDto = null;
            // On a normal load the draft is rebuilt by the business layer from the examination,
            // the employee and the optional prescription id. It replaces any draft the session
            // held, so unsaved edits from an earlier form are dropped.
            if (!isRedirect)
            {
                rootDto = new EPrescriptionBusiness().GetEPrescriptionRootDTO(medicalExaminationId, employeeId, id);

                Session.Remove("RootDto");
                Session["RootDto"] = rootDto;
            }
            else
            {
                // After a failed save the session draft is shown as it was, so medicines,
                // diagnoses and descriptions the user added but never saved survive the redirect.
                rootDto = Session["RootDto"] as EPrescriptionRootDTO;
            }

            // The view binds EPrescription fields, so an empty DTO is supplied when the draft has
            // no header yet.
            if (rootDto.EPrescription.NotAssigned())
            {
                rootDto.EPrescription = new EPrescriptionDTO();
            }

            // The flag is true only when DoctorUserName, DoctorPassword, DoctorMernisNo and
            // InstitutionCode are all non-null and non-empty. A single blank or null setting makes
            // it false.
            if (SettingsHelper.Instance.DoctorUserName != null && !SettingsHelper.Instance.DoctorUserName.Equals("") && SettingsHelper.Instance.DoctorPassword != null && !SettingsHelper.Instance.DoctorPassword.Equals("") && SettingsHelper.Instance.DoctorMernisNo != null && !SettingsHelper.Instance.DoctorMernisNo.Equals("") && SettingsHelper.Instance.InstitutionCode != null && !SettingsHelper.Instance.InstitutionCode.Equals(""))
            {
                ViewBag.IsThereADoctor = true;
            }
            else
            {
                ViewBag.IsThereADoctor = false;
            }


            // The form is editable only when the caller asks for it and the product is not
            // read-only. Either one false disables editing.
            ViewBag.IsEditable = isEditable && !ProductConf.IsReadOnly;

            return View(rootDto);
        }

        /// <summary>
        /// Muayene -> Reçete formu (post)
        /// </summary>
        /// <param name="model"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult EPrescriptionForm(EPrescriptionRootDTO model, FormCollection collection)
        {
            try
            {
                // The data saved comes from the session draft that the other actions built, not
                // from the bound model. The model is used only for MedicalExaminationId in the
                // redirects. With no draft in session nothing is saved, and the action falls
                // through to the final redirect with no warning.
                if (Session["RootDto"].Assigned())
                {
                    using (EPrescriptionBusiness bus = new EPrescriptionBusiness())
                    {
                        EPrescriptionRootDTO dto = Session["RootDto"] as EPrescriptionRootDTO;

                        int id = 0;

                        // When a header exists it is tied to the draft's examination. Its Id, read
                        // here before any check, decides below between adding and editing.
                        // TrackingNo is set to "0" before validation.
                        if (dto.EPrescription.Assigned())
                        {
                            dto.EPrescription.MedicalExaminationId = dto.MedicalExaminationId;
                            id = dto.EPrescription.Id;
                            dto.EPrescription.TrackingNo = "0";
                        }

                        // Only Male or Female passes. Any other gender value stops the save with a
                        // warning before the other checks run, and the draft is kept for the next
                        // load.
                        if (dto.EPrescription.Employee.Gender != HR.Entity.Employee.GenderEnum.Male && dto.EPrescription.Employee.Gender != HR.Entity.Employee.GenderEnum.Female)
                        {
                            AddWarningNotification(NLanguageResource.Translate(LangSafetyAndHealth.ERecDtGen));
                            Session["isRedirect"] = true;

                            return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination", new { id = model.MedicalExaminationId, activeTab = 1 }));
                        }

                        // A date fails if it falls strictly before today minus 21 days, compared
                        // by date only. With today as day 22 of a month the cutoff is day 1: a
                        // prescription on day 1 passes, and one on the last day of the month
                        // before fails.
                        bool isEarlierDate = dto.EPrescription.PrescriptionDate.HasValue && dto.EPrescription.PrescriptionDate.Value.Date < DateTime.Now.AddDays(-21).Date;

                        // Asks the business layer whether the employee already has a prescription
                        // on that date, passing the draft's own Id (0 for a new one). With no date
                        // the lookup is skipped and the flag stays false.
                        bool isEmployeeHasPrescription = dto.EPrescription.PrescriptionDate.HasValue && bus.HasEmployeePrescriptionByDate(dto.EPrescription.EmployeeId, dto.EPrescription.PrescriptionDate.Value, dto.EPrescription.Id != 0 ? dto.EPrescription.Id : 0);

                        // A missing required header field, a date that is too early or a same-day
                        // prescription each block the save. Every failing field then adds its own
                        // warning, so the user sees them all after one redirect.
                        if (dto.EPrescription.DoctorId == 0 || !dto.EPrescription.PrescriptionDate.HasValue || isEarlierDate || isEmployeeHasPrescription || dto.EPrescription.InstitutionCode == 0 || string.IsNullOrEmpty(dto.EPrescription.TrackingNo) || string.IsNullOrEmpty(dto.EPrescription.ProtocolNo) || string.IsNullOrWhiteSpace(dto.EPrescription.Employee.IdentityNo) || !dto.EPrescription.Employee.BirthDate.HasValue)
                        {
                            if (dto.EPrescription.DoctorId == 0) { AddWarningNotification(string.Format(NLanguageResource.Translate(LangSafetyAndHealth.EPreFieldReq), NLanguageResource.Translate(LangSafetyAndHealth.Doc))); }
                            if (!dto.EPrescription.PrescriptionDate.HasValue) { AddWarningNotification(string.Format(NLanguageResource.Translate(LangSafetyAndHealth.EPreFieldReq), NLanguageResource.Translate(LangSafetyAndHealth.EPrePre))); }
                            if (dto.EPrescription.InstitutionCode == 0) { AddWarningNotification(string.Format(NLanguageResource.Translate(LangSafetyAndHealth.EPreFieldReq), NLanguageResource.Translate(LangSafetyAndHealth.EPreInsCode))); }
                            if (string.IsNullOrEmpty(dto.EPrescription.ProtocolNo)) { AddWarningNotification(string.Format(NLanguageResource.Translate(LangSafetyAndHealth.EPreFieldReq), NLanguageResource.Translate(LangSafetyAndHealth.EPreProtNor))); }
                            if (string.IsNullOrEmpty(dto.EPrescription.Employee.IdentityNo)) { AddWarningNotification(NLanguageResource.Translate(LangSafetyAndHealth.EPreEmpIdNotSet)); }
                            if (!dto.EPrescription.Employee.BirthDate.HasValue) { AddWarningNotification(NLanguageResource.Translate(LangSafetyAndHealth.EPreEmpBdNotSet)); }

                            // Only one of the two date messages is shown. The early-date warning
                            // wins, and the same-day warning appears only for a recent enough
                            // date. The cutoff in the text is computed the same way as
                            // isEarlierDate.
                            if (isEarlierDate) { AddWarningNotification("Reçete Tarihi " + DateTime.Now.AddDays(-21).ToShortDateString() + " tarihinden küçük olamaz."); }
                            else if (isEmployeeHasPrescription) { AddWarningNotification(dto.EPrescription.PrescriptionDate.Value.ToShortDateString() + " tarihinde girilmiş reçete bulunmaktadır."); }

                            // Set before redirecting so the form GET shows the session draft with
                            // the user's edits rather than reloading the saved record.
                            Session["isRedirect"] = true;

                            return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination", new { id = model.MedicalExaminationId, activeTab = 1 }));
                        }

                        // A prescription needs at least one medicine, one diagnosis and one
                        // description. Each empty list adds its own warning before the single
                        // redirect.
                        if (dto.MedicineList.Count == 0 || dto.DiagnosisList.Count == 0 || dto.DescriptionList.Count == 0)
                        {
                            if (dto.MedicineList.Count == 0)
                            {
                                AddWarningNotification("İlaç eklenmemiş reçete kaydedilemez");
                            }

                            if (dto.DiagnosisList.Count == 0)
                            {
                                AddWarningNotification("Tanı eklenmemiş reçete kaydedilemez");
                            }

                            if (dto.DescriptionList.Count == 0)
                            {
                                AddWarningNotification("Açıklama eklenmemiş reçete kaydedilemez");
                            }

                            Session["isRedirect"] = true;

                            return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination", new { id = model.MedicalExaminationId, activeTab = 1 }));
                        }

                        if (dto.MedicineList.Count > 0)
                        {
                            // Rows are grouped by barcode, and any group of two or more rejects
                            // the whole save. Two rows with the same barcode but different
                            // negative Ids therefore still count as duplicates.
                            if (dto.MedicineList.GroupBy(x => x.Barcode).Where(group => group.Count() > 1).Select(group => group.Key).Any())
                            {
                                AddWarningNotification("Aynı ilaçtan birden fazla eklenemez");
                                Session["isRedirect"] = true;

                                return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination", new { id = model.MedicalExaminationId, activeTab = 1 }));
                            }
                        }

                        if (dto.DiagnosisList.Count > 0)
                        {
                            // Duplicates are found by diagnosis code, not by row Id. The same code
                            // added twice is rejected even though each row has its own Id.
                            if (dto.DiagnosisList.GroupBy(x => x.Diagnosis.Code).Where(group => group.Count() > 1).Select(group => group.Key).Any())
                            {
                                AddWarningNotification("Aynı tanıdan birden fazla eklenemez");
                                Session["isRedirect"] = true;

                                return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination", new { id = model.MedicalExaminationId, activeTab = 1 }));
                            }
                        }

                        // id 0 means the header has never been saved, so AddEPresciption inserts
                        // the draft. Any other value updates the existing record through Edit.
                        if (id == 0)
                        {
                            bus.AddEPresciption(dto);
                        }
                        else
                        {
                            bus.Edit(dto);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown during the checks or the save is logged through Elmah and
                // reported with one generic warning. The flag keeps the draft for the next form
                // load so the user can retry.
                ex.LogExceptionToElmah();
                AddWarningNotification("Reçete kaydedilemedi.");
                Session["isRedirect"] = true;
            }

            // On success no flag is set, so the next form load rebuilds the draft from the saved
            // record.
            return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination", new { id = model.MedicalExaminationId, activeTab = 1 }));
        }

        /// <summary>
        /// Delete Muayene -> Reçete
        /// </summary>
        /// <returns></returns>
        public ActionResult Delete(int id, int medicalExaminationId)
        {
            // The GET shows a confirmation view that carries only the prescription Id. The
            // examination id goes in ViewBag so the POST can return to the same examination tab.
            ViewBag.MedicalExaminationId = medicalExaminationId;
            return View(new EPrescriptionDTO() { Id = id });
        }

        /// <summary>
        /// Delete Muayene -> Reçete (post)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete(int id, int medicalExaminationId, FormCollection collection)
        {
            using (EPrescriptionBusiness bus = new EPrescriptionBusiness())
            {
                // Deletes the saved record by id through the business layer. The session draft is
                // left as it is.
                bus.Delete(id);
            }

            // The success notice and the redirect to the examination's prescription tab (activeTab
            // 1) follow the delete without a check on its outcome.
            AddSuccessNotification();

            return Redirect(Url.Action("Edit", "../SafetyAndHealth/MedicalExamination", new { id = medicalExaminationId, activeTab = 1 }));
        }

        public ActionResult PrintEPrescription(int id)
        {
            // Four report queries, each keyed by the prescription id, supply the medicines, the
            // diagnoses, the header and the employee row for the PDF builder. They run before the
            // try block, so their exceptions are not logged by the catch below.
            DataTable dtMedicines = SafetyAndHealthReportsDAO.GetEPrescriptionMedicines(id);
            DataTable dtDiagnosis = SafetyAndHealthReportsDAO.GetEPrescriptionDiagnosis(id);
            DataTable dtEPrescription = SafetyAndHealthReportsDAO.GetEPrescription(id);
            DataTable dtEprescriptionEmployee = SafetyAndHealthReportsDAO.GetEPrescriptionEmployee(id);

            try
            {
                // The download name is the value in the first row, second column of the employee
                // table, followed by a 14-digit yyyyMMddHHmmss timestamp and ".pdf". An empty
                // employee table throws here and the general catch logs it.
                string fileName = dtEprescriptionEmployee.Rows[0][1] + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
                // The PDF builder gets the translated document title along with the four tables
                // and returns the whole document in a MemoryStream.
                MemoryStream ms = EPrescriptionPrintBusiness.ExportDataTableToPdf(dtMedicines, dtDiagnosis, dtEPrescription, dtEprescriptionEmployee, NLanguageResource.Translate(LangSafetyAndHealth.EPreDoc));
                Response.ContentType = "application/pdf";
                Response.AddHeader("content-disposition", "attachment;filename=" + fileName);
                Response.Buffer = true;
                // Clear drops output buffered before this point, so the body carries only the PDF
                // bytes.
                Response.Clear();
                // GetBuffer returns the stream's underlying array, which can be longer than the
                // data. Only ms.Length bytes are written.
                Response.OutputStream.Write(ms.GetBuffer(), 0, (int)ms.Length);
                Response.OutputStream.Flush();
                Response.End();
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Response.End's abort ends the request with the PDF written (Mono does not raise it again after the catch below, as .NET does)
                throw;
            }
            catch (Exception ex)
            {
                ex.LogExceptionToElmah();
            }

            // Reached only when the try block did not end in the rethrown abort, for example after
            // a logged exception.
            return new FileStreamResult(Response.OutputStream, "application/pdf");

        }

        #endregion E-Prescription Actions (ActionResults)


        #region Reçete Grid Section

        /// <summary>
        /// Reçete grid get action
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEPrescriptionList(int medicalExaminationId, GridCommand command)
        {
            using (EPrescriptionBusiness bus = new EPrescriptionBusiness())
            {
                IList<SortDescriptor> sortList = null;

                // Uses the grid's sort order when it sends one. Otherwise it sorts by Id
                // descending, so the highest Id comes first.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortList = command.SortDescriptors;
                }
                else
                {
                    sortList = new List<SortDescriptor>
                    {
                        new SortDescriptor { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending }
                    };
                }

                // The examination filter is added to any filters the grid sent. The list shows
                // only this examination's prescriptions, and the user's own filters narrow it
                // further.
                command.FilterDescriptors.Add(new FilterDescriptor("MedicalExaminationId", FilterOperator.IsEqualTo, medicalExaminationId));

                // Page number and page size come straight from the grid. Filter and sort members
                // of enum type are transformed against EPrescriptionListDTO before conversion to
                // the framework's criteria and order list.
                FilterDTO filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<EPrescriptionListDTO>().ToNCriteria(),
                    OrderList = sortList.TransformEnumSortDescriptors<EPrescriptionListDTO>().ToNOrderList()
                };

                PageOf<EPrescriptionListDTO> list = bus.GetEPrescriptionList(filter);

                return GridViewModel(new NGridData<EPrescriptionListDTO>("EPrescriptionList", list));
            }
        }


        /// <summary>
        /// Reçete ekleme, düzenleme ekranında reçete bilgilerini doldurunca session atar.
        /// </summary>
        /// <param name="medicalExaminationId"></param>
        /// <param name="employeeId"></param>
        /// <param name="trackingNo"></param>
        /// <param name="doctorId"></param>
        /// <param name="prescriptionDate"></param>
        /// <param name="institutionCode"></param>
        /// <param name="prescriptionSubTypeId"></param>
        /// <param name="provisionTypeId"></param>
        /// <param name="protocolNo"></param>
        /// <returns></returns>
        public JsonResult UpdateSession(int medicalExaminationId, int employeeId, string trackingNo, int doctorId, DateTime? prescriptionDate, int institutionCode, int prescriptionSubTypeId, int provisionTypeId, string protocolNo)
        {
            // Copies the posted header values into the session draft, because the form POST checks
            // only the session. With no draft nothing changes, and the response still reports
            // true.
            EPrescriptionRootDTO dto = Session["RootDto"] as EPrescriptionRootDTO;

            if (dto != null)
            {
                dto.MedicalExaminationId = medicalExaminationId;
                dto.EPrescription.MedicalExaminationId = medicalExaminationId;
                dto.EPrescription.TrackingNo = trackingNo;
                dto.EPrescription.DoctorId = doctorId;
                // Doctor and employee are reloaded by id so the draft carries their details. The
                // gender, identity number and birth date that the form POST checks come from this
                // employee lookup.
                dto.EPrescription.Doctor = new EPrescriptionBusiness().GetEPrescriptionDoctor(doctorId);
                dto.EPrescription.PrescriptionDate = prescriptionDate;
                dto.EPrescription.InstitutionCode = institutionCode;
                dto.EPrescription.PrescriptionSubTypeId = prescriptionSubTypeId;
                dto.EPrescription.ProvisionTypeId = provisionTypeId;
                dto.EPrescription.ProtocolNo = protocolNo;
                dto.EPrescription.EmployeeId = employeeId;
                dto.EPrescription.Employee = new EPrescriptionBusiness().GetEPrescriptionEmployee(employeeId);
                // The identity number string is converted with ToLong into the numeric
                // EmployeeIdentityNo field.
                dto.EPrescription.EmployeeIdentityNo = dto.EPrescription.Employee.IdentityNo.ToLong();

                Session.Remove("RootDto");
                Session["RootDto"] = dto;
            }

            return Json(new { Data = true });
        }

        #endregion Reçete Grid Section


        #region EPrescriptionMedicine (e-Reçete - İlaçlar)

        /// <summary>
        /// İlaç Grid
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListMedicines(GridCommand command, List<EPrescriptionMedicineDTO> dtoList)
        {
            PageOf<EPrescriptionMedicineDTO> list = null;
            // A non-empty posted list takes priority. Otherwise the grid shows the session draft's
            // medicines, or an empty page when there is no draft. Total and PageNumber both take
            // the list count.
            if (dtoList.Count > 0)
            {
                list = new PageOf<EPrescriptionMedicineDTO>
                {
                    Total = dtoList.Count,
                    PageNumber = dtoList.Count,
                    PageOfResults = dtoList
                };
            }
            else if (Session["RootDto"].Assigned())
            {
                EPrescriptionRootDTO dto = Session["RootDto"] as EPrescriptionRootDTO;

                list = new PageOf<EPrescriptionMedicineDTO>
                {
                    Total = dto.MedicineList.Count,
                    PageNumber = dto.MedicineList.Count,
                    PageOfResults = dto.MedicineList
                };
            }
            else
            {
                list = new PageOf<EPrescriptionMedicineDTO>
                {
                    Total = 0,
                    PageNumber = 0,
                    PageOfResults = new Collection<EPrescriptionMedicineDTO>()
                };
            }

            // The grid name ListMedicines here matches the name that the medicine add, edit and
            // delete actions send back to TransactionCompleted.
            return GridViewModel(new NGridData<EPrescriptionMedicineDTO>("ListMedicines", list));
        }


        /// <summary>
        /// İlaç ekleme ekranının geldiği yer
        /// </summary>
        /// <returns></returns>
        public ActionResult AddMedicine()
        {
            // The nested initializer sets properties on the TempMedicine object the new
            // EPrescriptionRootDTO already holds, so its constructor must create it. The defaults
            // prefill the form with a per-day unit, tablet, doses of 1 and 1, period 1 and
            // quantity 1.
            EPrescriptionRootDTO rootDto = new EPrescriptionRootDTO
            {
                TempMedicine =
                {
                    UsagePeriodUnit = UsagePeriodUnitEnum.Gunde,
                    UsageType = UsageTypeEnum.Tablet,
                    UsageDose1 = 1,
                    UsageDose2 = 1,
                    UsagePeriod = 1,
                    Quantity = 1
                }
            };

            return View(rootDto);
        }


        /// <summary>
        /// İlaç ekleme ekranı post
        /// </summary>
        /// <param name="rootDto"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddMedicine(EPrescriptionRootDTO rootDto, FormCollection collection)
        {
            // A post without list fields leaves MedicineList null. An empty list is created
            // because this model may become the session draft below.
            if (rootDto.MedicineList.NotAssigned())
            {
                rootDto.MedicineList = new List<EPrescriptionMedicineDTO>();
            }

            // A medicine counts as chosen only when TempMedicine and its Medicine are present and
            // MedicineId is non-zero. Otherwise no row is added and only a warning is shown.
            if (rootDto.TempMedicine.Assigned() && rootDto.TempMedicine.Medicine.Assigned() && rootDto.TempMedicine.MedicineId != 0)
            {
                // medCounter lives in session and is not reset anywhere in this controller. Each
                // new row gets a fresh Id, even across different prescriptions in one session.
                int medCounter = 0;
                if (Session["medCounter"].Assigned())
                {
                    medCounter = Convert.ToInt32(Session["medCounter"]);
                }

                // Name and barcode are looked up from the catalog entity by MedicineId, not taken
                // from the form. The barcode is what the form POST uses to detect duplicate
                // medicines.
                EPrescriptionAllMedicinesEntity medicenEntity = BaseDAO.Get<EPrescriptionAllMedicinesEntity>(rootDto.TempMedicine.MedicineId);
                rootDto.TempMedicine.MedicineName = medicenEntity.Name;
                rootDto.TempMedicine.Barcode = medicenEntity.Barcode;

                // A zero in either dose, the quantity or the period adds a field error for each
                // one. The view is shown again with all the errors, and the counter is not
                // advanced.
                if (rootDto.TempMedicine.UsageDose1 == 0)
                {
                    ModelState.AddModelError("UsageDose1", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedUseDoF));
                }

                if (rootDto.TempMedicine.UsageDose2 == 0)
                {
                    ModelState.AddModelError("UsageDose2", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedUseTimef));
                }

                if (rootDto.TempMedicine.Quantity == 0)
                {
                    ModelState.AddModelError("Quantity", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedQua));
                }

                if (rootDto.TempMedicine.UsagePeriod == 0)
                {
                    ModelState.AddModelError("UsagePeriod", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedUsagePer));
                }

                if (!ModelState.IsValid)
                {
                    return View(rootDto);
                }

                // The new row's Id is -(medCounter + 1): with medCounter 0 the first row gets -1
                // and the next gets -2. Unsaved rows in a session never share an Id, and the
                // delete and edit actions find rows by this Id.
                EPrescriptionMedicineDTO dto = new EPrescriptionMedicineDTO
                {
                    Id = (medCounter + 1) * -1,
                    Medicine = rootDto.TempMedicine.Medicine,
                    MedicineDescription = rootDto.TempMedicine.MedicineDescription,
                    MedicineDescriptionType = rootDto.TempMedicine.MedicineDescriptionType,
                    MedicineDescriptionTypeId = rootDto.TempMedicine.MedicineDescriptionTypeId,
                    MedicineId = rootDto.TempMedicine.MedicineId,
                    MedicineName = rootDto.TempMedicine.Medicine.Name,
                    Quantity = rootDto.TempMedicine.Quantity,
                    RepaymentCover = rootDto.TempMedicine.RepaymentCover,
                    UsageDose1 = rootDto.TempMedicine.UsageDose1,
                    UsageDose2 = rootDto.TempMedicine.UsageDose2,
                    UsagePeriod = rootDto.TempMedicine.UsagePeriod,
                    UsagePeriodUnit = rootDto.TempMedicine.UsagePeriodUnit,
                    UsagePeriodUnitId = rootDto.TempMedicine.UsagePeriodUnitId,
                    UsageType = rootDto.TempMedicine.UsageType,
                    UsageTypeId = rootDto.TempMedicine.UsageTypeId,
                    Barcode = medicenEntity.Barcode
                };

                // The counter is stored only after validation passes, so rejected attempts use up
                // no Id.
                Session["medCounter"] = medCounter + 1;

                // With a draft in session the row is appended to it and its TempMedicine is
                // cleared. Otherwise the posted model becomes the draft, holding just this row.
                if (Session["RootDto"].Assigned())
                {
                    EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;
                    dto2.TempMedicine = new EPrescriptionMedicineDTO();
                    dto2.MedicineList.Add(dto);

                    Session["RootDto"] = dto2;
                }
                else
                {
                    rootDto.TempMedicine = new EPrescriptionMedicineDTO();
                    rootDto.MedicineList.Add(dto);

                    Session["RootDto"] = rootDto;
                }
            }
            else
            {
                AddWarningNotification("Lütfen ilaç seçiniz.");
            }


            // Returns a script that calls TransactionCompleted with the grid name. The same script
            // is returned when no medicine was selected, and the warning is added as well.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListMedicines"));
        }

        /// <summary>
        /// İlaç silme ekranının geldiği yer
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult DeleteMedicine(int id)
        {
            // The confirmation view needs only the row Id, which can be a negative draft Id.
            EPrescriptionMedicineDTO dto = new EPrescriptionMedicineDTO
            {
                Id = id
            };

            return View(dto);
        }

        /// <summary>
        /// İlaç silme ekranı post
        /// </summary>
        /// <param name="id"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteMedicine(EPrescriptionRootDTO dto, int id, FormCollection collection)
        {
            // Finds the first row whose Id equals id and removes it. An unknown id removes
            // nothing, but the draft is still written back with TempMedicine reset.
            int counter = -1;
            if (Session["RootDto"].Assigned())
            {
                EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;

                for (int i = 0; i < dto2.MedicineList.Count; i++)
                {
                    if (dto2.MedicineList[i].Id == Convert.ToInt32(id))
                    {
                        counter = i;
                        break;
                    }
                }

                if (counter > -1)
                {
                    dto2.MedicineList.RemoveAt(counter);
                }

                dto.TempMedicine = new EPrescriptionMedicineDTO();
                dto2.TempMedicine = new EPrescriptionMedicineDTO();

                Session["RootDto"] = dto2;
            }
            else
            {
                // Without a session draft the posted model is stored as the draft, so later grid
                // reads see its lists.
                dto.TempMedicine = new EPrescriptionMedicineDTO();

                Session["RootDto"] = dto;
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListMedicines"));
        }

        /// <summary>
        /// İlaç düzenleme ekranının geldiği yer
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult EditMedicine(int id)
        {
            EPrescriptionRootDTO dto = new EPrescriptionRootDTO();
            if (Session["RootDto"].Assigned())
            {
                dto = Session["RootDto"] as EPrescriptionRootDTO;
                int counter = -1;
                // The loop copies MedicineId into each visited row's Medicine.Id, up to and
                // including the match. It stops there, so rows after the match keep their values.
                for (int i = 0; i < dto.MedicineList.Count; i++)
                {
                    dto.MedicineList[i].Medicine.Id = dto.MedicineList[i].MedicineId;
                    if (dto.MedicineList[i].Id == Convert.ToInt32(id))
                    {
                        counter = i;
                        break;
                    }
                }

                if (counter > -1)
                {
                    // The matched row becomes TempMedicine, which the edit view binds. With no
                    // match TempMedicine keeps whatever the draft held, and the draft is still
                    // written back.
                    dto.TempMedicine = dto.MedicineList[counter];
                }

                Session["RootDto"] = dto;
            }

            // With no session draft the view gets a new, empty root DTO.
            return View(dto);
        }

        /// <summary>
        /// İlaç düzenleme ekranı post
        /// </summary>
        /// <param name="id"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult EditMedicine(EPrescriptionRootDTO dto, int id, FormCollection collection)
        {
            // The dose, quantity and period checks run only when a session draft exists. Without
            // one, the posted model is stored with an empty TempMedicine and those fields are
            // never checked.
            if (dto.TempMedicine.Assigned() && dto.TempMedicine.Medicine.Assigned() && dto.TempMedicine.MedicineId != 0)
            {
                if (Session["RootDto"].Assigned())
                {
                    if (dto.TempMedicine.UsageDose1 == 0)
                    {
                        ModelState.AddModelError("UsageDose1", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedUseDoF));
                    }

                    if (dto.TempMedicine.UsageDose2 == 0)
                    {
                        ModelState.AddModelError("UsageDose2", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedUseTimef));
                    }

                    if (dto.TempMedicine.Quantity == 0)
                    {
                        ModelState.AddModelError("Quantity", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedQua));
                    }

                    if (dto.TempMedicine.UsagePeriod == 0)
                    {
                        ModelState.AddModelError("UsagePeriod", NLanguageResource.Translate(LangSafetyAndHealth.EPreMedUsagePer));
                    }

                    if (!ModelState.IsValid)
                    {
                        return View(dto);
                    }

                    // The target row is found by id in the session draft, not in the posted model,
                    // which holds only the edited medicine.
                    EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;
                    int counter = -1;
                    for (int i = 0; i < dto2.MedicineList.Count; i++)
                    {
                        if (dto2.MedicineList[i].Id == Convert.ToInt32(id))
                        {
                            counter = i;
                            break;
                        }
                    }

                    if (counter > -1)
                    {
                        // The edited row keeps the Id and EPrescriptionId of the row it replaces,
                        // so a row that belongs to a saved prescription stays linked to it. Name
                        // and barcode are refreshed from the catalog for the chosen MedicineId.
                        dto.TempMedicine.Id = id;
                        dto.TempMedicine.EPrescriptionId = dto2.MedicineList[counter].EPrescriptionId;
                        EPrescriptionAllMedicinesEntity edit_medicenEntity = BaseDAO.Get<EPrescriptionAllMedicinesEntity>(dto.TempMedicine.MedicineId);
                        dto.TempMedicine.Barcode = edit_medicenEntity.Barcode;
                        dto.TempMedicine.MedicineName = edit_medicenEntity.Name;
                        dto2.MedicineList[counter] = dto.TempMedicine;
                    }

                    // TempMedicine is cleared whether or not a row matched. An unknown id changes
                    // no row.
                    dto2.TempMedicine = new EPrescriptionMedicineDTO();
                    Session["RootDto"] = dto2;
                }
                else
                {
                    dto.TempMedicine = new EPrescriptionMedicineDTO();
                    Session["RootDto"] = dto;
                }
            }
            else
            {
                AddWarningNotification("Lütfen ilaç seçiniz.");
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListMedicines"));
        }

        #endregion EPrescriptionMedicine (e-Reçete - İlaçlar)


        #region EPrescriptionDiagnosis (e-Reçete - Tanılar)

        /// <summary>
        /// Tanı Grid
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListDiagnosis(GridCommand command, List<EPrescriptionDiagnosisDTO> dtoList)
        {
            PageOf<EPrescriptionDiagnosisDTO> list = null;
            // Same order as the medicine grid: a non-empty posted list, then the session draft's
            // diagnoses, then an empty page.
            if (dtoList.Count > 0)
            {
                list = new PageOf<EPrescriptionDiagnosisDTO>
                {
                    Total = dtoList.Count,
                    PageNumber = dtoList.Count,
                    PageOfResults = dtoList
                };
            }
            else if (Session["RootDto"].Assigned())
            {
                EPrescriptionRootDTO dto = Session["RootDto"] as EPrescriptionRootDTO;

                list = new PageOf<EPrescriptionDiagnosisDTO>
                {
                    Total = dto.DiagnosisList.Count,
                    PageNumber = dto.DiagnosisList.Count,
                    PageOfResults = dto.DiagnosisList
                };
            }
            else
            {
                list = new PageOf<EPrescriptionDiagnosisDTO>
                {
                    Total = 0,
                    PageNumber = 0,
                    PageOfResults = new Collection<EPrescriptionDiagnosisDTO>()
                };
            }

            return GridViewModel(new NGridData<EPrescriptionDiagnosisDTO>("ListDiagnosis", list));
        }


        /// <summary>
        /// Tanı ekleme ekranının geldiği yer
        /// </summary>
        /// <returns></returns>
        public ActionResult AddDiagnosis()
        {
            // Starts from an empty root DTO. The AddDiagnosis POST reads only TempDiagnosis and
            // DiagnosisList from what the form sends.
            return View(new EPrescriptionRootDTO());
        }


        /// <summary>
        /// Tanı ekleme ekranı post
        /// </summary>
        /// <param name="rootDto"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddDiagnosis(EPrescriptionRootDTO rootDto, FormCollection collection)
        {
            // As with medicines, a null list is replaced because this model may become the session
            // draft.
            if (rootDto.DiagnosisList.NotAssigned())
            {
                rootDto.DiagnosisList = new List<EPrescriptionDiagnosisDTO>();
            }

            // A diagnosis is accepted when TempDiagnosis and its Diagnosis exist and DiagnosisId
            // is non-zero. No other field is checked here, and duplicate codes are caught only by
            // the form POST.
            if (rootDto.TempDiagnosis.Assigned() && rootDto.TempDiagnosis.Diagnosis.Assigned() && rootDto.TempDiagnosis.DiagnosisId != 0)
            {
                int counter = 0;
                if (Session["diagnosisCounter"].Assigned())
                {
                    counter = Convert.ToInt32(Session["diagnosisCounter"]);
                }

                // The Id is -(counter + 1) from "diagnosisCounter", a sequence separate from the
                // medicine one, so a medicine and a diagnosis can both be -1.
                EPrescriptionDiagnosisDTO dto = new EPrescriptionDiagnosisDTO
                {
                    Id = (counter + 1) * -1,
                    Diagnosis = rootDto.TempDiagnosis.Diagnosis,
                    DiagnosisId = rootDto.TempDiagnosis.DiagnosisId
                };

                Session["diagnosisCounter"] = counter + 1;

                if (Session["RootDto"].Assigned())
                {
                    EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;

                    dto2.DiagnosisList.Add(dto);
                    // TempDiagnosis is reset with a fresh nested Diagnosis rather than left
                    // without one, matching how the other diagnosis actions clear it.
                    dto2.TempDiagnosis = new EPrescriptionDiagnosisDTO { Diagnosis = new EPrescriptionAllDiagnosisDTO() };

                    Session["RootDto"] = dto2;
                }
                else
                {
                    rootDto.TempDiagnosis = new EPrescriptionDiagnosisDTO { Diagnosis = new EPrescriptionAllDiagnosisDTO() };
                    rootDto.DiagnosisList.Add(dto);
                    Session["RootDto"] = rootDto;
                }
            }
            else
            {
                AddWarningNotification("Lütfen tanı seçiniz.");
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDiagnosis"));
        }


        /// <summary>
        /// Tanı silme ekranının geldiği yer
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult DeleteDiagnosis(int id)
        {
            // The confirmation view carries only the row Id to the POST.
            EPrescriptionDiagnosisDTO dto = new EPrescriptionDiagnosisDTO
            {
                Id = id
            };

            return View(dto);
        }


        /// <summary>
        /// Tanı silme ekranı post
        /// </summary>
        /// <param name="id"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteDiagnosis(EPrescriptionRootDTO dto, int id, FormCollection collection)
        {
            // Removes the first diagnosis whose Id equals id. An unknown id removes nothing, and
            // the draft is still written back with TempDiagnosis reset.
            int counter = -1;
            if (Session["RootDto"].Assigned())
            {
                EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;

                for (int i = 0; i < dto2.DiagnosisList.Count; i++)
                {
                    if (dto2.DiagnosisList[i].Id == Convert.ToInt32(id))
                    {
                        counter = i;
                        break;
                    }
                }

                if (counter > -1)
                {
                    dto2.DiagnosisList.RemoveAt(counter);
                }

                dto2.TempDiagnosis = new EPrescriptionDiagnosisDTO { Diagnosis = new EPrescriptionAllDiagnosisDTO() };
                Session["RootDto"] = dto2;
            }
            else
            {
                // Without a session draft the posted model becomes the draft.
                dto.TempDiagnosis = new EPrescriptionDiagnosisDTO { Diagnosis = new EPrescriptionAllDiagnosisDTO() };
                Session["RootDto"] = dto;
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDiagnosis"));
        }

        /// <summary>
        /// Tanı düzenleme ekranının geldiği yer
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult EditDiagnosis(int id)
        {
            // Finds the diagnosis by Id in the session draft and shows it as TempDiagnosis. Unlike
            // EditMedicine, nothing is copied into the nested object first.
            EPrescriptionRootDTO dto = new EPrescriptionRootDTO();
            if (Session["RootDto"].Assigned())
            {
                dto = Session["RootDto"] as EPrescriptionRootDTO;
                int counter = -1;
                for (int i = 0; i < dto.DiagnosisList.Count; i++)
                {
                    if (dto.DiagnosisList[i].Id == Convert.ToInt32(id))
                    {
                        counter = i;
                        break;
                    }
                }

                if (counter > -1)
                {
                    dto.TempDiagnosis = dto.DiagnosisList[counter];
                }

                Session["RootDto"] = dto;
            }

            // With no session draft the view gets a new, empty root DTO.
            return View(dto);
        }


        /// <summary>
        /// Tanı düzenleme ekranı post
        /// </summary>
        /// <param name="id"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult EditDiagnosis(EPrescriptionRootDTO dto, int id, FormCollection collection)
        {
            // Needs the same choice as AddDiagnosis. Without it only a warning is added and the
            // draft is left as it is.
            if (dto.TempDiagnosis.Assigned() && dto.TempDiagnosis.Diagnosis.Assigned() && dto.TempDiagnosis.DiagnosisId != 0)
            {
                if (Session["RootDto"].Assigned())
                {
                    EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;
                    int counter = -1;
                    for (int i = 0; i < dto2.DiagnosisList.Count; i++)
                    {
                        if (dto2.DiagnosisList[i].Id == Convert.ToInt32(id))
                        {
                            counter = i;
                            break;
                        }
                    }

                    if (counter > -1)
                    {
                        // The edited row keeps the Id and EPrescriptionId of the row it replaces.
                        // Nothing is reloaded from a catalog, so the posted Diagnosis, whose code
                        // the form POST checks for duplicates, is stored as sent.
                        dto.TempDiagnosis.Id = id;
                        dto.TempDiagnosis.EPrescriptionId = dto2.DiagnosisList[counter].EPrescriptionId;
                        dto2.DiagnosisList[counter] = dto.TempDiagnosis;
                    }

                    // Cleared whether or not a row matched, so an unknown id changes no row.
                    dto2.TempDiagnosis = new EPrescriptionDiagnosisDTO { Diagnosis = new EPrescriptionAllDiagnosisDTO() };
                    Session["RootDto"] = dto2;
                }
                else
                {
                    // Without a session draft the posted model becomes the draft, with an empty
                    // TempDiagnosis.
                    dto.TempDiagnosis = new EPrescriptionDiagnosisDTO { Diagnosis = new EPrescriptionAllDiagnosisDTO() };
                    Session["RootDto"] = dto;
                }
            }
            else
            {
                AddWarningNotification("Lütfen tanı seçiniz.");
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDiagnosis"));
        }

        #endregion EPrescriptionDiagnosis (e-Reçete - Tanılar)


        #region EPrescriptionDescription (e-Reçete - Açıklamalar)

        /// <summary>
        /// Açıklama Grid
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListDescription(GridCommand command, List<EPrescriptionDescriptionDTO> dtoList)
        {
            PageOf<EPrescriptionDescriptionDTO> list = null;
            // Same order as the other grids: a non-empty posted list, then the session draft's
            // descriptions, then an empty page.
            if (dtoList.Count > 0)
            {
                list = new PageOf<EPrescriptionDescriptionDTO>
                {
                    Total = dtoList.Count,
                    PageNumber = dtoList.Count,
                    PageOfResults = dtoList
                };
            }
            else if (Session["RootDto"].Assigned())
            {
                EPrescriptionRootDTO dto = Session["RootDto"] as EPrescriptionRootDTO;

                list = new PageOf<EPrescriptionDescriptionDTO>
                {
                    Total = dto.DescriptionList.Count,
                    PageNumber = dto.DescriptionList.Count,
                    PageOfResults = dto.DescriptionList
                };
            }
            else
            {
                list = new PageOf<EPrescriptionDescriptionDTO>
                {
                    Total = 0,
                    PageNumber = 0,
                    PageOfResults = new Collection<EPrescriptionDescriptionDTO>()
                };
            }

            return GridViewModel(new NGridData<EPrescriptionDescriptionDTO>("ListDescription", list));
        }


        /// <summary>
        /// Açıklama ekleme ekranının geldiği yer
        /// </summary>
        /// <returns></returns>
        public ActionResult AddDescription()
        {
            // Starts from an empty root DTO. The POST reads only TempDescription and
            // DescriptionList.
            return View(new EPrescriptionRootDTO());
        }


        /// <summary>
        /// Açıklama ekleme ekranı post
        /// </summary>
        /// <param name="rootDto"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddDescription(EPrescriptionRootDTO rootDto, FormCollection collection)
        {
            // A null list is replaced because this model may become the session draft.
            if (rootDto.DescriptionList.NotAssigned())
            {
                rootDto.DescriptionList = new List<EPrescriptionDescriptionDTO>();
            }

            // A description needs a type and text that is neither empty nor whitespace. If either
            // is missing, only a warning is shown and nothing is added.
            if (rootDto.TempDescription.Assigned() && rootDto.TempDescription.DescriptionType.Assigned() && !string.IsNullOrWhiteSpace(rootDto.TempDescription.Description))
            {
                int counter = 0;
                if (Session["descriptionCounter"].Assigned())
                {
                    counter = Convert.ToInt32(Session["descriptionCounter"]);
                }

                // The Id is -(counter + 1) from "descriptionCounter", a third sequence independent
                // of the medicine and diagnosis ones.
                EPrescriptionDescriptionDTO dto = new EPrescriptionDescriptionDTO
                {
                    Id = (counter + 1) * -1,
                    DescriptionType = rootDto.TempDescription.DescriptionType,
                    Description = rootDto.TempDescription.Description,
                    DescriptionTypeId = rootDto.TempDescription.DescriptionTypeId
                };

                Session["descriptionCounter"] = counter + 1;

                // With a draft the row is appended there. Otherwise the posted model, holding just
                // this row, becomes the draft.
                if (Session["RootDto"].Assigned())
                {
                    EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;

                    dto2.DescriptionList.Add(dto);
                    dto2.TempDescription = new EPrescriptionDescriptionDTO();

                    Session["RootDto"] = dto2;
                }
                else
                {
                    rootDto.TempDescription = new EPrescriptionDescriptionDTO();
                    rootDto.DescriptionList.Add(dto);

                    Session["RootDto"] = rootDto;
                }
            }
            else
            {
                AddWarningNotification("Lütfen açıklama giriniz.");
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDescription"));
        }


        /// <summary>
        /// Açıklama silme ekranının geldiği yer
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult DeleteDescription(int id)
        {
            // The confirmation view carries only the row Id to the POST.
            EPrescriptionDescriptionDTO dto = new EPrescriptionDescriptionDTO
            {
                Id = id
            };

            return View(dto);
        }


        /// <summary>
        /// Açıklama silme ekranı post
        /// </summary>
        /// <param name="id"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteDescription(EPrescriptionRootDTO dto, int id, FormCollection collection)
        {
            // Removes the first description whose Id equals id. An unknown id removes nothing, and
            // the draft is still written back with TempDescription reset.
            int counter = -1;
            if (Session["RootDto"].Assigned())
            {
                EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;

                for (int i = 0; i < dto2.DescriptionList.Count; i++)
                {
                    if (dto2.DescriptionList[i].Id == Convert.ToInt32(id))
                    {
                        counter = i;
                        break;
                    }
                }

                if (counter > -1)
                {
                    dto2.DescriptionList.RemoveAt(counter);
                }

                dto2.TempDescription = new EPrescriptionDescriptionDTO();
                Session["RootDto"] = dto2;
            }
            else
            {
                // Without a session draft the posted model becomes the draft.
                dto.TempDescription = new EPrescriptionDescriptionDTO();
                Session["RootDto"] = dto;
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDescription"));
        }

        /// <summary>
        /// Açıklama düzenleme ekranının geldiği yer
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult EditDescription(int id)
        {
            // Finds the description by Id in the session draft and shows it as TempDescription.
            // With no draft the view gets an empty root DTO.
            EPrescriptionRootDTO dto = new EPrescriptionRootDTO();
            if (Session["RootDto"].Assigned())
            {
                dto = Session["RootDto"] as EPrescriptionRootDTO;
                int counter = -1;
                for (int i = 0; i < dto.DescriptionList.Count; i++)
                {
                    if (dto.DescriptionList[i].Id == Convert.ToInt32(id))
                    {
                        counter = i;
                        break;
                    }
                }

                if (counter > -1)
                {
                    dto.TempDescription = dto.DescriptionList[counter];
                }

                Session["RootDto"] = dto;
            }

            return View(dto);
        }

        /// <summary>
        /// Açıklama düzenleme ekranı post
        /// </summary>
        /// <param name="id"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult EditDescription(EPrescriptionRootDTO dto, int id, FormCollection collection)
        {
            // An edit must pass the same type and text rule as AddDescription. Otherwise only a
            // warning is shown and the draft is left as it is.
            if (dto.TempDescription.Assigned() && dto.TempDescription.DescriptionType.Assigned() && !string.IsNullOrWhiteSpace(dto.TempDescription.Description))
            {
                if (Session["RootDto"].Assigned())
                {
                    EPrescriptionRootDTO dto2 = Session["RootDto"] as EPrescriptionRootDTO;
                    int counter = -1;
                    for (int i = 0; i < dto2.DescriptionList.Count; i++)
                    {
                        if (dto2.DescriptionList[i].Id == Convert.ToInt32(id))
                        {
                            counter = i;
                            break;
                        }
                    }

                    if (counter > -1)
                    {
                        // The edited row keeps the EPrescriptionId and Id of the row it replaces,
                        // so a description from a saved prescription stays linked to it.
                        dto.TempDescription.EPrescriptionId = dto2.DescriptionList[counter].EPrescriptionId;
                        dto.TempDescription.Id = id;
                        dto2.DescriptionList[counter] = dto.TempDescription;
                    }

                    // Cleared whether or not a row matched, so an unknown id changes no row.
                    dto2.TempDescription = new EPrescriptionDescriptionDTO();
                    Session["RootDto"] = dto2;
                }
                else
                {
                    dto.TempDescription = new EPrescriptionDescriptionDTO();
                    Session["RootDto"] = dto;
                }
            }
            else
            {
                AddWarningNotification("Lütfen açıklama giriniz.");
            }

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListDescription"));
        }

        #endregion EPrescriptionDescription (e-Reçete - Açıklamalar)
    }
}
