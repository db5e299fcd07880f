namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Framework.Entity;
    using Dorlevel.Framework.Utils.Extensions;
    using Newtonsoft.Json.Linq;
    using NHibernate.Cfg.MappingSchema;
    using System.Linq;
    using Dorlevel.Common.Products;
    using Dorlevel.NetFlow.Service.Contracts.DTOs;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFOrgGroupUser : NEntity
    {
        /// <summary>
        /// Each row links one SsoId to one GroupId.
        /// </summary>
        public int? Id { get; set; }
        public int? GroupId { get; set; }
        public int? SsoId { get; set; }

        public override string EID => Id.ToString();

        #region Conversions

        public NWFOrgGroupUserDTO ToDTO()
        {
            return new NWFOrgGroupUserDTO()
            {
                Id = Id,
                GroupId = GroupId,
                SsoId = SsoId,
            };
        }

        /// <summary>
        /// Copies the fields as they are, Id included, so a DTO with a null Id gives an entity with
        /// a null Id. dto must not be null.
        /// </summary>
        public static NWFOrgGroupUser FromDTO(NWFOrgGroupUserDTO dto)
        {
            return new NWFOrgGroupUser()
            {
                Id = dto.Id,
                GroupId = dto.GroupId,
                SsoId = dto.SsoId,
            };
        }

        #endregion
    }
}
