using Dorlevel.Common.Products.Enums;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.NetFlow.Service.Contracts.Types.Cache;
using System;
using System.Collections.Generic;

namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
    /// <summary>
    /// A mutable struct, so every assignment copies all fields. The lists in Data are still shared
    /// by reference, not duplicated.
    /// </summary>
    [Serializable]
    public struct NTypeData
    { 
        public MainProductType productType;
        public SubProductType? productSubType;
        public Guid projectID;
        public string projectName;
        public NWorkFlowType wfType;
        public NTypeDataContent Data;
    }
    /// <summary>
    /// Copying this struct copies only the references to UrlData and AjmData. Both lists stay
    /// shared between the copies.
    /// </summary>
    [Serializable]
    public struct NTypeDataContent
    {
        public string AsmFullName;
        public string Name;
        public List<NUrlListCache> UrlData;
        public List<NAjmListCache> AjmData;
    }
}
