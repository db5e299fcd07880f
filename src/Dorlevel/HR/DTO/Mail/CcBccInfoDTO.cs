/*
 * Holds one CC or BCC recipient setting for mail: a required role, whether it is CC or BCC, text
 * descriptions of both, and a type with a detail id and optional org-item and detail sub-objects.
 */
using System;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Mail
{
    public class CcBccInfoDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// Only RoleId carries NRequired in this class, so the other members may be left at their
        /// defaults.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangHRCommon.Role)]
        public virtual MailRoleEnum RoleId { get; set; }
        [HRDisplayName(LangHRCommon.CcBcc)]
        public virtual CcBccEnum CcBcc { get; set; }

        [HRDisplayName(LangHRCommon.Role)]
        public virtual string RoleDesc { get; set; }
        [HRDisplayName(LangHRCommon.CcBcc)]
        public virtual string CcBccDesc { get; set; }

        public virtual int TypeDetailId { get; set; }

        public virtual CcBccTypeEnum Type { get; set; }

        public virtual CcBccOrgItemDTO OrgItemDTO { get; set; }

        public virtual CcBccDetailDTO DetailDTO { get; set; }
    }
}
