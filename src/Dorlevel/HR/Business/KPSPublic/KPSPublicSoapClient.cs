// The generated client and message contracts of the NVI KPSPublicSoap service (http://tckimlik.nvi.gov.tr/WS), completed from KpsPublicService and the contract interface.
namespace Dorlevel.HR.Business.KPSPublic {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TCKimlikNoDogrula", WrapperNamespace="http://tckimlik.nvi.gov.tr/WS", IsWrapped=true)]
    public partial class TCKimlikNoDogrulaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=0)]
        public long TCKimlikNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=1)]
        public string Ad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=2)]
        public string Soyad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=3)]
        public int DogumYili;
        
        public TCKimlikNoDogrulaRequest() {
        }
        
        public TCKimlikNoDogrulaRequest(long TCKimlikNo, string Ad, string Soyad, int DogumYili) {
            this.TCKimlikNo = TCKimlikNo;
            this.Ad = Ad;
            this.Soyad = Soyad;
            this.DogumYili = DogumYili;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TCKimlikNoDogrulaResponse", WrapperNamespace="http://tckimlik.nvi.gov.tr/WS", IsWrapped=true)]
    public partial class TCKimlikNoDogrulaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=0)]
        public bool TCKimlikNoDogrulaResult;
        
        public TCKimlikNoDogrulaResponse() {
        }
        
        public TCKimlikNoDogrulaResponse(bool TCKimlikNoDogrulaResult) {
            this.TCKimlikNoDogrulaResult = TCKimlikNoDogrulaResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface KPSPublicSoapChannel : KPSPublicSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class KPSPublicSoapClient : System.ServiceModel.ClientBase<KPSPublicSoap>, KPSPublicSoap {
        
        public KPSPublicSoapClient() {
        }
        
        public KPSPublicSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public KPSPublicSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KPSPublicSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.KPSPublic.TCKimlikNoDogrulaResponse KPSPublicSoap.TCKimlikNoDogrula(Dorlevel.HR.Business.KPSPublic.TCKimlikNoDogrulaRequest request) {
            return base.Channel.TCKimlikNoDogrula(request);
        }
        
        public bool TCKimlikNoDogrula(long TCKimlikNo, string Ad, string Soyad, int DogumYili) {
            Dorlevel.HR.Business.KPSPublic.TCKimlikNoDogrulaRequest inValue = new Dorlevel.HR.Business.KPSPublic.TCKimlikNoDogrulaRequest();
            inValue.TCKimlikNo = TCKimlikNo;
            inValue.Ad = Ad;
            inValue.Soyad = Soyad;
            inValue.DogumYili = DogumYili;
            Dorlevel.HR.Business.KPSPublic.TCKimlikNoDogrulaResponse retVal = ((KPSPublicSoap)(this)).TCKimlikNoDogrula(inValue);
            return retVal.TCKimlikNoDogrulaResult;
        }
    }
}
