using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Web.Attributes;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Query;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Resource;
namespace Dorlevel.HR.Education.Controllers
{
    public class EducationCertificateController : NHrController
    {
        private static int gridID;

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }
        /// <summary>
        /// Sayfa Title
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return "Eğitim Katılımcı Değerlendirme Sertifika";
            }
        }

        /// <summary>
        /// List Grid olusturulma islemlerini icerisinde barindirir.
        /// </summary>
        /// <param name="EvaluationId">Sertifikalarin bagli oldugu degerlendirme Id</param>
        /// <returns>Index Viewi doner</returns>
        public ActionResult ListEducationCertificate(int EvaluationId)
        {
            this.ViewBag.EvaluationId = EvaluationId;
            return this.View();
        }

        /// <summary>
        /// Entitye Göre Page Form Generate Edilir
        /// </summary>
        /// <returns>Page Gonderilir</returns>
        public ActionResult Add(int id)
        {
            ModelState.Clear();
            return View(new EducationCertificateEntity() { EvaluationId = id });

        }

        /// <summary>
        /// Formu Submit Edince Olusacak Exception Unit
        /// </summary>
        /// <param name="model">Postan Gelen Model</param>
        /// <returns>Action Result</returns>
        [HttpPost]
        //kayıt işlemi
        public ActionResult Add(EducationCertificateEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationCertificateTransaction" + gridID));
            }
            else
            {
                return View(model);
            }

        }

        /// <summary>
        /// Entitye Göre Page Form Generate Edilir
        /// </summary>
        /// <returns>Page Gonderilir</returns>
        public ActionResult Edit(int id)
        {
            //Id ye Sahip Entity bulunur
            EducationCertificateEntity entity = BaseDAO.Get<EducationCertificateEntity>(id);

            return View(entity);
        }

        /// <summary>
        /// Formu Submit Edince Olusacak Exception Unit
        /// </summary>
        /// <param name="model">Postan Gelen Model</param>
        /// <returns>Action Result</returns>  
        [HttpPost]
        //guncelleme  
        public ActionResult Edit(int id, EducationCertificateEntity model)
        {
            //Validasyon Hatası Yoksa Servise Model Gonderilerek Update Islemi Yapilir
            this.ViewBag.EducationCertificateId = id;
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationCertificateTransaction" + gridID));
            }
            else
            {
                return View(model);
            }
        }
        /// <summary>
        /// Entityden Gelen Id Gore Silme Pagei Generate Edilir
        /// </summary>
        /// <returns>Delete Pageine Data Gonderir</returns>
        public ActionResult Delete(int id)
        {
            return View(new EducationCertificateEntity() { EducationCertificateId = id });
        }

        /// <summary>
        /// Silme Post Metodu
        /// </summary>
        /// <param name="id">Silinecek Entityden Gelen Id</param>
        /// <returns>Page Result</returns>
        [HttpPost]
        //silme işlemi
        public ActionResult Delete(int id, FormCollection collection)
        {
            EducationCertificateEntity entity = BaseDAO.Get<EducationCertificateEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationCertificateTransaction" + gridID));
        }

    /// <summary>
    /// Gridlerin Ana Actionu
    /// </summary>
    /// <param name="gridId">Gride Id Degeri Gonderilir</param>
    /// <param name="command">Sorting Ve Pagination Islemleri Icin Telerik Tarafından Gonderilen GridCommand</param>
    /// <returns>Action Result</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationCertificateTransactions(int gridId, int EvaluationId, GridCommand command)
        {
            gridID = gridId;
            command.FilterDescriptors.Add(new FilterDescriptor("EvaluationId", FilterOperator.IsEqualTo, EvaluationId));

            IList<Telerik.Web.Mvc.SortDescriptor> sortDescriptors;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)  //Grid eğer sıralanıyorsa
                sortDescriptors = command.SortDescriptors;  //Sort Emri Aktar
            else //net kayıtlar hangi sıraya göre gelecek
                sortDescriptors = new List<SortDescriptor>()
            {
                 new Telerik.Web.Mvc.SortDescriptor()
                 {
                     Member = "EducationCertificateId",
                     SortDirection = ListSortDirection.Ascending
                 }
            };


            PageOf<EducationCertificateEntity> pageOf = CommonDAO.GetEntitiesByFilterAlias<EducationCertificateEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<EducationCertificateEntity>("EducationCertificateTransaction" + gridID, pageOf));
        }
    }
}
