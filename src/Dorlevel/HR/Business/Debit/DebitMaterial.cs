/*
 * Manages debit materials: paged and keyword listing, create, edit, delete, and the feature values
 * of each material. Entities are read and written through BaseDAO and turned into DTOs by
 * DebitMaterialMapper. A material is stored as general when its EntityId is -1; Add and Edit write
 * that marker from the DTO's AsGeneral flag, and GetDto reads it back. Feature values are kept by
 * deleting every value row of a material and saving the submitted list again. Reading them back
 * pulls each value's feature, its selected value and the feature's full value list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Printing;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Entity.Common;
using QueryResults = Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;
using System.Linq.Expressions;
using Dorlevel.Common.Library;
using Dorlevel.Framework.Core.DataAccess.Criteria;

using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Business.Employee;
using YesNoEnum = Dorlevel.HR.DTO.Enums.YesNoEnum;



namespace Dorlevel.HR.Business.Debit
{
    public class DebitMaterial
    {
        /// <summary>
        /// Fetches one filtered, ordered page of material entities and wraps it with an estimated
        /// total.
        /// </summary>
        public static QueryResults.PageOf<DebitMaterialDTO> GetDebitFeatures(Framework.Core.DataAccess.Criteria.NCriteria nCriteria, int page, int pageSize, IList<Framework.Core.DataAccess.Criteria.NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<DebitMaterialEntity>(nCriteria, page, pageSize, list);

            return setPageOfEntity(pageOf, page, pageSize);

        }

        private static QueryResults.PageOf<DebitMaterialDTO> setPageOfEntity(List<DebitMaterialEntity> pageOf, int page, int pageSize)
        {
            List<DebitMaterialDTO> lis = new List<DebitMaterialDTO>();
           
            foreach (DebitMaterialEntity entity in pageOf)
	        {
                lis.Add(DebitMaterialMapper.EntityToDto(entity));   
	        }

            QueryResults.PageOf<DebitMaterialDTO> records = new QueryResults.PageOf<DebitMaterialDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = lis,
                PageSize = pageSize
            };
            return records;
        }


        public static void Add(DebitMaterialDTO model)
        {
            // Only Name and CodeValue are copied from the model, so other DTO fields are not saved
            // here.
            DebitMaterialEntity entity = new DebitMaterialEntity { Name = model.Name, CodeValue = model.CodeValue };
            // A general material is marked with EntityId -1, the value GetDto treats as general,
            // and NoAutoEntityId is set with it.
            if (model.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1;
                entity.NoAutoEntityId = true;

            }
            BaseDAO.Save(entity);

            // The Code read from the entity after Save is copied back so the caller's model
            // carries it.
            model.Code = entity.Code;
            
        }

        public static void Edit(DebitMaterialDTO dto)
        {
            DebitMaterialEntity entity = DebitMaterialMapper.DtoToEntity(dto);
            // Edit rebuilds the entity from the whole DTO and overwrites EntityId on every call:
            // -1 when general, otherwise the logged-on user's company.
            if (dto.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1;
            }
            else
            {
                entity.EntityId = HR.Lib.LogonDetail.Current.CompanyId;
            }
            BaseDAO.SaveOrUpdate(entity);
        }

        public static void Delete(int id)
        {
            DebitMaterialEntity entity = BaseDAO.Get<DebitMaterialEntity>(id);
            BaseDAO.Delete(entity);
        }

        public static DebitMaterialDTO GetDto(int id)
        {
            DebitMaterialEntity entity = BaseDAO.Get<DebitMaterialEntity>(id);
            DebitMaterialDTO dto = DebitMaterialMapper.EntityToDto(entity);

            // EntityId -1 is the only value read back as general; every other value, including 0,
            // gives No.
            if (entity.EntityId == -1)
                dto.AsGeneral = YesNoEnum.Yes;
            else
                dto.AsGeneral = YesNoEnum.No;

            return dto;
        }

        public static DebitMaterialDTO GetDebitMaterialWithFeatures(int materialCode)
        {
            DebitMaterialDTO dto = GetDto(materialCode);
            dto.featureMaterialList = GetMaterailFeatures(materialCode);
            return dto;
        }

        public static void SaveAllMaterialValues(List<DebitMaterialValueDTO> list, int materialCode)
        {
            // Every stored value row for materialCode is removed first, so an empty list leaves
            // the material with no values.
            DeleteAllMaterialValues(materialCode);

            foreach (var item in list)
            {
                DebitMaterialValueEntity entity = DebitMaterialMapper.ValueDtoToEntity(item);
                // A feature value code of 0 is stored as null, the same as a missing one.
                if (entity.DebitFeatureValueCode == 0 || entity.DebitFeatureValueCode == null)
                {
                    entity.DebitFeatureValueCode = null;
                }
                BaseDAO.Save(entity);
            }
        }

        private static void DeleteAllMaterialValues(int materialCode)
        {
            IList<DebitMaterialValueEntity> entityL = BaseDAO.GetByExpression<DebitMaterialValueEntity>(i => i.DebitMaterialCode==materialCode);

            foreach (var item in entityL)
            {
                BaseDAO.Delete(item);
            }
        }

        public static IList<DebitMaterialValueDTO> GetMaterailFeatures(int id)
        {
            IList<DebitMaterialValueEntity> el = BaseDAO.GetByExpression<DebitMaterialValueEntity>(i => i.DebitMaterialCode == id);
            IList<DebitMaterialValueDTO> dtoL = new List<DebitMaterialValueDTO>();
            DebitMaterialValueDTO e;
            foreach (var item in el)
            {
                e = DebitMaterialMapper.ValueEntityToDto(item);
                // Each row triggers its own lookups: the feature, the selected value written into
                // e by GetFeatureValue, and all values of that feature.
                e.DebitFeature = DebitFeature.GetDto(e.DebitFeatureCode);
                DebitFeatureValue.GetFeatureValue(e.DebitFeatureCode, e.DebitMaterialCode, e);
                e.featureValueList = DebitFeatureValue.GetAllByFeatureCode(e.DebitFeatureCode);
                dtoL.Add(e);
            }
            return dtoL;
        }

        public static List<DebitMaterialDTO> GetAll()
        {
            IList<DebitMaterialEntity> el = BaseDAO.GetAll<DebitMaterialEntity>();

            List<DebitMaterialDTO> dtoL = new List<DebitMaterialDTO>();

            foreach (var item in el)
            {
                dtoL.Add(DebitMaterialMapper.EntityToDto(item));
            }

            return dtoL;
        }

        public static string SetFeatureString(IList<DTO.Debit.DebitMaterialInstanceValueDTO> list)
        {
            string returnStr = "";

            foreach (var item in list)
            {
                // Each entry ends with a comma and a space, so two items give "Color: Red, Size:
                // L, " and an empty list gives an empty string.
                returnStr = returnStr + item.DebitFeature.Name + ": " + item.Name + ", ";
            }
            return returnStr;
        }

        public static QueryResults.PageOf<DTO.Debit.DebitMaterialDTO> GetDebitMaterials(string text)
        {
            // Searches Code, CodeValue and Name by keyword and takes only the first page of 10.
            var pageOf = BaseDAO.GetPageOfEntitiesByKeyword<DebitMaterialEntity>(text, new string[] { "Code", "CodeValue", "Name" }, null, 1, 10, null);
            List<DTO.Debit.DebitMaterialDTO> dtoL = new List<DTO.Debit.DebitMaterialDTO>();

            foreach (var item in pageOf.PageOfResults)
            {
                dtoL.Add(DebitMaterialMapper.EntityToDto(item));
            }

            // Total is the number of rows on this one page, so 50 matches still report 10.
            return new QueryResults.PageOf<DTO.Debit.DebitMaterialDTO>() { PageNumber = 1, PageSize = 10, PageOfResults = dtoL, Total = dtoL.Count };
        }
    }
}
