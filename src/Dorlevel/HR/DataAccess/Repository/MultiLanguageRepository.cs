using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate.Criterion;

using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.DataAccess.Repository
{
    /// <summary>
    /// Translation rows point back to the main record through RecordId, so this repository deletes
    /// and saves both sets of rows in one persister and one commit.
    /// </summary>
    public class MultiLanguageRepository<TEntity, TMultiLanguageEntity, TPrimaryKey> : Repository<TEntity, TPrimaryKey>, IMultiLanguageRepository<TEntity, TMultiLanguageEntity, TPrimaryKey>
            where TEntity : NEntity, new()
            where TMultiLanguageEntity : MultiLanguageEntity
    {
        public override void DeleteById(TPrimaryKey id)
        {
            using (var persister = new NPersister())
            {
                var entity = persister.Get<TEntity>(id);

                // An id with no stored entity is a no-op, not an error.
                if (entity.NotAssigned()) return;

                IList<TMultiLanguageEntity> list = persister.QueryOver<TMultiLanguageEntity>().Where(i => i.RecordId == entity.EID).List();

                // Translation rows go before the main entity, and nothing is committed until both
                // are deleted.
                foreach (var item in list) persister.Delete(item);

                persister.Delete(entity);
                persister.Commit();
            }
        }

        public override void Delete(TEntity entity)
        {
            using (var persister = new NPersister())
            {
                IList<TMultiLanguageEntity> list = persister.QueryOver<TMultiLanguageEntity>().Where(i => i.RecordId == entity.EID).List();

                foreach (var item in list) persister.Delete(item);

                persister.Delete(entity);
                persister.Commit();
            }
        }


        public void CreateWithLanguage(TEntity entity, List<TMultiLanguageEntity> languages)
        {
            using (var persister = new NPersister())
            {
                // The entity is saved first so that its EID can be copied into each translation's
                // RecordId.
                persister.Save(entity);

                foreach (var item in languages)
                {
                    item.RecordId = entity.EID;
                    persister.Save(item);
                }

                persister.Commit();
            }
        }

        public void UpdateWithLanguage(TEntity entity, List<TMultiLanguageEntity> languages)
        {
            using (var persister = new NPersister())
            {
                foreach (var item in languages)
                {
                    // Only rows with no RecordId get this entity's EID; rows that already have one
                    // keep it.
                    if (item.RecordId.NotAssigned()) item.RecordId = entity.EID;
                    persister.SaveOrUpdate(item);
                }

                persister.Update(entity);
                persister.Commit();
            }
        }

        public Dictionary<TMultiLanguageEntity, string> GetLanguageDefinitions(TPrimaryKey id)
        {
            using (var persister = new NPersister())
            {
                Dictionary<TMultiLanguageEntity, string> dict= new Dictionary<TMultiLanguageEntity, string>();

                // Only languages whose DefaultLang is 0 are listed.
                IList<HRLanguageEntity> list = persister.QueryOver<HRLanguageEntity>().Where(i => i.DefaultLang == 0).List();

                foreach (var item in list)
                {
                    int langId = item.LangId;
                    // RecordId is compared as a string, so the key is converted with ToString.
                    // Only the first match per language is used.
                    IList<TMultiLanguageEntity> multiLang = persister.QueryOver<TMultiLanguageEntity>().Where(i => i.RecordId == id.ToString() && i.LangId == langId).List();

                    TMultiLanguageEntity multiLangRow = Activator.CreateInstance<TMultiLanguageEntity>();
                    if (multiLang != null && multiLang.Count > 0)
                    {
                        multiLangRow = multiLang[0];
                    }
                    else
                    {
                        multiLangRow.LangId = langId;
                        // A language without a stored translation gets a blank row carrying just
                        // its LangId. The row is evicted from the persister.
                        persister.Evict(multiLangRow);
                    }

                    dict.Add(multiLangRow, item.LanguageDesc);
                }

                return dict;
            }
        }
    }

    public class MultiLanguageRepository<TEntity, TMultiLanguageEntity> : MultiLanguageRepository<TEntity, TMultiLanguageEntity, string>, IMultiLanguageRepository<TEntity, TMultiLanguageEntity>
        where TEntity : NEntity, new()
        where TMultiLanguageEntity : MultiLanguageEntity
    {

    }

    public class MultiLanguageIdRepository<TEntity, TMultiLanguageEntity> : MultiLanguageRepository<TEntity, TMultiLanguageEntity, int>, IMultiLanguageIdRepository<TEntity, TMultiLanguageEntity>
        where TEntity : NEntity, new()
        where TMultiLanguageEntity : MultiLanguageEntity
    {

    }
}
