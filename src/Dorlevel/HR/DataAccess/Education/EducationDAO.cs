using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Utils.Constants;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity;
using NHibernate.Transform;

namespace Dorlevel.HR.DataAccess.Education
{
    public class EducationDAO
    {

        /// <summary>
        /// Dynamic sateleri kaydeder
        /// </summary>
        /// <param name="entity">Nesne</param>
        public static void Save(EducationDefinitionEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Save(entity);
                if (entity.Dynamic != null)
                {
                    entity.Dynamic.EduDefId = entity.Code;
                    persister.SaveOrUpdate(entity.Dynamic);
                    foreach (DynamicField dynamicField in entity.Dynamic.Fields)
                    {
                        EducationDefDynEntity educationDefDynEntity = new EducationDefDynEntity();
                        educationDefDynEntity.EducationDefinitionId = entity.Dynamic.EduDefId;
                        educationDefDynEntity.DynFieldId = dynamicField.FieldId;
                        educationDefDynEntity.FieldValue = dynamicField.Value;
                        persister.SaveOrUpdate(educationDefDynEntity);
                    }
                }
                persister.Commit();
            }
        }

        /// <summary>
        /// Dynamic lari gunceller
        /// </summary>
        /// <param name="entity">Nesne</param>
        public static void Update(EducationDefinitionEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Update(entity);
                if (entity.Dynamic != null)
                {
                    entity.Dynamic.EduDefId = entity.Code;
                    persister.SaveOrUpdate(entity.Dynamic);
                    foreach (DynamicField dynamicField in entity.Dynamic.Fields)
                    {
                        EducationDefDynEntity educationDefDynEntity = new EducationDefDynEntity();
                        educationDefDynEntity.EducationDefinitionId = entity.Dynamic.EduDefId;
                        educationDefDynEntity.DynFieldId = dynamicField.FieldId;
                        educationDefDynEntity.FieldValue = dynamicField.Value;
                        persister.SaveOrUpdate(educationDefDynEntity);
                    }
                }
                persister.Commit();
            }
        }

        public static PageOf<EducationDefinitionEntity> Search(string keyword, int page, int pageSize)
        {
            using (NPersister persister = new NPersister())
            {
                //Keyword filtresi
                var disjunction = Restrictions.Disjunction()
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("DevelopmentTechnic"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("InternalExternal"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Periodic"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Code"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere));
                //Sections Formation to Criteria
                EducationDefinitionEntity entity = null;
                var query = persister.QueryOver<EducationDefinitionEntity>()
                                   .SelectList(list => list
                                       .Select(f => f.Code).WithAlias(() => entity.Code)
                                        .Select(f => f.Name).WithAlias(() => entity.Name)
                                        .Select(f => f.DevelopmentTechnic).WithAlias(() => entity.DevelopmentTechnic)
                                        .Select(f => f.InternalExternal).WithAlias(() => entity.InternalExternal)
                                        .Select(f => f.Periodic).WithAlias(() => entity.Periodic)
                                       ).TransformUsing(Transformers.AliasToBean<EducationDefinitionEntity>())
                                   .Where(disjunction);
                return BaseDAO.PageOf(query, page, pageSize);
            }
        }

        /// <summary>
        /// Parametre olarak gelen egitim tanimi koduna gore gerekli kaydi doner.
        /// </summary>
        /// <param name="code">Egitim Tanım Kodu</param>
        /// <returns>Egitim Tanimi</returns>
        public static EducationDefinitionEntity GetEducationDetails(string code)
        {
            EducationDefinitionEntity entity = new EducationDefinitionEntity();
            using (NPersister persister = new NPersister())
            {
                entity = persister.Get<EducationDefinitionEntity>(code);
            }
            if (entity != null)
            {
                entity.AsGeneral = entity.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
            }
            return entity;
        }

        /// <summary>
        /// Parametre olarak gelen EducationParticipantEvalEntity
        /// yada definisyon koduna göre sonucu doner.
        /// </summary>
        /// <returns>Degerlendirmeler</returns>
        public static PageOf<EducationParticipantEvalEntity> GetEducationEvaluationList(string keyword, string educationCode)
        {
            using (NPersister persister = new NPersister())
            {
                //Keyword filtresi
                var disjunction = Restrictions.Disjunction()
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere));
                //Sections Formation to Criteria
                EducationParticipantEvalEntity entity = null;
                var query = persister.QueryOver<EducationParticipantEvalEntity>()
                                   .SelectList(list => list
                                       .Select(f => f.Code).WithAlias(() => entity.Code)
                                        .Select(f => f.Name).WithAlias(() => entity.Name)
                                        .SelectGroup(f => f.Code)
                                        .SelectGroup(f => f.Name)
                                       ).TransformUsing(Transformers.AliasToBean<EducationParticipantEvalEntity>());

                // Keyword filtresi atanmissa
                if (disjunction.Assigned())
                {
                    query.Where(disjunction);
                }
                // Egitim Tanımı kodu var ise.
                if (educationCode.Assigned())
                {
                    SimpleExpression codeExpress = Restrictions.Eq("EducationCode", educationCode);
                    query.And(codeExpress);    
                }
                return BaseDAO.PageOf(query, 1, 10);
            }
        }

        /// <summary>
        /// Entity kaydetme ve guncelleme
        /// </summary>
        /// <param name="entity">Nesne</param>
        public static void SaveParticipant(object entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.SaveObject(entity);
                persister.Flush();
                persister.Commit();
            }
        }

    }
}
