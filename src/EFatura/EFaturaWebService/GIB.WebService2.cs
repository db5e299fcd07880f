namespace EFatura.EFaturaWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://gib.gov.tr/vedop3/eFatura", ConfigurationName="EFaturaWebService.EFaturaPortType")]
    public interface EFaturaPortType {
        
        [System.ServiceModel.FaultContractAttribute(typeof(EFaturaFaultType), Action="getAddressInfo", Name="EFaturaFault")]
        [System.ServiceModel.OperationContractAttribute(Action="getAddressInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAddressInfoResponse getAddressInfo(getAddressInfo request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(EFaturaFaultType), Action="getApplicationResponse", Name="EFaturaFault")]
        [System.ServiceModel.OperationContractAttribute(Action="getApplicationResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getApplicationResponseResponse getApplicationResponse(getApplicationResponse request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(EFaturaFaultType), Action="sendDocument", Name="EFaturaFault")]
        [System.ServiceModel.OperationContractAttribute(Action="sendDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendDocumentResponse sendDocument(sendDocument request);
    }
}
