namespace Dorlevel.HR.Business.KPSPublic {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tckimlik.nvi.gov.tr/WS", ConfigurationName="KPSPublic.KPSPublicSoap")]
    public interface KPSPublicSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tckimlik.nvi.gov.tr/WS/TCKimlikNoDogrula", ReplyAction="*")]
        Dorlevel.HR.Business.KPSPublic.TCKimlikNoDogrulaResponse TCKimlikNoDogrula(Dorlevel.HR.Business.KPSPublic.TCKimlikNoDogrulaRequest request);
    }
   
}
