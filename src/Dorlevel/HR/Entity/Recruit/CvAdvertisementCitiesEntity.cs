using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Time;
using Dorlevel.HR.Resource;
using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvAdvertisementCitiesEntity : NEntity, IHaveStamp
    {

        public virtual int AdvertisementId { set; get; }

        public virtual string CityCode { set; get; }

        /// <summary>
        /// EID returns only AdvertisementId, so all city rows of one advertisement share it and
        /// CityCode plays no part.
        /// </summary>
        public override string EID
        {
            get
            {
                return AdvertisementId.ToString();
            }
        }

        //Stamp
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

    }
}
