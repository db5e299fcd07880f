using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity.Grid;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using NHibernate;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core;
using Telerik.Web.Mvc;


namespace Dorlevel.HR.Common.Controllers
{
    public class FirmCalendarController : IdNameBaseController<FirmCalendarEntity>
    {
        public override string PageTitle { get { return NLanguageResource.Translate(LangEmployee._11966); } }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/FirmCalendar";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "FirmCalendarGridLookUp";
            }
        }

        [HttpPost]
        public override ActionResult Add(FirmCalendarEntity entity, string parentValue = "")
        {
            using (NPersister _persister = new NPersister())
            {
                // The code is always assigned on the server, and any client value is overwritten.
                // For example, if the last calendar has code 7, the new one gets 8.
                entity.Code = getNextCode();
                // The in-use calendar is tracked through the named query, not through this
                // entity's flag. UpdateInUseCalendar opens and commits its own persister, so that
                // change is committed before base.Add runs.
                if (entity.InUse == YesNoEnum.Yes)
                {
                    UpdateInUseCalendar(entity.Code);
                }
                ActionResult ar = base.Add(entity, "");

                _persister.Commit();
                return ar;
            }
        }

        /// <summary>
        /// Returns 1 when there are no calendars. Otherwise it returns the Code of the last entity
        /// in GetAll's result plus 1.
        /// </summary>
        public int getNextCode()
        {
            int _code;

            var list = BaseDAO.GetAll<FirmCalendarEntity>();
            if (list.Count == 0)
            {
                _code = 1;
            }
            else
            {
                var inRow = list.Last();
                _code = inRow.Code + 1;
            }

            return _code;
        }

        public override ActionResult Edit(int code)
        {
            var CodeEntity = BaseDAO.Get<FirmCalendarEntity>(code);
            // The result is "" when no calendar is in use. In that case no code matches and InUse
            // is shown as No.
            var stringcode = GetInUseCalendar();

            if (stringcode == code.ToString())
            {
                CodeEntity.InUse = YesNoEnum.Yes;
            }
            else
            {
                CodeEntity.InUse = YesNoEnum.No;
            }

            return View(CodeEntity);
        }

        [HttpPost]
        public override ActionResult Edit(int code, FirmCalendarEntity entity)
        {
            using (NPersister _persister = new NPersister())
            {
                if (entity.InUse == YesNoEnum.Yes)
                {
                    // This uses entity.Code from the posted form, not the route's code.
                    UpdateInUseCalendar(entity.Code);
                }
                ActionResult ar = base.Edit(code, entity);

                _persister.Commit();

                return ar;
            }
        }

        [GridAction(EnableCustomBinding = true)]
        public override ActionResult _GetLookUp(string keyword, string parentValue, GridCommand command)
        {
            var stringcode = GetInUseCalendar();
            IList<SortDescriptor> sortBy = null;

            // When the grid sends no sort, the rows are sorted ascending on SortColumn.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
                sortBy = command.SortDescriptors;
            else
                sortBy = new List<SortDescriptor>() { new SortDescriptor() { Member = SortColumn, SortDirection = ListSortDirection.Ascending } };

            if (keyword.Assigned())
            {
                // With OR, a row passes the keyword filter if any one of the descriptors added
                // here matches.
                CompositeFilterDescriptor filterDetail = new CompositeFilterDescriptor();
                filterDetail.LogicalOperator = FilterCompositionLogicalOperator.Or;
                AddFilterDescriptor(filterDetail.FilterDescriptors, keyword);

                command.FilterDescriptors.Add(filterDetail);
            }
            if (ParentFieldName.Assigned() && parentValue.Assigned())
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));

            var ret = CommonDAO.GetEntitiesByFilterAlias<FirmCalendarEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortBy);
            // InUse is recomputed only for the rows on the returned page, by comparing each code
            // as text with the in-use code.
            foreach (var item in ret.PageOfResults)
            {
                if (item.Code.ToString() == stringcode)
                {
                    item.InUse = YesNoEnum.Yes;
                }
                else
                {
                    item.InUse = YesNoEnum.No;
                }
            }
            return GridViewModel(new NGridData<FirmCalendarEntity>(LookUpGridName, ret));
        }

        public static void UpdateInUseCalendar(int code)
        {
            using (NPersister persister = new NPersister())
            {
                // UniqueResult is used only to execute the named query, and its return value is
                // discarded.
                persister
                    .GetNamedQuery("UpdateInUsedCalendar")
                    .SetInt32("Code", code)
                    .UniqueResult();
                persister.Commit();
            }
        }

        public static string GetInUseCalendar()
        {
            string bString = "";
            using (NPersister persister = new NPersister())
            {
                IQuery q = persister.GetNamedQuery("GetInUsedCalendar");
                System.Collections.IList lst = q.List();
                if (lst.Count != 0)
                {
                    // If several rows come back, the last non-null value wins. An empty list, or
                    // one with only nulls, returns "".
                    foreach (object o in lst)
                    {
                        if (o != null)
                        {
                            bString = o.ToString();
                        }
                    }
                }
            }
            return bString;
        }
    }
}
