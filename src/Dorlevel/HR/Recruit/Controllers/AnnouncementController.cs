using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using System.IO;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Reporting;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Api;
using Dorlevel.Framework.Web.DAO;

using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;



namespace Dorlevel.HR.Recruit.Controllers
{
    public class AnnouncementController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            MenuItemId = Convert.ToInt32(((int)ModuleType.Ik).ToString() + ((int)TreeEnumTypes.IO).ToString());
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangRecruit.Ilanlar);
            }
        }


        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Listeleme)]
        public ActionResult ListAnnouncement(string id)
        {
            ModelState.Clear();
            ViewBag.AdvertisementId = id;
            return View();
        }

        #region Ilanlar
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAnnouncementTransactions(string id, string parentValue, GridCommand command)
        {

            IList<SortDescriptor> sortList = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                List<SortDescriptor> list = new List<SortDescriptor>();
                foreach (SortDescriptor sortItem in command.SortDescriptors)
                {

                    if (sortItem.Member == "AdvertisementTypeDisplay")
                    {
                        sortItem.Member = "AdvertisementType";
                    }
                    else if (sortItem.Member == "IsDisabilityAdvertisementDisplay")
                    {
                        sortItem.Member = "IsDisabilityAdvertisement";
                    }
                    else if (sortItem.Member == "ActiveDisplay")
                    {
                        sortItem.Member = "Active";
                    }

                    list.Add(sortItem);
                }
                sortList = list;
            }
            else
                sortList = new List<SortDescriptor>
								{
									new SortDescriptor
										{
											Member = "AdvertisementId",
											SortDirection = System.ComponentModel.ListSortDirection.Descending
										}
								};

            if (parentValue.Assigned() && Convert.ToInt32(parentValue) == 1)
            {
                var filterId = -1;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, filterId));
            }
            var pageResult = CommonDAO.GetEntitiesByFilterAlias<Entity.Recruit.CvAdvertisementEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);

            return GridViewModel(new NGridData<Entity.Recruit.CvAdvertisementEntity>("AnnouncementTransaction", pageResult));


        }

        public ActionResult Add()
        {
            ViewBag.SelectedTabIndex = 0;
            var model = new AnnouncementReleaseMap();
            model.Initialize();
            return View(model);
        }


        [HttpPost]
        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Ekleme)]
        public ActionResult Add(AnnouncementReleaseMap model, int? selectedTabIndex)
        {
            if (ModelState.IsValid)
            {


              
                if (selectedTabIndex == 0)
                {
                    model.cvAdvertisementEntity.EntityId = (model.cvAdvertisementEntity.AsGeneral == YesNoEnum.Yes) ? -1 : LogonDetail.Current.CompanyId;

                    BaseDAO.Save(model.cvAdvertisementEntity);

                    AddSuccessNotification();

                    return RedirectToAction("Edit", "../Recruit/Announcement", new { id = model.cvAdvertisementEntity.AdvertisementId , selectedTabIndex = 1});

                 
                }
                if (selectedTabIndex == 1)
                {

                    model.cvAdvertisementEntity.EntityId = Dorlevel.HR.Web.Configuration.HRWebConfiguration.DefaultEntityId;
                    BaseDAO.Save(model.cvAnnReleaseEntity);
                    AddSuccessNotification();
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "AnnouncementTransaction"));
                }
            }

            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue) ? selectedTabIndex.Value : 0;
            var modelAdd = new AnnouncementReleaseMap();
            modelAdd.Initialize();
            return View(modelAdd);
        }

        public ActionResult Edit(int id, int? selectedTabIndex,bool fromPublish = true)
        {
            var model = new AnnouncementReleaseMap();
            model.Initialize();
            model.cvAdvertisementEntity = BaseDAO.Get<CvAdvertisementEntity>(id);
            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue) ? selectedTabIndex.Value : 0;
            ViewBag.FromPublish = fromPublish;
            model.cvAdvertisementEntity.AsGeneral = (model.cvAdvertisementEntity.EntityId == -1) ? YesNoEnum.Yes : YesNoEnum.No;
            return View("Edit", model);
        }

        [HttpPost]
        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Duzenleme)]
        public ActionResult Edit(int id, AnnouncementReleaseMap model, bool fromPublish = true)
        {
            model.cvAdvertisementEntity.EntityId = (model.cvAdvertisementEntity.AsGeneral == YesNoEnum.Yes) ? -1 : LogonDetail.Current.CompanyId;
            if (ModelState.IsValid)
            {

                BaseDAO.Update(model.cvAdvertisementEntity);

                AddSuccessNotification();

                if (fromPublish)
                {
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "AnnouncementTransaction"));
                }
                else
                {
                   return JavaScript(string.Format("TransactionCompleted('{0}'); RefreshGrid();", "ListAdvertisements")); 
                }
                
                    
            }

            return View(model);
        }

        public ActionResult Delete(int id)
        {
            return View(new CvAdvertisementEntity { AdvertisementId = id });
        }

        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Silme)]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            int Exist1 = BaseDAO.Count<Entity.Recruit.CvCandidateApplicationEntity>(m => m.AdvertisementCode == id);

            if (Exist1 > 0)
            {
                ModelState.Clear();
                this.ModelState.AddModelError("publicationId", "Bu İlana Başvurular Olduğu İçin Silemezsiniz...");
                return View(new CvAdvertisementEntity { AdvertisementId = id });
            }

            

            IList<CvAnnouncementReleaseEntity> oAnnReleaseEntities = BaseDAO.GetByExpression<CvAnnouncementReleaseEntity>(m => m.publicationId == id);
            foreach (CvAnnouncementReleaseEntity oAnnReleaseEntity in oAnnReleaseEntities)
            {
                BaseDAO.Delete(oAnnReleaseEntity);
            }


          

            var entity = BaseDAO.Get<CvAdvertisementEntity>(id);

            BaseDAO.Delete(entity);
            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "AnnouncementTransaction"));
        }
        #endregion

        #region YayinDetay

        public ActionResult Publish(int id)
        {
            ViewBag.AnnRelesase = id;

            return View();
        }

        public ActionResult AddPublish(string id)
        {
            ModelState.Clear();
            CvAnnouncementReleaseEntity entity = new CvAnnouncementReleaseEntity();
            entity.publicationId = Convert.ToInt32(id);

            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Duzenleme)]
        public ActionResult AddPublish(CvAnnouncementReleaseEntity model, int? selectedTabIndex)
        {
            DateTime? BeginDate = model.publicationBeginDate;
            DateTime? EndDate = model.publicationEndDate;

            if (BeginDate != null && EndDate != null && BeginDate > EndDate)
            {
                ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangRecruit.TarihKontrol));
            }
           

            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionPublishCompleted();"));
            }

            return View(model);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAnnReleaseTransactions(string id, GridCommand command)
        {

            IList<SortDescriptor> sortList = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
                sortList = new List<SortDescriptor>
								{
									new SortDescriptor
										{
											Member = "publicationBeginDate",
											SortDirection = System.ComponentModel.ListSortDirection.Ascending
										}
								};


            command.FilterDescriptors.Add(new FilterDescriptor("publicationId", FilterOperator.IsEqualTo, id));

            var pageResult = CommonDAO.GetEntitiesByFilterAlias<Entity.Recruit.CvAnnouncementReleaseEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);

            if (pageResult.PageOfResults.Count == 0)
            {
                ModelState.AddModelError("publicationId", "Bu ilan için hiç yayın girmemişsiniz...");
            }

            return GridViewModel(new NGridData<Entity.Recruit.CvAnnouncementReleaseEntity>("AnnoReleaseTransaction", pageResult));


        }

        public ActionResult EditPublish(string id, bool fromPublish = true)
        {
            CvAnnouncementReleaseEntity model = BaseDAO.Get<CvAnnouncementReleaseEntity>(Convert.ToInt32(id));
            ViewBag.FromPublish = fromPublish;
            return View(model);
        }

        [HttpPost]
        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Duzenleme)]
        public ActionResult EditPublish(CvAnnouncementReleaseEntity model, int? selectedTabIndex, bool fromPublish = true)
        {

            DateTime? BeginDate = model.publicationBeginDate;
            DateTime? EndDate = model.publicationEndDate;

            if (BeginDate != null && EndDate != null && BeginDate > EndDate)
            {
                ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangRecruit.TarihKontrol));
            }
           
            if (ModelState.IsValid)
            {

                model.InternalpublicationOrg = model.InternalpublicationOrg;
                BaseDAO.Update(model);

                AddSuccessNotification();

                if (fromPublish)
                {
                    return JavaScript(string.Format("TransactionPublishCompleted();"));
                }
                else
                {
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "ListAdvertisements"));
                }

            }

            return View(model);
        }

        public ActionResult DeletePublish(int id)
        {

            return View(new CvAnnouncementReleaseEntity { IncKeyNo = id });
        }

        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Duzenleme)]
        [HttpPost]
        public ActionResult DeletePublish(int id, FormCollection collection)
        {
            var entity = BaseDAO.Get<CvAnnouncementReleaseEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "AnnoReleaseTransaction"));
        }


        public ActionResult GetAdvertisements(string text, string parentValue = "")
        {

                System.Linq.Expressions.Expression<Func<CvAdvertisementSummEntity, bool>> filter = null;
                if (!string.IsNullOrEmpty(parentValue))
                {
                    filter = c => c.PositionCode == parentValue;
                }

            var culture = BaseDAO.GetPageOfEntitiesByKeyword<Entity.Recruit.CvAdvertisementSummEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, filter, 1);
            

                return NJson(culture, null);

           
        }




        #endregion


        #region Aday Listesi

        [NActionAuthorize((short)ModuleType.Ik, (int)TreeEnumTypes.IO, (int)OperationType.Listeleme)]
        public ActionResult ListAnnouncementApplicant(string id)
        {
            ModelState.Clear();

            CvAdvertisementEntity model = BaseDAO.Get<CvAdvertisementEntity>(Convert.ToInt32(id));

            ViewBag.AdvertisementCode = model.AdvertisementShortCode;

            if(model.Department == null)
            {
                ViewBag.departmant = String.Empty;
            }
            else
            {
                ViewBag.departmant = model.Department.Name;
            }

            if(model.Position == null)
            {
                ViewBag.position = String.Empty;
            }
            else
            {
                ViewBag.position = model.Position.Name;
            }

            

            ViewBag.AdvertisementId = id;

            return View();
        }
        public ActionResult ListApplicant(string id)
        {
            ViewBag.AdvertisementCode = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetApplicantLists(int? id, string myFilter, GridCommand command)
        {
            string where = "";
            string filterWhere = "";
            string filterJoin = "";
            string adverCode = "";

           
        


            if (!id.Assigned())
            {
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                dynamic data = serializer.Deserialize<object>(myFilter);

                where = "";
                //------------------Cinsiyet--------------------
                var Gender = data["gender"];
                if (!string.IsNullOrEmpty(Gender))
                {
                    where += " AND  CINSIYET = '" + (char)Convert.ToInt32(Gender) + "'";
                }

                //------------------Min Yas--------------------
                var minAge = data["minAge"];
                if (minAge != "0" && ToSqlNumber((object)minAge) != null)
                {
                    where += " AND EXTRACT(YEAR FROM CURRENT_DATE)-EXTRACT(YEAR FROM DOG_TARIH) >= " + ToSqlNumber((object)minAge);
                }

                //------------------Max Yas--------------------
                var maxAge = data["maxAge"];
                if (maxAge != "0" && ToSqlNumber((object)maxAge) != null)
                {
                    where += " AND EXTRACT(YEAR FROM CURRENT_DATE)-EXTRACT(YEAR FROM DOG_TARIH) <= " + ToSqlNumber((object)maxAge);
                }

                //------------------Bitirdigi Derece--------------------
                var gradedulevel = data["gradedulevel"];
                if (!string.IsNullOrEmpty(gradedulevel))
                {
                    where += " AND BITIRDIGITAHSILI = '" + (char)Convert.ToInt32(gradedulevel) + "'";
                }

                //------------------Devam ettiği Derece--------------------
                var curredulevel = data["curredulevel"];
                if (!string.IsNullOrEmpty(curredulevel))
                {
                    where += " AND DEVAMETTIGITAHSILI = '" + (char)Convert.ToInt32(curredulevel) + "'";
                }

                //------------------Min Iş Tecrübesi--------------------
                var minworkexp = data["minworkexp"];
                if (minworkexp != "0" && ToSqlNumber((object)minworkexp) != null)
                {
                    where += " AND TOPLAMCALISMAYILI >= " + ToSqlNumber((object)minworkexp);
                }

                //------------------Max Iş Tecrübesi--------------------
                var maxworkexp = data["maxworkexp"];
                if (maxworkexp != "0" && ToSqlNumber((object)maxworkexp) != null)
                {
                    where += " AND TOPLAMCALISMAYILI <= " + ToSqlNumber((object)maxworkexp);
                }


                //------------------İlan--------------------
                var advCode = data["advCode"];
                if (advCode != "" && ToSqlNumber((object)advCode) != null)
                {
                    where += " AND ILANID = " + ToSqlNumber((object)advCode);
                }


                //------------------Fotoğraflı--------------------
                var photoData = data["photoData"];
                if (photoData == "1")
                {
                    where += " AND RESIM IS NOT NULL ";
                }

                //------------------Duzeltme Tarihi--------------------
                var duration = data["duration"];
                if (duration != "" && ToSqlNumber((object)duration) != null)
                {
                    where += " AND DUZELTMETARIHI BETWEEN CURRENT_TIMESTAMP - " + ToSqlNumber((object)duration) + " * INTERVAL '1 month' and  CURRENT_TIMESTAMP ";
                }

                where += " AND AKTIF='E'";


                var candidatelabels = data["candidatelabels"];
                var candidateWhere = default(string);
                if (candidatelabels != null)
                {
                    foreach (object li in candidatelabels)
                    {
                        string labelId = ToSqlNumber(li);
                        if (labelId != null)
                        {
                            if (((string)candidateWhere).IsEmpty())
                            {
                                candidateWhere = '(' + labelId;
                            }
                            else
                            {
                                candidateWhere = candidateWhere + ',' + labelId;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(candidateWhere))
                    {
                        filterJoin = "AND EXISTS (SELECT 1 FROM TBLCVADAY_ETIKET WHERE TBLCVADAY_ETIKET.ADAYID = CV_DETAYARAMA.ADAYID " +
                                     " AND ETIKETID IN " + candidateWhere + "))";
                    }
                }


                var cvlabels = data["cvlabels"];
                var cvWhere = default(string);
                if (cvlabels != null)
                {
                    foreach (object li in cvlabels)
                    {
                        string labelId = ToSqlNumber(li);
                        if (labelId != null)
                        {
                            if (((string)cvWhere).IsEmpty())
                            {
                                cvWhere = '(' + labelId;
                            }
                            else
                            {
                                cvWhere = cvWhere + ',' + labelId;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(cvWhere))
                    {
                        filterWhere = "AND EXISTS (SELECT 1 FROM TBLCV_ETIKET WHERE TBLCV_ETIKET.CVID = CV_DETAYARAMA.CVID " +
                                        " AND ETIKETID IN " + cvWhere + "))";
                    }
                }


                //------------------Ilan anahtar Kelime--------------------
                adverCode = data["keyWord"];


                if (where.IsEmpty() && adverCode.IsEmpty() && filterWhere.IsEmpty() && filterJoin.IsEmpty())
                {
                    where = " AND 1=0 ";
                }

                ViewBag.Keyword = adverCode;
            }
             

            
                ViewBag.AdvertisementId = id;
            

            PageOf<CvAdCandidateDetailEntity> pageResult;
            if (id.Assigned())
            {
                pageResult = RecruitDAO.GetAnnouncementtApplicants(id.Value, command.PageSize, command.Page);
            }
            else
            {
                pageResult = RecruitDAO.SearchKeyword(adverCode, where, filterJoin, filterWhere, command.Page, command.PageSize);
            }
            

            NGridData<CvAdCandidateDetailEntity> gridModel = new NGridData<CvAdCandidateDetailEntity>("ApplicantLists", pageResult);

            return GridViewModel(gridModel);
        }

        private static string ToSqlNumber(object value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return null;
        }

        public ActionResult ListApplicantButtons(string id)
        {
            return View();
        }

        public ActionResult ExportCsv(string advId)
        {

            int code = Convert.ToInt32(advId);

            IList<CvAdCandidateDetailEntity> list = BaseDAO.GetByExpression<CvAdCandidateDetailEntity>(m => m.AdvertisementCode == code);
            MemoryStream memStream = new MemoryStream();
            StreamWriter sw = new StreamWriter(memStream, System.Text.Encoding.UTF8);
            sw.Write("Adı Soyadı,");
            sw.Write("Cinsiyet,");
            sw.Write("Yaş,");
            sw.Write("Medeni Hali,");
            sw.Write("Eğitim Durumu,");
            sw.Write("Bitirdiği Okul Adı,");
            sw.Write("Okumakta Olduğu Okul,");
            sw.Write("Devam Ettiği Okul Adı,");
            sw.Write("Toplam İş Tecrübesi Yıl,");
            sw.Write("Son İş Tecrübesi ,");
            sw.Write("Son İş Yeri,");
            sw.Write("E-Posta,");
            sw.Write("Kişisel Cep Telefonu");
            sw.WriteLine();


            foreach (var items in list)
            {
                sw.Write(items.Name + " " + items.Surname);
                sw.Write(",");
                sw.Write(items.GenderDisplay);
                sw.Write(",");
                sw.Write(items.Age);
                sw.Write(",");
                sw.Write(items.CivilStateDisplay);
                sw.Write(",");
                sw.Write(items.GraduatedEducationLevelDisplay);
                sw.Write(",");
                sw.Write(items.GraduatedSchoolNameDisplay);
                sw.Write(",");
                sw.Write(items.CurrentEducationLevelDisplay);
                sw.Write(",");
                sw.Write(items.CurrentSchoolNameDisplay);
                sw.Write(",");
                sw.Write(items.TotalWorkExperienceDisplay);
                sw.Write(",");
                sw.Write(",");  // Son İş Tecrübesi: the applicant entity holds no last experience, the column stays empty
                sw.Write(items.LastWorkedPlaceNameDisplay);
                sw.Write(",");
                sw.Write(items.EmailDisplay);
                sw.Write(",");
                sw.Write(items.MobileDisplay);
                sw.WriteLine();

            }
            sw.Flush();
            memStream.Position = 0;
            return File(memStream, "text/comma-separated-values", "Orders.csv");
        }

        #endregion

        public ActionResult GetAdvertisementGroups(string text)
        {
            var data = BaseDAO.GetPageOfEntitiesByKeyword<Entity.Recruit.CvAdvertisementGroupEntity>(text, null, null, 1, 10, null);
            return NJson(data, null);
        }
    }
}
