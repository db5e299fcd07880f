/*
 * Runs the add, edit, delete and grid screens for educators attached to an education, generic over
 * the concrete educator entity T so that derived controllers share one flow. GET actions build or
 * load a T and pass it to a view. POST actions first run SetCurrencyTypes, then save, update or
 * delete through BaseDAO, and reply with a TransactionCompleted script naming
 * EducationEducatorTransaction. The payroll switch decides how currencies travel: with payroll on
 * the view gets a select list of currencies, and with it off four enum properties are mapped to
 * and from the entity's currency id fields. The grid action and the static query helper filter by
 * education code and page through CommonDAO.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Network;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Web.Configuration;
using System;
using System.Collections.Generic;
using System.Linq.Dynamic;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Script;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;


namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// The constraint has no new(), so the Activator calls below need T to have a public
    /// parameterless constructor, or they throw at run time.
    /// </summary>
    public abstract class EducationEducatorBaseController<T> : NHrController where T : EducationEducatorBaseEntity
    {
        //*******Start: Controller methods*******//
        public ActionResult Add(string id)
        {
            // Clearing the model state drops entries bound from the request, so the view shows the
            // fresh entity's values and no validation messages.
            ModelState.Clear();

            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

            var model = Activator.CreateInstance(typeof(T));
            EducationEducatorBaseEntity entity = (EducationEducatorBaseEntity)model;

            // The route id becomes the education code, so a saved educator is tied to that
            // education.
            entity.EducationCode = id;

            return View(model);
        }

        public ActionResult Edit(string code)
        {
            // The record is loaded by its string code.
            T model = BaseDAO.Get<T>(code);

            // With payroll on, only the select list is supplied and the four enum properties stay
            // as loaded.
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
            {
                // The stored id is mapped to the enum through its name. An id of a defined member
                // gives that member. An id with no member makes Enum.GetName return null, and
                // Enum.Parse then throws. A null id falls back to TL. The same steps repeat for
                // accommodation, trip and offering.
                if (model.EducatorCurrencyTypeId != null)
                {
                    int currentCurrencyType = (int)model.EducatorCurrencyTypeId;
                    string currentCurrencyTypeName = Enum.GetName(typeof(CurrencyTypeEnum), currentCurrencyType);

                    model.EducatorCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currentCurrencyTypeName);
                }
                else
                {
                    model.EducatorCurrencyTypeEnum = CurrencyTypeEnum.TL;
                }

                if (model.AccommodationCurrencyTypeId != null)
                {
                    int currentAccommodationCurrencyType = (int)model.AccommodationCurrencyTypeId;
                    string currentAccommodationCurrencyTypeName = Enum.GetName(typeof(CurrencyTypeEnum), currentAccommodationCurrencyType);

                    model.AccommodationCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currentAccommodationCurrencyTypeName);
                }
                else
                {
                    model.AccommodationCurrencyTypeEnum = CurrencyTypeEnum.TL;
                }

                if (model.TripCurrencyTypeId != null)
                {
                    int currenTripCurrencyType = (int)model.TripCurrencyTypeId;
                    string currenTripCurrencyTypeName = Enum.GetName(typeof(CurrencyTypeEnum), currenTripCurrencyType);

                    model.TripCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currenTripCurrencyTypeName);
                }
                else
                {
                    model.TripCurrencyTypeEnum = CurrencyTypeEnum.TL;
                }

                if (model.OfferingCurrencyTypeId != null)
                {
                    int currentOfferingCurrencyType = (int)model.OfferingCurrencyTypeId;
                    string currentOfferingCurrencyTypeName = Enum.GetName(typeof(CurrencyTypeEnum), currentOfferingCurrencyType);

                    model.OfferingCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currentOfferingCurrencyTypeName);
                }
                else
                {
                    model.OfferingCurrencyTypeEnum = CurrencyTypeEnum.TL;
                }

            }

            //Telerik ile oluşturulan kontrollere TL ataması yapılıyorken CURRENCY type null geldiği için hata alınıyordu
            //bunu düzeltmek için manuel olarka TL ataması yaptım

            return View(model);
        }

        // the add and edit screens post here (the location and material screens' bases save theirs the same way)
        [HttpPost]
        public ActionResult Add(T entity)
        {
            // This runs before the validity check, so a rejected post re-renders with either the
            // currency list or the filled ids.
            SetCurrencyTypes(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);
                AddSuccessNotification();
                // The client receives a script rather than a page, and the script calls
                // TransactionCompleted with the grid name.
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "EducationEducatorTransaction"));
            }

            // An invalid model returns the same view with the posted entity, so the user's input
            // and errors stay visible.
            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(string code, T model)
        {
            // This is the same currency step as in Add, so the update writes ids that match the
            // chosen enums.
            SetCurrencyTypes(model);

            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "EducationEducatorTransaction"));
            }

            return View(model);
        }

        // without the payroll the screen gives the currencies as CurrencyTypeEnum, with it as the payroll's ids
        private void SetCurrencyTypes(T entity)
        {
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
                return;
            }

            // A missing enum defaults to TL, and the cast stores the enum's underlying number in
            // the id field. This is the reverse of the name-based mapping in Edit.
            entity.EducatorCurrencyTypeId = (byte)(entity.EducatorCurrencyTypeEnum ?? CurrencyTypeEnum.TL);
            entity.AccommodationCurrencyTypeId = (byte)(entity.AccommodationCurrencyTypeEnum ?? CurrencyTypeEnum.TL);
            entity.TripCurrencyTypeId = (byte)(entity.TripCurrencyTypeEnum ?? CurrencyTypeEnum.TL);
            entity.OfferingCurrencyTypeId = (byte)(entity.OfferingCurrencyTypeEnum ?? CurrencyTypeEnum.TL);
        }

        public ActionResult Delete(string code)
        {
            // Nothing is loaded here. The confirmation view only needs a blank entity carrying the
            // id, which it posts back.
            var model = Activator.CreateInstance(typeof(T));
            (model as EducationEducatorBaseEntity).EducationEducatorBaseId = code;

            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(string code, FormCollection collection)
        {
            // The FormCollection parameter only gives this overload a signature distinct from
            // Delete(string).
            var entity = BaseDAO.Get<T>(code);

            BaseDAO.Delete(entity);

            AddSuccessNotification();

            return this.JavaScript
                (string.Format("TransactionCompleted('{0}');", "EducationEducatorTransaction"));
        }

        public ActionResult ListEducationEducators(string EducationCode, string mode)
        {
            ViewBag.EducationCode = EducationCode;

            // Only the "Real" mode reads the education, and other modes leave ViewBag.Finished
            // unset.
            if(mode == "Real")
            {
                var education = BaseDAO.Get<EducationRealEntity>(EducationCode);

                // An education whose active flag is No is shown as finished.
                if (education.active == YesNoEnum.No)
                {
                    ViewBag.Finished = true;
                }
                else
                {
                    ViewBag.Finished = false;
                }
            }

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationEducatorTransactions(string EducationCode, GridCommand command)
        {
            PageOf<T> models = getEducationEducator(EducationCode, command);

            return GridViewModel(new NGridData<T>("EducationEducatorTransaction", models));
        }
        /// <summary>
        /// The method is public and static, so it can be used without a controller instance. It
        /// appends the education-code filter to the command's own filter list, which means the
        /// caller's GridCommand is changed.
        /// </summary>
        public static PageOf<T> getEducationEducator(string EducationCode, GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescriptors = null;

            // Only a non-empty sort list from the grid replaces the default ascending order on
            // EducationEducatorBaseId, so paging always has a defined order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor() { Member = "EducationEducatorBaseId", SortDirection = System.ComponentModel.ListSortDirection.Ascending }
                };


            // The page number and page size come straight from the grid command.
            PageOf<T> models = CommonDAO.GetEntitiesByFilterAlias<T>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return models;
        }

    }
}
