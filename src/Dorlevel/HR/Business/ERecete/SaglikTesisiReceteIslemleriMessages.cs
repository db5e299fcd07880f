// Pieces of the generated SGK Medula proxy (message contracts and data objects) that the client and its callers use.
namespace Dorlevel.HR.Business.ERecete
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteSorguIstekDVO arg0;

    public ereceteSorgulaRequest() {
    }

    public ereceteSorgulaRequest(ereceteSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteSorguCevapDVO ereceteSorgulaReturn;

    public ereceteSorgulaResponse() {
    }

    public ereceteSorgulaResponse(ereceteSorguCevapDVO ereceteSorgulaReturn) {
        this.ereceteSorgulaReturn = ereceteSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteSorgu", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteSorguRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteSorguIstekDVO arg0;

    public imzaliEreceteSorguRequest() {
    }

    public imzaliEreceteSorguRequest(imzaliEreceteSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteSorguResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteSorguResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteSorguCevapDVO imzaliEreceteSorguReturn;

    public imzaliEreceteSorguResponse() {
    }

    public imzaliEreceteSorguResponse(imzaliEreceteSorguCevapDVO imzaliEreceteSorguReturn) {
        this.imzaliEreceteSorguReturn = imzaliEreceteSorguReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteListeSorgu", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteListeSorguRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteListeSorguIstekDVO arg0;

    public ereceteListeSorguRequest() {
    }

    public ereceteListeSorguRequest(ereceteListeSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteListeSorguResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteListeSorguResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteListeSorguCevapDVO ereceteListeSorguReturn;

    public ereceteListeSorguResponse() {
    }

    public ereceteListeSorguResponse(ereceteListeSorguCevapDVO ereceteListeSorguReturn) {
        this.ereceteListeSorguReturn = ereceteListeSorguReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteListeSorgu", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteListeSorguRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteListeSorguIstekDVO arg0;

    public imzaliEreceteListeSorguRequest() {
    }

    public imzaliEreceteListeSorguRequest(imzaliEreceteListeSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteListeSorguResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteListeSorguResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteListeSorguCevapDVO imzaliEreceteListeSorguReturn;

    public imzaliEreceteListeSorguResponse() {
    }

    public imzaliEreceteListeSorguResponse(imzaliEreceteListeSorguCevapDVO imzaliEreceteListeSorguReturn) {
        this.imzaliEreceteListeSorguReturn = imzaliEreceteListeSorguReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteGiris", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteGirisRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteGirisIstekDVO arg0;

    public ereceteGirisRequest() {
    }

    public ereceteGirisRequest(ereceteGirisIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteGirisResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteGirisResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteGirisCevapDVO ereceteGirisReturn;

    public ereceteGirisResponse() {
    }

    public ereceteGirisResponse(ereceteGirisCevapDVO ereceteGirisReturn) {
        this.ereceteGirisReturn = ereceteGirisReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteGiris", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteGirisRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteGirisIstekDVO arg0;

    public imzaliEreceteGirisRequest() {
    }

    public imzaliEreceteGirisRequest(imzaliEreceteGirisIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteGirisResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteGirisResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteGirisCevapDVO imzaliEreceteGirisReturn;

    public imzaliEreceteGirisResponse() {
    }

    public imzaliEreceteGirisResponse(imzaliEreceteGirisCevapDVO imzaliEreceteGirisReturn) {
        this.imzaliEreceteGirisReturn = imzaliEreceteGirisReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteSil", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteSilRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteSilIstekDVO arg0;

    public ereceteSilRequest() {
    }

    public ereceteSilRequest(ereceteSilIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteSilResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteSilResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteSilCevapDVO ereceteSilReturn;

    public ereceteSilResponse() {
    }

    public ereceteSilResponse(ereceteSilCevapDVO ereceteSilReturn) {
        this.ereceteSilReturn = ereceteSilReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteSil", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteSilRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteSilIstekDVO arg0;

    public imzaliEreceteSilRequest() {
    }

    public imzaliEreceteSilRequest(imzaliEreceteSilIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteSilResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteSilResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteSilCevapDVO imzaliEreceteSilReturn;

    public imzaliEreceteSilResponse() {
    }

    public imzaliEreceteSilResponse(imzaliEreceteSilCevapDVO imzaliEreceteSilReturn) {
        this.imzaliEreceteSilReturn = imzaliEreceteSilReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteEhuOnayi", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteEhuOnayiRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteEhuOnayiIstekDVO arg0;

    public ereceteEhuOnayiRequest() {
    }

    public ereceteEhuOnayiRequest(ereceteEhuOnayiIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteEhuOnayiResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteEhuOnayiResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteEhuOnayiCevapDVO ereceteEhuOnayiReturn;

    public ereceteEhuOnayiResponse() {
    }

    public ereceteEhuOnayiResponse(ereceteEhuOnayiCevapDVO ereceteEhuOnayiReturn) {
        this.ereceteEhuOnayiReturn = ereceteEhuOnayiReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteEhuOnayiIptal", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteEhuOnayiIptalRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteEhuOnayiIptalIstekDVO arg0;

    public ereceteEhuOnayiIptalRequest() {
    }

    public ereceteEhuOnayiIptalRequest(ereceteEhuOnayiIptalIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteEhuOnayiIptalResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteEhuOnayiIptalResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteEhuOnayiIptalCevapDVO ereceteEhuOnayiIptalReturn;

    public ereceteEhuOnayiIptalResponse() {
    }

    public ereceteEhuOnayiIptalResponse(ereceteEhuOnayiIptalCevapDVO ereceteEhuOnayiIptalReturn) {
        this.ereceteEhuOnayiIptalReturn = ereceteEhuOnayiIptalReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteYatanHastaOnayi", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteYatanHastaOnayiRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteYatanHastaOnayiIstekDVO arg0;

    public ereceteYatanHastaOnayiRequest() {
    }

    public ereceteYatanHastaOnayiRequest(ereceteYatanHastaOnayiIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteYatanHastaOnayiResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteYatanHastaOnayiResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteYatanHastaOnayiCevapDVO ereceteYatanHastaOnayiReturn;

    public ereceteYatanHastaOnayiResponse() {
    }

    public ereceteYatanHastaOnayiResponse(ereceteYatanHastaOnayiCevapDVO ereceteYatanHastaOnayiReturn) {
        this.ereceteYatanHastaOnayiReturn = ereceteYatanHastaOnayiReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteYatanHastaOnayiIptal", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteYatanHastaOnayiIptalRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteYatanHastaOnayiIptalIstekDVO arg0;

    public ereceteYatanHastaOnayiIptalRequest() {
    }

    public ereceteYatanHastaOnayiIptalRequest(ereceteYatanHastaOnayiIptalIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteYatanHastaOnayiIptalResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteYatanHastaOnayiIptalResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteYatanHastaOnayiIptalCevapDVO ereceteYatanHastaOnayiIptalReturn;

    public ereceteYatanHastaOnayiIptalResponse() {
    }

    public ereceteYatanHastaOnayiIptalResponse(ereceteYatanHastaOnayiIptalCevapDVO ereceteYatanHastaOnayiIptalReturn) {
        this.ereceteYatanHastaOnayiIptalReturn = ereceteYatanHastaOnayiIptalReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteOnay", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteOnayRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteOnayIstekDVO arg0;

    public ereceteOnayRequest() {
    }

    public ereceteOnayRequest(ereceteOnayIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteOnayResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteOnayResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteOnayCevapDVO ereceteOnayReturn;

    public ereceteOnayResponse() {
    }

    public ereceteOnayResponse(ereceteOnayCevapDVO ereceteOnayReturn) {
        this.ereceteOnayReturn = ereceteOnayReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteOnay", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteOnayRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteOnayIstekDVO arg0;

    public imzaliEreceteOnayRequest() {
    }

    public imzaliEreceteOnayRequest(imzaliEreceteOnayIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteOnayResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteOnayResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteOnayCevapDVO imzaliEreceteOnayReturn;

    public imzaliEreceteOnayResponse() {
    }

    public imzaliEreceteOnayResponse(imzaliEreceteOnayCevapDVO imzaliEreceteOnayReturn) {
        this.imzaliEreceteOnayReturn = imzaliEreceteOnayReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteOnayIptal", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteOnayIptalRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteOnayIptalIstekDVO arg0;

    public ereceteOnayIptalRequest() {
    }

    public ereceteOnayIptalRequest(ereceteOnayIptalIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteOnayIptalResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteOnayIptalResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteOnayIptalCevapDVO ereceteOnayIptalReturn;

    public ereceteOnayIptalResponse() {
    }

    public ereceteOnayIptalResponse(ereceteOnayIptalCevapDVO ereceteOnayIptalReturn) {
        this.ereceteOnayIptalReturn = ereceteOnayIptalReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteOnayIptal", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteOnayIptalRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteOnayIptalIstekDVO arg0;

    public imzaliEreceteOnayIptalRequest() {
    }

    public imzaliEreceteOnayIptalRequest(imzaliEreceteOnayIptalIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteOnayIptalResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteOnayIptalResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteOnayIptalCevapDVO imzaliEreceteOnayIptalReturn;

    public imzaliEreceteOnayIptalResponse() {
    }

    public imzaliEreceteOnayIptalResponse(imzaliEreceteOnayIptalCevapDVO imzaliEreceteOnayIptalReturn) {
        this.imzaliEreceteOnayIptalReturn = imzaliEreceteOnayIptalReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteTaniEkle", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteTaniEkleRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteTaniEkleIstekDVO arg0;

    public ereceteTaniEkleRequest() {
    }

    public ereceteTaniEkleRequest(ereceteTaniEkleIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteTaniEkleResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteTaniEkleResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteTaniEkleCevapDVO ereceteTaniEkleReturn;

    public ereceteTaniEkleResponse() {
    }

    public ereceteTaniEkleResponse(ereceteTaniEkleCevapDVO ereceteTaniEkleReturn) {
        this.ereceteTaniEkleReturn = ereceteTaniEkleReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteTaniEkle", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteTaniEkleRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteTaniEkleIstekDVO arg0;

    public imzaliEreceteTaniEkleRequest() {
    }

    public imzaliEreceteTaniEkleRequest(imzaliEreceteTaniEkleIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteTaniEkleResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteTaniEkleResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteTaniEkleCevapDVO imzaliEreceteTaniEkleReturn;

    public imzaliEreceteTaniEkleResponse() {
    }

    public imzaliEreceteTaniEkleResponse(imzaliEreceteTaniEkleCevapDVO imzaliEreceteTaniEkleReturn) {
        this.imzaliEreceteTaniEkleReturn = imzaliEreceteTaniEkleReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteAciklamaEkle", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteAciklamaEkleRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteAciklamaEkleIstekDVO arg0;

    public ereceteAciklamaEkleRequest() {
    }

    public ereceteAciklamaEkleRequest(ereceteAciklamaEkleIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteAciklamaEkleResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteAciklamaEkleResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteAciklamaEkleCevapDVO ereceteAciklamaEkleReturn;

    public ereceteAciklamaEkleResponse() {
    }

    public ereceteAciklamaEkleResponse(ereceteAciklamaEkleCevapDVO ereceteAciklamaEkleReturn) {
        this.ereceteAciklamaEkleReturn = ereceteAciklamaEkleReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteAciklamaEkle", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteAciklamaEkleRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteAciklamaEkleIstekDVO arg0;

    public imzaliEreceteAciklamaEkleRequest() {
    }

    public imzaliEreceteAciklamaEkleRequest(imzaliEreceteAciklamaEkleIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteAciklamaEkleResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteAciklamaEkleResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteAciklamaEkleCevapDVO imzaliEreceteAciklamaEkleReturn;

    public imzaliEreceteAciklamaEkleResponse() {
    }

    public imzaliEreceteAciklamaEkleResponse(imzaliEreceteAciklamaEkleCevapDVO imzaliEreceteAciklamaEkleReturn) {
        this.imzaliEreceteAciklamaEkleReturn = imzaliEreceteAciklamaEkleReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteIlacAciklamaEkle", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteIlacAciklamaEkleRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteIlacAciklamaEkleIstekDVO arg0;

    public ereceteIlacAciklamaEkleRequest() {
    }

    public ereceteIlacAciklamaEkleRequest(ereceteIlacAciklamaEkleIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="ereceteIlacAciklamaEkleResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class ereceteIlacAciklamaEkleResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ereceteIlacAciklamaEkleCevapDVO ereceteIlacAciklamaEkleReturn;

    public ereceteIlacAciklamaEkleResponse() {
    }

    public ereceteIlacAciklamaEkleResponse(ereceteIlacAciklamaEkleCevapDVO ereceteIlacAciklamaEkleReturn) {
        this.ereceteIlacAciklamaEkleReturn = ereceteIlacAciklamaEkleReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteIlacAciklamaEkle", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteIlacAciklamaEkleRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteIlacAciklamaEkleIstekDVO arg0;

    public imzaliEreceteIlacAciklamaEkleRequest() {
    }

    public imzaliEreceteIlacAciklamaEkleRequest(imzaliEreceteIlacAciklamaEkleIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="imzaliEreceteIlacAciklamaEkleResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class imzaliEreceteIlacAciklamaEkleResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public imzaliEreceteIlacAciklamaEkleCevapDVO imzaliEreceteIlacAciklamaEkleReturn;

    public imzaliEreceteIlacAciklamaEkleResponse() {
    }

    public imzaliEreceteIlacAciklamaEkleResponse(imzaliEreceteIlacAciklamaEkleCevapDVO imzaliEreceteIlacAciklamaEkleReturn) {
        this.imzaliEreceteIlacAciklamaEkleReturn = imzaliEreceteIlacAciklamaEkleReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteGirisIstekDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public byte[] imzaliErecete { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public long doktorTcKimlikNo { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public int tesisKodu { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public int surumNumarasi { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string protokolNo { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public int provizyonTipi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public int receteAltTuru { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public string receteTarihi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
    public int receteTuru { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
    public string takipNo { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
    public long tcKimlikNo { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
    public int tesisKodu { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
    public string seriNo { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
    public int doktorBransKodu { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
    public int doktorSertifikaKodu { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
    public string ereceteNo { get; set; }
    [System.Xml.Serialization.XmlElementAttribute("ereceteIlacListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
    public ereceteIlacDVO[] ereceteIlacListesi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute("ereceteTaniListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
    public ereceteTaniDVO[] ereceteTaniListesi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute("ereceteAciklamaListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
    public ereceteAciklamaDVO[] ereceteAciklamaListesi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=15)]
    public kisiDVO kisiDVO { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
    public string doktorAdi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
    public string doktorSoyadi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
    public long doktorTcKimlikNo { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteIlacDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public int adet { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public long barkod { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
    public string ilacAdi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public int kullanimDoz1 { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
    public int kullanimPeriyotBirimi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
    public int kullanimSekli { get; set; }
    [System.Xml.Serialization.XmlElementAttribute("ereceteIlacAciklamaListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
    public ereceteIlacAciklamaDVO[] ereceteIlacAciklamaListesi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
    public double kullanimDoz2 { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
    public int kullanimPeriyot { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
    public string geriOdemeKapsaminda { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteIlacAciklamaDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string aciklama { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public int aciklamaTuru { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteTaniDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string taniAdi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string taniKodu { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteAciklamaDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string aciklama { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public int aciklamaTuru { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class kisiDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteAciklamaEkleCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteAciklamaEkleIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteEhuOnayiCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteEhuOnayiIptalCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteEhuOnayiIptalIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteEhuOnayiIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteGirisCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteGirisIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteIlacAciklamaEkleIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteListeSorguCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteListeSorguIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteOnayCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteOnayIptalCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteOnayIptalIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteOnayIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteSilCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteSilIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteSorguCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteTaniEkleCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteTaniEkleIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteYatanHastaOnayiCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteYatanHastaOnayiIptalCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteYatanHastaOnayiIptalIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ereceteYatanHastaOnayiIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteAciklamaEkleCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteAciklamaEkleIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteGirisCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteListeSorguCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteListeSorguIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteOnayCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteOnayIptalCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteOnayIptalIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteOnayIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteSilCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteSilIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteSorguCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteSorguIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteTaniEkleCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class imzaliEreceteTaniEkleIstekDVO {
}
}
