using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
namespace Dorlevel.HR.DTO.SearchEngine
{
    /// <summary>
    /// DocCompanyId is always present, while DocGroup and DocTable may be null. An unset
    /// PublishDate stays DateTime.MinValue.
    /// </summary>
    public class DocumentSearchResultDTO
    {
        public int DocId { get; set; }
        public string Name { get; set; }
        public string Content { get ; set ; }
        public DateTime PublishDate { get; set; }
        public int DocCompanyId { get; set; }
        public int? DocGroup { get; set; }
        public int? DocTable { get; set; }
        public float Score { get; set; }
    }
}
