using System;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Log type Enum
    /// </summary>    
    public enum LogTypeEnum
    {
        /// <summary>
        /// Account created
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangRecruit.AccountCreated)]
        AccountCreated = 1,

        /// <summary>
        /// Mail of application was sent
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangRecruit.MailOfApplicationWasSent)]
        MailOfApplicationWasSent = 2,

        /// <summary>
        /// Interview invitation mail was sent
        /// </summary>
        [NDBValue((byte)3)]
        [HRDisplayName(LangRecruit.InterviewInvitaionMailWasSent)]
        InterviewInvitaionMailWasSent = 3,


        /// <summary>
        /// Application replied mail was sent
        /// </summary>
        [NDBValue((byte)4)]
        [HRDisplayName(LangRecruit.ApplicationRepliedMailWasSent)]
        ApplicationRepliedMailWasSent = 4,


        /// <summary>
        /// Application successful
        /// </summary>
        [NDBValue((byte)5)]
        [HRDisplayName(LangRecruit.ApplicationSuccessful)]
        ApplicationSuccessful = 5,

        /// <summary>
        /// Add black list
        /// </summary>
        [NDBValue((byte)6)]
        [HRDisplayName(LangRecruit.AddBlackList)]
        AddBlackList = 6,

        /// <summary>
        /// Remove black list
        /// </summary>
        [NDBValue((byte)7)]
        [HRDisplayName(LangRecruit.RemoveBlackList)]
        RemoveBlackList = 7,

        /// <summary>
        /// İzleme Listesinden Çıkarma
        /// </summary>
        [NDBValue((byte)8)]
        [HRDisplayName(LangRecruit.RemoveApplicaiton)]
        RemoveApplicaiton = 8,
    }
}
