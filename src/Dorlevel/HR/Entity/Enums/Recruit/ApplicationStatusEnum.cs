using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    public enum ApplicationStatusEnum
    {
        [HRDisplayName(LangRecruit.ApplicationAccepted)]
        ApplicationAccepted = 1,

        [HRDisplayName(LangRecruit.ApplicationClosed)]
        ApplicationClosed = 2,

        [HRDisplayName(LangRecruit.ApplicationInProgress)]
        ApplicationInProgress = 3,

        [HRDisplayName(LangRecruit.ApplicationInProgress)]
        SurveyNotCompleted = 4,
        /// <summary>aday ilana yeni başvurdu</summary>
        [HRDisplayName(LangRecruit.ApplicationApplied)]
        Applied = 5,
        /// <summary>İK'nın bir aday için genel ilana girdiği başvuru</summary>
        [HRDisplayName(LangRecruit.Public)]
        Public = 6,
        /// <summary>adaya e-posta ile yanıt verildi</summary>
        [HRDisplayName(LangRecruit.ApplicationReplied)]
        Replied = 7,
        /// <summary>işveren başvuruyu kariyer portalında gördü / yanıtladı</summary>
        [HRDisplayName(LangRecruit.ApplicationViewed)]
        Viewed = 8,
        /// <summary>işveren başvuruyu kariyer portalında sildi / eledi</summary>
        [HRDisplayName(LangRecruit.ApplicationDisqualified)]
        Disqualified = 9,

        MEÇAKabul = 10,

        Uncompleted = 11,

        RejectedApp = 12,

        AppReceived = 13
    }
}
