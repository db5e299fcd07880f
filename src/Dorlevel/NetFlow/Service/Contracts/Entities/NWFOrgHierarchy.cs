namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Framework.Entity;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.NetFlow.Service.Contracts.DTOs;
    using Dorlevel.NetFlow.Service.Contracts.Extensions;
    using NHibernate.Cfg.MappingSchema;
    using System.Linq;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFOrgHierarchy : NEntity
    {
        public int? Id { get; set; }
        public int? ParentId { get; set; }
        public int? SsoId { get; set; }
        public int? PositionId { get; set; }

        public override string EID => Id.ToString();

        #region DTO Conversion
        
        /// <summary>
        /// Each call makes one lookup for the parent and one for the position. When the parent or
        /// position is not found, ParentSsoId or PositionName is left unset instead of failing.
        /// </summary>
        public NWFOrgHierarchyDTO ToDTO()
        {
            var result = new NWFOrgHierarchyDTO
            {
                Id = Id,
                SsoId = SsoId,
                ParentId = ParentId,
                PositionId = PositionId
            };

            if (ParentId.Assigned())
            {
                var parent = DBExtensions.GetOrgHierarchy(ParentId).FirstOrDefault();
                if (parent.Assigned())
                {
                    // Setting this resets the DTO's cached ParentSsoInfo, which is looked up again
                    // on its next read.
                    result.ParentSsoId = parent.SsoId;
                }
            }

            if (PositionId.Assigned())
            {
                var position = DBExtensions.GetOrgPositions(PositionId).FirstOrDefault();
                if (position.Assigned())
                {
                    result.PositionName = position.Name;
                }
            }

            return result;
        }

        /// <summary>
        /// Uses only dto, never this instance's values. PositionName and ParentSsoId are not
        /// carried back.
        /// </summary>
        public NWFOrgHierarchy FromDTO(NWFOrgHierarchyDTO dto)
        {
            return new NWFOrgHierarchy
            {
                Id = dto.Id,
                SsoId = dto.SsoId,
                ParentId = dto.ParentId,
                PositionId = dto.PositionId
            };
        }

        #endregion
    }
}
