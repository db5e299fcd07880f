using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Drawing.Imaging;
using System.Drawing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Schema;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Filtering;
using Dorlevel.Framework.Utils.IO.Excel.NPOI;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.IO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.UI;
using Dorlevel.Framework.Web.Widgets;
using Dorlevel.Framework.Web.Widgets.Telerik;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Calendar;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Business.Integration.Working;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Employee.Models.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.eNabiz;
using Dorlevel.HR.Entity.Expense;
using Dorlevel.HR.Entity.Migration;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.Entity.School;

using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Lib.Integration;
using Dorlevel.HR.Lib.Utility;
using Dorlevel.HR.NRL;
using Dorlevel.HR.Reporting;
using Dorlevel.HR.Reporting.Employee;
using Dorlevel.HR.Resource;

using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public class HomeController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/Home");
            ViewBag.MId = Convert.ToInt32((((int)ModulesOfDorlevelHR.Employee).ToString()) + (((int)AuthorizationModules.Employee).ToString()));
        }

        #region Action Methods

        [LogoLicense(LicenseFlagEnum.Employee_Employee)]
        public ActionResult Add()
        {
            ViewBag.SelectedTabIndex = 0;
			var model = new EmployeeModel();
            model.Initialize();
            return View(model);
        }

        [HttpPost]
        [LogoLicense(LicenseFlagEnum.Employee_Employee)]
        [NActionAuthorize((int)ModulesOfDorlevelHR.Employee, (int)AuthorizationModules.Employee, OperationType.Add)]
        public ActionResult Add(EmployeeMap model, int? selectedTabIndex)
        {
            ValidatePhone(model);
            selectedTabIndex = (selectedTabIndex.HasValue && selectedTabIndex.Value > 3) ? selectedTabIndex.Value + 13 : 0;
            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);

            if (model.employeeEntity.DisabilityDegree > 100 && model.employeeEntity.DisabilityDegree != null)
            {
                ModelState.AddModelError("employeeEntity.DisabilityDegree", NLanguageResource.Translate(LangEmployee.DisabilityDegree));
            }

            if (model.employeeEntity.EmployeeCode != null && RegExHelper.CheckSpecialCharacters(model.employeeEntity.EmployeeCode))
            {
                ModelState.Remove("employeeEntity.EmployeeCode");
                ModelState.AddModelError("employeeEntity.EmployeeCode", NLanguageResource.Translate(LangHRCommon.CodeFieldPleaseDontUseSpecialCharacters));
            }

            #region ModelState.IsValid

            if (!ModelState.IsValid)
            {
                EmployeeModel m = new EmployeeModel();
                m.Initialize();
                m.employeeEntity = GenericEntityMapper<EmployeeEntity, EmployeeEntity>.GetResultEntity(model.employeeEntity);
                m.employeeIdentityEntity = GenericEntityMapper<EmployeeIdentityEntity, EmployeeIdentityEntity>.GetResultEntity(model.employeeIdentityEntity);
                m.bankAccountEntity = GenericEntityMapper<BanksAccountEntity, BanksAccountEntity>.GetResultEntity(model.bankAccountEntity);
                m.communicationEntity = GenericEntityMapper<EmployeeCommunicationEntity, EmployeeCommunicationEntity>.GetResultEntity(model.communicationEntity);
                m.employeeStudyEntity = GenericEntityMapper<EmployeeStudyEntity, EmployeeStudyEntity>.GetResultEntity(model.employeeStudyEntity);
                m.bodySizesEntity = GenericEntityMapper<BodySizesEntity, BodySizesEntity>.GetResultEntity(model.bodySizesEntity);
                return View(m);
            }
            #endregion

            else
            {
                if (BaseDAO.Count<EmployeeIdentityEntity>(emp => emp.EmployeeId == model.employeeEntity.EmployeeId) > 0)
                {
                    ModelState.Remove("employeeIdentityEntity.EmployeeId");
                    model.employeeEntity.EmployeeId = 0;
                }
                //Personel aktif olarak kaydediliyor
                model.employeeEntity.Active = Dorlevel.HR.Entity.YesNoEnum.Yes;
                model.employeeAllEntity = EmployeeMapper.EmployeeToEmployeeAll(model.employeeEntity);
                EmployeeDAO.Save(model);

                //yeni eklenen isci icin ilgili tum checklist'lerdeki itemlar cekiliyor
                EmployeeDAO.AddAllCkeckListItemsToEmployee(model.employeeEntity.EmployeeId, model.employeeEntity.EntityId);

                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Employee/Home", new { id = model.employeeEntity.EmployeeId, selectedTabIndex = selectedTabIndex }));
            }
        }

        [NActionAuthorize((int)ModulesOfDorlevelHR.Employee, (int)AuthorizationModules.Employee, OperationType.Lookup)]
        public ActionResult Edit(string id, int? selectedTabIndex)
        {
            ViewBag.EmployeeId = id;
            var Integration =
                CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            ViewBag.GroupId = Integration.GetGroupId(id.ToInt());
            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);
            if (!string.IsNullOrEmpty(id))
            {
                var model = new EmployeeModel();
                model.Initialize();
                model.employeeEntity = EmployeeDAO.GetEmployeeDetails(id);
                //parametreden gelen id ilgili şirkette yoksa, diğer şirkette aranıyor
                if (model.employeeEntity == null)
                {
                    var epm = BaseDAO.Get<EmployeeAllEntity>(Convert.ToInt32(id));
                    model.employeeEntity = EmployeeMapper.EmployeeAllToEmployee(epm);
                }
                model.employeeEntity.DisabilityDegreeDesc = Integration.GetDisabilityDegreeDesc(model.employeeEntity.DisabilityDegree.ToString()); 

                var query = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == model.employeeEntity.EmployeeId && p.EndDate == null).ToList();
                var personHistoryList = query.OrderByDescending(p => p.BeginDate).ToList();

                if (personHistoryList != null && personHistoryList.Count > 0)
                {
                    var model1 = personHistoryList.First();
                    if (model1 != null)
                    {
                        model.employeeEntity.SectionCode = model1.SectionCode;
                        model.employeeEntity.DepartmentCode = model1.DepartmentCode;
                        model.employeeEntity.UnitCode = model1.UnitCode;
                        model.employeeEntity.PositionCode = model1.PositionCode;
                        model.employeeEntity.Section = model1.Section;
                        model.employeeEntity.Department = model1.Department;
                        model.employeeEntity.Unit = model1.Unit;
                        model.employeeEntity.Position = model1.Position;
                        model.employeeEntity.SupervisorLine = model1.SupervisorLine;
                        model.employeeEntity.SupervisorId = model1.SupervisorInfoCode.ToString();
                    }
                }
                model.communicationEntity = EmployeeDAO.GetCommunicationDetails(id);
                model.bodySizesEntity = EmployeeDAO.GetBodySizesDetails(id);
                model.employeeIdentityEntity = EmployeeDAO.GetIdentityDetails(id);
                model.bankAccountEntity = EmployeeDAO.GetBank(id);
                model.employeeStudyEntity = EmployeeDAO.GetStudies(id);
                ViewBag.PersonHistory = Integration.AskPersonHistoryInfo();

                return View(model);
            }
            return Redirect(Url.Action("Add", "../Employee/Home"));
        }

        public ActionResult EmployeeExists(int employeeId)
        {
            var result = EmployeeDAO.Exists(employeeId);
            return Json(result, JsonRequestBehavior.AllowGet);
        }
        [HttpPost]
        [NActionAuthorize((int)ModulesOfDorlevelHR.Employee, (int)AuthorizationModules.Employee, OperationType.Update)]
        public ActionResult Edit(string id, EmployeeMap entity, int? selectedTabIndex)
        {
            ValidatePhone(entity);
            ValidateDateOfRetirement(entity);
            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);

            var Integration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            if (entity.HistoryOfEmployee.ToString().Equals(Dorlevel.HR.DTO.Enums.YesNoEnum.Yes.ToString()))
            {
                if (Integration.CheckIntersectHistoryRecord(Convert.ToInt32(entity.employeeEntity.EmployeeId), entity.HistoryExpiryDate.Value))
                {
                    ModelState.AddModelError("Code", NLanguageResource.Translate(LangEmployee.PersonHistoryDatesDontIntersectErrorMsg));
                    ViewBag.EmployeeId = id;
                    ViewBag.GroupId = MigraterDAO.GetGroupId(id.ToInt());
                    ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);
                    ViewBag.PersonHistory = Integration.AskPersonHistoryInfo();
                }
            }

            if (entity.employeeEntity.DisabilityDegree > 100 && entity.employeeEntity.DisabilityDegree != null)
            {
                ModelState.AddModelError("employeeEntity.DisabilityDegree", NLanguageResource.Translate(LangEmployee.DisabilityDegree));
            }

            if (RegExHelper.CheckSpecialCharacters(entity.employeeEntity.EmployeeCode))
            {
                ModelState.AddModelError("employeeEntity.EmployeeCode", "Kod alanı özel karakterler içeremez.");
            }

            #region ModelState.IsValid

            if (ModelState.IsValid)
            {
                entity.employeeIdentityEntity.PassportPoliceAppr = entity.employeeIdentityEntity.PassportPoliceAppr;
                entity.employeeIdentityEntity.PassportTranslation = entity.employeeIdentityEntity.PassportTranslation;
                if (entity.HistoryOfEmployee.ToString().Equals(Dorlevel.HR.DTO.Enums.YesNoEnum.Yes.ToString()))
                {
                    Integration.SetChangingFieldsForPersonHistory(entity);
                }

                try
                {
                    var empDetail = EmployeeDAO.GetEmployeeDetails(id);

                    //fotoğraf update edilirken employee entitysi içinde photo field ına null atıyor.
                    entity.employeeEntity.Photo = empDetail.Photo;
                }
                catch (Exception)
                {
                    throw;
                }
                EmployeeDAO.Update(entity);

                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Employee/Home", new { id = entity.employeeEntity.EmployeeId, selectedTabIndex = selectedTabIndex }));
            }

            #endregion

            else
            {
                //en az 1 kayıt varsa, aktif kaydı çeker
                EmployeeModel empModel = new EmployeeModel();
                empModel.Initialize();
                empModel.employeeEntity = GenericEntityMapper<EmployeeEntity, EmployeeEntity>.GetResultEntity(entity.employeeEntity);

                var query = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == empModel.employeeEntity.EmployeeId && p.EndDate == null).ToList();
                var personHistoryList = query.OrderByDescending(p => p.BeginDate).ToList();
                if (personHistoryList.Count > 0)
                {
                    var model1 = personHistoryList.First();
                    if (personHistoryList != null && personHistoryList.Count > 0)
                    {
                        empModel.employeeEntity.SectionCode = model1.SectionCode;
                        empModel.employeeEntity.DepartmentCode = model1.DepartmentCode;
                        empModel.employeeEntity.UnitCode = model1.UnitCode;
                        empModel.employeeEntity.PositionCode = model1.PositionCode;
                        empModel.employeeEntity.Section = model1.Section;
                        empModel.employeeEntity.Department = model1.Department;
                        empModel.employeeEntity.Unit = model1.Unit;
                        empModel.employeeEntity.Position = model1.Position;
                        empModel.employeeEntity.SupervisorLine = model1.SupervisorLine;
                        empModel.employeeEntity.SupervisorId = model1.SupervisorInfoCode.ToString();
                    }
                }

                empModel.bodySizesEntity = entity.bodySizesEntity;
                empModel.communicationEntity = entity.communicationEntity;
                empModel.employeeIdentityEntity = entity.employeeIdentityEntity;
                empModel.employeeStudyEntity = entity.employeeStudyEntity;
                empModel.HistoryOfEmployee = entity.HistoryOfEmployee;
                empModel.bankAccountEntity = entity.bankAccountEntity;

                return View(empModel);
            }
        }

        public ActionResult CheckIntersectHistoryRecords(string employeeId, string endDate)
        {
            var Integration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            bool error = Integration.CheckIntersectHistoryRecord(Convert.ToInt32(employeeId), Convert.ToDateTime(endDate));
            if (error)
            {
                return Json(new AjaxJsonResult<bool>(true), JsonRequestBehavior.AllowGet);
            }
            return Json(new ErrorJsonResult<bool>(true), JsonRequestBehavior.AllowGet);
        }

        public void ValidateDateOfRetirement(EmployeeMap entity)
        {
            if (entity.employeeEntity.Assigned())
            {
                DateTime ValidDateMin = new DateTime(1990, 12, 31);
                DateTime ValidDateMax = new DateTime(2090, 12, 31);
                if (entity.employeeEntity.DateOfRetirement.HasValue)
                {
                    if ((entity.employeeEntity.DateOfRetirement < ValidDateMin) || (entity.employeeEntity.DateOfRetirement > ValidDateMax))
                    {
                        ModelState.AddModelError("Code", NLanguageResource.Translate(LangEmployee.ErrorRetirementDate));
                    }
                }
            }
        }

        public void ValidatePhone(EmployeeMap entity)
        {
            if (entity.communicationEntity.Assigned())
            {
                bool phone1Checked = true;
                bool phone2Checked = true;
                bool phone3Checked = true;
                bool phone4Checked = true;
                if (!String.IsNullOrWhiteSpace(entity.communicationEntity.WorkGSM))
                {
                    phone1Checked = RegExHelper.CheckPhoneRegEx(entity.communicationEntity.WorkGSM);
                }
                if (!String.IsNullOrWhiteSpace(entity.communicationEntity.PersonelGSM))
                {
                    phone2Checked = RegExHelper.CheckPhoneRegEx(entity.communicationEntity.PersonelGSM);
                }
                if (!String.IsNullOrWhiteSpace(entity.communicationEntity.HomePhone))
                {
                    phone3Checked = RegExHelper.CheckPhoneRegEx(entity.communicationEntity.HomePhone);
                }
                if (!String.IsNullOrWhiteSpace(entity.communicationEntity.OtherPhone))
                {
                    phone4Checked = RegExHelper.CheckPhoneRegEx(entity.communicationEntity.OtherPhone);
                }
                if (!phone1Checked || !phone2Checked || !phone3Checked || !phone4Checked)
                {
                    ModelState.AddModelError("Phone", Utility.ConvertJSMessage(NLanguageResource.Translate(LangEmployee.InvalidPhoneNumberWarning)));
                }
                bool internalPhone1Checked = true;
                bool internalPhone2Checked = true;
                if (entity.communicationEntity.Internal1 != null)
                {
                    internalPhone1Checked = RegExHelper.CheckInternalPhoneRegEx(entity.communicationEntity.Internal1);
                }
                if (entity.communicationEntity.Internal2 != null)
                {
                    internalPhone2Checked = RegExHelper.CheckInternalPhoneRegEx(entity.communicationEntity.Internal2);
                }
                if (!internalPhone1Checked || !internalPhone2Checked)
                {
                    ModelState.AddModelError("Internal", NLanguageResource.Translate(LangEmployee.InvalidInternalNumberWarning));
                }
            }
        }

        public ActionResult ShowPhoto(string id)
        {
            int ind = id.IndexOf("?");
            if (ind > 0) id = id.Substring(0, ind);
            EmployeeEntity ep = EmployeeDAO.GetEmployeeDetails(id);
            return File(ep.Photo, @"image/jpeg");
        }

        private byte[] ResizeImage(Stream s)
        {
            const int newHeight = 100;
            const int newWidth = 80;

            Image _Image = Image.FromStream(s);
            if ((_Image.Height < newHeight) && (_Image.Width < newWidth))
            {
                if (s.CanSeek) s.Position = 0;
                return ReadFully(s);
            }
            var heightScaling = _Image.Width / (double)newWidth;
            var widthScaling = _Image.Height / (double)newHeight;
            var scalingFactor = Math.Max(heightScaling, widthScaling);
            var width = (int)Math.Floor(_Image.Width / scalingFactor);
            var height = (int)Math.Floor(_Image.Height / scalingFactor);
            var scaledBitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            var graphics = Graphics.FromImage(scaledBitmap);

            graphics.Clear(Color.Transparent); 
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.DrawImage(_Image, new Rectangle(0, 0, width, height), new Rectangle(0, 0, _Image.Width, _Image.Height), GraphicsUnit.Pixel);
            graphics.Dispose();
            _Image.Dispose();
            MemoryStream memoryStream = new MemoryStream();
            scaledBitmap.Save(memoryStream, ImageFormat.Bmp);
            return memoryStream.ToArray();
        }

        [HttpPost]
        [NActionAuthorize((int)ModulesOfDorlevelHR.Employee, (int)AuthorizationModules.Employee, OperationType.Add)]
        public ActionResult UploadAnImage(HttpPostedFileBase postedFile, int id)
        {
            HttpPostedFileBase file = (postedFile.Assigned()) ? postedFile : (Request.Files.Count > 0) ? Request.Files[0] : null;

            if (file.Assigned())
            {
                EmployeeDAO.UploadPhoto(ResizeImage(file.InputStream), id);
            }
            return Content("");
        }

        private byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        private byte[] ImageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Employee);
            }
        }

        public ActionResult LookUp()
        {
            return View();
        }

        public ActionResult LookUpEmployeeEducationParticipant()
        {
            return View();
        }

        public ActionResult LookUpForSupervisor()
        {
            return View();
        }

        public ActionResult LookUpForDTO()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]

        public ActionResult _GetLookUp(string keyword, bool searchPassive, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }
            PageOf<EmployeeEntity> pg = EmployeeDAO.Search(keyword, searchPassive, command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<EmployeeEntity>().ToNOrderList());

            return GridViewModel(new NGridData<EmployeeEntity>("GridLookUp", pg));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUpEmployeeEducationParticipant(string keyword, bool searchPassive, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }
            PageOf<EmployeeEducationParticipantEntity> pg = EmployeeDAO.SearchEmployeeEducationParticipant(keyword, searchPassive, command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<EmployeeEducationParticipantEntity>().ToNOrderList());

            return GridViewModel(new NGridData<EmployeeEducationParticipantEntity>("GridLookUp", pg));
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUpForSupervisor(string keyword, bool searchPassive, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }
            PageOf<EmployeeEntity> pg = EmployeeDAO.SearchSupervisor(keyword, searchPassive, command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<EmployeeEntity>().ToNOrderList());

            return GridViewModel(new NGridData<EmployeeEntity>("GridLookUp", pg));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUpForDto(string keyword, bool searchPassive, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }
            PageOf<EmployeeEntity> pg = EmployeeDAO.Search(keyword, searchPassive, command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<EmployeeDTO>().ToNOrderList());

            return GridViewModel(new NGridData<EmployeeDTO>("GridLookUp", pg));
        }

        public ActionResult LookUpForAll()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUpForAll(string keyword, bool searchPassive, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }
            PageOf<EmployeeEntity> pg = EmployeeDAO.GetAllEmployees(keyword, searchPassive, command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<EmployeeEntity>().ToNOrderList());

            return GridViewModel(new NGridData<EmployeeAllEntity>("GridLookUp", pg));
        }

        public ActionResult GetEmployeeGroupCodeList(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCodeGroupEntity>(text));
        }
        public ActionResult GetEmployeeCode1List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode1Entity>(text));
        }
        public ActionResult GetEmployeeCode2List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode2Entity>(text));
        }
        public ActionResult GetEmployeeCode3List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode3Entity>(text));
        }
        public ActionResult GetEmployeeCode4List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode4Entity>(text));
        }
        public ActionResult GetEmployeeCode5List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode5Entity>(text));
        }
        public ActionResult GetEmployeeCode6List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode6Entity>(text));
        }
        public ActionResult GetEmployeeCode7List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode7Entity>(text));
        }
        public ActionResult GetEmployeeCode8List(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<EmployeeCode8Entity>(text));
        }

        public ActionResult GetDisabilityCodes(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<DisabilityEntity>(text));
        }
        public ActionResult GetConvictedCategoryCodes(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<ConvictedCategoryEntity>(text));
        }
        public ActionResult GetShifts(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<ShiftEntity>(text));
        }

        public ActionResult Search(string keyword, bool searchPassive, bool searchNotWorking, SearchCommand command)
        {
            List<SortDescriptor> sd = new List<SortDescriptor> { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            PageOf<EmployeeSearchEntity> pg = EmployeeDAO.EmployeeSearch(keyword, searchPassive, searchNotWorking, command.Page, command.PageSize, sd.TransformEnumSortDescriptors<EmployeeEntity>().ToNOrderList());
            return View(pg);
        }

        public ActionResult GetQuality(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<QualityEntity>(text));
        }

        public QualityEntity GetQualityForCompetence(string text)
        {
            return BaseDAO.GetPageOfEntitiesByKeyword<QualityEntity>(text).PageOfResults.FirstOrDefault();
        }

        public ActionResult GetCompetences(string text)
        {
            string[] fields = new[] { "Code", "Name", "QualityCode" };

            var community = BaseDAO.GetPageOfEntitiesByKeyword<CompetenceEntity>(text, fields);
            for (var i = 0; i < community.PageOfResults.Count; i++)
            {
                community.PageOfResults.ElementAt(i).Quality = GetQualityForCompetence(community.PageOfResults.ElementAt(i).QualityCode.ToString());
            }
            return NJson(community);
        }

        public ActionResult GetCompetenceByGeneral(string text, string parentValue)
        {
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                PageOf<CompetenceEntity> list = new PageOf<CompetenceEntity> { };
                List<CompetenceEntity> comList = new List<CompetenceEntity> { };


                Expression<Func<QualityEntity, bool>> where = null;
                if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
                {
                    where = (c => c.EntityId == -1);
                }

                var quality = BaseDAO.GetPageOfEntitiesByKeyword<QualityEntity>("", new string[] { "Code", "Name" }, null, 1, 10, where);
                foreach (var item in quality.PageOfResults)
                {
                    string[] fields = new[] { "Code", "Name", "QualityCode" };

                    Expression<Func<CompetenceEntity, bool>> qualityWhere = null;
                    qualityWhere = entity => (entity.QualityCode == Convert.ToInt32(item.Code));

                    var community = BaseDAO.GetPageOfEntitiesByKeyword<CompetenceEntity>(text, fields, null, 1, 10, qualityWhere);
                    foreach (var competence in community.PageOfResults)
                    {
                        var cn = competence;
                        cn.Quality = GetQualityForCompetence(competence.QualityCode.ToString());
                        comList.Add(competence);
                    }
                }

                list.PageOfResults = comList;
                list.PageSize = 10;
                return NJson(list);
            }
            else
            {
                string[] fields = new[] { "Code", "Name", "QualityCode" };

                var community = BaseDAO.GetPageOfEntitiesByKeyword<CompetenceEntity>(text, fields);
                for (var i = 0; i < community.PageOfResults.Count; i++)
                {
                    community.PageOfResults.ElementAt(i).Quality = GetQualityForCompetence(community.PageOfResults.ElementAt(i).QualityCode.ToString());
                }
                return NJson(community);

            }
        }

        public ActionResult GetDisability(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<DisabilityEntity>(text));
        }


        public ActionResult GetDriversLicense(string text)
        {
            var queryParameter = text;
            var queryfields = new[] { "Code", "Name", "DriversLicenseDescription" };
            var pageOffields = new[] { "Name", "DriversLicenseDescription" };
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<DriversLicenseTypeEntity>(queryParameter, queryfields, pageOffields));
        }

        public ActionResult GetVisa(string text)
        {
            var queryParameter = text;
            var queryfields = new[] { "Code", "Name", "Description" };
            var pageOffields = new[] { "Name", "Description" };
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<VisaEntity>(queryParameter, queryfields, pageOffields));
        }

        public ActionResult GetHighSchoolType(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<HighSchoolTypeEntity>(text));
        }
        public ActionResult GetHighSchoolSection(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<HighSchoolSectionEntity>(text));
        }
        public ActionResult GetUniversityName(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<UniversityEntity>(text));
        }
        public ActionResult GetUniversitySection(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<UniversitySectionEntity>(text));
        }

        public ActionResult GetUniversitySectionDTO(string text)
        {
            List<UniversitySectionDTO> sectionList = new List<UniversitySectionDTO>();
            var section = BaseDAO.GetPageOfEntitiesByKeyword<UniversitySectionEntity>(text, new[] { "Code", "Name" });
            foreach (var item in section.PageOfResults)
            {
                sectionList.Add(GenericMapper<UniversitySectionEntity, UniversitySectionDTO>.GetDto(item));
            }
            PageOf<UniversitySectionDTO> list = new PageOf<UniversitySectionDTO>
            {
                PageNumber = section.PageNumber,
                PageSize = section.PageSize,
                PageOfResults = sectionList,
                Total = section.Total
            };

            return NJson(list);
        }

        public ActionResult GetUniversityType(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<UniversityTypeEntity>(text));
        }
        public ActionResult GetUniversityEducationType(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<UniversityEducationTypeEntity>(text));
        }
        public ActionResult GetUniversityFaculty(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<UniversityFacultyEntity>(text));
        }

        public ActionResult GetUniversityInstitute(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<UniversityInstituteEntity>(text));
        }
        public ActionResult GetEmployee(string text)
        {
            return NJson(EmployeeDAO.GetEmployee(text));
        }

        public ActionResult GetEmployeeEducationParticipant(string text)
        {
            return NJson(EmployeeDAO.GetEmployeeEducationParticipant(text));
        }


        public ActionResult GetSupervisorEmployee(string text)
        {
            return NJson(EmployeeDAO.GetSupervisors(text));
        }
        public ActionResult GetEmployeeBySurveyTest(string text, string parentValue)
        {
            return NJson(EmployeeDAO.GetEmployeeByKeyword(text, parentValue));
        }
        public ActionResult GetEmployeeDtoBySurveyTest(string text, string parentValue)
        {
            return NJson(new EmployeeBusiness().GetEmployeeDtoByKeyword(text, parentValue));
        }
        public ActionResult GetEmployeeName(string text)
        {
            return NJson(EmployeeDAO.GetEmployeeName(text));
        }
        public ActionResult GetEmployeeSurname(string text)
        {
            return NJson(EmployeeDAO.GetEmployeeSurname(text));
        }
        public ActionResult GetCompetenceQuality(string qualityCode)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<QualityEntity>(qualityCode));
        }

        public ActionResult GetQualityGroup(string text, string parentValue)
        {
            Expression<Func<QualityGroupEntity, bool>> where = null;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                where = (c => c.EntityId == -1);
            }

            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<QualityGroupEntity>(text, new[] { "Code", "Name" }, null, 1, 10, where));
        }

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult GetPrizePunishmentType(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<PrizePunishmentTypeEntity>(text));
        }

        public ActionResult GetBankBranchs(string text, string parentValue)
        {
            var result = EmployeeDAO.GetBankBranchs(text, parentValue);
            var data = result.Select(entity => new
            {
                entity.Code,
                entity.Name,
                entity.Description
            });
            return Json(data);
        }
        public ActionResult GetBankBranchsByCity(string text, string parentValue)
        {
            Expression<Func<HRBankBranchEntity, bool>> where = null;
            if (!string.IsNullOrEmpty(parentValue))
            {
                where = (c => c.BankCode == parentValue);
            }

            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<HRBankBranchEntity>(text, new[] { "Code", "Name" }, null, 1, 10, where));
        }

        public ActionResult GetForeignLanguageLevels(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<ForeignLanguageLevelEntity>(text));
        }
        public ActionResult SafetyAndHealth(string id)
        {
            ViewBag.EmployeeId = id;
            ViewBag.SelectedTabIndex = 0;
            return View();
        }
        public ActionResult EmployeeStudySummary(string id)
        {
            var model = EmployeeDAO.GetStudies(id);
            return View(model);
        }

        public ActionResult ShowSummary(string id)
        {
            ViewBag.EmployeeId = id;
            if (!string.IsNullOrEmpty(id))
            {
                var model = new EmployeeModel();
                model.Initialize();
                model.employeeEntity = EmployeeDAO.GetEmployeeDetails(id);
                var query = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == model.employeeEntity.EmployeeId && p.EndDate == null).ToList();
                var model1 = query.OrderByDescending(p => p.BeginDate).FirstOrDefault();

                if (model1 != null)
                {
                    model.employeeEntity.SectionCode = model1.SectionCode;
                    model.employeeEntity.DepartmentCode = model1.DepartmentCode;
                    model.employeeEntity.UnitCode = model1.UnitCode;
                    model.employeeEntity.PositionCode = model1.PositionCode;
                    model.employeeEntity.Section = model1.Section;
                    model.employeeEntity.Department = model1.Department;
                    model.employeeEntity.Unit = model1.Unit;
                    model.employeeEntity.Position = model1.Position;
                    model.employeeEntity.SupervisorLine = model1.SupervisorLine;
                    model.employeeEntity.SupervisorId = model1.SupervisorInfoCode.ToString();
                }
                model.communicationEntity = EmployeeDAO.GetCommunicationDetails(id);
                model.bodySizesEntity = EmployeeDAO.GetBodySizesDetails(id);
                model.employeeIdentityEntity = EmployeeDAO.GetIdentityDetails(id);
                model.bankAccountEntity = EmployeeDAO.GetBank(id);
                model.employeeStudyEntity = EmployeeDAO.GetStudies(id);

                return View("Summary", model);
            }
            return Redirect(Url.Action("Add", "../Employee/Home"));
        }

        public ActionResult GetMaxCodeStartingWith(string start)
        {
            string maxCodeWithStart = "";
            if (start.IsEmpty())
            {
                maxCodeWithStart = EmployeeDAO.GetMaxEmployeeCode();
            }
            else
            {
                maxCodeWithStart = BaseDAO.GetMaxThatStartsWith<EmployeeAllEntity>(m => m.EmployeeCode, start);
            }

            if (maxCodeWithStart == null)
            {
                return Json(start, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(maxCodeWithStart, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult RefreshEmployeeSummary(string employeeCode)
        {
            EmployeeModel model = new EmployeeModel();

            model.employeeEntity = new EmployeeEntity();
            
            //Eğer id login olunan şirkette yok ise kardeş şirkette aranıyor
            EmployeeEntity employee = BaseDAO.Get<EmployeeEntity>(Convert.ToInt32(employeeCode));
            if (employee == null && employeeCode != null)
            {
                var eps = BaseDAO.Get<EmployeeAllEntity>(Convert.ToInt32(employeeCode));
                model.employeeEntity = EmployeeMapper.EmployeeAllToEmployee(eps);
            }
            else
            {
                model.employeeEntity = employee;
            }

            //yalnızca pozisyon bilgileri alındığı için  sorgu ile alındı.
            var query = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == Convert.ToInt32(employeeCode) && p.EndDate == null).ToList();
            var personHistoryList = query.OrderByDescending(p => p.BeginDate).ToList();
            if (personHistoryList.Count > 0)
            {
                var model1 = personHistoryList.First();
                if (model1 != null)
                {
                    model.employeeEntity.SectionCode = model1.SectionCode;
                    model.employeeEntity.DepartmentCode = model1.DepartmentCode;
                    model.employeeEntity.UnitCode = model1.UnitCode;
                    model.employeeEntity.PositionCode = model1.PositionCode;
                    model.employeeEntity.Section = model1.Section;
                    model.employeeEntity.Department = model1.Department;
                    model.employeeEntity.Unit = model1.Unit;
                    model.employeeEntity.Position = model1.Position;
                    model.employeeEntity.SupervisorLine = model1.SupervisorLine;
                    model.employeeEntity.SupervisorId = model1.SupervisorInfoCode.ToString();
                }
            }
            model.employeeIdentityEntity = EmployeeDAO.GetIdentityDetails(employeeCode);

            model.communicationEntity = EmployeeDAO.GetCommunicationDetails(employeeCode);

            return PartialView("Summary", model);
        }


        [HttpPost]
        public ActionResult Canceled()
        {
            return Redirect(Url.Action("Add", "../Employee/Home"));
        }

        public ActionResult PrintReport(int empId, ReportContentTypeEnum contentType)
        {
            try
            {
                EmployeeRID r = new EmployeeRID();
                r.File.OutputContentType = contentType;
                r.EmployeeID = empId;
                r.Report.FitToPage = true;

                var reportData = ReportEngine.PrintReport<EmployeeCvReport>(r);
                if (contentType == ReportContentTypeEnum.Html40)
                {
                    return File(reportData, "application/html");
                }
                else
                {
                    return File(reportData, "application/pdf");
                }
            }
            catch
            {
                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }
        public ActionResult NameLookUp()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]

        public ActionResult _GetNameLookUp(string keyword, bool searchPassive, GridCommand command)
        {
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                ;
            }
            else
            {
                var sd = new List<SortDescriptor> { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }

            PageOf<EmployeeNameEntity> pg = EmployeeDAO.GetEmployeeName(keyword);
            return GridViewModel(new NGridData<EmployeeNameEntity>("GridLookUp", pg));
        }

        public ActionResult SurnameLookUp()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSurnameLookUp(string keyword, bool searchPassive, GridCommand command)
        {
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                ;
            }
            else
            {
                var sd = new List<SortDescriptor> { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }

            PageOf<EmployeeSurnameEntity> pg = EmployeeDAO.GetEmployeeSurname(keyword);
            return GridViewModel(new NGridData<EmployeeSurnameEntity>("GridLookUp", pg));
        }

        public ActionResult GetDebitTemplatesEntity(string text)
        {
            Expression<Func<DebitTemplateEntity, bool>> where = null;
            where = (c => c.BeginDate <= DateTime.Today);
            where = (c => c.BeginDate <= DateTime.Today && c.EndDate >= DateTime.Today);

            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<DebitTemplateEntity>(text, new[] { "Code", "Name" }, null, 1, 10, where));
        }

        public ActionResult GetEmployeeDto(string text)
        {
            return NJson(EmployeeBusiness.GetEmployeeDto(text));
        }
        public ActionResult GetSummaryEmployeeDto(string text)
        {
            return NJson(EmployeeBusiness.GetSummaryEmployeeDto(text, false, 1, 10));
        }


        public ActionResult GetEmployeeForDto(string text)
        {
            return NJson(new EmployeeBusiness().GetEmployeeForDto(text));
        }

        public ActionResult GetAllEmployees(string text)
        {
            return NJson(EmployeeDAO.GetAllEmployees(text, false, 1, 10));
        }

        /// <summary>
        /// Metot personel formu print yazdırma işlemi yapar.
        /// </summary>
        /// <param name="empId">Personelin id'si</param>
        /// <returns></returns>
        public ActionResult PrintEmployeeForm(int empId)
        {
            return Redirect(Url.Action("Print", "../HRMain/Printing", new { voucherType = Dorlevel.HR.Entity.Enums.VoucherTypeEnum.EmployeeForm, voucherID = empId }));
        }

        public ActionResult GetEmployeeNameSurname(string text)
        {
            return NJson(EmployeeDAO.GetByNameSurname(text));
        }

        public ActionResult GetEmployeeNameSurnameActive(string text)
        {
            return NJson(EmployeeDAO.GetByNameSurnameActive(text));
        }

        public ActionResult EmployeeSummaryLookUp()
        {
            return View();
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUpEmployeeSummary(string keyword, bool searchPassive, GridCommand command)
        {
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                ;
            }
            else
            {
                var sd = new List<SortDescriptor> { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }

            PageOf<EmployeeSummaryDTO> pg = EmployeeBusiness.GetSummaryEmployeeDto(keyword, searchPassive, command.Page, command.PageSize);
            return GridViewModel(new NGridData<EmployeeSummaryDTO>("GridLookUp", pg));
        }



        public ActionResult LookUpEmployeeNameSurname()
        {
            return View();
        }

        public ActionResult LookUpEmployeeNameSurnameActive()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]

        public ActionResult _GetLookUpEmployeeNameSurname(string keyword, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }
            PageOf<EmployeeNameSurnameEntity> pg = EmployeeDAO.GetPageByNameSurname(keyword, command.Page, command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<EmployeeNameSurnameEntity>().ToNOrderList());

            return GridViewModel(new NGridData<EmployeeNameSurnameEntity>("GridLookUp", pg));
        }

        [GridAction(EnableCustomBinding = true)]

        public ActionResult _GetLookUpEmployeeNameSurnameActive(string keyword, bool searchPassive, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending } };
            }

            command.FilterDescriptors.Add(new FilterDescriptor("Active", Telerik.Web.Mvc.FilterOperator.IsEqualTo, Dorlevel.HR.DTO.Enums.YesNoEnum.Yes));
            PageOf<EmployeeNameSurnameActiveEntity> pg = EmployeeDAO.GetPageByNameSurnameActive(keyword, searchPassive, command.Page, command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<EmployeeNameSurnameActiveEntity>().ToNOrderList());

            return GridViewModel(new NGridData<EmployeeNameSurnameActiveEntity>("GridLookUp", pg));
        }

        public JsonResult IsSameEntityId(int empId)
        {
            var emp = BaseDAO.Get<EmployeeAllEntity>(empId);
            if (LogonDetail.Current.CompanyId == emp.EntityId)
            {
                return Json(true);
            }
            else
            {
                var companyName = EmployeeDAO.GetGroupCompanyName(emp.EntityId);
                string errormsg = "Bu işletmede "+ emp.NameSurname + " özlüğünü izleme yetkiniz yoktur. Özlük "+ companyName + " işletmesinde bulunmaktadır.";
                return Json(errormsg);
            }
        }

        #endregion Action Methods
        public ActionResult GetAccountCodeDTO(string text, string parentValue)
        {
            List<AccountCodeDTO> result = HRGeneralDAO.GetAccountCode(text, parentValue);
            PageOf<AccountCodeDTO> list = new PageOf<AccountCodeDTO>()
            {
                PageOfResults = new List<AccountCodeDTO>()
            };

            foreach (AccountCodeDTO item in result)
            {
                list.PageOfResults.Add(item);
            }

            return NJson(list);


        }

            public ActionResult GetKYKM_DTO(string text, string parentValue)
        {
            List<KYKM_DTO> result = HRGeneralDAO.GetWageType(text,parentValue);
            PageOf<KYKM_DTO> list = new PageOf<KYKM_DTO>()
            {
                PageOfResults = new List<KYKM_DTO>()
            };

            foreach (KYKM_DTO item in result)
            {
                list.PageOfResults.Add(item);
            }

            return NJson(list);

            
        }

        public static List<CodeNameEntity> GetPayrollCompanies(int employeeId)
        {
            var factory = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            return factory.GetPayrollCompanies(employeeId);
        }
    }
}
