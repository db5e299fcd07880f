namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Common.Products.Enums;
    using Framework.Entity;
    using Dorlevel.NetFlow.Service.Contracts.DTOs;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFOrgGroup : NEntity
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public override string EID => Id.ToString();

        #region DTO Conversion        
        
        /// <summary>
        /// Members are not loaded here, so SSOUserIDs stays the empty list that the DTO constructor
        /// creates.
        /// </summary>
        public NWFOrgGroupDTO ToDTO()
        {
            return new NWFOrgGroupDTO
            {
                Id = Id,
                Name = Name,
                Description = Description
            };
        }
        #endregion
    }
}
