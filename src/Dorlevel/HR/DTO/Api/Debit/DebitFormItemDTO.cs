using Dorlevel.Framework.Entity.Attributes;
using System;
using Newtonsoft.Json;

namespace Dorlevel.HR.DTO.Api.Debit
{
    /// <summary>
    /// This carries both DebitMaterialInstance and DebitMaterialInstanceCode. No code in this class
    /// keeps the two in step.
    /// </summary>
    public class DebitFormItemDTO : IHRDTO
    {
        public int Code
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;

        }

        public int DebitFormCode { get; set; }


        public Dorlevel.HR.DTO.Debit.DebitMaterialInstanceDTO DebitMaterialInstance
        {
            get;
            set;
        }

        public int? DebitMaterialInstanceCode
        {
            get;
            set;
        }

        public DateTime? BeginDate
        {
            get;
            set;
        }

        public DateTime? EndDate
        {
            get;
            set;
        }

        public int? Quantity
        {
            get;
            set;
        }
        /// <summary>
        /// featuresString, MaterialName and CodeValue are marked JsonIgnore, so Json.NET neither
        /// writes nor reads them. They are lost on a JSON round trip.
        /// </summary>
        [JsonIgnore]
        public string featuresString
        {
            get;
            set;
        }
        [JsonIgnore]
        public string MaterialName
        {
            get;
            set;
        }
        [JsonIgnore]
        public string CodeValue
        {
            get;
            set;
        }


        public int? DebitFormDesignId
        {
            get;
            set;
        }
    }
}
