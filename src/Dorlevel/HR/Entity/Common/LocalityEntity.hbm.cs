using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.Framework.Entity.QueryModel;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Locality definition with an int Code and a name of up to 50 characters. It links to a town
    /// by int? TownCode and to a city by string CityCode, and carries audit stamp fields.
    /// </summary>
    public class LocalityEntity : IdCodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Code prop override 
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.LocalCode)]
        public override int Code { get; set; }


        /// <summary>
        /// Entity Name Prop
        /// </summary>
        [NStringLengthAttribute(50)]
        [HRDisplayName(Resource.LangEmployee.Description)]
        public override string Name { get; set; }


        /// <summary>
        /// İlçe Entity Prop
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.CountyCode)]
        public virtual int? TownCode { get; set; }

        /// <summary>
        /// Town entity, picked through "_Town_HR" and shown under the County label. It is kept
        /// separately from TownCode.
        /// </summary>
        [NLookup("_Town_HR")]
        [HRDisplayName(Resource.LangEmployee.County)]
        public virtual TownEntity Town { get; set; }


        /// <summary>
        /// Şehir Entity 
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.CityCode)]
        public virtual string CityCode { get; set; }
        
        /// <summary>
        /// City entity, picked through "_City_HR". It is kept separately from the string CityCode.
        /// </summary>
        [NLookup("_City_HR")]
        [HRDisplayName(Resource.LangEmployee.City)]
        public virtual CitiesEntity City { get; set; }


        /// <summary>
        /// NLookup olarak descriptio prop override
        /// </summary>
        public override string Description
        {
            // Code 12 with Name "Merkez" gives "[12] Merkez".
            get
            {
                // Code 0 is treated as unset, so the display text is empty.
                if (this.Code == 0)
                    return "";
                else
                    return string.Format("[{0}] {1}", this.Code, this.Name);
            }
        }

        /// <summary>
        /// NEntity Interface override EID Property
        /// </summary>
        public override string EID
        {
            // Code as a number. Code 0 yields "0", not an empty string.
            get { return this.Code.ToString(); }
        }

        #region AuditFields

        /// <summary>
        /// Entity InsertedBy
        /// </summary>
        public virtual String InsertedBy { get; set; }

        /// <summary>
        /// InsertDate
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        public virtual String UpdatedBy { get; set; }

        /// <summary>
        /// UpdateDate
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// NoAutoStamp flag, for skipping stamp assignment
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
