using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Entity.Common.Application
{
    /// <summary>
    /// Personal settings of a signed-on user in a company: e-mail account (password stored encrypted), calendar view and reminder, happy days period.
    /// </summary>
    [Serializable]
    public class PersonalSettingsEntity : NEntity
    {
        public virtual int Id { get; set; }
        public virtual int UserId { get; set; }
        public virtual string Company { get; set; }
        public virtual string Project { get; set; }
        public virtual string Email { get; set; }
        public virtual string Password { get; set; }
        public virtual CalendarDisplayEnum? CalendarPeriodD { get; set; }
        public virtual short? CalendarReminder { get; set; }
        public virtual HappyDaysDurationEnum? HappyDaysMod { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
