/*
 * Manages position records in NPersister units of work: every persistence method opens its own
 * persister and commits once at the end. The create and update paths map the DTO to a
 * PositionAllEntity. The language-aware paths also write translation rows linked by the entity's
 * EID. When the DTO carries dynamic fields, they save the PositionDynFields object and then one
 * PositionDynEntity per field, linked by position code. The four write overrides carry an aspect
 * that clears the position definitions cache. A separate delete removes a position's competence
 * rows before removing the position.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Aspect;
using Dorlevel.Framework.Entity.Dynamic;
using NHibernate.Criterion;
using NHibernate.Linq;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Organization
{
    public class PositionBusiness : GenericLanguageCrudBusiness<PositionAllEntity, PositionLanguageEntity, PositionDTO>,
        IPositionBusiness
    {
        public PositionBusiness(IMultiLanguageRepository<PositionAllEntity, PositionLanguageEntity> repository)
            : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 4;
        }

        /// <summary>
        /// Deletes the competence rows that match the position code before the position itself, in
        /// the same persister, and commits both deletions together.
        /// </summary>
        public void DeletePositionWithRelatedCompatences(string code)
        {
            using (var p = new NPersister())
            {
                var competences = p.QueryOver<PositionCompetenceEntity>().Where(c => c.PositionCode == code).List().ToList();
                p.DeleteAll(competences);

                var position = p.Get<PositionAllEntity>(code);
                p.Delete(position);
                p.Commit();
            }
        }

        /// <summary>
        /// Language rows are saved or updated before the position row is updated.
        /// </summary>
        [RemoteCacheClearingAspect(Areas = new[] { "Definitions\\Position" })]
        public override void UpdateWithLanguage(PositionDTO dto, IList<MultiLanguageDTO> languages)
        {
            using (var p = new NPersister())
            {
                var dao = Map(dto);
                var langs = languages.Select(l => Injector.InjectFrom<PositionLanguageEntity>(new PositionLanguageEntity(), l)).ToList();
                foreach (var lang in langs)
                {
                    // A language row whose RecordId is not assigned gets the position's EID, which
                    // links a new translation to this position. A row that already has a RecordId
                    // keeps it.
                    if (lang.RecordId.NotAssigned())
                        lang.RecordId = dao.EID;

                    p.SaveOrUpdate(lang);
                }

                p.Update(dao);

                // When the DTO carries no Dynamic object, no dynamic-field rows are written.
                if (dto.Dynamic != null)
                {
                    dto.Dynamic = dto.Dynamic ?? new PositionDynFields();
                    dto.Dynamic = dto.Dynamic;
                    // The container is given the DTO's code so that it and every per-field row
                    // below are linked by the same position code.
                    dto.Dynamic.PositionCode = dto.Code;
                    p.SaveOrUpdate(dto.Dynamic);

                    // Builds one row per field, copying FieldId and Value. With an empty Fields
                    // list, only the container is saved.
                    foreach (var temp in dto.Dynamic.Fields)
                    {
                        PositionDynEntity daoDyn = new PositionDynEntity();
                        daoDyn.PositionCode = dto.Dynamic.PositionCode;
                        daoDyn.DynFieldId = temp.FieldId;
                        daoDyn.FieldValue = temp.Value;

                        p.SaveOrUpdate(daoDyn);
                    }
                }

                // A single commit covers the language rows, the position and the dynamic rows.
                p.Commit();
            }
        }

        /// <summary>
        /// Works like UpdateWithLanguage without the translation rows: it updates the mapped
        /// position and then writes any dynamic fields.
        /// </summary>
        [RemoteCacheClearingAspect(Areas = new[] { "Definitions\\Position" })]
        public override void Update(PositionDTO dto)
        {
            using (var p = new NPersister())
            {
                var dao = Map(dto);
                p.Update(dao);

                if (dto.Dynamic != null)
                {
                    dto.Dynamic = dto.Dynamic ?? new PositionDynFields();
                    dto.Dynamic = dto.Dynamic;
                    dto.Dynamic.PositionCode = dto.Code;
                    p.SaveOrUpdate(dto.Dynamic);

                    foreach (var temp in dto.Dynamic.Fields)
                    {
                        PositionDynEntity daoDyn = new PositionDynEntity();
                        daoDyn.PositionCode = dto.Dynamic.PositionCode;
                        daoDyn.DynFieldId = temp.FieldId;
                        daoDyn.FieldValue = temp.Value;

                        p.SaveOrUpdate(daoDyn);
                    }
                }

                p.Commit();
            }
        }


        /// <summary>
        /// Unlike the update path, every language row gets the position's EID unconditionally and
        /// is stored with Save. The translations are saved before the position itself.
        /// </summary>
        [RemoteCacheClearingAspect(Areas = new[] { "Definitions\\Position" })]
        public override void CreateWithLanguage(PositionDTO dto, IList<MultiLanguageDTO> languages)
        {
            using (var p = new NPersister())
            {
                var dao = Map(dto);
                var langs = languages.Select(l => Injector.InjectFrom<PositionLanguageEntity>(new PositionLanguageEntity(), l)).ToList();
                foreach (var lang in langs)
                {
                    lang.RecordId = dao.EID;
                    p.Save(lang);
                }

                p.Save(dao);

                if (dto.Dynamic != null)
                {
                    dto.Dynamic = dto.Dynamic ?? new PositionDynFields();
                    dto.Dynamic = dto.Dynamic;
                    dto.Dynamic.PositionCode = dto.Code;
                    p.SaveOrUpdate(dto.Dynamic);

                    foreach (var temp in dto.Dynamic.Fields)
                    {
                        PositionDynEntity daoDyn = new PositionDynEntity();
                        daoDyn.PositionCode = dto.Dynamic.PositionCode;
                        daoDyn.DynFieldId = temp.FieldId;
                        daoDyn.FieldValue = temp.Value;

                        p.SaveOrUpdate(daoDyn);
                    }
                }

                p.Commit();
            }
        }

        /// <summary>
        /// Saves the mapped position and its optional dynamic fields, commits, then returns the
        /// mapped entity's Code as the identifier.
        /// </summary>
        [RemoteCacheClearingAspect(Areas = new[] { "Definitions\\Position" })]
        public override string CreateAndGetId(PositionDTO dto)
        {
            using (var p = new NPersister())
            {
                var dao = Map(dto);
                p.Save(dao);

                if (dto.Dynamic != null)
                {
                    dto.Dynamic = dto.Dynamic ?? new PositionDynFields();
                    dto.Dynamic = dto.Dynamic;
                    dto.Dynamic.PositionCode = dto.Code;
                    p.SaveOrUpdate(dto.Dynamic);

                    foreach (var temp in dto.Dynamic.Fields)
                    {
                        PositionDynEntity daoDyn = new PositionDynEntity();
                        daoDyn.PositionCode = dto.Dynamic.PositionCode;
                        daoDyn.DynFieldId = temp.FieldId;
                        daoDyn.FieldValue = temp.Value;

                        p.SaveOrUpdate(daoDyn);
                    }
                }

                p.Commit();
                return dao.Code;
            }
        }
    }
}
