namespace Dorlevel.HR.Business.BriteFen_Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasAttendedTrainingRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasAttendedTrainingRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int perRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public HasAttendedTrainingRightsRequest() {
        }
        
        public HasAttendedTrainingRightsRequest(string _authString, short moduleID, int lRef, short transType, int perRef, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.perRef = perRef;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasAttendedTrainingRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasAttendedTrainingRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasAttendedTrainingRightsResult;
        
        public HasAttendedTrainingRightsResponse() {
        }
        
        public HasAttendedTrainingRightsResponse(bool HasAttendedTrainingRightsResult) {
            this.HasAttendedTrainingRightsResult = HasAttendedTrainingRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasAttendedTrainingRightsX", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasAttendedTrainingRightsXRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int perRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public HasAttendedTrainingRightsXRequest() {
        }
        
        public HasAttendedTrainingRightsXRequest(string _authString, short moduleID, int lRef, short transType, int perRef, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.perRef = perRef;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasAttendedTrainingRightsXResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasAttendedTrainingRightsXResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasAttendedTrainingRightsXResult;
        
        public HasAttendedTrainingRightsXResponse() {
        }
        
        public HasAttendedTrainingRightsXResponse(bool HasAttendedTrainingRightsXResult) {
            this.HasAttendedTrainingRightsXResult = HasAttendedTrainingRightsXResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasVocReqRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasVocReqRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public HasVocReqRightsRequest() {
        }
        
        public HasVocReqRightsRequest(string _authString, short moduleID, int lRef, short status, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.status = status;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasVocReqRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasVocReqRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasVocReqRightsResult;
        
        public HasVocReqRightsResponse() {
        }
        
        public HasVocReqRightsResponse(bool HasVocReqRightsResult) {
            this.HasVocReqRightsResult = HasVocReqRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTimePlanRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTimePlanRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasTimePlanRightsRequest() {
        }
        
        public HasTimePlanRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTimePlanRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTimePlanRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasTimePlanRightsResult;
        
        public HasTimePlanRightsResponse() {
        }
        
        public HasTimePlanRightsResponse(bool HasTimePlanRightsResult) {
            this.HasTimePlanRightsResult = HasTimePlanRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasNomineeRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasNomineeRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasNomineeRightsRequest() {
        }
        
        public HasNomineeRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasNomineeRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasNomineeRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasNomineeRightsResult;
        
        public HasNomineeRightsResponse() {
        }
        
        public HasNomineeRightsResponse(bool HasNomineeRightsResult) {
            this.HasNomineeRightsResult = HasNomineeRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasJobDescRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasJobDescRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasJobDescRightsRequest() {
        }
        
        public HasJobDescRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasJobDescRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasJobDescRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasJobDescRightsResult;
        
        public HasJobDescRightsResponse() {
        }
        
        public HasJobDescRightsResponse(bool HasJobDescRightsResult) {
            this.HasJobDescRightsResult = HasJobDescRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasPersPerformanceRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPersPerformanceRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string internalParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public short transType;
        
        public HasPersPerformanceRightsRequest() {
        }
        
        public HasPersPerformanceRightsRequest(string _authString, short moduleID, int lRef, string internalParam, short transType) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.internalParam = internalParam;
            this.transType = transType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasPersPerformanceRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPersPerformanceRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasPersPerformanceRightsResult;
        
        public HasPersPerformanceRightsResponse() {
        }
        
        public HasPersPerformanceRightsResponse(bool HasPersPerformanceRightsResult) {
            this.HasPersPerformanceRightsResult = HasPersPerformanceRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasHedefPerformanceRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasHedefPerformanceRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasHedefPerformanceRightsRequest() {
        }
        
        public HasHedefPerformanceRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasHedefPerformanceRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasHedefPerformanceRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasHedefPerformanceRightsResult;
        
        public HasHedefPerformanceRightsResponse() {
        }
        
        public HasHedefPerformanceRightsResponse(bool HasHedefPerformanceRightsResult) {
            this.HasHedefPerformanceRightsResult = HasHedefPerformanceRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanHedefPerfSeeAllEvalLines", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CanHedefPerfSeeAllEvalLinesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public CanHedefPerfSeeAllEvalLinesRequest() {
        }
        
        public CanHedefPerfSeeAllEvalLinesRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanHedefPerfSeeAllEvalLinesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CanHedefPerfSeeAllEvalLinesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CanHedefPerfSeeAllEvalLinesResult;
        
        public CanHedefPerfSeeAllEvalLinesResponse() {
        }
        
        public CanHedefPerfSeeAllEvalLinesResponse(bool CanHedefPerfSeeAllEvalLinesResult) {
            this.CanHedefPerfSeeAllEvalLinesResult = CanHedefPerfSeeAllEvalLinesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasYetkiPerformanceRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasYetkiPerformanceRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasYetkiPerformanceRightsRequest() {
        }
        
        public HasYetkiPerformanceRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasYetkiPerformanceRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasYetkiPerformanceRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasYetkiPerformanceRightsResult;
        
        public HasYetkiPerformanceRightsResponse() {
        }
        
        public HasYetkiPerformanceRightsResponse(bool HasYetkiPerformanceRightsResult) {
            this.HasYetkiPerformanceRightsResult = HasYetkiPerformanceRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanYetkiPerfSeeAllEvalLines", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CanYetkiPerfSeeAllEvalLinesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public CanYetkiPerfSeeAllEvalLinesRequest() {
        }
        
        public CanYetkiPerfSeeAllEvalLinesRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanYetkiPerfSeeAllEvalLinesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CanYetkiPerfSeeAllEvalLinesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CanYetkiPerfSeeAllEvalLinesResult;
        
        public CanYetkiPerfSeeAllEvalLinesResponse() {
        }
        
        public CanYetkiPerfSeeAllEvalLinesResponse(bool CanYetkiPerfSeeAllEvalLinesResult) {
            this.CanYetkiPerfSeeAllEvalLinesResult = CanYetkiPerfSeeAllEvalLinesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGSorumPerformanceRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasGSorumPerformanceRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasGSorumPerformanceRightsRequest() {
        }
        
        public HasGSorumPerformanceRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGSorumPerformanceRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasGSorumPerformanceRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasGSorumPerformanceRightsResult;
        
        public HasGSorumPerformanceRightsResponse() {
        }
        
        public HasGSorumPerformanceRightsResponse(bool HasGSorumPerformanceRightsResult) {
            this.HasGSorumPerformanceRightsResult = HasGSorumPerformanceRightsResult;
        }
    }
}
