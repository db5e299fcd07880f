using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.Business.B2E;
using B2ENotificationBusiness = Dorlevel.HR.Business.B2E.B2ENotificationBusiness;
using Dorlevel.HR.Common.Models;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Extensions;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class PersonalInformationController : NHrController
    {

        public IB2EPersonalInformationBusiness _b2EPersonalInformationBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IB2EPersonalInformationBusiness>();
            }
        }

        public IB2EForeignLanguageBusiness _b2EForeignLanguageBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IB2EForeignLanguageBusiness>();
            }
        }
        public IForeignLanguageLevelBusiness _foreignLanguageLevelBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IForeignLanguageLevelBusiness>();
            }
        }

        public IB2EBankAccountBusiness _b2EBankAccountBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IB2EBankAccountBusiness>();
            }
        }
        public IB2EDriversLicenseBusiness _b2EDriversLicenseBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IB2EDriversLicenseBusiness>();
            }
        }
        public IEmployeeDriverLicenseBusiness _employeeDriverLicenseBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IEmployeeDriverLicenseBusiness>();
            }
        }
        public IB2EBodySizesBusiness _b2EBodySizesBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IB2EBodySizesBusiness>();
            }
        }
        public IB2EStudyBusiness _b2EStudyBusiness
        {
            get
            {
                return DependencyResolver.Current
                    .GetService<IB2EStudyBusiness>();
            }
        }

        public override string PageTitle => NLanguageResource.Translate(LangEmployee.Named_PersonelInformation_Page);


        public ActionResult EditPersonalInfo(string id, int? selectedTabIndex, bool? showConfirmBtn)
        {
            int employeeId = new PersonalInformationBusiness().DecryptAndGetEmployeeId(id);

            ViewBag.employeeId = employeeId;
            ViewBag.SelectedTabIndex = selectedTabIndex == null ? 0 : selectedTabIndex;
            ViewBag.ShowConfirmButton = showConfirmBtn;

            try
            {
                switch (SettingsHelper.Instance.IsPersonelInfoSettingsEditableOnB2E)
                {
                    case "True":
                        ViewBag.HasNotApproved = false;
                        break;
                    case "False":
                        ViewBag.HasNotApproved = true;
                        break;
                    case "FalseAfterFirst":
                        ViewBag.HasNotApproved = _b2EPersonalInformationBusiness.AnyTempExists(employeeId);
                        break;
                    default:
                        ViewBag.HasNotApproved = true;
                        break;
                }

            }
            catch (Exception)
            {

                ViewBag.HasNotApproved = true;
            }
            return View();
        }

        public ActionResult Identity(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();
            model.IdentityEntity = BaseDAO.Get<B2EIdentityEntity>(id);

            var commE = BaseDAO.Get<B2ECommunicationEntity>(id);
            ViewBag.HasNotApproved = commE != null || model.IdentityEntity != null;

            if (model.IdentityEntity == null)
            {
                var empEntity = BaseDAO.Get<EmployeeIdentityAllEntity>(id);
                model.IdentityEntity = changeIdentityEntity(empEntity);
            }

            ViewBag.employeeId = id;
            ViewBag.HasNotApproved = hasNotApp;

            return View(model);
        }
        private B2EIdentityEntity changeIdentityEntity(EmployeeIdentityAllEntity entity)
        {
            return new B2EIdentityEntity
            {
                BloodGroup = entity.BloodGroup,
                Country = entity.Country,
                CountryCode = entity.CountryCode,
                CountryOfBirth = entity.CountryOfBirth,
                CountryOfBirthCode = entity.CountryOfBirthCode,
                DateOfBirth = entity.DateOfBirth,
                EmployeeCode = entity.EmployeeId,
                FathersName = entity.FathersName,
                FiscalAdministration = entity.FiscalAdministration,
                IdentityCity = entity.IdentityCity,
                IdentityFamilyOrder = entity.IdentityFamilyOrder,
                IdentityGivenDate = entity.IdentityGivenDate,
                IdentityGivenPlace = entity.IdentityGivenPlace,
                IdentityGivenReason = entity.IdentityGivenReason,
                IdentityLocality = entity.IdentityLocality,
                IdentityNo = entity.IdentityNo,
                IdentityOrder = entity.IdentityOrder,
                IdentityRegistryNo = entity.IdentityRegistryNo,
                IdentitySerialNo = entity.IdentitySerialNo,
                IdentityTown = entity.IdentityTown,
                IdentityVillage = entity.IdentityVillage,
                IdentityVolumeNo = entity.IdentityVolumeNo,
                MothersName = entity.MothersName,
                PassportCityName = entity.PassportCityName,
                PassportExpiryDate = entity.PassportExpiryDate,
                PassportGivenDate = entity.PassportGivenDate,
                PassportLocation = entity.PassportLocation,
                PassportNo = entity.PassportNo,
                PlaceOfBirth = entity.PlaceOfBirth,
                Religion = entity.Religion,
                TaxIdNumber = entity.TaxIdNumber,
                UYRUGU = entity.UYRUGU,
                IdentityExpirationDate = entity.IdentityExpirationDate,
            };
        }

        public ActionResult Communication(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();
            model.communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(id);

            var identityE = BaseDAO.Get<B2EIdentityEntity>(id);

            ViewBag.HasNotApproved = model.communicationEntity != null || identityE != null;

            if (model.communicationEntity == null)
            {
                var empEntity = BaseDAO.Get<EmployeeCommunicationAllEntity>(id);

                model.communicationEntity = changetoCommunicationEntity(empEntity);
            }

            ViewBag.HasNotApproved = hasNotApp;
            ViewBag.employeeId = id;

            return View(model);
        }

        private B2ECommunicationEntity changetoCommunicationEntity(EmployeeCommunicationAllEntity entity)
        {
            return new B2ECommunicationEntity()
            {
                EmployeeCode = entity.EmployeeId,
                HomeAddress = entity.HomeAddress,
                HomeCity = entity.HomeCity,
                HomeCityCode = entity.HomeCityCode,
                HomeCountry = entity.HomeCountry,
                HomeCountryCode = entity.HomeCountryCode,
                HomeLocality = entity.HomeLocality,
                HomeLocalityCode = entity.HomeLocalityCode,
                HomePhone = entity.HomePhone,
                HomePostalCode = entity.HomePostalCode,
                HomeTown = entity.HomeTown,
                HomeTownCode = entity.HomeTownCode,
                Internal1 = entity.Internal1,
                Internal2 = entity.Internal2,
                OtherAddress = entity.OtherAddress,
                OtherCity = entity.OtherCity,
                OtherCityCode = entity.OtherCityCode,
                OtherCountry = entity.OtherCountry,
                OtherCountryCode = entity.OtherCountryCode,
                OtherLocality = entity.OtherLocality,
                OtherLocalityCode = entity.OtherLocalityCode,
                OtherPhone = entity.OtherPhone,
                OtherPostalCode = entity.OtherPostalCode,
                OtherTown = entity.OtherTown,
                OtherTownCode = entity.OtherTownCode,
                PersonalEmail = entity.PersonalEmail,
                PersonelGSM = entity.PersonelGSM,
                WorkEmail = entity.WorkEmail,
                WorkGSM = entity.WorkGSM,
            };
        }

        public ActionResult ForeignLanguage(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();

            model.ForeignLanguagesRoot = _b2EForeignLanguageBusiness.GetRootById(id);
            model.LanguageLevelSelectList = GetLanguageLevelSelectList();

            ViewBag.HasNotApproved = hasNotApp;
            ViewBag.employeeId = id;

            return View(model);
        }

        private SelectList GetLanguageLevelSelectList()
        {
            var list = new List<SelectListItem>();

            foreach (var i in _foreignLanguageLevelBusiness.GetAll())
            {
                list.Add(new SelectListItem { Value = i.Code.ToString(), Text = i.Name });
            }

            return new SelectList(list, "Value", "Text");
        }

        public ActionResult BankAccount(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();

            model.BankAccountsRoot = _b2EBankAccountBusiness.GetRootById(id);

            ViewBag.HasNotApproved = hasNotApp;
            ViewBag.employeeId = id;

            return View(model);
        }
        public ActionResult DriversLicensesTemp(int id, bool hasNotApp)
        {


            ViewBag.HasNotApproved = hasNotApp;
            ViewBag.employeeId = id;
            return View();
        }
        public ActionResult BodySizesEdit(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();

            model.BodySizesRoot = _b2EBodySizesBusiness.GetRootById(id);

            ViewBag.HasNotApproved = hasNotApp;

            return View(model);
        }
        public ActionResult BodySizesDisplay(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();

            model.BodySizesRoot = _b2EBodySizesBusiness.GetRootById(id);

            ViewBag.HasNotApproved = hasNotApp;

            return View(model);
        }
        public ActionResult StudyEdit(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();

            model.StudyRoot = _b2EStudyBusiness.GetRootById(id);

            ViewBag.HasNotApproved = hasNotApp;

            return View(model);
        }

        public ActionResult StudyDisplay(int id, bool hasNotApp)
        {
            var model = new PersonalInfoModel();
            model.Initialize();

            model.StudyRoot = _b2EStudyBusiness.GetRootById(id);

            ViewBag.HasNotApproved = hasNotApp;

            return View(model);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDriversLicensesTemp(GridCommand command, int employeeId)
        {
            var dtoList = _b2EDriversLicenseBusiness
                .GetRootListByEmployeeId(employeeId).Where(i => i.FromReal == false).ToList();



            var pageOf = new PageOf<B2EDriversLicenseRootDTO>
            {
                PageSize = 10000,
                PageNumber = 1,
                PageOfResults = dtoList,
                Total = dtoList.Count
            };
            return GridViewModel(new NGridData<B2EDriversLicenseRootDTO>("DriversLicenseTempGrid", pageOf));
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDriversLicensesReal(GridCommand command, int employeeId)
        {
            var dtoList = _employeeDriverLicenseBusiness.GetListByEmployeeId(employeeId);
            var pageOf = new PageOf<EmployeeDriverLicenseDTO>
            {
                PageSize = 10000,
                PageNumber = 1,
                PageOfResults = dtoList,
                Total = dtoList.Count
            };
            return GridViewModel(new NGridData<EmployeeDriverLicenseDTO>("DriversLicenseRealGrid", pageOf));
        }

        [HttpPost]
        [HrActionAuthorize(401, 1, Framework.Core.Security.Authorization.OperationType.Confirm)]
        public ActionResult EditPersonalInfo(int id, PersonalInfoModel model, bool? showConfirmBtn)
        {
            if (ModelState.IsValid)
            {
                if (model.IdentityEntity != null)
                {
                    BaseDAO.SaveOrUpdate(model.IdentityEntity);
                }
                if (model.communicationEntity != null)
                {
                    BaseDAO.SaveOrUpdate(model.communicationEntity);
                }
                if (model.ForeignLanguagesRoot.Assigned())
                {
                    _b2EForeignLanguageBusiness.SaveOrUpdateTemp(model.ForeignLanguagesRoot);
                    model.ForeignLanguagesRoot = _b2EForeignLanguageBusiness.GetRootById(id);
                }
                if (model.BankAccountsRoot.Assigned())
                {
                    _b2EBankAccountBusiness.SaveOrUpdateTemp(model.BankAccountsRoot);
                }
                if (model.BodySizesRoot.Assigned())
                {
                    _b2EBodySizesBusiness.SaveOrUpdateTemp(model.BodySizesRoot);
                }
                if (model.StudyRoot.Assigned())
                {
                    _b2EStudyBusiness.SaveOrUpdateTemp(model.StudyRoot);
                }
                AddSuccessNotification();
            }

            ViewBag.SelectedTabIndex = 0;
            ViewBag.employeeId = id;

            return Redirect(Url.Action("EditPersonalInfo", "../HRCommon/PersonalInformation",
                new { id = Encryption.GetAes(id.ToString(), true), showConfirmBtn = showConfirmBtn }));
        }




        public ActionResult WaitingPersonalInfoConfirmations()
        {

            ViewBag.ShowConfirmButton = true;

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetWaitingPersonalInfo(int id, GridCommand command)
        {
            var pageOf = GetAllTemplateData(command);

            return GridViewModel(new NGridData<PersonalnfoTemplate>("WaitingPersonalInfo", pageOf));
        }


        public PageOf<PersonalnfoTemplate> GetAllTemplateData(GridCommand command)
        {
            int logonEntityId = LogonDetail.Current.CompanyId;

            List<PersonalnfoTemplate> dto = new List<PersonalnfoTemplate>();


            foreach (var info in BaseDAO.GetAll<B2EIdentityEntity>().Where(i => i.Employee.EntityId == logonEntityId))
            {
                dto.Add(new PersonalnfoTemplate { employeeId = info.EmployeeCode, NameSurname = info.Employee.NameSurname, changedTable = NLanguageResource.Translate(LangEmployee.Named_Detail_IdentifyInformation), TabIndex = 0 });
            }
            foreach (var info in BaseDAO.GetAll<B2ECommunicationEntity>().Where(i => i.Employee.EntityId == logonEntityId))
            {
                dto.Add(new PersonalnfoTemplate { employeeId = info.EmployeeCode, NameSurname = info.Employee.NameSurname, changedTable = NLanguageResource.Translate(LangEmployee.Named_Detail_Address), TabIndex = 1 });
            }
            foreach (var id in _b2EForeignLanguageBusiness.GetAllTempIdList())
            {
                var entity = BaseDAO.Get<EmployeeNameSurnameEntity>(id);
                if (entity.EntityId == logonEntityId)
                {
                    dto.Add(new PersonalnfoTemplate { employeeId = entity.Code, NameSurname = entity.NameSurname, changedTable = NLanguageResource.Translate(LangEmployee.Named_Detail_Language), TabIndex = 2 });

                }
            }
            foreach (var id in _b2EBankAccountBusiness.GetAllTempIdList())
            {
                var entity = BaseDAO.Get<EmployeeNameSurnameEntity>(id);
                if (entity.EntityId == logonEntityId)
                {
                    dto.Add(new PersonalnfoTemplate { employeeId = entity.Code, NameSurname = entity.NameSurname, changedTable = NLanguageResource.Translate(LangEmployee.Named_Detail_Bank), TabIndex = 3 });
                }
            }
            foreach (var id in _b2EDriversLicenseBusiness.GetIdListOfEmployeesWithTemp())
            {
                var entity = BaseDAO.Get<EmployeeNameSurnameEntity>(id);
                if (entity.EntityId == logonEntityId)
                {
                    dto.Add(new PersonalnfoTemplate { employeeId = entity.Code, NameSurname = entity.NameSurname, changedTable = NLanguageResource.Translate(LangEmployee.Named_Detail_DriverLicense), TabIndex = 4 });

                }
            }
            foreach (var id in _b2EBodySizesBusiness.GetAllTempIdList())
            {
                var entity = BaseDAO.Get<EmployeeNameSurnameEntity>(id);
                if (entity.EntityId == logonEntityId)
                {
                    dto.Add(new PersonalnfoTemplate { employeeId = entity.Code, NameSurname = entity.NameSurname, changedTable = NLanguageResource.Translate(LangEmployee.Named_Detail_BodySizes), TabIndex = 5 });

                }
            }
            foreach (var id in _b2EStudyBusiness.GetAllTempIdList())
            {
                var entity = BaseDAO.Get<EmployeeNameSurnameEntity>(id);
                if (entity.EntityId == logonEntityId)
                {
                    dto.Add(new PersonalnfoTemplate { employeeId = entity.Code, NameSurname = entity.NameSurname, changedTable = NLanguageResource.Translate(LangEmployee.Named_Detail_StudyInformation), TabIndex = 6 });

                }
            }

            var list = dto.OrderBy(m => m.employeeId).Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList();
            int totalCount = list.Count;

            return new PageOf<PersonalnfoTemplate>()
            {
                Total = totalCount < command.PageSize ? ((command.Page - 1) * command.PageSize) + totalCount : (command.Page * command.PageSize) + 1,
                PageNumber = command.Page,
                PageOfResults = list,
                PageSize = command.PageSize
            };
        }


        public ActionResult ShowOldIdentityData(string id)
        {
            var model = BaseDAO.Get<EmployeeIdentityAllEntity>(Convert.ToInt32(id));


            return View(model);
        }

        public ActionResult ShowOldCommunicationData(string id)
        {
            var model = BaseDAO.Get<EmployeeCommunicationAllEntity>(Convert.ToInt32(id));

            return View(model);

        }


        public ActionResult ShowOldForeignLanguageData(string id)
        {
            var model = _b2EForeignLanguageBusiness.GetRootById(id.ToInt());


            return View(model);
        }
        public ActionResult ShowOldBankAccountData(string id)
        {
            var model = _b2EBankAccountBusiness.GetRootById(id.ToInt());


            return View(model);
        }
        public ActionResult ShowOldDriversLicenseData(string id)
        {

            ViewBag.employeeId = id.ToInt();
            return View();
        }
        public ActionResult ShowOldBodySizesData(string id)
        {
            var model = _b2EBodySizesBusiness.GetRootById(id.ToInt());

            return View(model);
        }

        public ActionResult ShowOldStudyData(string id)
        {
            var model = _b2EStudyBusiness.GetRootById(id.ToInt());

            return View(model);
        }

        [HttpPost]
        [HrActionAuthorize(401, 1, Framework.Core.Security.Authorization.OperationType.Confirm)]
        public ActionResult Confirm(int id, PersonalInfoModel model, int? selectedTabIndex)
        {
            if (!selectedTabIndex.HasValue || selectedTabIndex == 0)
            {
                if (model.IdentityEntity != null)
                {
                    var realIden = GetRealIdentityOrDefault(id);

                    new B2EIdentityMapper().SetRealValuesFromTemp(realIden, model.IdentityEntity);

                    BaseDAO.Update(realIden);
                    BaseDAO.Delete(model.IdentityEntity);
                }
            }
            else if (selectedTabIndex == 1)
            {
                if (model.communicationEntity != null)
                {
                    BaseDAO.Update(b2eToEmployeeCommunication(model.communicationEntity));
                    BaseDAO.Delete(model.communicationEntity);
                }
            }
            else if (selectedTabIndex == 2)
            {
                if (model.ForeignLanguagesRoot.Assigned())
                {
                    _b2EForeignLanguageBusiness.UpdateRealFromTemp(model.ForeignLanguagesRoot);
                    _b2EForeignLanguageBusiness.DeleteTempById(id);
                }
            }
            else if (selectedTabIndex == 3)
            {
                if (model.BankAccountsRoot.Assigned())
                {
                    _b2EBankAccountBusiness.UpdateRealFromTemp(model.BankAccountsRoot);
                    _b2EBankAccountBusiness.DeleteTempById(id);
                }
            }
            else if (selectedTabIndex == 4)
            {
                _b2EDriversLicenseBusiness.Confirm(id);
            }
            else if (selectedTabIndex == 5)
            {
                if (model.BodySizesRoot.Assigned())
                {
                    _b2EBodySizesBusiness.SaveOrUpdateTemp(model.BodySizesRoot);
                    _b2EBodySizesBusiness.Confirm(id);
                }
            }
            else if (selectedTabIndex == 6)
            {
                if (model.StudyRoot.Assigned())
                {
                    _b2EStudyBusiness.SaveOrUpdateTemp(model.StudyRoot);
                    _b2EStudyBusiness.Confirm(id);
                }
            }
            ViewBag.SelectedTabIndex = 0;
            ViewBag.employeeId = id;
            AddSuccessNotification();
            return Redirect(Url.Action("WaitingPersonalInfoConfirmations",
                "../HRCommon/PersonalInformation",
                new { id = Encryption.GetAes(LogonDetail.Current.UserInfo.EmployeeId.ToString(), true) }));
        }
        [HttpPost]
        [HrActionAuthorize(401, 1, Framework.Core.Security.Authorization.OperationType.Confirm)]
        public ActionResult ConfirmWaitingInfo(int id, PersonalInfoModel model, int? selectedTabIndex)
        {
            int employeeId = id; // Bildirim aksiyonu için employee code

            if (!selectedTabIndex.HasValue || selectedTabIndex == 0)
            {
                model.IdentityEntity = BaseDAO.Get<B2EIdentityEntity>(id);
                if (model.IdentityEntity != null)
                {
                    employeeId = model.IdentityEntity.EmployeeCode;
                    var realIden = GetRealIdentityOrDefault(id);

                    new B2EIdentityMapper().SetRealValuesFromTemp(realIden, model.IdentityEntity);

                    BaseDAO.Update(realIden);
                    BaseDAO.Delete(model.IdentityEntity);
                }
            }
            else if (selectedTabIndex == 1)
            {
                model.communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(id);
                if (model.communicationEntity != null)
                {
                    employeeId = model.communicationEntity.EmployeeCode;
                    BaseDAO.Update(b2eToEmployeeCommunication(model.communicationEntity));
                    BaseDAO.Delete(model.communicationEntity);
                }
            }
            else if (selectedTabIndex == 2)
            {
                model.ForeignLanguagesRoot = _b2EForeignLanguageBusiness.GetRootById(id);
                if (model.ForeignLanguagesRoot.Assigned())
                {
                    _b2EForeignLanguageBusiness.UpdateRealFromTemp(model.ForeignLanguagesRoot);
                    _b2EForeignLanguageBusiness.DeleteTempById(id);
                }
            }
            else if (selectedTabIndex == 3)
            {
                model.BankAccountsRoot = _b2EBankAccountBusiness.GetRootById(id);
                if (model.BankAccountsRoot.Assigned())
                {
                    _b2EBankAccountBusiness.UpdateRealFromTemp(model.BankAccountsRoot);
                    _b2EBankAccountBusiness.DeleteTempById(id);
                }
            }
            else if (selectedTabIndex == 4)
            {
                _b2EDriversLicenseBusiness.Confirm(id);
            }
            else if (selectedTabIndex == 5)
            {
                _b2EBodySizesBusiness.Confirm(id);
            }
            else if (selectedTabIndex == 6)
            {
                _b2EStudyBusiness.Confirm(id);
            }

            using (var _b2EBusiness = new B2ENotificationBusiness())
            {
                var notificationDTO = new Dorlevel.HR.DTO.B2E.Notification.B2ENotificationDTO
                {
                    ActorId = _b2EBusiness.GetIkwebActorId(),
                    NotifierEmployeeId = employeeId,
                    ProcessObjectId = employeeId,
                    SourceTypeId = 1,
                    ModuleId = 7,
                    NotificationTypeId = 51
                };

                _b2EBusiness.Save(notificationDTO);
            }

            ViewBag.SelectedTabIndex = 0;
            ViewBag.employeeId = id;
            AddSuccessNotification();
            return Redirect(Url.Action("WaitingPersonalInfoConfirmations",
                "../HRCommon/PersonalInformation",
                new { id = Encryption.GetAes(LogonDetail.Current.UserInfo.EmployeeId.ToString(), true) }));
        }

        private EmployeeIdentityAllEntity GetRealIdentityOrDefault(int id)
        {
            var entity = BaseDAO.Get<EmployeeIdentityAllEntity>(id);
            if (entity.Assigned())
            {
                return entity;
            }
            return new EmployeeIdentityAllEntity();
        }


        public EmployeeCommunicationAllEntity b2eToEmployeeCommunication(B2ECommunicationEntity entity)
        {
            return new EmployeeCommunicationAllEntity()
            {
                EmployeeId = entity.EmployeeCode,
                HomeAddress = entity.HomeAddress,
                HomeCity = entity.HomeCity,
                HomeCityCode = entity.HomeCityCode,
                HomeCountry = entity.HomeCountry,
                HomeCountryCode = entity.HomeCountryCode,
                HomeLocality = entity.HomeLocality,
                HomeLocalityCode = entity.HomeLocalityCode,
                HomePhone = entity.HomePhone,
                HomePostalCode = entity.HomePostalCode,
                HomeTown = entity.HomeTown,
                HomeTownCode = entity.HomeTownCode,
                Internal1 = entity.Internal1,
                Internal2 = entity.Internal2,
                OtherAddress = entity.OtherAddress,
                OtherCity = entity.OtherCity,
                OtherCityCode = entity.OtherCityCode,
                OtherCountry = entity.OtherCountry,
                OtherCountryCode = entity.OtherCountryCode,
                OtherLocality = entity.OtherLocality,
                OtherLocalityCode = entity.OtherLocalityCode,
                OtherPhone = entity.OtherPhone,
                OtherPostalCode = entity.OtherPostalCode,
                OtherTown = entity.OtherTown,
                OtherTownCode = entity.OtherTownCode,
                PersonalEmail = entity.PersonalEmail,
                PersonelGSM = entity.PersonelGSM,
                WorkEmail = entity.WorkEmail,
                WorkGSM = entity.WorkGSM
            };
        }

        public ActionResult WaitingPersonalInfo(string id, int? selectedTabIndex, bool? showConfirmBtn)
        {
            int employeeId = new PersonalInformationBusiness().DecryptAndGetEmployeeId(id);

            ViewBag.employeeId = employeeId;
            ViewBag.SelectedTabIndex = selectedTabIndex.GetValueOrDefault();
            ViewBag.ShowConfirmButton = showConfirmBtn;

            var model = new PersonalInfoModel();
            model.Initialize();

            model.IdentityEntity = BaseDAO.Get<B2EIdentityEntity>(employeeId);
            if (model.IdentityEntity == null)
            {
                var empEntity = BaseDAO.Get<EmployeeIdentityAllEntity>(employeeId);
                model.IdentityEntity = changeIdentityEntity(empEntity);
            }
            model.communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(employeeId);
            if (model.communicationEntity == null)
            {
                var existsEntity = BaseDAO.Get<EmployeeCommunicationAllEntity>(employeeId);
                if (existsEntity != null)
                {
                    model.communicationEntity = changetoCommunicationEntity(existsEntity);
                }

            }
            model.ForeignLanguagesRoot = _b2EForeignLanguageBusiness.GetRootById(employeeId);
            model.LanguageLevelSelectList = GetLanguageLevelSelectList();
            model.BankAccountsRoot = _b2EBankAccountBusiness.GetRootById(employeeId);
            model.BodySizesRoot = _b2EBodySizesBusiness.GetRootById(employeeId);
            model.StudyRoot = _b2EStudyBusiness.GetRootById(employeeId);

            return View(model);
        }
    }
}
