namespace Dorlevel.NetFlow.Service.Contracts.DTOs
{
    using Common.Products;
    using Common.Products.Enums;
    using Framework.Utils.Extensions;
    using NetFlow.Service.Contracts.Extensions;
    using NetFlow.Service.Contracts.Types;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name = "NWFStorageEntityDTO", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    internal class NWFStorageEntityDTO
    {
        [DataMember]
        public int? Id { get; internal set; }
        [DataMember]
        public string Name { get; internal set; }
        [DataMember]
        public NWorkFlowType? WFType { get; internal set; }
        [DataMember]
        public MainProductType? MainProduct { get; internal set; }
        [DataMember]
        public SubProductType? SubProduct { get; set; }
        [DataMember]
        public Guid? ProjectID { get; set; }
        [DataMember]
        public string Key { get; internal set; }
        [DataMember]
        public string Description { get; internal set; }
        [DataMember]
        public DateTime CreationDT { get; internal set; }
        [DataMember]
        public int CreatorSSOId { get; internal set; }
        [DataMember]
        public NxmSettings Settings { get; internal set; }
        [DataMember]
        public Dictionary<string, object> ExData { get; internal set; }
        [DataMember]
        public string VersionInfo { get; internal set; }

        /// <summary>
        /// Stays null until the first GetValidationErrors call, then holds the cached result.
        /// </summary>
        private List<string> validationErrors;

        /// <summary>
        /// Errors are computed on the first call only. Later calls return the same list even if Id
        /// or VersionInfo changed in between. An empty result means no errors were found.
        /// </summary>
        public IEnumerable<string> GetValidationErrors()
        {
            // * Sadece 1 kez kontrol edilsin *\\
            if (validationErrors.NotAssigned())
            {
                validationErrors = new List<string>();

                // Check updated state.
                if (!IsUpToDate)
                {
                    validationErrors.Add("* Uygulama verileri güncel değil.");
                }

                // Version mismatch.
                if (VersionInfo.NotAssigned() || VersionInfo != WFConstants.NxmFileVersion.ToString())
                {
                    validationErrors.Add("* Dosya sürüm uyumsuzluğu. Olası sürüm hatalarını gidermek için lütfen kontrol ediniz.");
                }
            }

            return validationErrors;
        }

        /// <summary>
        /// An entity without an Id counts as up to date. Otherwise the check goes to
        /// StorageIsUpToDate.
        /// </summary>
        public bool IsUpToDate => Id.NotAssigned() || Id.Value.StorageIsUpToDate(null);

        /// <summary>
        /// Gives an empty string, not null, when no product is set.
        /// </summary>
        public string MainProdTypeStr => !MainProduct.Assigned() ? string.Empty : MainProduct.Value.ToString();

        public string SubProdTypeStr => !SubProduct.Assigned() ? string.Empty : SubProduct.Value.ToString();

        /// <summary>
        /// Id.Value throws InvalidOperationException when Id is null, so call this only when Id is
        /// set.
        /// </summary>
        public NStorageInfo ToStorageInfo()
        {
            return new NStorageInfo()
            {
                Id = Id.Value,
                Key = Key,
                Description = Description,
                Name = Name,
                CreationDT = CreationDT
            };
        }
    }

}
