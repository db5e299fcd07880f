namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Common.Products.Enums;
    using Framework.Entity;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFOrgProvider : NEntity
    {
        public int? Id { get; set; }
        public MainProductType? ProductType { get; set; }
        public string Description { get; set; }
        public string EndPoint { get; set; }

        /// <summary>
        /// An empty string while Id is unset.
        /// </summary>
        public override string EID => Id.ToString();
    }
}
