using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Telerik.Web.Mvc;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// Eğitim / eğitim planı katılımcıları için ortak controller (EducationEducatorBaseController gibi)
    /// </summary>
    public abstract class EducationParticipantBaseController<T> : NHrController where T : EducationParticipantBaseEntity
    {
        public ActionResult ListEducationParticipants(string EducationCode)
        {
            ViewBag.EducationCode = EducationCode;

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationParticipantTransactions(string EducationCode, GridCommand command)
        {
            PageOf<T> models = getEducationParticipant(EducationCode, command);

            return GridViewModel(new NGridData<T>("EducationParticipantTransaction", models));
        }

        public ActionResult Delete(int id)
        {
            var model = Activator.CreateInstance(typeof(T));
            (model as EducationParticipantBaseEntity).EducationParticipantId = id;

            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            var entity = BaseDAO.Get<T>(id);

            BaseDAO.Delete(entity);

            AddSuccessNotification();

            return this.JavaScript
                (string.Format("TransactionCompleted('{0}');", "EducationParticipantTransaction"));
        }

        public static PageOf<T> getEducationParticipant(string EducationCode, GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescriptors = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor() { Member = "EducationParticipantId", SortDirection = System.ComponentModel.ListSortDirection.Ascending }
                };

            PageOf<T> models = CommonDAO.GetEntitiesByFilterAlias<T>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return models;
        }
    }
}
