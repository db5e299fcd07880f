using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// SerializableAttribute is not inherited, so the derived code classes below are not marked
    /// serializable by this.
    /// </summary>
    [System.Serializable]
    public class EmployeeCodeDTO : ICompanyAwareDTO, IHRDTO
    {
        /// <summary>
        /// The base limits are 8 characters for Code and 30 for Name.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.lblCodeAP)]
        public virtual string Code { get; set; }

        [NStringLength(30)]
        [HRDisplayName(LangEmployee.lblCodeAPName)]
        public virtual string Name { get; set; }

        public YesNoEnum? AsGeneral { get; set; }
    }

    /// <summary>
    /// The empty subclasses differ from the base only by type.
    /// </summary>
    public class EmployeeCodeGroupDTO : EmployeeCodeDTO
    {
    }

    public class EmployeeCode1DTO : EmployeeCodeDTO
    {
        /// <summary>
        /// Overriding keeps the same property while replacing the fixed 8 and 30 limits with
        /// HRCustomStringLength.
        /// </summary>
        [HRCustomStringLength(8, 25)]
        [HRDisplayName(LangEmployee.lblCodeAP)]
        public override string Code { get; set; }

        [HRCustomStringLength(30, 41)]
        [HRDisplayName(LangEmployee.lblCodeAPName)]
        public override string Name { get; set; }
    }

    public class EmployeeCode2DTO : EmployeeCodeDTO
    {
        [HRCustomStringLength(8, 25)]
        [HRDisplayName(LangEmployee.lblCodeAP)]
        public override string Code { get; set; }

        [HRCustomStringLength(30, 41)]
        [HRDisplayName(LangEmployee.lblCodeAPName)]
        public override string Name { get; set; }
    }

    public class EmployeeCode3DTO : EmployeeCodeDTO
    {
    }

    public class EmployeeCode4DTO : EmployeeCodeDTO
    {
    }

    public class EmployeeCode5DTO : EmployeeCodeDTO
    {
    }

    public class EmployeeCode6DTO : EmployeeCodeDTO
    {
    }

    public class EmployeeCode7DTO : EmployeeCodeDTO
    {
    }

    public class EmployeeCode8DTO : EmployeeCodeDTO
    {
    }
}
