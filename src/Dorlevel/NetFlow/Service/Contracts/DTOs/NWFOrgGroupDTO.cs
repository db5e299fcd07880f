namespace Dorlevel.NetFlow.Service.Contracts.DTOs
{
    using Framework.Utils.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name = "NWFOrgGroupDTO", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgGroupDTO
    {
        /// <summary>
        /// The list is created here so Copy can add to it without creating one first.
        /// </summary>
        public NWFOrgGroupDTO()
        {
            SSOUserIDs = new();
        }

        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public List<int> SSOUserIDs { get; set; }

        /// <summary>
        /// Copies the scalar fields. User IDs are added only when copyUserIDs is true, and they go
        /// into the copy's own new list, so the copy never shares the source's list.
        /// </summary>
        internal static NWFOrgGroupDTO Copy(NWFOrgGroupDTO source, bool copyUserIDs = false)
        {
            var result = new NWFOrgGroupDTO
            {
                Id = source.Id,
                Name = source.Name,
                Description = source.Description,
            };

            // An empty source list leaves the copy with its own empty list.
            if (copyUserIDs && !source.SSOUserIDs.IsEmpty())
            {
                result.SSOUserIDs.AddRange(source.SSOUserIDs);
            }

            return result;
        }
    }
}
