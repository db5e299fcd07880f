using System;
using System.Runtime.Serialization;

namespace Dorlevel.Common.Products.Enums
{
    /// <summary>
    /// Alt Urun tipi
    /// </summary>
    [Serializable]
    [DataContract(Name="SubProductType",Namespace="http://www.dorlevel.com.tr/")]
    public enum SubProductType : byte
	{
        /// <summary>
        /// NDF veya ayri bir urun iken gelir
        /// </summary>
        [EnumMember]
        NDF = 0,
        /// <summary>
        /// NetFlow Designer
        /// </summary>
        [EnumMember]
        NetFlowDesigner = 1,
        /// <summary>
        /// AJM
        /// </summary>
        [EnumMember]
        AJM = 2,
        /// <summary>
        /// B2E
        /// </summary>
        [EnumMember]
        B2E = 3,
        /// <summary>
        /// Recruit
        /// </summary>
        [EnumMember]
        Recruit = 4,
        /// <summary>
        /// None
        /// </summary>
        [EnumMember]
        None = 99
	}
}
