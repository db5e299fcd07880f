/*
 * Defines education plan participant statuses, where each member's integer value is the character
 * code of its NDBValue letter.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.Entity.Education
{
    public enum EducationPlanParticipantStatusEnum
    {
        /// <summary>
        /// For example, Planned is 80, the character code of 'P'.
        /// </summary>
        [NDBValue("P")]
        Planned = (int)'P',

        [NDBValue("I")]
        Cancelled = (int)'I',

        [NDBValue("N")]
        NotParticipant = (int)'N'
    }
}
