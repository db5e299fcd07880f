namespace Dorlevel.HR.Business.ERecete
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr", ConfigurationName="ERecete.SaglikTesisiReceteIslemleri")]
    public interface SaglikTesisiReceteIslemleri {

        [System.ServiceModel.OperationContractAttribute(Action="ereceteSorgula", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteSorgula" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteSorgulaReturn")]
        ereceteSorgulaResponse ereceteSorgula(ereceteSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteSorgu", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/imzaliEreceteSo" +
            "rguResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteSorguReturn")]
        imzaliEreceteSorguResponse imzaliEreceteSorgu(imzaliEreceteSorguRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteListeSorgu", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteListeS" +
            "orguResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteListeSorguReturn")]
        ereceteListeSorguResponse ereceteListeSorgu(ereceteListeSorguRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteListeSorgu", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/imzaliE" +
            "receteListeSorguResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteListeSorguReturn")]
        imzaliEreceteListeSorguResponse imzaliEreceteListeSorgu(imzaliEreceteListeSorguRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteGiris", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteGiris" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteGirisReturn")]
        ereceteGirisResponse ereceteGiris(ereceteGirisRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteGiris", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/imzaliEr" +
            "eceteGirisResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteGirisReturn")]
        imzaliEreceteGirisResponse imzaliEreceteGiris(imzaliEreceteGirisRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteSil", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteSilRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteSilReturn")]
        ereceteSilResponse ereceteSil(ereceteSilRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteSil", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/imzaliEre" +
            "ceteSilResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteSilReturn")]
        imzaliEreceteSilResponse imzaliEreceteSil(imzaliEreceteSilRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteEhuOnayi", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteEhuO" +
            "nayiResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteEhuOnayiReturn")]
        ereceteEhuOnayiResponse ereceteEhuOnayi(ereceteEhuOnayiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteEhuOnayiIptal", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/erece" +
            "teEhuOnayiIptalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteEhuOnayiIptalReturn")]
        ereceteEhuOnayiIptalResponse ereceteEhuOnayiIptal(ereceteEhuOnayiIptalRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteYatanHastaOnayi", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/er" +
            "eceteYatanHastaOnayiResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteYatanHastaOnayiReturn")]
        ereceteYatanHastaOnayiResponse ereceteYatanHastaOnayi(ereceteYatanHastaOnayiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteYatanHastaOnayiIptal", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslem" +
            "leri/ereceteYatanHastaOnayiIptalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteYatanHastaOnayiIptalReturn")]
        ereceteYatanHastaOnayiIptalResponse ereceteYatanHastaOnayiIptal(ereceteYatanHastaOnayiIptalRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteOnay", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteOnay" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteOnayReturn")]
        ereceteOnayResponse ereceteOnay(ereceteOnayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteOnay", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/imzaliEr" +
            "eceteOnayResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteOnayReturn")]
        imzaliEreceteOnayResponse imzaliEreceteOnay(imzaliEreceteOnayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteOnayIptal", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteO" +
            "nayIptalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteOnayIptalReturn")]
        ereceteOnayIptalResponse ereceteOnayIptal(ereceteOnayIptalRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteOnayIptal", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/i" +
            "mzaliEreceteOnayIptalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteOnayIptalReturn")]
        imzaliEreceteOnayIptalResponse imzaliEreceteOnayIptal(imzaliEreceteOnayIptalRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteTaniEkle", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ereceteT" +
            "aniEkleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteTaniEkleReturn")]
        ereceteTaniEkleResponse ereceteTaniEkle(ereceteTaniEkleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteTaniEkle", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/i" +
            "mzaliEreceteTaniEkleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteTaniEkleReturn")]
        imzaliEreceteTaniEkleResponse imzaliEreceteTaniEkle(imzaliEreceteTaniEkleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteAciklamaEkle", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemleri/ere" +
            "ceteAciklamaEkleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteAciklamaEkleReturn")]
        ereceteAciklamaEkleResponse ereceteAciklamaEkle(ereceteAciklamaEkleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteAciklamaEkle", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemler" +
            "i/imzaliEreceteAciklamaEkleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteAciklamaEkleReturn")]
        imzaliEreceteAciklamaEkleResponse imzaliEreceteAciklamaEkle(imzaliEreceteAciklamaEkleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ereceteIlacAciklamaEkle", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIslemle" +
            "ri/ereceteIlacAciklamaEkleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ereceteIlacAciklamaEkleReturn")]
        ereceteIlacAciklamaEkleResponse ereceteIlacAciklamaEkle(ereceteIlacAciklamaEkleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="imzaliEreceteIlacAciklamaEkle", ReplyAction="http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiReceteIs" +
            "lemleri/imzaliEreceteIlacAciklamaEkleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="imzaliEreceteIlacAciklamaEkleReturn")]
        imzaliEreceteIlacAciklamaEkleResponse imzaliEreceteIlacAciklamaEkle(imzaliEreceteIlacAciklamaEkleRequest request);
    }
}
