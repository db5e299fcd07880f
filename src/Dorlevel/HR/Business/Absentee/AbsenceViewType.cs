/*
 * Reads absence view type records through BaseDAO and turns each entity into a DTO with
 * AbsenceViewTypeMapper. It also adds or removes the second view type, the record with code "2"
 * and name "ERKEN HAKEDİŞ". CheckHRViewType uses a setting value and the current record count to
 * decide whether to call AddHRViewType or DeleteHRViewType. GetSecondWiewType returns that
 * record's id, or 0, and it also judges by the record count.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using NHibernate.Linq;

using Dorlevel.HR.Entity.Enums.Absence;

namespace Dorlevel.HR.Business.Absentee
{
	/// <summary>
	///  İzin görünüm türü
	/// </summary>
	public class AbsenceViewType
	{

		/// <summary>
		/// İzin görünüm türü
        /// </summary>
        /// <returns>AbsenceViewType</returns>
		public AbsenceViewTypeDTO GetDto(int id)
		{
			AbsenceViewTypeEntity AbsenceViewTypeEntity;
			
				AbsenceViewTypeEntity = BaseDAO.Get<AbsenceViewTypeEntity>(id);
				AbsenceViewTypeDTO AbsenceViewTypeDTO =  new AbsenceViewTypeMapper().EntityToDto(AbsenceViewTypeEntity);

				return AbsenceViewTypeDTO;
			
		}


		/// <summary>
		/// İzin görünüm türü
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		public AbsenceViewTypeDTO GetDtoByCode(string code)
		{
			AbsenceViewTypeEntity AbsenceViewTypeEntity;
			
				// First() throws InvalidOperationException when no record has the given code, so
				// callers get an exception rather than a missing result.
				AbsenceViewTypeEntity = BaseDAO.GetByExpression<AbsenceViewTypeEntity>(p => p.Code == code).First();
				AbsenceViewTypeDTO AbsenceViewTypeDTO = new AbsenceViewTypeMapper().EntityToDto(AbsenceViewTypeEntity);

				return AbsenceViewTypeDTO;
			
		}


		public List<AbsenceViewTypeDTO> GetAllAbsenceViewType() 
		{
			List<AbsenceViewTypeDTO> dtoList= new List<AbsenceViewTypeDTO>();
			IList<AbsenceViewTypeEntity> entityList = BaseDAO.GetAll<AbsenceViewTypeEntity>();
			foreach (AbsenceViewTypeEntity item in entityList)
            {
                dtoList.Add(new AbsenceViewTypeMapper().EntityToDto(item));
            }
            return dtoList;
		}


		/// <summary>
		/// HR görünüm tipi ekleme ve çıkarma
		/// </summary>
		public void CheckHRViewType(string value)
		{
			List<AbsenceViewTypeDTO> AbsenceViewTypeDTOs = new AbsenceViewType().GetAllAbsenceViewType();
			// Value "2" with exactly one record adds the code "2" type, and value "1" with exactly
			// two records removes it; any other combination changes nothing.
			if (value == "2" && AbsenceViewTypeDTOs.Count == 1)
			{
				AddHRViewType();
			}
			else if (value == "1" && AbsenceViewTypeDTOs.Count == 2)
			{
				AbsenceViewTypeDTO SecondType = GetDtoByCode(AbsenteeViewTypeEnum.EarlyEarnedLeave.ValueToString());
				if (SecondType != null)
				{
					DeleteHRViewType();
				}
			}
		}

		public void AddHRViewType()
		{
			try
			{
				AbsenceViewTypeEntity SecondEntity = new AbsenceViewTypeEntity { Code = "2", Name = "ERKEN HAKEDİŞ" };
				BaseDAO.Save(SecondEntity);
			}
			catch (NHibernate.Exceptions.GenericADOException ex)
			{
				// The database error comes back out as a plain Exception that carries only the
				// inner exception's message.
				throw new Exception(ex.InnerException.Message);
			}
		}

		public void DeleteHRViewType()
		{
			try
			{
				// The id comes from the DTO found by code "2", and the entity is then reloaded by
				// that id so that BaseDAO.Delete receives an entity.
				AbsenceViewTypeEntity SecondEntity = BaseDAO.Get<AbsenceViewTypeEntity>(GetDtoByCode("2").AbsenceViewTypeId);
				BaseDAO.Delete(SecondEntity);
			}
			catch (Exception ex)
			{
				// The message is taken from two InnerException levels down.
				throw new Exception(ex.InnerException.InnerException.Message);
			}

		}

        /// <summary>
        /// ERKEN HAKEDİŞ görünüm tipi idsini getirme
        /// </summary>
        /// <returns>View Type id</returns>
        public int GetSecondWiewType()
        {
            int result = 0;
            List<AbsenceViewTypeDTO> AbsenceViewTypeDTOs = new AbsenceViewType().GetAllAbsenceViewType();

            // A count of two is treated as meaning the code "2" record exists; with one record the
            // method returns 0.
            if (AbsenceViewTypeDTOs.Count == 2)
            {
                result = BaseDAO.Get<AbsenceViewTypeEntity>(GetDtoByCode("2").AbsenceViewTypeId).AbsenceViewTypeId;
                
            }

            return result;
        }


	}
}
