using System.Collections.Generic;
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
    public class SmartFilterOrgSectionDTO : SmartFilterBaseDTO
    {
        /// <summary>
        /// The name is translated once at construction. The lists below stay null until assigned.
        /// </summary>
        public SmartFilterOrgSectionDTO()
        {
            _FilterName = NLanguageResource.Translate(Resource.LangPerformance.Section);
            _FilterView = "SmartFilterTag_SectionView";
        }


        public List<OrgSectionDTO> SectionList { get; set; }


        public List<string> SectionNames { get; set; }


        /// <summary>
        /// Each key is escaped and quoted, so S'1 gives BOLUM_KOD='S''1'.
        /// </summary>
        public override string GetSqlStatement(string key)
        {
            return "BOLUM_KOD='" + EscapeSqlValue(key) +"'";
        }
    }
}
