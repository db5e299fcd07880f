namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Framework.Entity;
    using System;
    using System.Linq;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFDelegationEntity : NEntity
    {
        /// <summary>
        /// Makes a log row from this delegation. Its Id goes into DlgId, and the log row's own Id
        /// stays unset. CreateDate is the local time the log row is made, not this delegation's
        /// CreateDate.
        /// </summary>
        public NWFDelegationLogEntity ToLogEntity()
        {
            return new NWFDelegationLogEntity()
            {
                DlgId = Id,
                DlgSsoId = DlgSsoId,
                SsoId = SsoId,
                StorageId = StorageId,
                InstanceId = InstanceId,
                StartFrom = StartFrom,
                ValidUntil = ValidUntil,
                ParentId = ParentId,
                CreateDate = DateTime.Now
            };
        }

        public int? Id { get; set; }
        public int? SsoId { get; set; }
        public int? DlgSsoId { get; set; }
        public int? StorageId { get; set; }
        public Guid? InstanceId { get; set; }
        public DateTime? StartFrom { get; set; }
        public DateTime? ValidUntil { get; set; }
        public int? ParentId { get; set; }
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// Null while Id is unset.
        /// </summary>
        public override string EID => Id?.ToString();
    }
}
