/*
 * Reads, lists, adds, edits and deletes absence type reasons through the static BaseDAO, turning
 * each loaded entity into a DTO with a new AbsenceTypeReasonMapper. Paged reads pass the filter
 * and order through unchanged and then estimate a total from the size of the page that came back.
 * Add and Edit report a GenericADOException as false, while Delete and the reads let errors
 * propagate. Reasons can also be found by their absence type, given either its id or its code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Absentee;
using NHibernate.Exceptions;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceTypeReason
    {
        public AbsenceTypeReasonDTO GetDto(int id)
        {
            AbsenceTypeReasonEntity absenceTypeReasonEntity = BaseDAO.Get<AbsenceTypeReasonEntity>(id);
            AbsenceTypeReasonDTO absenceTypeReasonDTO = new AbsenceTypeReasonMapper().EntityToDto(absenceTypeReasonEntity);
            return absenceTypeReasonDTO;
        }

        public AbsenceTypeReasonDTO GetDtoByCode(String code)
        {
            AbsenceTypeReasonDTO returnDTO = null;
            var entity = BaseDAO.GetByExpression<AbsenceTypeReasonEntity>(p => p.Code == code);
            // When several reasons share the code, only the first is mapped; with no match the
            // result stays null.
            if (entity.Count > 0) { returnDTO = new AbsenceTypeReasonMapper().EntityToDto(entity.First()); }
            return returnDTO;
        }

        public Framework.Core.DataAccess.Result.PageOf<AbsenceTypeReasonDTO> GetAbsenceReasons(Framework.Core.DataAccess.Criteria.NCriteria nCriteria, int page, int pageSize, IList<Framework.Core.DataAccess.Criteria.NOrder> list)
        {
            List<AbsenceTypeReasonEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<AbsenceTypeReasonEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize);
        }

        private Framework.Core.DataAccess.Result.PageOf<AbsenceTypeReasonDTO> setPageOfEntity(List<AbsenceTypeReasonEntity> pageOf, int page, int pageSize)
        {

            var list = new List<AbsenceTypeReasonDTO>();
            foreach (var entity in pageOf)
            {
                list.Add(new AbsenceTypeReasonMapper().EntityToDto(entity));
            }
            // A short page gives an exact total: page 3 of size 10 with 4 rows gives 24. A full
            // page gives one more than has been seen (page 2, size 10, 10 rows gives 21), so a
            // further page still looks possible.
            var pageOfObj = new Framework.Core.DataAccess.Result.PageOf<AbsenceTypeReasonDTO>
            {
                Total = (pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
            return pageOfObj;
        }

        public bool Add(AbsenceTypeReasonDTO model)
        {
            // Only a GenericADOException raised by the save is turned into false; any other
            // exception reaches the caller.
            try
            {
                AbsenceTypeReasonEntity entity;
                // Only the type id, code and name are copied from the model.
                entity = new AbsenceTypeReasonEntity
                {
                    AbsenceTypeId = model.AbsenceTypeId,
                    Code = model.Code,
                    Name = model.Name
                };
                BaseDAO.SaveOrUpdate(entity);
                return true;
            }
            catch (GenericADOException)
            {

                return false;
            }
        }

        public void Delete(int id)
        {
            // The entity is loaded first so that BaseDAO.Delete gets the loaded object rather than
            // just the id.
            AbsenceTypeReasonEntity entity = BaseDAO.Get<AbsenceTypeReasonEntity>(id);
            BaseDAO.Delete(entity);
        }

        public bool Edit(AbsenceTypeReasonDTO dto)
        {
            try
            {
            // Unlike Add, every field the mapper copies is taken from the DTO.
            AbsenceTypeReasonEntity entity = new AbsenceTypeReasonMapper().DtoToEntity(dto);
            BaseDAO.Update(entity);
            return true;
            }
            catch (GenericADOException)
            {
                return false;
            }
        }

        public bool CheckValues(string code, string description)
        {
            // True means a value is missing: ("A1", "") gives true, and a null code or description
            // throws.
            if (code.Equals("") || description.Equals(""))
                return true;
            return false;
        }

        public List<AbsenceTypeReasonDTO> GetAllAbsenceTypeReasons()
        {
            var entities = BaseDAO.GetAll<AbsenceTypeReasonEntity>();
            return entities.
                Select(entity => new AbsenceTypeReasonMapper()
                        .EntityToDto(entity)).ToList();
        }
        public List<AbsenceTypeReasonDTO> GetAbsenceTypeReasons(int typeId)
        {
            IList<AbsenceTypeReasonEntity> list = BaseDAO.GetByExpression<AbsenceTypeReasonEntity>(i => i.AbsenceTypeId == typeId, 0);
            return list.Select(entity => new AbsenceTypeReasonMapper().EntityToDto(entity)).ToList();
        }

        public List<AbsenceTypeReasonDTO> GetAbsenceTypeReasons(string typeCode)
        {
            // When no type has this code, an empty list is returned; otherwise the reasons of the
            // first matching type are returned.
            IList<AbsenceTypeEntity> types = BaseDAO.GetByExpression<AbsenceTypeEntity>(t => t.Code == typeCode, 1);
            return types.Count > 0 ? GetAbsenceTypeReasons(types[0].AbsenceTypeId) : new List<AbsenceTypeReasonDTO>();
        }
    }
}
