using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Relative of an employee, carrying the stamp fields InsertedBy, InsertDate, UpdatedBy and
    /// UpdateDate through IHaveStamp.
    /// </summary>
    public class EmployeeRelativeEntity : NEntity, IHaveStamp
    {
        public EmployeeRelativeEntity() { }

        public virtual int RelativeId
        {
            get;
            set;
        }

        public virtual Nullable<int> EmployeeId
        {
            get;
            set;
        }

        [NRequired]
        [HRDisplayName(Resource.LangEmployee.RelativeType)]
        public virtual byte InternalRelativeType
        {
            get;
            set;
        }

        /// <summary>
        /// The filter descriptor names InternalRelativeType, so filtering on this field works
        /// against the stored byte rather than the enum view.
        /// </summary>
        [EnumFilterDescriptor("InternalRelativeType")]
        [NRequired]
        [HRDisplayName(Resource.LangEmployee.RelativeType)]
        public virtual ByteRelativeTypeEnum RelativeType
        {
            // RelativeType is a typed view over InternalRelativeType, which is the stored value. A
            // stored byte with no matching member gives an undefined enum value, not an error.
            get { return (ByteRelativeTypeEnum)Enum.ToObject(typeof(ByteRelativeTypeEnum), InternalRelativeType); }
            // In the default unchecked context a member value above 255 wraps when narrowed to
            // byte, so 256 would be stored as 0.
            set { InternalRelativeType = (byte)(int)value; }
        }


        [HRDisplayName(Resource.LangEmployee.RelativeType)]
        public virtual string RelativeTypeDisplay
        {
            get { return NLanguageResource.Translate((System.Enum)RelativeType); }
        }

        [HRDisplayName(Resource.LangEmployee.RelativeTypeDesc)]
        [HRCustomStringLength(50, 50)]
        public virtual string RelativeTypeDesc { get; set; }

        [NRequired]
        [HRCustomStringLength(20, 21)]
        [HRDisplayName(Resource.LangEmployee.Name)]
        public virtual string Name
        {
            get;
            set;
        }

        [NRequired]
        [HRCustomStringLength(20, 21)]
        [HRDisplayName(Resource.LangEmployee.Surname)]
        public virtual string Surname
        {
            get;
            set;
        }


        [HRDisplayName(Resource.LangEmployee.Gender)]
        public virtual Nullable<char> InternalGender
        {
            get;
            set;
        }


        [HRDisplayName(Resource.LangEmployee.Gender)]
        [EnumFilterDescriptor("InternalGender")]
        public virtual GenderEnum? Gender
        {
            // Gender is persisted as the enum's numeric value held in a char. For example, a
            // member with value 77 would be stored as the character 'M' and read back through its
            // code 77.
            get { return InternalGender == null ? (GenderEnum?)null : (GenderEnum)Enum.ToObject(typeof(GenderEnum), (ushort)InternalGender); }
            // Assigning null clears the stored character; any non-null member is cast straight to
            // its character code.
            set { InternalGender = value == null ? (char?)null : (char)value; }
        }

        [HRDisplayName(Resource.LangEmployee.Gender)]
        public virtual string GenderDisplay
        {
            // When Gender is unset, a null System.Enum is passed to Translate.
            get { return NLanguageResource.Translate((System.Enum)Gender); }
        }

        [HRDisplayName(Resource.LangEmployee.Address)]
        [HRCustomStringLength(100, 123)]
        public virtual string Address
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DateOfBirth)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> DateOfBirth
        {
            get;
            set;
        }


        [HRDisplayName(Resource.LangEmployee.PlaceOfBirth)]
        [HRCustomStringLength(20, 20)]
        public virtual string PlaceOfBirth
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.IdentityNo)]
        [HRCustomStringLength(11, 11)]
        public virtual string IdentityNo
        {
            get;
            set;
        }


        [HRDisplayName(Resource.LangEmployee.Nationality)]
        [HRCustomStringLength(12, 17)]
        public virtual string Nationality
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.GraduatedEducationLevel)]
        public virtual string GraduatedEducationLevel
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.ChildState)]
        public virtual Nullable<char> InternalChildState
        {
            get;
            set;
        }

        [EnumFilterDescriptor("InternalChildState")]
        [HRDisplayName(Resource.LangEmployee.ChildState)]
        public virtual ChildStateEnum? ChildState
        {
            // The stored character's code is read as the enum's numeric value. Enum.ToObject does
            // not check the value against defined members, so an unknown code yields an undefined
            // enum value rather than an exception.
            get { return InternalChildState == null ? (ChildStateEnum?)null : (ChildStateEnum)Enum.ToObject(typeof(ChildStateEnum), (ushort)InternalChildState); }

            set
            {
                // The value is kept only when InternalRelativeType is from 4 to 13 inclusive;
                // otherwise the assignment is silently dropped. Set RelativeType first, or a
                // ChildState assigned earlier in the same initialiser or mapping is lost.
                if (InternalRelativeType > 3 && InternalRelativeType < 14)
                    InternalChildState = value == null ? (char?)null : (char)value;
            }

        }

        [HRDisplayName(Resource.LangEmployee.ChildState)]
        public virtual string ChildStateDisplay
        {
            // When no child state is stored, a null System.Enum is passed to Translate.
            get { return NLanguageResource.Translate((System.Enum)ChildState); }
        }

        /// <summary>
        /// SpouseState and ChildState share InternalChildState as storage. Reading either returns
        /// the same stored value whatever the relative type, so a row holds at most one of the two.
        /// </summary>
        [EnumFilterDescriptor("InternalChildState")]
        [HRDisplayName(Resource.LangEmployee.SpouseState)]
        public virtual ChildStateEnum? SpouseState
        {
            get { return InternalChildState == null ? (ChildStateEnum?)null : (ChildStateEnum)Enum.ToObject(typeof(ChildStateEnum), (ushort)InternalChildState); }

            set
            {
                // The write happens only for HusbandWife; for any other type the assigned value is
                // ignored and the shared field keeps its previous content.
                if (RelativeType == ByteRelativeTypeEnum.HusbandWife)
                    InternalChildState = value == null ? (char?)null : (char)value;

            }

        }

        [HRDisplayName(Resource.LangEmployee.SpouseState)]
        public virtual string SpouseStateDisplay
        {
            // This reads the same stored value as ChildStateDisplay, so both display properties
            // show the same text.
            get { return NLanguageResource.Translate((System.Enum)SpouseState); }
        }

        [HRDisplayName(Resource.LangEmployee.SchoolRegistrationDate)]
        [NDataType(DataType.Date)]
        public virtual string SchoolRegistrationDate
        {
            get;
            set;
        }

        [HRCustomStringLength(50, 50)]
        [HRDisplayName(Resource.LangEmployee.SchoolName)]
        public virtual string SchoolName
        {
            get;
            set;
        }

        [HRCustomStringLength(50, 50)]
        [HRDisplayName(Resource.LangEmployee.Class)]
        public virtual string Class
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.FathersName)]
        [HRCustomStringLength(20, 17)]
        public virtual string FathersName
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.MothersName)]
        [HRCustomStringLength(20, 17)]
        public virtual string MothersName
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.IdentityType)]
        [HRCustomStringLength(20, 20)]
        public virtual string IdentityType
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.OtherIdentityNo)]
        [HRCustomStringLength(35, 21)]
        public virtual string OtherIdentityNo
        {
            get;
            set;
        }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangEmployee.WeddingDate)]
        public virtual Nullable<DateTime> WeddingDate
        {
            get;
            set;
        }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangEmployee.StateDate)]
        public virtual Nullable<DateTime> StateDate
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.BloodGroup)]
        public virtual BloodGroupEnum? BloodGroup
        {
            get;
            set;
        }

        [HRCustomStringLength(255, 61)]
        [NEmail]
        [HRDisplayName(Resource.LangEmployee.Email)]
        public virtual string Email
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.GSM)]
        [HRCustomStringLength(30, 61)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string GSM
        {
            get;
            set;
        }

        [NDataType(DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(Resource.LangEmployee.Phone)]
        public virtual string Phone
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.IsWorking)]
        public virtual YesNoEnum? IsWorking
        {
            get;
            set;
        }

        [HRCustomStringLength(30, 61)]
        [HRDisplayName(Resource.LangEmployee.Job)]
        public virtual string Job
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.GraduationDate)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> GraduationDate
        {
            get;
            set;
        }


        public virtual Nullable<int> SectorCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.Sector)]
        [SkipValidation]
        [NLookup("_Sector_HR")]
        public virtual SectorEntity Sector
        {
            get;
            set;
        }

        public virtual Nullable<int> OperationalAreaCode
        {
            get;
            set;
        }

        [SkipValidation]
        [NLookup("_OperationalArea_HR")]
        [HRDisplayName(Resource.LangEmployee.OperationalArea)]
        public virtual OperationalAreaEntity OperationalArea
        {
            get;
            set;
        }

        [HRCustomStringLength(50, 50)]
        [HRDisplayName(Resource.LangEmployee.CurrentWorkPlace)]
        public virtual string CurrentWorkPlace
        {
            get;
            set;
        }

        /// <summary>
        /// The entity's identifier is derived from RelativeId. An entity whose RelativeId is still
        /// 0 reports "0".
        /// </summary>
        public override string EID
        {
            get { return RelativeId.ToString(); }
        }


        public virtual string InsertedBy
        {
            get;
            set;
        }


        public virtual Nullable<DateTime> InsertDate
        {
            get;
            set;
        }


        public virtual string UpdatedBy
        {
            get;
            set;
        }


        public virtual Nullable<DateTime> UpdateDate
        {
            get;
            set;
        }


        public virtual bool NoAutoStamp
        {
            get;
            set;
        }
    }
}
