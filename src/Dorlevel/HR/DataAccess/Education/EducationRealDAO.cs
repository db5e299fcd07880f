/*
 * Persists and searches education realizations together with their exam, dynamic field values and
 * educator, location and material rows. Save and Update each work in one NPersister. The
 * realization is written and flushed first, its Code is then copied onto the dependent rows, and a
 * single Commit at the end finishes the work. Search pages a projection of code, name, scope and
 * real dates filtered by keyword. GetCalendarDTO copies a calendar entity into a DTO.
 */
using System;
using System.Linq;
using NHibernate.Criterion;

using System.Collections.Generic;
using NHibernate.Criterion.Lambda;
using NHibernate.Linq;
using Dorlevel.HR.Entity.Education;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;

using Dorlevel.Framework.Persister;
using NHibernate.SqlCommand;
using Dorlevel.Framework.Persister.Utils;
using NHibernate;
using Dorlevel.HR.Entity.Location;
using Dorlevel.HR.Entity.Position;
using Dorlevel.HR.Entity.Educator;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.Entity.Calendar;

namespace Dorlevel.HR.DataAccess.Education
{
    public class EducationRealDAO
    {
        public static PageOf<EducationRealEntity> Search(string keyword, int page, int pageSize)
        {
            using (NPersister np = new NPersister())
            {
                Junction criteria = null;
                // A row matches when the keyword appears anywhere in Code or Name. Unlike the
                // participant search, spaces get no special handling.
                criteria = Restrictions.Disjunction().Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Code"), keyword, NMatchMode.Anywhere))
                    .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere));
                EducationRealEntity entity = null;

                // Only the six projected columns are filled on the returned beans. The dates are
                // boxed to object for the projection.
                var query = np.QueryOver<EducationRealEntity>().SelectList(list => list.Select(f => f.Code).WithAlias(() => entity.Code).Select(f => f.Name).WithAlias(() => entity.Name)
                    .Select(f => f.EducationScope).WithAlias(() => entity.EducationScope)
                    .Select(f => f.EducationScopeName).WithAlias(() => entity.EducationScopeName)
                    .Select(f => (object)f.RealBeginDate).WithAlias(() => entity.RealBeginDate)
                    .Select(f => (object)f.RealEndDate).WithAlias(() => entity.RealEndDate))
                    .TransformUsing(Transformers.AliasToBean<EducationRealEntity>()).Where(criteria);
                return BaseDAO.PageOf<EducationRealEntity>(query, page, pageSize);
            }
        }

        public static void Save(EducationRealEntity model, ExamRealEntity examReal, bool details, List<EducationRealEducatorEntity> educatorList, List<EducationRealLocationEntity> locationList, List<EducationRealMaterialEntity> materialList)
        {
            using (NPersister p = new NPersister())
            {
                p.Save(model);
                // Flushing writes the realization before its Code is copied onto the exam, dynamic
                // and detail rows below.
                p.Flush();

                // The exam row is saved only when the linked education has an ExamCode. In that
                // case model.Code must convert to an integer, or Convert.ToInt32 throws.
                if (model.Education.ExamCode != null)
                {
                    examReal.EducationRealCode = Convert.ToInt32(model.Code);
                    p.Save(examReal);
                }

                if (model.Dynamic != null)
                {
                    model.Dynamic.EduRealId = model.Code;
                    p.Save(model.Dynamic);
                    // Each dynamic field becomes a separate EducationRealDynEntity row. The row
                    // holds the realization id as text, the field id and the field's value.
                    foreach (Dorlevel.Framework.Entity.Dynamic.DynamicField df in model.Dynamic.Fields)
                    {
                        EducationRealDynEntity edf = new EducationRealDynEntity();
                        edf.EducationRealizationId = model.Dynamic.EduRealId.ToString();
                        edf.DynFieldId = df.FieldId;
                        edf.FieldValue = df.Value;
                        p.Save(edf);
                    }
                }

                // The three lists are read only when details is true, and in that case none of
                // them may be null.
                if (details)
                {
                    foreach (EducationRealEducatorEntity item in educatorList)
                    {
                        item.EducationCode = model.Code;
                        p.Save(item);
                    }
                    foreach (EducationRealLocationEntity item in locationList)
                    {
                        item.EducationCode = model.Code;
                        p.Save(item);
                    }
                    foreach (EducationRealMaterialEntity item in materialList)
                    {
                        item.EducationCode = model.Code;
                        p.Save(item);
                    }
                }
                // Commit runs once, after the model and every dependent row have been saved on
                // this persister.
                p.Commit();
            }
        }

        public static CalendarDTO GetCalendarDTO(CalendarEntity entity)
        {
            CalendarDTO calendarDTO = new CalendarDTO();
            // A null entity yields an empty DTO rather than null. IsDefaultUserInfo is set to
            // false for every copied entity.
            if (entity != null)
            {
                calendarDTO.Company = entity.Company;
                calendarDTO.Description = entity.Description;
                calendarDTO.EndDate = entity.EndDate;
                calendarDTO.Id = entity.Id;
                calendarDTO.IsDefaultUserInfo = false;
                calendarDTO.ItemType = entity.ItemType;
                calendarDTO.ServerItemId = entity.ServerItemId;
                calendarDTO.StartDate = entity.StartDate;
                calendarDTO.UserId = entity.UserId;
            }
            return calendarDTO;
        }

        public static void Update(EducationRealEntity model)
        {
            using (NPersister np = new NPersister())
            {
                np.Update(model);
                np.Flush();

                if (model.Dynamic != null)
                {
                    var exFilterCol = new NCriteria("EduRealId", NCrType.Equal, model.Code, false);
                    // The number of existing dynamic-field rows for this Code decides the path.
                    // When some exist, the dynamic record and one new EducationRealDynEntity per
                    // field are passed to Update. Otherwise they are inserted with Save, the same
                    // way Save does it.
                    if (BaseDAO.GetEntitiesCountByFilter<EduRealDynFields>(exFilterCol) > 0)
                    {
                        np.Flush();
                        model.Dynamic.EduRealId = model.Code;
                        np.Update(model.Dynamic);


                        foreach (Dorlevel.Framework.Entity.Dynamic.DynamicField df in model.Dynamic.Fields)
                        {
                            EducationRealDynEntity edf = new EducationRealDynEntity();
                            edf.EducationRealizationId = model.Dynamic.EduRealId;
                            edf.DynFieldId = df.FieldId;
                            edf.FieldValue = df.Value;
                            np.Update(edf);
                        }
                    }
                    else
                    {
                        model.Dynamic.EduRealId = model.Code;
                        np.Save(model.Dynamic);
                        foreach (Dorlevel.Framework.Entity.Dynamic.DynamicField df in model.Dynamic.Fields)
                        {
                            EducationRealDynEntity edf = new EducationRealDynEntity();
                            edf.EducationRealizationId = model.Dynamic.EduRealId;
                            edf.DynFieldId = df.FieldId;
                            edf.FieldValue = df.Value;
                            np.Save(edf);
                        }
                    }
                }
                // As in Save, one Commit at the end covers the model update and all dynamic rows.
                np.Commit();
            }
        }
    }
}
