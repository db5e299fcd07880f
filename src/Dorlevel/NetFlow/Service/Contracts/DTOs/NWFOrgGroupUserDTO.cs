/*
 * Holds a record id, a group id and an SSO id for data-contract serialization, plus two read-only
 * text values derived from those ids on first read and cached. Changing either id clears its
 * cached text so the next read derives it again.
 */
namespace Dorlevel.NetFlow.Service.Contracts.DTOs
{
    using Framework.Utils.Extensions;
    using NetFlow.Service.Contracts.Extensions;
    using System;
    using System.Linq;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name = "NWFOrgGroupUserDTO", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgGroupUserDTO
    {
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public int? GroupId
        {
            get => fGroupId;
            // Assigning the same value returns early and keeps the cached name; a new value
            // empties fGroupName so GroupName looks it up again.
            set
            {
                if (fGroupId == value)
                {
                    return;
                }

                fGroupId = value;
                fGroupName = string.Empty;
            }
        }
        [DataMember]
        public int? SsoId
        {
            get => fSsoId;
            set
            {
                if (fSsoId == value)
                {
                    return;
                }

                fSsoId = value;
                fSsoInfo = string.Empty;
            }
        }

        /// <summary>
        /// Not marked DataMember, so the data contract does not serialize it; only its source id is
        /// serialized.
        /// </summary>
        public string SsoInfo
        {
            get
            {
                if (fSsoInfo.NotAssigned() && fSsoId.Assigned())
                {
                    fSsoInfo = fSsoId.Value.GetSsoUserDesc();
                }

                return fSsoInfo;
            }
        }
        public string GroupName
        {
            get
            {
                if (fGroupName.NotAssigned() && fGroupId.Assigned())
                {
                    // If no group comes back, fGroupName stays empty and the lookup runs again on
                    // the next read.
                    var groupDTO = DBExtensions.GetOrgGroups(new[] { fGroupId.Value }).FirstOrDefault();
                    if (groupDTO.Assigned())
                    {
                        fGroupName = groupDTO.Name;
                    }
                }

                return fGroupName;
            }
        }

        private string fSsoInfo = string.Empty;
        private string fGroupName = string.Empty;
        private int? fSsoId = default;
        private int? fGroupId = default;
    }
}
