using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Town with an integer Code. CityCode and TownCode are separate strings, and City is filled
    /// through the "_City_HR" lookup.
    /// </summary>
    public class TownEntity : IdCodeNameEntity, IHaveStamp
    {
        [HRDisplayName(LangEmployee.GeographicTownCode)]
        public override int Code { get; set; }

        [HRDisplayName(LangEmployee.GeographicTownName)]
        [NStringLength(50)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.GeographicCityCode)]
        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.GeographicTownCode)]
        public virtual string TownCode { get; set; }

        [HRDisplayName(LangEmployee.GeographicCityName)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City { get; set; }

        /// <summary>
        /// Empty for Code 0 rather than "[0] name". Otherwise, for example, Code 12 and Name
        /// "North" give "[12] North".
        /// </summary>
        public override string Description
        {
            get
            {
                if (Code == 0)
                    return "";
                return string.Format("[{0}] {1}", Code, Name);
            }
        }

        /// <summary>
        /// EID is the integer Code as text, so Code 12 gives "12".
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
