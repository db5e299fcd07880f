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
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.DTO.School
{
    /// <summary>
    /// Stands alone without a code/name base class and is marked Serializable. Name is capped at
    /// 100 characters.
    /// </summary>
    [Serializable()]
    public class UniversityTypeDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.Code)]
        public int Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Name)]
        public string Name { get; set; }
    }
}
