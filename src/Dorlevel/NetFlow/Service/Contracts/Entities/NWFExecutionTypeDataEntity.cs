namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Framework.Entity;
    using Dorlevel.Framework.Utils.Extensions;
    using Newtonsoft.Json.Linq;
    using NHibernate.Cfg.MappingSchema;
    using System;
    using System.Linq;
    using Dorlevel.Framework.Utils.Serialization;
    using Dorlevel.NetFlow.Service.Contracts.Extensions;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFExecutionTypeDataEntity : NEntity
    {
        public int? Id { get; set; }
        public Guid? InstanceId { get; set; }
        public int? RegTypeDataID { get; set; }

        /// <summary>
        /// An empty string while Id is unset.
        /// </summary>
        public override string EID => Id.ToString();
    }
}
