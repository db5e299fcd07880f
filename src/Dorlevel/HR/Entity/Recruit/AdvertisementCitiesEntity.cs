using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Time;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    public class AdvertisementCitiesEntity : NEntity
    {

        public virtual int AdvertisementId { set; get; }

        public virtual string CityName { set; get; }
        
        /// <summary>
        /// EID is only the advertisement id, so every city row of one advertisement reports the
        /// same EID.
        /// </summary>
        public override string EID
        {
            get
            {
                return AdvertisementId.ToString();
            }
        }

    }
}
