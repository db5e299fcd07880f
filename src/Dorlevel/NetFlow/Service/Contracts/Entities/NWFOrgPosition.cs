namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Common.Products.Enums;
    using Framework.Entity;
    using Dorlevel.NetFlow.Service.Contracts.DTOs;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFOrgPosition : NEntity
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// An empty string while Id is unset.
        /// </summary>
        public override string EID => Id.ToString();

        #region DTO Conversion        
        
        /// <summary>
        /// A plain field copy with no lookups, unlike NWFOrgHierarchy.ToDTO.
        /// </summary>
        public NWFOrgPositionDTO ToDTO()
        {
            return new NWFOrgPositionDTO
            {
                Id = Id,
                Name = Name,
                Description = Description
            };
        }

        #endregion
    }
}
