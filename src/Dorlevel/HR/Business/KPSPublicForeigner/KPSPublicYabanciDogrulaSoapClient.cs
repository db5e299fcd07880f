// The generated client and message contracts of the NVI KPSPublicYabanciDogrulaSoap service (http://tckimlik.nvi.gov.tr/WS), completed from KpsPublicService and the contract interface.
namespace Dorlevel.HR.Business.KPSPublicForeigner {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="YabanciKimlikNoDogrula", WrapperNamespace="http://tckimlik.nvi.gov.tr/WS", IsWrapped=true)]
    public partial class YabanciKimlikNoDogrulaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=0)]
        public long KimlikNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=1)]
        public string Ad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=2)]
        public string Soyad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=3)]
        public int DogumGun;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=4)]
        public int DogumAy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=5)]
        public int DogumYil;
        
        public YabanciKimlikNoDogrulaRequest() {
        }
        
        public YabanciKimlikNoDogrulaRequest(long KimlikNo, string Ad, string Soyad, int DogumGun, int DogumAy, int DogumYil) {
            this.KimlikNo = KimlikNo;
            this.Ad = Ad;
            this.Soyad = Soyad;
            this.DogumGun = DogumGun;
            this.DogumAy = DogumAy;
            this.DogumYil = DogumYil;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="YabanciKimlikNoDogrulaResponse", WrapperNamespace="http://tckimlik.nvi.gov.tr/WS", IsWrapped=true)]
    public partial class YabanciKimlikNoDogrulaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", Order=0)]
        public bool YabanciKimlikNoDogrulaResult;
        
        public YabanciKimlikNoDogrulaResponse() {
        }
        
        public YabanciKimlikNoDogrulaResponse(bool YabanciKimlikNoDogrulaResult) {
            this.YabanciKimlikNoDogrulaResult = YabanciKimlikNoDogrulaResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface KPSPublicYabanciDogrulaSoapChannel : KPSPublicYabanciDogrulaSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class KPSPublicYabanciDogrulaSoapClient : System.ServiceModel.ClientBase<KPSPublicYabanciDogrulaSoap>, KPSPublicYabanciDogrulaSoap {
        
        public KPSPublicYabanciDogrulaSoapClient() {
        }
        
        public KPSPublicYabanciDogrulaSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public KPSPublicYabanciDogrulaSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KPSPublicYabanciDogrulaSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.KPSPublicForeigner.YabanciKimlikNoDogrulaResponse KPSPublicYabanciDogrulaSoap.YabanciKimlikNoDogrula(Dorlevel.HR.Business.KPSPublicForeigner.YabanciKimlikNoDogrulaRequest request) {
            return base.Channel.YabanciKimlikNoDogrula(request);
        }
        
        public bool YabanciKimlikNoDogrula(long KimlikNo, string Ad, string Soyad, int DogumGun, int DogumAy, int DogumYil) {
            Dorlevel.HR.Business.KPSPublicForeigner.YabanciKimlikNoDogrulaRequest inValue = new Dorlevel.HR.Business.KPSPublicForeigner.YabanciKimlikNoDogrulaRequest();
            inValue.KimlikNo = KimlikNo;
            inValue.Ad = Ad;
            inValue.Soyad = Soyad;
            inValue.DogumGun = DogumGun;
            inValue.DogumAy = DogumAy;
            inValue.DogumYil = DogumYil;
            Dorlevel.HR.Business.KPSPublicForeigner.YabanciKimlikNoDogrulaResponse retVal = ((KPSPublicYabanciDogrulaSoap)(this)).YabanciKimlikNoDogrula(inValue);
            return retVal.YabanciKimlikNoDogrulaResult;
        }
    }
}
