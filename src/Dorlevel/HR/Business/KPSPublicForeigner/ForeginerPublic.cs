namespace Dorlevel.HR.Business.KPSPublicForeigner {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", ConfigurationName="KPSPublicForeigner.KPSPublicYabanciDogrulaSoap")]
    public interface KPSPublicYabanciDogrulaSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tckimlik.nvi.gov.tr/WS/YabanciKimlikNoDogrula", ReplyAction="*")]
        Dorlevel.HR.Business.KPSPublicForeigner.YabanciKimlikNoDogrulaResponse YabanciKimlikNoDogrula(Dorlevel.HR.Business.KPSPublicForeigner.YabanciKimlikNoDogrulaRequest request);
    }
   
}
