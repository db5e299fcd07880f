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

namespace Dorlevel.HR.DTO.SearchEngine
{
    /// <summary>
    /// Every id and CompanyFilter is nullable, so a criterion can be left unset. No defaults are
    /// assigned here.
    /// </summary>
    public class DocumentSearchCriteriaDTO
    {
        public string QueryString { get; set; }
        public int? DocumentGroupId { get; set; }
        public int? DocumentUserId { get; set; }
        public int? DocumentTableId { get; set; }
        public int? DocumentCompanyId { get; set; }
        public DocumentSearchCompanyFilterEnum? CompanyFilter { get; set; }
        
        
    }
}
