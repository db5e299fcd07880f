using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    [DataContract(Name = "NWFOrgHierarchySelection", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgHierarchySelection : ICloneable
    {
        /// <summary>
        /// Defaults select the parent direction, limited to one level, with empty node text.
        /// </summary>
        public NWFOrgHierarchySelection()
        {
            NodeText = string.Empty;
            SelectionType = NOrgHierarchySelectType.Parent;
            ParentLimit = 1;

        }

        [DataMember]
        public string NodeText { get; internal set; }

        [DataMember]
        public NOrgHierarchySelectType? SelectionType { get; internal set; }

        [DataMember]
        public byte? ParentLimit { get; internal set; }

        /// <summary>
        /// Only Parent with an assigned ParentLimit adds the level count. For example, NodeText "A"
        /// with limit 2 gives "'A'. (2) üst seviyeye kadar". Every other case prints just the
        /// quoted node text.
        /// </summary>
        public override string ToString()
        {
            if (SelectionType == NOrgHierarchySelectType.Parent)
            {
                if (!ParentLimit.NotAssigned())
                {
                    return string.Format("'{0}'. ({1}) üst seviyeye kadar", this.NodeText, this.ParentLimit.Value);
                }
                else
                    return string.Format("'{0}'", this.NodeText);
            }
            else
                return string.Format("'{0}'", this.NodeText);
        }

        /// <summary>
        /// All members are strings or nullable value types, so this member-wise copy fully
        /// separates the clone.
        /// </summary>
        public object Clone()
        {
            return new NWFOrgHierarchySelection()
            {
                NodeText = this.NodeText,
                SelectionType = this.SelectionType,
                ParentLimit = this.ParentLimit
            };
        }
    }
}
