using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.Base;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.DTO.SmartFilters
{
    public class SmartFilterNotExistsDTO : SmartFilterBaseDTO
    {
        /// <summary>
        /// The name is translated once, at construction time.
        /// </summary>
        public SmartFilterNotExistsDTO()
        {
            _FilterName = NLanguageResource.Translate(Resource.LangPerformance.NotExists);
            _FilterView = "SmartFilterTag_NotExistsView";
        }


        /// <summary>
        /// Ignores the key and returns the same token for every entry, so two entries combine to
        /// "/concat/ or /concat/".
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "/concat/";
        }
    }
}
