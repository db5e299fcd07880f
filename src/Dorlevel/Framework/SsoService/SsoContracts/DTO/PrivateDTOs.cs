using System;
using System.Runtime.Serialization;
using Dorlevel.Framework.Mail.Clients;
using Dorlevel.Framework.Mail.Common;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Both enum properties travel as enum members, so sender and receiver need matching
    /// MailClientType and ExchangeServerVersion definitions.
    /// </summary>
    [DataContract]
    public class MailSettingsDTO
    {
        [DataMember]
        public MailClientType DefaultMailClient { get; set; }

        [DataMember]
        public string MailSmtpAddr { get; set; }

        [DataMember]
        public string MailExchAddr { get; set; }

        [DataMember]
        public ExchangeServerVersion MailExchVer { get; set; }

        [DataMember]
        public string MailUserName { get; set; }

        [DataMember]
        public string MailUserPass { get; set; }

        /// <summary>
        /// Not nullable, so an unset port arrives as 0 rather than as "no value".
        /// </summary>
        [DataMember]
        public int MailServerPort { get; set; }

        [DataMember]
        public bool MailAllowNoSubject { get; set; }

        [DataMember]
        public bool MailAllowNoContent { get; set; }

        [DataMember]
        public bool MailExchSaveCopyForSent { get; set; }

        [DataMember]
        public bool MailSsl { get; set; }

        [DataMember]
        public string MailFrom { get; set; }
    }

    [DataContract]
    public class ModuleDTO
    {
        [DataMember]
        public int ModuleId { get; set; }

        [DataMember]
        public string ModuleName { get; set; }

        [DataMember]
        public int ModuleUserCount { get; set; }

        [DataMember]
        public string ModuleDetails { get; set; }
    }

    /// <summary>
    /// NRightDTO is itself a data contract, so its rights are serialized too, with base members
    /// placed ahead of this class's own.
    /// </summary>
    [DataContract]
    public class ModulRightDTO : NRightDTO
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int ModulNo { get; set; }

        [DataMember]
        public string ModulName { get; set; }
    }

    [DataContract]
    public class DorlevelInfoDTO
    {
        [DataMember]
        public String Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

    /// <summary>
    /// Has no serialization attributes. ConnectionString is stored apart from the Database* fields,
    /// and nothing here keeps the two in step.
    /// </summary>
    public class DorlevelRegistryDTO
    {
        public String Version { get; set; }
        public String RootDirectory { get; set; }
        public String ProgramDirectory { get; set; }
        public String DatabaseName { get; set; }
        public String DatabaseUser { get; set; }
        public String DatabasePassword { get; set; }
        public String DatabaseServer { get; set; }
        public String DatabaseType { get; set; }
        public string ConnectionString { get; set; }
        public int AppId { get; set; }
    }

    [DataContract]
    public class NewLicenseDTO
    {
        [DataMember]
        public string PartnerCode { get; set; }

        [DataMember]
        public string PartnerPassword { get; set; }

        [DataMember]
        public string OrderId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
    /// <summary>
    /// Base for ModulRightDTO and ProgramRightDTO, so members added here show up in both derived
    /// contracts.
    /// </summary>
    [DataContract]
    public class NRightDTO
    {
        [DataMember]
        public bool Sorgu { get; set; }

        [DataMember]
        public bool Kayit { get; set; }

        /// <summary>
        /// The default member name is the property name, so the non-ASCII "Düzeltme" is the element
        /// name on the wire and clients must match it exactly.
        /// </summary>
        [DataMember]
        public bool Düzeltme { get; set; }

        [DataMember]
        public bool Silme { get; set; }

        [DataMember]
        public string MuhDirect { get; set; }

        [DataMember]
        public string MuhReverse { get; set; }
    }

    [DataContract]
    public class PackageInstallDTO
    {
        [DataMember]
        public int PackageId { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        /// <summary>
        /// Not nullable, so an unset InstallDate is sent as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime InstallDate { get; set; }

        [DataMember]
        public string MachineKey { get; set; }
    }

    [DataContract]
    public class ProgramRightDTO : NRightDTO
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int ModulNo { get; set; }

        [DataMember]
        public int ProgNo { get; set; }

        [DataMember]
        public string ProgName { get; set; }
    }

    /// <summary>
    /// Both ids are nullable, so "not given" stays distinct from 0 across the wire.
    /// </summary>
    [DataContract]
    public class SsoAppDTO
    {
        [DataMember]
        public int? AppId { get; set; }

        [DataMember]
        public int? SubAppId { get; set; }
    }

    [DataContract]
    public class SsoAppSettingsDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int? AppId { get; set; }

        [DataMember]
        public int? SubAppId { get; set; }

        [DataMember]
        public string Settings { get; set; }
    }

    /// <summary>
    /// UserId and SsoUserDto.Id are separate members. Nothing here makes them agree, and SsoUserDto
    /// may be null.
    /// </summary>
    [DataContract]
    public class SsoAppUserDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string AppName { get; set; }

        [DataMember]
        public SsoUserDTO SsoUserDto { get; set; }
    }

    [DataContract]
    public class SsoUserDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string DomainUserName { get; set; }

        [DataMember]
        public string NameSurname { get; set; }

        [DataMember]
        public string UserSid { get; set; }

        [DataMember]
        public bool IsAdmin { get; set; }

        [DataMember]
        public bool LocalDataProcessed { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public int WFUserId { get; set; }

        /// <summary>
        /// Stored apart from IsEnabled and not derived from it.
        /// </summary>
        [DataMember]
        public string IsEnabledText { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public bool ChangePass { get; set; }

        [DataMember]
        public int UserType { get; set; }
    }

    [DataContract]
    public class TokenDTO
    {
        [DataMember]
        public string WsAction { get; set; }
        [DataMember]
        public string TokenValue { get; set; }
        [DataMember]
        public string TokenId { get; set; }
        [DataMember]
        public string SessionName { get; set; }
        [DataMember]
        public string UserSid { get; set; }
        [DataMember]
        public int AppId { get; set; }
        [DataMember]
        public string DomainName { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string RawUrl { get; set; }
        [DataMember]
        public string IpAddress { get; set; }
        [DataMember]
        public string ComputerName { get; set; }
    }

    /// <summary>
    /// BranchCode is a string here but an int in KullanpDTO and LogDTO, so values passed between
    /// them need conversion.
    /// </summary>
    [DataContract]
    public class UserGroupDTO
    {
        [DataMember]
        public String Company { get; set; }
        [DataMember]
        public String BranchCode { get; set; }
        [DataMember]
        public int Groupid { get; set; }
        [DataMember]
        public string GroupCode { get; set; }
        [DataMember]
        public string GroupDescription { get; set; }
    }
}
