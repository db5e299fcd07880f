namespace Dorlevel.HR.Business.YBI_DEMO {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gender", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetail")]
    public enum Gender {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorMessage", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Enum")]
    public enum ErrorMessage {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoError = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSyncCustomer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSyncIP = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSyncUser = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginFailed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginRequired = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DatabaseError = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceError = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExcessiveCvRequestError = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdStatus", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetail")]
    public enum AdStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Published = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnPublished = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Archived = 5,
    }
}
