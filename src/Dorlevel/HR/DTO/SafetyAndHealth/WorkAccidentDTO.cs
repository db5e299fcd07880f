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
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth;

namespace Dorlevel.HR.DTO.SafetyAndHealth
{
    /// <summary>
    /// Groups everything edited for one work accident. Members stay null until Initialize runs.
    /// </summary>
    public class WorkAccidentMapDTO : IHRDTO
    {
        /// <summary>
        /// The nested DTOs carry SkipValidation, but employeeDto and indAccidentDynEntity do not.
        /// </summary>
        [SkipValidation]
        public IndustrialAccidentDTO indAccidentInfoDto { get; set; }

        /// <summary>
        /// Replaces every member with a new empty instance and discards anything already assigned,
        /// so none is null afterwards.
        /// </summary>
        public void Initialize()
        {
            indAccidentDynEntity = new IndustrialAccidentEntity();

            indAccidentInfoDto = new IndustrialAccidentDTO();
            examinationDto = new ExaminationDTO();
            identityDto = new EmployeeIdentityDTO();
            employeeDto = new EmployeeDTO();
            workAccidentOrganDto = new List<WorkAccidentOrganDTO>();
            Dynamic = new IndustrialAccidentDynFields();
        }





        public IndustrialAccidentEntity indAccidentDynEntity { get; set; }


        [SkipValidation]
        public ExaminationDTO examinationDto { get; set; }


        [SkipValidation]
        public EmployeeIdentityDTO identityDto { get; set; }


        [SkipValidation]
        public List<WorkAccidentOrganDTO> workAccidentOrganDto { get; set; }




        public EmployeeDTO employeeDto { get; set; }





        public virtual IndustrialAccidentDynFields Dynamic { get; set; }


    }

}
