using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Integration;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Integration;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Dorlevel.HR.Business.Integration.Settings
{
    public class IntegrationSettingsBusiness : HrBaseBusiness, IIntegrationSettingsBusiness
    {
        public IntegrationSettingsDTO GetByCode(string code)
        {
            return IntegrationSettingsMapper.GetDto(BaseDAO.Get<IntegrationSettingsEntity>(code));
        }

        /// <summary>
        /// Falls back to the "dorlevel" connection string when the code is empty or no settings row
        /// matches it.
        /// </summary>
        public string GetAsConnectionStringByCodeOrDefault(string code)
        {
            var defaultConnectionString = NEnvironment.ConnectionStrings["dorlevel"];

            if (code.NotAssigned())
            {
                return defaultConnectionString;
            }

            var dto = GetByCode(code);

            if (dto.NotAssigned())
            {
                return defaultConnectionString;
            }

            // The settings row's Name is used as the server (Data Source) and DatabaseName as the
            // catalog, so Name must hold a reachable host, not a display label.
            return new DbConnectionStringBuilder()
            {
                ["Data Source"] = dto.Name,
                ["Initial Catalog"] = dto.DatabaseName,
                ["User ID"] = dto.Username,
                ["Password"] = dto.Password
            }.ConnectionString;
        }

        public IList<IntegrationSettingsDTO> GetAll()
        {
            return BaseDAO.GetAll<IntegrationSettingsEntity>().Select(i => IntegrationSettingsMapper.GetDto(i)).ToList();
        }

        public void Save(IntegrationSettingsDTO dto)
        {
            // Codes must be unique. Save throws if the code already exists, whereas Update applies
            // without this check.
            if (Exists(dto.Code))
            {
                throw new Exception(string.Format(LangHRCommon.DataAlreadyExists.Translate(), dto.Code));
            }
            else
            {
                BaseDAO.Save(IntegrationSettingsMapper.GetEntity(dto));
            }
        }

        public void Update(IntegrationSettingsDTO dto)
        {
            BaseDAO.Update(IntegrationSettingsMapper.GetEntity(dto));
        }

        public void DeleteByCode(string code)
        {
            BaseDAO.Delete(BaseDAO.Get<IntegrationSettingsEntity>(code));
        }

        public bool Exists(string code)
        {
            return BaseDAO.Exists<IntegrationSettingsEntity>(code);
        }

        public PageOf<IntegrationSettingsDTO> GetPageOfByFilter(FilterDTO filter)
        {
            var result = FilterDao.GetPageOf<IntegrationSettingsEntity>(filter);

            return new PageOf<IntegrationSettingsDTO>
            {
                PageSize = result.PageSize,
                PageNumber = result.PageNo,
                PageOfResults = result.Items.Select(i => IntegrationSettingsMapper.GetDto(i)).ToList(),
                Total = result.TotalCount,
            };
        }

        public IList<SelectListItemDto> GetSelectList()
        {
            // The list shows Name and posts back Code, which is what GetByCode and
            // GetAsConnectionStringByCodeOrDefault expect.
            var selectList = new List<SelectListItemDto>();

            foreach (var item in GetAll())
            {
                selectList.Add(new SelectListItemDto
                {
                    Text = item.Name,
                    Value = item.Code
                });
            }

            return selectList;
        }
    }
}
