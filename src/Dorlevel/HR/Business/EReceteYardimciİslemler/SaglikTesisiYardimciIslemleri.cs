namespace Dorlevel.HR.Business.EReceteYardimciİslemler
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ConfigurationName = "EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri")]
    public interface SaglikTesisiYardimciIslemleri
    {

        [System.ServiceModel.OperationContractAttribute(Action = "aktifIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/aktifIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "aktifIlacListesiSorgulaReturn")]
        aktifIlacListesiSorgulaResponse aktifIlacListesiSorgula(aktifIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "pasifIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/pasifIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "pasifIlacListesiSorgulaReturn")]
        pasifIlacListesiSorgulaResponse pasifIlacListesiSorgula(pasifIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "normalReceteIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/normalReceteIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "normalReceteIlacListesiSorgulaReturn")]
        normalReceteIlacListesiSorgulaResponse normalReceteIlacListesiSorgula(normalReceteIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "kirmiziReceteIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/kirmiziReceteIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "kirmiziReceteIlacListesiSorgulaReturn")]
        kirmiziReceteIlacListesiSorgulaResponse kirmiziReceteIlacListesiSorgula(kirmiziReceteIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "turuncuReceteIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/turuncuReceteIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "turuncuReceteIlacListesiSorgulaReturn")]
        turuncuReceteIlacListesiSorgulaResponse turuncuReceteIlacListesiSorgula(turuncuReceteIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "morReceteIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/morReceteIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "morReceteIlacListesiSorgulaReturn")]
        morReceteIlacListesiSorgulaResponse morReceteIlacListesiSorgula(morReceteIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "yesilReceteIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/yesilReceteIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "yesilReceteIlacListesiSorgulaReturn")]
        yesilReceteIlacListesiSorgulaResponse yesilReceteIlacListesiSorgula(yesilReceteIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "raporTeshisListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/raporTeshisListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "raporTeshisListesiSorgulaReturn")]
        raporTeshisListesiSorgulaResponse raporTeshisListesiSorgula(raporTeshisListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "etkinMaddeSutListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/etkinMaddeSutListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "etkinMaddeSutListesiSorgulaReturn")]
        etkinMaddeSutListesiSorgulaResponse etkinMaddeSutListesiSorgula(etkinMaddeSutListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "etkinMaddeListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/etkinMaddeListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "etkinMaddeListesiSorgulaReturn")]
        etkinMaddeListesiSorgulaResponse etkinMaddeListesiSorgula(etkinMaddeListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "yurtdisiIlacEtkinMaddeListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/yurtdisiIlacEtkinMaddeListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "yurtdisiIlacEtkinMaddeListesiSorgulaReturn")]
        yurtdisiIlacEtkinMaddeListesiSorgulaResponse yurtdisiIlacEtkinMaddeListesiSorgula(yurtdisiIlacEtkinMaddeListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "aktifYurtdisiIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/aktifYurtdisiIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "aktifYurtdisiIlacListesiSorgulaReturn")]
        aktifYurtdisiIlacListesiSorgulaResponse aktifYurtdisiIlacListesiSorgula(aktifYurtdisiIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "normalReceteYurtdisiIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/normalReceteYurtdisiIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "normalReceteYurtdisiIlacListesiSorgulaReturn")]
        normalReceteYurtdisiIlacListesiSorgulaResponse normalReceteYurtdisiIlacListesiSorgula(normalReceteYurtdisiIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "kirmiziReceteYurtdisiIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/kirmiziReceteYurtdisiIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "kirmiziReceteYurtdisiIlacListesiSorgulaReturn")]
        kirmiziReceteYurtdisiIlacListesiSorgulaResponse kirmiziReceteYurtdisiIlacListesiSorgula(kirmiziReceteYurtdisiIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "turuncuReceteYurtdisiIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/turuncuReceteYurtdisiIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "turuncuReceteYurtdisiIlacListesiSorgulaReturn")]
        turuncuReceteYurtdisiIlacListesiSorgulaResponse turuncuReceteYurtdisiIlacListesiSorgula(turuncuReceteYurtdisiIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "morReceteYurtdisiIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/morReceteYurtdisiIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "morReceteYurtdisiIlacListesiSorgulaReturn")]
        morReceteYurtdisiIlacListesiSorgulaResponse morReceteYurtdisiIlacListesiSorgula(morReceteYurtdisiIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "yesilReceteYurtdisiIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/yesilReceteYurtdisiIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "yesilReceteYurtdisiIlacListesiSorgulaReturn")]
        yesilReceteYurtdisiIlacListesiSorgulaResponse yesilReceteYurtdisiIlacListesiSorgula(yesilReceteYurtdisiIlacListesiSorgulaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "pasifYurtdisiIlacListesiSorgula", ReplyAction = "http://servisler.ws.eczane.gss.sgk.gov.tr/SaglikTesisiYardimciIslemleri/pasifYurtdisiIlacListesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "pasifYurtdisiIlacListesiSorgulaReturn")]
        pasifYurtdisiIlacListesiSorgulaResponse pasifYurtdisiIlacListesiSorgula(pasifYurtdisiIlacListesiSorgulaRequest request);
    }
}
