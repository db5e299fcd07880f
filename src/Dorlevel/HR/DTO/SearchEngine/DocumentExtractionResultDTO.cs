using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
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
    /// Nothing here initialises Metadata, so callers must allow it to be null. ContentType travels
    /// alongside the extracted Text.
    /// </summary>
    public class DocumentExtractionResultDTO
    {
        public string Text { get; set; }
        public string ContentType { get; set; }
        public IDictionary<string, string> Metadata { get; set; }


    }
}
