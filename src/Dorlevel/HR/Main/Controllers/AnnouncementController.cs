using Dorlevel.Framework.Entity.Person;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Security.Account;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.Framework.Core.Security.Mail;
using Dorlevel.Framework.Web.Security.Profile;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.Announcement;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Constant;
using Dorlevel.HR.Business.Personnel;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.HR.AJM;
using Dorlevel.HR.Business.AJM;
using Dorlevel.HR.DataAccess.Utils;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Reporting.Engine.Dynamic;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.Business.AuxiliaryClasses.WorkflowRouting;
using Dorlevel.Framework.Web.Security.Authentication;

namespace Dorlevel.HR.Main.Controllers
{
    public class AnnouncementController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            MenuItemId = Convert.ToInt32(((short)MenuEnum.Organization).ToString() + ((int)OrgSubMenuEnum.Announcement).ToString());
            
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.AnnouncementPageTitle); }
        }

        //
        // GET: /Announcement/

        public ActionResult List()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAnnouncementList(GridCommand command)
        {
            IList<SortDescriptor> sortDesscriptor = null;

            if (command.SortDescriptors != null && command.SortDescriptors.Count > 0)
            {
                sortDesscriptor = command.SortDescriptors;
            }
            else
            {
                sortDesscriptor = new List<SortDescriptor>() { new SortDescriptor()
                                                                {
                                                                    Member = "BeginDate",
                                                                    SortDirection = System.ComponentModel.ListSortDirection.Descending
                                                                }};
            }

            var pager = CommonDAO.GetEntitiesByFilterAlias<AnnouncementEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDesscriptor);

            return GridViewModel(new NGridData<AnnouncementEntity>("AnnouncementList", pager));
        }

        public ActionResult Add(AnnouncementGeneralDTO dto, int? control)
        {
            if (!control.HasValue)
            {
                ModelState.Clear();
            }

            dto.Announcement = new AnnouncementDTO();
            dto.AnnouncementOrgItem = new AnnouncementOrgItemDTO();
            
            return View("Add", dto);
        }

        [HttpPost]
        [NActionAuthorize((short)MenuEnum.Organization, (int)OrgSubMenuEnum.Announcement, (int)OperationType.Insert)]
        public ActionResult SaveAndClose(AnnouncementGeneralDTO dto)
        {
            if (dto.Announcement.AsGeneral == YesNoEnum.Yes)
            {
                dto.Announcement.EntityId = -1;
                dto.Announcement.NoAutoEntityId = true;
            }

            //Ana bilgi boş olmadığı için boş kayıtların alınmaması adına boş bilgilerin geldiği yere girilmişse kontrol e dilmemesi sağlanıyor.
            if (dto.AnnouncementOrgItem.MainRegion.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.MainRegion.Code");
            if (dto.AnnouncementOrgItem.SubRegion.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.SubRegion.Code");
            if (dto.AnnouncementOrgItem.OrgDepartment.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgDepartment.Code");
            if (dto.AnnouncementOrgItem.OrgSection.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgSection.Code");
            if (dto.AnnouncementOrgItem.OrgUnit.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgUnit.Code");
            if (dto.AnnouncementOrgItem.Position.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.Position.Code");

            if (ModelState.IsValid)
            {
                using (AnnouncementBusiness business = new AnnouncementBusiness())
                {
                    business.SaveAnnouncementWithOrgItem(dto);
                }
                if (dto.Announcement.PortalType == PortalTypeEnum.B2E)
                {
                    SendMailToAllEmployees(dto.Announcement);
                }

                AddSuccessNotification();
                return JavaScript("closeAnnouncement();");
            }

            return Add(new AnnouncementGeneralDTO(), 1);
        }


        [HttpPost]
        [NActionAuthorize((short)MenuEnum.Organization, (int)OrgSubMenuEnum.Announcement, (int)OperationType.Insert)]
        public ActionResult SaveAndAddDocument(AnnouncementGeneralDTO dto)
        {
            if (dto.Announcement.AsGeneral == YesNoEnum.Yes)
            {
                dto.Announcement.EntityId = -1;
                dto.Announcement.NoAutoEntityId = true;
            }


            //Ana bilgi boş olmadığı için boş kayıtların alınmaması adına boş bilgilerin geldiği yere girilmişse kontrol e dilmemesi sağlanıyor.
            if (dto.AnnouncementOrgItem.MainRegion.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.MainRegion.Code");
            if (dto.AnnouncementOrgItem.SubRegion.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.SubRegion.Code");
            if (dto.AnnouncementOrgItem.OrgDepartment.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgDepartment.Code");
            if (dto.AnnouncementOrgItem.OrgSection.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgSection.Code");
            if (dto.AnnouncementOrgItem.OrgUnit.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgUnit.Code");
            if (dto.AnnouncementOrgItem.Position.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.Position.Code");


            if (ModelState.IsValid)
            {
                using (AnnouncementBusiness business = new AnnouncementBusiness())
                {
                    business.SaveAnnouncementWithOrgItem(dto);
                }
                if (dto.Announcement.PortalType == PortalTypeEnum.B2E)
                {
                    SendMailToAllEmployees(dto.Announcement);
                }

                AddSuccessNotification();
                return Edit(dto.Announcement.AnnouncementId);
            }

            return Add(dto, 1);
        }

        [NActionAuthorize((short)MenuEnum.Organization, (int)OrgSubMenuEnum.Announcement, (int)OperationType.Insert)]
        public ActionResult SendMailToAllEmployees(AnnouncementDTO dto)
        {
            try
            {
                using (HRAjm ajm = new HRAjm())
                {
                    Dictionary<string, object> par = new Dictionary<string, object>();
                    par["AnnouncementId"] = dto.AnnouncementId;
                    par["_AjmEntityId"] = LogonDetail.Current.CompanyId;
                    par["_AjmSsoUserId"] = LogonDetail.Current.SsoUserId;
                    par["_AjmSsoUsername"] = LogonDetail.Current.SsoUserName;
                    par["_AjmSsoEncPass"] = LogonDetail.Current.SsoUserEncPassword;
                    par["_AjmSsoUserSid"] = LogonDetail.Current.SsoUserSid;
                    NAjmTaskInfo info = new NAjmTaskInfo
                    {
                        AsmQualifiedTypeName = typeof(AnnouncementNotification).AssemblyQualifiedName,
                        RequiresDBConnection = false,
                        UserID = LogonDetail.Current.UserId,
                        ExecutionParams = par
                    };

                    ajm.AddTask(info, DateTime.Now, null,
                        NAjmTaskSettingsBase.ExecType.OneTime, 1, NAjmTaskSettingsBase.MisFireInstruction.DoNothing);
                }
                AddNotification("E-posta gönderim işlemi başlatıldı.",
                    ControllerNotificationType.Info);

                return JavaScript(string.Format("TransactionCompleted('{0}');", "AnnouncementList"));
            }
            catch (Exception)
            {
                AddNotification("Çalışanlara eposta gönderilemedi.",ControllerNotificationType.Error);
                return JavaScript(string.Format("TransactionCompleted('{0}');", "AnnouncementList"));
            }
        }

        public ActionResult Edit(int id)
        {
            AnnouncementGeneralDTO dto = new AnnouncementGeneralDTO();

            using (AnnouncementBusiness business = new AnnouncementBusiness())
            {

                dto = business.GetAnnouncementWithOrgItem(id);
            }

            if (dto.Announcement.EntityId == -1)
            {
                dto.Announcement.AsGeneral =  YesNoEnum.Yes;
            }
            else
            {
                dto.Announcement.AsGeneral = YesNoEnum.No;
            }
            return View("Edit", dto);
        }

        [ValidateInput(false)]
        [HttpPost]
        [NActionAuthorize((short)MenuEnum.Organization, (int)OrgSubMenuEnum.Announcement, (int)OperationType.Update)]
        public ActionResult Edit(int id, AnnouncementGeneralDTO dto)
        {
            ViewBag.AnnouncementId = id;
            if (dto.AnnouncementOrgItem.MainRegion.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.MainRegion.Code");
            if (dto.AnnouncementOrgItem.SubRegion.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.SubRegion.Code");
            if (dto.AnnouncementOrgItem.OrgDepartment.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgDepartment.Code");
            if (dto.AnnouncementOrgItem.OrgSection.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgSection.Code");
            if (dto.AnnouncementOrgItem.OrgUnit.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.OrgUnit.Code");
            if (dto.AnnouncementOrgItem.Position.Code.IsEmpty()) ModelState.Remove("AnnouncementOrgItem.Position.Code");
            if (dto.AnnouncementOrgItem.Id == 0) 
            {
                ModelState.Remove("AnnouncementOrgItem.Id");

                //AnnouncementOrgItem nesnesi DTO ile gelmediği için bu parametreler DTO ile map edilirken validation hatası alıyorlar.
                ModelState.Remove("AnnouncementOrgItem.AnnouncementId");
            }

            
            if (ModelState.IsValid)
            {
                if (dto.Announcement.AsGeneral == YesNoEnum.Yes)
                {
                    dto.Announcement.EntityId = -1;
                }
                else
                {
                    dto.Announcement.EntityId = LogonDetail.Current.CompanyId;
                }

                using (AnnouncementBusiness business = new AnnouncementBusiness())
                {
                    business.UpdateAnnouncementWithOrgItem(dto);
                }
                AddSuccessNotification();
                return JavaScript("closeAnnouncement();");
            }
            return View(dto);
        }

        public ActionResult Delete(int id)
        {
            return View(new AnnouncementEntity { AnnouncementId = id });
        }

        [HttpPost]
        [NActionAuthorize((short)MenuEnum.Organization, (int)OrgSubMenuEnum.Announcement, (int)OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            AnnouncementDAO.DeleteAnnouncement(id);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "AnnouncementList"));
        }

        public ActionResult SetOrgItem(int announcementId)
        {
            using (AnnouncementBusiness business = new AnnouncementBusiness())
            {
                var dto = business.GetOrgItemByAnnouncementId(announcementId);
                if (dto == null)
                {
                    dto = new AnnouncementOrgItemDTO()
                    {
                        AnnouncementId = announcementId
                    };
                }
                return View(dto);
            }
        }

        [HttpPost]
        [NActionAuthorize((short)MenuEnum.Organization, (int)OrgSubMenuEnum.Announcement, (int)OperationType.Update)]
        public ActionResult SetOrgItem(AnnouncementOrgItemDTO dto)
        {
            using (AnnouncementBusiness business = new AnnouncementBusiness())
            {
                business.SaveAnnouncementOrgItem(dto);
                AddSuccessNotification();
                return JavaScript("closeAnnouncement();");
            }
        }

        public ActionResult PublishAnnouncement(int orgHisId, string posId, string perReqList)
        {
            using (AnnouncementBusiness Abusiness = new AnnouncementBusiness())
            {
                //Organizasyon tarihçesi ile ilişkili tabloda varolan organizasyon tarihçesi bilgileri kontrol ediliyor.
                OrgHistAnnouncementRelationDTO AbusinessDto = Abusiness.GetAnnRelationByOrgHistId(orgHisId);
                if (AbusinessDto.Assigned() && (AbusinessDto.PerRequestFormId > 0))
                {
                    //İlgili pozisyonun varolan talep bilgileri ile ilişkilendirilmiş ise talebin statüsüne bakılıyor.
                    using (PerRequestFormBusiness Trbusiness = new PerRequestFormBusiness())
                    {
                        PerRequestFormDTO dto = Trbusiness.GetPerRequestFormById(AbusinessDto.PerRequestFormId.Value);
                        if (dto.Assigned() == true)
                        {
                            if (dto.Status == ConfirmationEnum.Accepted)
                            {
                                TempData["RelId"] = AbusinessDto.Id;
                            }
                            else
                            {
                                AddWarningNotification("Bu pozisyon onaylanmamış bir personel talebi ile ilişkilendirilmiştir. Önce talebin onaylanması gerekmektedir.");
                                return JavaScript("Dorlevel.Window.close()");
                            }
                        }
                    }
                }
            }

            if (perReqList == "" || perReqList.NotAssigned())
            {
            TempData["orgHisId"] = orgHisId;
            TempData["posId"] = posId;
            }
            return View();
        }

        public ActionResult IsControlRequestApproved(string perReqList)
        {

            if (!controlRequestIsApproved(perReqList))
            {
                AddWarningNotification(NLanguageResource.Translate(LangRecruit.ControlStatus));
                return Json(Notifications);
            }
            TempData["perReqList"] = perReqList;

            return Json(null);
        }

        [HttpPost]
        [NActionAuthorize((short)407, 6, (int)OperationType.Update)]
        public ActionResult PublishAnnouncement(AnnouncementPublishDTO dto)
        {
            if (dto.Publish.publicationBeginDate > dto.Publish.publicationEndDate)
            {
                ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangRecruit.ControlBeginEndDate));
            }
            ModelState.Remove("Publish.IncKeyNo");
            dto.Publish.publicationId = dto.Announcement.Code;

            if (ModelState.IsValid)
            {
                using (AnnouncementBusiness business = new AnnouncementBusiness())
                {

                    if (TempData["perReqList"].Assigned() == true)
                    {
                        string[] idList = TempData["perReqList"].ToString().Split(',');
                        foreach (var id in idList)
                        {
                            business.PublishAnnouncement(dto, null, Convert.ToInt32(id));
                        }
                        TempData.Remove("perReqList");
                        AddSuccessNotification();
                        return JavaScript(string.Format("TransactionCompleted('{0}');", "PerRequestFormList") + ";Dorlevel.Window.close();");
                    }

                    int orgHisId = TempData["orgHisId"].Assigned() ? Convert.ToInt32(TempData["orgHisId"]) : -1;

                    if (TempData["RelId"].NotAssigned() == true)
                        business.PublishAnnouncement(dto, orgHisId, null);
                    else
                    {
                        business.UpdateRelation(dto, orgHisId, Convert.ToInt32(TempData["RelId"]));
                        TempData["RelId"] = null;
                    }

                }

                AddSuccessNotification();
                if (TempData["perReqList"].Assigned())
                {
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "ListEmptyItems") + ";Dorlevel.Window.close();RemovePerReqSelection(" + Notifications + ")");
                }
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListEmptyItems") + ";Dorlevel.Window.close();");
            }

            return View(dto);
        }

        /// <summary>
        /// Yayınlanan duyuru detay sayfası.
        /// </summary>
        /// <param name="annPublishId">Duyuru yayın modelindeki Id bilgisi.</param>
        /// <returns></returns>
        public ActionResult AnnouncementDetail(int annPublishId)
        {
            using (AnnouncementBusiness bas = new AnnouncementBusiness())
            {
                AnnouncementPublishDTO announcementDetailDto = bas.GetAnnouncementDetail(annPublishId);

                return View(announcementDetailDto);
            }
        }

        /// <summary>
        /// Duyuru yayın modalında kişi sayısını getirir.
        /// </summary>
        /// <param name="annId">Duyuru yayın modelindeki AnnouncementId bilgisi.</param>
        /// <returns></returns>
        [HttpPost]
        public JsonResult SetAnnPublishPerCount(string annId)
        {
            using (AnnouncementBusiness business = new AnnouncementBusiness())
            {
                int AnnId = annId.Assigned() ? Convert.ToInt32(annId) : -1;


                int? PerCount = business.GetAnnPersonnelCount(AnnId);



                return Json(PerCount > -1 ? PerCount.ToString() : "");
            }
        }

        private bool controlRequestIsApproved(string perReqList)
        {
            string[] selectedList = perReqList.Split(',');
            var index = 0;
            string posId = "";

            foreach (string i in selectedList)
            {
                using (PerRequestFormBusiness Trbusiness = new PerRequestFormBusiness())
                {
                    if (!string.IsNullOrWhiteSpace(i))
                    {
                        PerRequestFormDTO dto = Trbusiness.GetPerRequestFormById(Convert.ToInt32(i));
                        if (dto.Assigned())
                        {
                            if (index == 0)
                            {
                                posId = dto.Position.Code;
                            }

                            if (dto.Status == ConfirmationEnum.Accepted && dto.Position.Code == posId) { }
                            else
                            {
                                return false;
                            }
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                index += 1;
            }
            TempData["posId"] = posId;
            return true;
        }
    }
}
