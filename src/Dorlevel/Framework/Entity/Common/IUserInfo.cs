/*
 * Describes a user account record: identity and group, an admin flag, a current password with
 * eight more numbered password fields, login and lock bookkeeping, reserved slots and contact
 * details. Every value-type member except UserId is nullable, so an unset value stays distinct
 * from zero. YesNoEnum links each flag value to a display-name resource key and a stored text code
 * through attributes.
 */
using System;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Framework.Entity.Common
{
    public interface IUserInfo
    {
        short UserId { get; set; }
        string UserName { get; set; }
        string NameSurname { get; set; }
        short? GroupCode { get; set; }
        YesNoEnum? IsAdmin { get; set; }
        string RegisterId { get; set; }
        string Password { get; set; }
        string Password1 { get; set; }
        string Password2 { get; set; }
        string Password3 { get; set; }
        string Password4 { get; set; }
        string Password5 { get; set; }
        string Password6 { get; set; }
        string Password7 { get; set; }
        string Password8 { get; set; }
        /// <summary>
        /// Date and time are held in separate nullable DateTime properties here and for login,
        /// invalid login and lock, so one moment is read as a pair.
        /// </summary>
        DateTime? LastPasswordDate { get; set; }
        DateTime? LastPasswordTime { get; set; }
        DateTime? LastLoginDate { get; set; }
        DateTime? LastLoginTime { get; set; }
        short? ExpirationPeriod { get; set; }
        DateTime? MaxPasswordDate { get; set; }
        byte? Connection { get; set; }
        /// <summary>
        /// As a byte, the count can range only from 0 to 255.
        /// </summary>
        byte? InvalidLoginCount { get; set; }
        DateTime? InvalidLoginDate { get; set; }
        DateTime? InvalidLoginTime { get; set; }
        DateTime? LockDate { get; set; }
        DateTime? LockTime { get; set; }
        DateTime? LockStartDate { get; set; }
        DateTime? LockEndDate { get; set; }
        string ChangePassword { get; set; }
        string Reserved1 { get; set; }
        string Reserved2 { get; set; }
        byte? Reserved3 { get; set; }
        short? Reserved4 { get; set; }
        int? Reserved5 { get; set; }
        DateTime? Reserved6 { get; set; }
        string EMail { get; set; }
        int? RecordColor { get; set; }
        string XCompany { get; set; }
        byte? ForceCard { get; set; }
        string CardId { get; set; }
        string MobilePhone { get; set; }
        string NewMethod { get; set; }
        int? EmployeeId { get; set; }
    }


    /// <summary>
    /// The stored codes come from NDBValue rather than from the integers, and default(YesNoEnum) is
    /// No because No is 0.
    /// </summary>
    public enum YesNoEnum
    {
        [NDisplayName(LangCommon._0n002EYesYes)]
        [NDBValue("E")]
        Yes = 1,

        [NDBValue("H")]
        [NDisplayName(LangCommon._0n002EYesNo)]
        No = 0
    }
}
