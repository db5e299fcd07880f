/*
 * Holds the fields of a recruitment account as a plain data object with no logic of its own.
 * HRDisplayName takes each label from a resource key. UIDefaults carries the required flags, the
 * maximum lengths and the date picker type that forms use. The CompareAttribute alias selects the
 * DataAnnotations version, because System.Web.Mvc is also imported and declares a type with the
 * same name.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;
using System;
using UIBoilerplate.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using CompareAttribute = System.ComponentModel.DataAnnotations.CompareAttribute;

namespace Dorlevel.HR.DTO.Recruit
{
    public class AccountDTO : CustomizableDTO
    {
        public Int32 Id { get; set; }

        [HRDisplayName(LangHRCommon.Username)]
        [UIDefaults(Required = true, MaxLength = 50)]
        public String UserName { get; set; }

        [HRDisplayName(LangHRCommon.Name)]
        [UIDefaults(Required = true, MaxLength = 50)]
        public String Name { get; set; }

        [HRDisplayName(LangHRCommon.Surname)]
        [UIDefaults(Required = true, MaxLength = 50)]
        public String Surname { get; set; }

        [HRDisplayName(LangRecruit.Advertisement_UYRUGU)]
        [UIDefaults(MaxLength = 12)]
        public String UYRUGU { get; set; }


        [HRDisplayName(LangEmployee.Employee_Nationality)]
        public NationalityEnum? Nationality { get; set; }

        [HRDisplayName(LangEmployee.TCIdentity)]
        public String IdentityNo { get; set; }

        [HRDisplayName(LangEmployee.DateOfBirth)]
        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.RadDatePicker)]
        public DateTime? DateOfBirth { get; set; }

        [HRDisplayName(LangHRCommon.PasswordText)]
        [UIDefaults(Required = true)]
        [DataType(DataType.Password)]
        public String Password { get; set; }

        /// <summary>
        /// Validation fails unless this value equals Password exactly, and then it reports the
        /// attribute's own message, so both values must be posted together.
        /// </summary>
        [HRDisplayName(LangEmployee.ConfirmedPassword)]
        [UIDefaults(Required = true)]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "Şifrelerin aynı olması gerekiyor")]
        public String ConfirmPassword { get; set; }



        [HRDisplayName(LangRecruit.Advertisement_Email)]
        [UIDefaults(Required = true)]
        public String Email { get; set; }

        /// <summary>
        /// These members are virtual, like ActivationCode and LastPasswordDate, so a derived type
        /// can override them; the non-virtual properties cannot be overridden.
        /// </summary>
        public virtual String TwitterID { get; set; }
        public virtual String FacebookID { get; set; }
        public virtual String LinkedInID { get; set; }

        public Int32 EntityId { get; set; }

        public virtual String ActivationCode { get; set; }
        public Boolean Activated { get; set; }

        /// <summary>
        /// Null means no value was set; a non-nullable DateTime would hold DateTime.MinValue
        /// instead.
        /// </summary>
        public DateTime? LastLoginDate { get; set; }

        public virtual DateTime? LastPasswordDate { get; set; }


        public Boolean KvkkConfirmed { get; set; }


    }
}
