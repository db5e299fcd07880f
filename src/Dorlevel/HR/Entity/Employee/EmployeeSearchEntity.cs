/*
 * Search row for employees. It holds filter and display fields that carry display-name and length
 * attributes, plus a second group of fields matching the EmployeeSearch projection. Id and EID
 * both work off EmployeeId, so the row's identity lives in one integer whichever name sets it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeSearchEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.Frm_Employee_CompanyCode)]
        [NStringLength(8)]
        public virtual string Company { get; set; }

        [NStringLength(15)]
        [HRDisplayName(LangEmployee.Frm_Employee_RegistrationNumber)]
        public virtual string RegistrationNumber { get; set; }

        [HRDisplayName(LangEmployee.Frm_Cariler_Unvani)]
        [HRCustomStringLengthAttribute(50, 81)]
        public virtual string Appellation { get; set; }

        [HRDisplayName(LangEmployee.Frm_Employee_EmployeeCode)]
        [HRCustomStringLengthAttribute(35, 17)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.Frm_Cariler_Adi)]
        [HRCustomStringLengthAttribute(50, 21)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.Frm_Employee_Surname)]
        [HRCustomStringLengthAttribute(50, 21)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.Frm_Employee_InsuranceNumber)]
        [HRCustomStringLengthAttribute(25, 21)]
        public virtual string InsuranceNumber { get; set; }

        [HRCustomStringLengthAttribute(25, 21)]
        [HRDisplayName(LangEmployee.Frm_Employee_IdentityNo)]
        public virtual string IdentityNo { get; set; }

        /// <summary>
        /// BeginDate and EndDate are nullable and tagged with the Date data type, so an empty value
        /// stays null rather than a default date.
        /// </summary>
        [HRDisplayName(LangEmployee.Frm_EmployeeHistory_BeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Frm_Employee_EndDate)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// All three state fields are nullable, so an unset value stays distinct from every enum
        /// member.
        /// </summary>
        public virtual YesNoEnum? Active { get; set; }

        [HRDisplayName(LangEmployee.Frm_Employee_Status)]
        public virtual YesNoEnum? EmployeeActive { get; set; }

        public virtual CompanyStatusTypeEnum? EntityActive { get; set; }

        public override string EID
        {
            // Computed from EmployeeId on each read, so it follows any change made through either
            // EmployeeId or Id.
            get { return EmployeeId.ToString(); }
        }

        #region Fields 046 EmployeeDAO.EmployeeSearch projects (the employee search of another release)

        /// <summary>
        /// The employee's id under the name the search projects it with
        /// </summary>
        public virtual int Id
        {
            // Id is an alias with no storage: setting Id to 7 makes EmployeeId 7 and EID "7".
            get { return EmployeeId; }
            set { EmployeeId = value; }
        }

        /// <summary>
        /// Photo holds raw bytes and stays null until something sets it.
        /// </summary>
        public virtual byte[] Photo { get; set; }

        public virtual string CardNumber { get; set; }

        public virtual string LongCode { get; set; }

        public virtual EmployeeCollarTypeEnum? WhiteCollarOrBlueCollar { get; set; }

        /// <summary>
        /// IdentityNumber is stored apart from IdentityNo above; setting one leaves the other
        /// unchanged.
        /// </summary>
        public virtual string IdentityNumber { get; set; }

        /// <summary>
        /// StartDate is likewise independent of BeginDate.
        /// </summary>
        public virtual DateTime? StartDate { get; set; }

        /// <summary>
        /// EntityId and EntityName are plain stored values with no link to EntityActive.
        /// </summary>
        public virtual int EntityId { get; set; }

        public virtual string EntityName { get; set; }

        public virtual string MailAddress { get; set; }

        public virtual string PhoneNumber { get; set; }

        public virtual CivilStateEnum? EmployeeMaritalStatus { get; set; }

        public virtual DateTime? CareerEntryDate { get; set; }

        #endregion
    }
}
