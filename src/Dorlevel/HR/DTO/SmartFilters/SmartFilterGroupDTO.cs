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
namespace Dorlevel.HR.DTO.SmartFilters
{
    /// <summary>
    /// GeneralFilters holds subclasses through the abstract base, and QueryItems is one string.
    /// Neither is initialised here.
    /// </summary>
    public class SmartFilterGroupDTO : IHRDTO
    {
        public virtual string QueryItems { get; set; }
        public virtual List<SmartFilterBaseDTO> GeneralFilters { get; set; }
    }
}
