/*
 * Defines the form models for a customer account: sign-up, log-on, password change, password reset
 * and activation. Per-field rules come from attributes: required, maximum length, data type, and
 * display names taken from resource keys. The sign-up and change-password models add cross-field
 * checks through IValidatableObject.Validate, which MVC validation calls after binding. Sign-up
 * also carries social-network user ids and an entity id that have no attributes, so they bind
 * without any validation.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System.Web.Mvc;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Web.Mvc.Infrastructure;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess;
using TweetSharp;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Recruit;

namespace Dorlevel.HR.Recruit.Models
{
    public class CustomerSignUpModel : IModel, IValidatableObject
    {
        [HRDisplayName(LangHRCommon.Username)]
        [NRequired]
        [NStringLength(50)]
        public string UserName { get; set; }

        [NStringLength(50)]
        [NRequired]
        [HRDisplayName(LangHRCommon.Name_)]
        public string Name { get; set; }

        [NStringLength(50)]
        [NRequired]
        [HRDisplayName(LangHRCommon.Surname_)]
        public string Surname { get; set; }

        [HRDisplayName(LangRecruit.CitizenNumber)]
        [NStringLength(12)]
        public virtual string UYRUGU { get; set; }

        [HRDisplayName(LangEmployee.Nationality_)]
        public virtual NationalityEnum? Nationality { get; set; }

        [HRDisplayName(LangEmployee.RecorcIdentityNo)]
        public virtual string IdentityNo { get; set; }

        [HRDisplayName(LangEmployee.DateOfBirth)]
        [NDataType(DataType.Date)]
        public virtual DateTime? DateOfBirth { get; set; }

        [NRequired]
        [HRDisplayName(LangHRCommon.Password)]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.ConfirmPassword_)]
        [DataType(DataType.Password)]
        [System.ComponentModel.DataAnnotations.Compare("Password", ErrorMessage = "Şifrelerin aynı olması gerekiyor")]
        public string ConfirmPassword { get; set; }

        [HRDisplayName(LangRecruit.Email2)]
        [NRequired]
        public string Email { get; set; }


        /// <summary>
        /// The three social-network ids carry no attributes, so they are optional and may bind as
        /// null.
        /// </summary>
        public string TwitterUserId { get; set; }

        public string FacebookUserId { get; set; }
        public string LinkedInUserId { get; set; }

        /// <summary>
        /// A plain int with no attributes; it is 0 unless set.
        /// </summary>
        public int EntityId { get; set; }

        /// <summary>
        /// This is an iterator, so results are produced lazily as the caller enumerates them. The
        /// mismatch and length checks exclude each other, so at most one message comes back. For
        /// example, "abc" against "abd" yields only the mismatch message, while "abc" against "abc"
        /// yields only the minimum-length message.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // string.Equals is ordinal and case-sensitive, so "Secret1" and "secret1" count as
            // different. The Compare attribute on ConfirmPassword makes the same match test at
            // property level.
            if (!Password.Equals(ConfirmPassword))
            {
                yield return new ValidationResult("Şifre ile Şifre onay aynı olmalı");
            }

            else
            {
                // Reached only when both passwords agree; a length of 5 fails and 6 passes.
                if (Password.Length < 6)
                {
                    yield return new ValidationResult("Şifre uzunluğu en az 6 karakter olmalı");
                }
            }
        }
    }

    /// <summary>
    /// Log-on form: username and password are required, and RememberMe is a non-nullable bool, so
    /// it always holds true or false.
    /// </summary>
    public class CustomerLogOnModel : IModel
    {
        [HRDisplayName(LangHRCommon.Username)]
        [NRequired]
        public string UserName { get; set; }

        [NRequired]
        [DataType(DataType.Password)]
        [HRDisplayName(LangHRCommon.Password)]
        public string Password { get; set; }

        [NRequired]
        [HRDisplayName(LangHRCommon.RememberMe)]
        public bool RememberMe { get; set; }
    }

    public class CustomerChangePasswordModel : IModel, IValidatableObject
    {
        [DataType(DataType.Password)]
        [NRequired]
        public string OldPassword { get; set; }

        [DataType(DataType.Password)]
        [NRequired]
        public string NewPassword { get; set; }

        [DataType(DataType.Password)]
        [NRequired]
        public string ConfirmPassword { get; set; }


        /// <summary>
        /// Only checks that the new password and its confirmation agree, using an ordinal
        /// comparison. Unlike sign-up, no minimum length is applied, and OldPassword is not
        /// compared with anything in this model.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (!NewPassword.Equals(ConfirmPassword))
            {
                yield return new ValidationResult("Şifre ve Şifre Onay tutarlı değil");
            }
        }
    }

    /// <summary>
    /// A single required username of at most 50 characters; unlike the models above, this class
    /// does not implement IModel.
    /// </summary>
    public class ResetPasswordModel
    {
        [NRequired]
        [HRDisplayName(LangHRCommon.Username)]
        [NStringLength(50)]
        public string UserName { get; set; }
    }

    public class ActivationModel
    {
        [NRequired]
        [HRDisplayName(LangHRCommon.Username)]
        [NStringLength(50)]
        public string UserName { get; set; }
        /// <summary>
        /// A flag with no attributes; it is false unless set.
        /// </summary>
        public bool ShowFirstActivateAccount { get; set; }
    }
}
