using System;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.StaticName;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// EmployeeId is nullable, so this DTO can hold a visa that is not yet linked to an employee.
    /// </summary>
    [Serializable]
    public class VisaDTO :  IHRDTO
    {
        public int Id { get; set; }

        public int? EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.VisaTypeID)]
        [NLookup("_VisaTypeDTO")]
        public VisaTypeDTO VisaType { get; set; }

        /// <summary>
        /// The id is kept next to the VisaType lookup object, and the two are not synchronised
        /// here.
        /// </summary>
        public int? VisaTypeId { get; set; }
        [HRCustomStringLength(50, 41)]
        [HRDisplayName(LangEmployee.VisaNumber)]
        public string VisaNumber { get; set; }

        /// <summary>
        /// All three dates are optional, and this type does not enforce any order among them.
        /// </summary>
        [HRDisplayName(LangEmployee.VisaStartDate)]
        public DateTime? VisaStartDate { get; set; }

        [HRDisplayName(LangEmployee.VisaEndDate)]
        public DateTime? VisaEndDate { get; set; }

        [HRDisplayName(LangEmployee.VisaBringDate)]
        public DateTime? VisaBringDate { get; set; }
    }

    [Serializable]
    public class VisaTypeDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Name is overridden only to attach labels and limits specific to visa types.
        /// </summary>
        [HRDisplayName(LangRecruit.JobBoardName)]
        [HRCustomStringLength(50, 81)]
        public override string Name { get; set; }
        [HRDisplayName(LangHRCommon.Description)]
        [NStringLength(100)]
        public virtual string Remark { get; set; }
    }
}
