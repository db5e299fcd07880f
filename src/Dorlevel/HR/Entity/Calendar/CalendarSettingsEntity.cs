using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Mail.Clients;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Calendar
{
    public class CalendarSettingsEntity : NEntity, IHaveEntityId
    {
        [HRDisplayName(LangHRCommon.USERNAME)]
        public virtual string UserName { get; set; }

        [NUIHint("Password")]
        [HRDisplayName(LangHRCommon.PASSWORD)]
        public virtual string Password { get; set; }

        [HRDisplayName(LangHRCommon.SERVERPORT)]
        public virtual int ServerPort { get; set; }

        [HRDisplayName(LangHRCommon.SERVERADDRESS)]
        public virtual string Server { get; set; }

        //NExExchange
        [HRDisplayName(LangHRCommon.SERVICEADDRESS)]
        public virtual string ServiceAdress { get; set; }

        /// <summary>
        /// Both the raw number and the enum view share the EXCHAGEVERSION label.
        /// </summary>
        [HRDisplayName(LangHRCommon.EXCHAGEVERSION)]
        public virtual int? ExchangeServerVersion { get; set; }

        [HRDisplayName(LangHRCommon.EXCHAGEVERSION)]
        public virtual ExchangeServerVersion ExchangeServerVersionDisplay
        {
            get
            {
                // A null ExchangeServerVersion reads as the enum value 0, whichever member that
                // is, so the display never returns null.
                if (ExchangeServerVersion.HasValue)
                {
                    return (ExchangeServerVersion)System.Enum.ToObject(typeof(ExchangeServerVersion), ExchangeServerVersion);
                }
                else
                {
                    return (ExchangeServerVersion)System.Enum.ToObject(typeof(ExchangeServerVersion), 0);
                }
            }
            // Setting the display always stores a number, so after this ExchangeServerVersion is
            // no longer null.
            set
            {
                // ReSharper disable once PossibleInvalidOperationException
                this.ExchangeServerVersion = (int)value;
            }
        }

        //Common
        [HRDisplayName(LangHRCommon.SAVECOPYOFSENTMAILS)]
        public virtual YesNoEnum? SaveCopyOfSentMails { get; set; }


        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// Settings nesnesi için entityid
        /// </summary>
        public override string EID
        {
            // The settings EID comes from EntityId, not from any user or server field.
            get { return EntityId.ToString(); }
        }
    }
}
