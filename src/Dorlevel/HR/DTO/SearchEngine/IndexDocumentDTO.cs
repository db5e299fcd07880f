using System;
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
    /// All ids are plain ints, so an unset one goes out as 0, and an unset PublishDate as
    /// DateTime.MinValue. The result DTO uses nullable group and table ids instead.
    /// </summary>
    public class IndexDocumentDTO
    {
        public int DocId { get; set; }
        public string Name { get; set; }
        public string Content { get; set; }
        public string ContentType { get; set; }

        public int TableTypeId { get; set; }
        public int DocumentGroupId { get; set; }

        public DateTime PublishDate { get; set; }
        public int InsertedBy { get; set; }

        public int CompanyId { get; set; }


    }
}
