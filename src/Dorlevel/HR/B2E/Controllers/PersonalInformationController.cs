namespace Dorlevel.HR.B2E.Controllers
{
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.HR.B2E.Models;
    using Dorlevel.HR.Common.Models;
    using Dorlevel.HR.Entity.B2E;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Lib.Authorization;
    using Dorlevel.HR.Lib.Authorization.Entity;
    using Dorlevel.HR.Web.Attribute;
    using Dorlevel.Framework.Core.Security.Authorization;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Web.Mvc;
    using Telerik.Web.Mvc;

    public class PersonalInformationController : NHrController
    {
        public ActionResult EditPersonalInfo(int id, int? selectedTabIndex, bool? showConfirmBtn)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
            ViewBag.employeeId = id;
            ViewBag.ShowConfirmButton = showConfirmBtn;
            try
            {

                switch (SettingsHelper.Instance.IsPersonelInfoSettingsEditableOnB2E)
                {
                    case "False":
                        ViewBag.HasNotApproved = true;
                        break;
                    case "True":
                        ViewBag.HasNotApproved = false;
                        break;
                    case "FalseAfterFirst":
                        B2ECommunicationEntity communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(id);
                        B2EIdentityEntity identityEntity = BaseDAO.Get<B2EIdentityEntity>(id);
                        ViewBag.HasNotApproved = communicationEntity != null || identityEntity != null;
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
            PersonalInfoModel model = new PersonalInfoModel();
            model.Initialize();
            model.IdentityEntity = BaseDAO.Get<B2EIdentityEntity>(id);
            B2ECommunicationEntity communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(id);
            ViewBag.HasNotApproved = communicationEntity != null || model.IdentityEntity != null;

            if (model.IdentityEntity == null)
            {
                EmployeeIdentityEntity entity = BaseDAO.Get<EmployeeIdentityEntity>(id);
                model.IdentityEntity = changeIdentityEntity(entity);
            }
            ViewBag.employeeId = id;
            ViewBag.HasNotApproved = hasNotApp;

            return View(model);
        }
        #region Change Entities
        private B2EIdentityEntity changeIdentityEntity(EmployeeIdentityEntity entity)
        {
            if (entity == null)
            {
                return null;
            }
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
            };
        }
        #endregion

        public ActionResult Communication(int id, bool hasNotApp)
        {
            PersonalInfoModel model = new PersonalInfoModel();
            model.Initialize();
            model.communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(id);
            B2EIdentityEntity identityEntity = BaseDAO.Get<B2EIdentityEntity>(id);
            ViewBag.HasNotApproved = model.communicationEntity != null || identityEntity != null;
            if (model.communicationEntity == null)
            {
                EmployeeCommunicationEntity entity = BaseDAO.Get<EmployeeCommunicationEntity>(id);
                model.communicationEntity = changetoCommunicationEntity(entity);
            }
            ViewBag.HasNotApproved = hasNotApp;
            ViewBag.employeeId = id;

            return View(model);
        }
        #region Change Entities
        private B2ECommunicationEntity changetoCommunicationEntity(EmployeeCommunicationEntity entity)
        {
            if (entity == null)
            {
                return null;
            }
            return new B2ECommunicationEntity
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
        #endregion

        [HttpPost]
        public ActionResult EditPersonalInfo(int id, PersonalInfoModel model, bool? showConfirmBtn)
        {
            // the changes are the employee's of the route: the signed-on employee's own, or any for a user who confirms them
            if ((model.IdentityEntity != null && model.IdentityEntity.EmployeeCode != id) || (model.communicationEntity != null && model.communicationEntity.EmployeeCode != id)
                || (id != ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId && !HRAuthorizationUtil.HasRights(401, 1, OperationType.Confirm)))
            {
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);
            }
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
                AddSuccessNotification();
            }

            ViewBag.SelectedTabIndex = 0;
            ViewBag.employeeId = id;

            return Redirect(Url.Action("EditPersonalInfo", "../B2E/PersonalInformation", new { id, showConfirmBtn }));
        }

        public ActionResult WaitingPersonalInfoConfirmations()
        {
            ViewBag.ShowConfirmButton = true;
            return View();
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetWaitingPersonalInfo(int id, GridCommand command)
        {
            var data = getAllTemplateData();
            return GridViewModel(new NGridData<PersonalnfoTemplate>("WaitingPersonalInfo", data));
        }

        public Framework.Core.DataAccess.Result.PageOf<PersonalnfoTemplate> getAllTemplateData()
        {
            var list = new List<PersonalnfoTemplate>();
            var comms = BaseDAO.GetAll<B2ECommunicationEntity>();
            var idens = BaseDAO.GetAll<B2EIdentityEntity>();
            foreach (var item in comms)
            {

                list.Add(new PersonalnfoTemplate { employeeId = item.EmployeeCode, NameSurname = item.Employee.NameSurname, changedTable = Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.EmployeeBase_B2EData) });
            }
            foreach (var item in idens)
            {
                list.Add(new PersonalnfoTemplate { employeeId = item.EmployeeCode, NameSurname = item.Employee.NameSurname, changedTable = Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Employee_PersonnelIdentification) });
            }
            return new Framework.Core.DataAccess.Result.PageOf<PersonalnfoTemplate>
            {
                Total = Convert.ToInt32(list.Count()),
                PageNumber = 10,
                PageOfResults = list.OrderBy(m => m.employeeId).ToList(),
            };
        }

        public ActionResult ShowOldIdentityData(string id)
        {
            EmployeeIdentityEntity iden = BaseDAO.Get<EmployeeIdentityEntity>(Convert.ToInt32(id));
            return View(iden);
        }

        public ActionResult ShowOldCommunicationData(string id)
        {
            EmployeeCommunicationEntity comm = BaseDAO.Get<EmployeeCommunicationEntity>(Convert.ToInt32(id));
            return View(comm);
        }
        [HttpPost]
        [HrActionAuthorize(401, 1, OperationType.Confirm)]
        public ActionResult Confirm(int id, PersonalInfoModel model)
        {
            if (model.IdentityEntity != null)
            {
                var entity = b2eToEmployeeIdentity(model.IdentityEntity);
                BaseDAO.Update(entity);
                BaseDAO.Delete(model.IdentityEntity);
            }

            if (model.communicationEntity != null)
            {
                var entity = b2eToEmployeeCommunication(model.communicationEntity);
                BaseDAO.Update(entity);
                BaseDAO.Delete(model.communicationEntity);
            }

            ViewBag.SelectedTabIndex = 0;
            ViewBag.employeeId = id;
            AddSuccessNotification();
            return Redirect(Url.Action("WaitingPersonalInfoConfirmations", "../B2E/PersonalInformation", new { id = ((HRUserPEntity)(object)LogonDetail.Current.UserInfo).EmployeeId }));
        }
        [HttpPost]
        public ActionResult ConfirmWaitingInfo(int id, PersonalInfoModel model)
        {
            model.communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(id);
            model.IdentityEntity = BaseDAO.Get<B2EIdentityEntity>(id);
            if (model.IdentityEntity != null)
            {
                var entity = b2eToEmployeeIdentity(model.IdentityEntity);
                BaseDAO.Update(entity);
                BaseDAO.Delete(model.IdentityEntity);
            }

            if (model.communicationEntity != null)
            {
                var entity = b2eToEmployeeCommunication(model.communicationEntity);
                BaseDAO.Update(entity);
                BaseDAO.Delete(model.communicationEntity);
            }

            ViewBag.SelectedTabIndex = 0;
            ViewBag.employeeId = id;
            AddSuccessNotification();
            return Redirect(Url.Action("WaitingPersonalInfoConfirmations", "../B2E/PersonalInformation", new { id = ((HRUserPEntity)(object)LogonDetail.Current.UserInfo).EmployeeId }));
        }
        #region Change Entities
        public EmployeeIdentityEntity b2eToEmployeeIdentity(B2EIdentityEntity entity)
        {
            return new EmployeeIdentityEntity
            {
                BloodGroup = entity.BloodGroup,
                Country = entity.Country,
                CountryCode = entity.CountryCode,
                CountryOfBirth = entity.CountryOfBirth,
                CountryOfBirthCode = entity.CountryOfBirthCode,
                DateOfBirth = entity.DateOfBirth,
                EmployeeId = entity.EmployeeCode,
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
            };
        }

        public EmployeeCommunicationEntity b2eToEmployeeCommunication(B2ECommunicationEntity entity)
        {
            return new EmployeeCommunicationEntity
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
                WorkGSM = entity.WorkGSM,
            };
        }
        #endregion
        public ActionResult WaitingPersonalInfo(int id, int? selectedTabIndex, bool? showConfirmBtn)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
            ViewBag.employeeId = id;
            ViewBag.ShowConfirmButton = showConfirmBtn;

            PersonalInfoModel model = new PersonalInfoModel();
            model.Initialize();
            model.IdentityEntity = BaseDAO.Get<B2EIdentityEntity>(id);
            if (model.IdentityEntity == null)
            {
                EmployeeIdentityEntity entity = BaseDAO.Get<EmployeeIdentityEntity>(id);
                model.IdentityEntity = changeIdentityEntity(entity);
            }
            model.communicationEntity = BaseDAO.Get<B2ECommunicationEntity>(id);
            if (model.communicationEntity == null)
            {
                EmployeeCommunicationEntity entity = BaseDAO.Get<EmployeeCommunicationEntity>(id);
                model.communicationEntity = changetoCommunicationEntity(entity);
            }
            ViewBag.employeeId = id;
            return View(model);
        }

    }

}
