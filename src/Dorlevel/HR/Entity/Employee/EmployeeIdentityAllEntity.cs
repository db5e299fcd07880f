using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Identity, birth, tax and passport details for one employee. EID is IdentityNo rather than
    /// EmployeeId, so the key stays null until an identity number is set.
    /// </summary>
    public class EmployeeIdentityAllEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// NHibernate needs a parameterless constructor to create the entity. Keep it if other
        /// constructors are added.
        /// </summary>
        public EmployeeIdentityAllEntity() { }

        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.IDInformation)]
        [HRCustomStringLength(12, 17)]
        public virtual string UYRUGU { get; set; }

        /// <summary>
        /// The code and the Country reference are separate properties, so setting one does not
        /// update the other.
        /// </summary>
        public virtual Int32? CountryCode { get; set; }

        [HRDisplayName(LangEmployee.Nationality)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country { get; set; }

        [HRDisplayName(LangEmployee.IdentityNo)]
        [HRCustomStringLength(11, 21)]
        public virtual string IdentityNo { get; set; }

        [HRDisplayName(LangEmployee.FatherName)]
        [HRCustomStringLength(20, 17)]
        public virtual string FathersName { get; set; }


        [HRDisplayName(LangEmployee.MotherName)]
        [HRCustomStringLength(20, 17)]
        public virtual string MothersName { get; set; }

        [HRDisplayName(LangEmployee.DateOfBirth)]
        [NDataType(DataType.Date)]
        public virtual DateTime? DateOfBirth { get; set; }

        [HRDisplayName(LangEmployee.PlaceOfBirth)]
        public virtual string PlaceOfBirth { get; set; }

        /// <summary>
        /// Looked up from the same _Country_HR list as Country. CountryOfBirthCode below is
        /// likewise kept apart from it and reuses this display name.
        /// </summary>
        [HRDisplayName(LangEmployee.CountryOfBirth)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity CountryOfBirth { get; set; }

        [HRDisplayName(LangEmployee.CountryOfBirth)]
        public virtual Int32? CountryOfBirthCode { get; set; }
        
        [HRDisplayName(LangEmployee.Religion)]
        [HRCustomStringLength(20, 11)]
        public virtual string Religion { get; set; }

        [HRDisplayName(LangEmployee.Bloodgroup)]
        public virtual BloodGroupEnum? BloodGroup { get; set; }

        /// <summary>
        /// IdentityCity and PassportCityName share the IssueCity display name, with different
        /// length settings.
        /// </summary>
        [HRDisplayName(LangEmployee.IssueCity)]
        [HRCustomStringLength(50, 17)]
        public virtual string IdentityCity { get; set; }

        [HRDisplayName(LangEmployee.IssueNeighborhooD)]
        [HRCustomStringLength(50, 17)]
        public virtual string IdentityTown { get; set; }

        [HRDisplayName(LangEmployee.IssueVillage)]
        [HRCustomStringLength(20, 20)]
        public virtual string IdentityVillage { get; set; }

        [HRDisplayName(LangEmployee.District)]
        [HRCustomStringLength(50, 17)]
        public virtual string IdentityLocality { get; set; }

        [HRDisplayName(LangEmployee.CiltNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityVolumeNo { get; set; }

        [HRDisplayName(LangEmployee.FamilyIndexNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityFamilyOrder { get; set; }

        [HRDisplayName(LangEmployee.NewIndexNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityOrder { get; set; }

        /// <summary>
        /// The PrintDate label is shared with PassportGivenDate. Every date field here is marked
        /// date-only.
        /// </summary>
        [HRDisplayName(LangEmployee.PrintDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? IdentityGivenDate { get; set; }

        [HRDisplayName(LangEmployee.FormSerialNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentitySerialNo { get; set; }

        [HRDisplayName(LangEmployee.FormRegistryNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityRegistryNo { get; set; }

        [HRDisplayName(LangEmployee.Category)]
        [HRCustomStringLength(15, 31)]
        public virtual string IdentityGivenPlace { get; set; }

        [HRDisplayName(LangEmployee.PrintReason)]
        [HRCustomStringLength(15, 31)]
        public virtual string IdentityGivenReason { get; set; }

        [HRDisplayName(LangEmployee.IdentityExpirationDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? IdentityExpirationDate { get; set; }

        [HRDisplayName(LangEmployee.DistributeCenter)]
        [HRCustomStringLength(50, 51)]
        public virtual string FiscalAdministration { get; set; }

        [HRDisplayName(LangEmployee.TaxNo)]
        [HRCustomStringLength(20, 21)]
        public virtual string TaxIdNumber { get; set; }

        [HRDisplayName(LangEmployee.PassportNo)]
        [HRCustomStringLength(20, 17)]
        public virtual string PassportNo { get; set; }

        [HRDisplayName(LangEmployee.PassportGiver)]
        [HRCustomStringLength(50, 81)]
        public virtual string PassportLocation { get; set; }

        [HRDisplayName(LangEmployee.IssueCity)]
        [HRCustomStringLength(20, 20)]
        public virtual string PassportCityName { get; set; }

        [HRDisplayName(LangEmployee.PrintDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PassportGivenDate { get; set; }

        [HRDisplayName(LangEmployee.ExpirationDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PassportExpiryDate { get; set; }
        
        /// <summary>
        /// The two passport flags are non-nullable, so an unset row reads false rather than
        /// unknown.
        /// </summary>
        [HRDisplayName(LangEmployee.PassPortPoliceAppr)]
        public virtual bool PassportPoliceAppr { get; set; }

        [HRDisplayName(LangEmployee.PassPortTranslation)]
        public virtual bool PassportTranslation { get; set; }

        [HRDisplayName(LangEmployee.Information)]
        [HRCustomStringLength(400, 255)]
        public virtual string PassportDescription { get; set; }

        /// <summary>
        /// Changing IdentityNo changes EID, because EID reads it directly.
        /// </summary>
        public override string EID
        {
            get { return this.IdentityNo ; }
            
        }

        /// <summary>
        /// These five properties satisfy IHaveStamp.
        /// </summary>
        public virtual string InsertedBy
        {
            get; set;
        }

        public virtual DateTime? InsertDate
        {
            get; set;
        }

        public virtual string UpdatedBy
        {
            get; set;
        }

        public virtual DateTime? UpdateDate
        {
            get; set;
        }

        public virtual Boolean NoAutoStamp
        {
            get; set;
        }
    }
}
