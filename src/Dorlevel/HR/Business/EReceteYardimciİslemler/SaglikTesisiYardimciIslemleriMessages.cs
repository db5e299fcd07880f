// Pieces of the generated SGK Medula proxy (message contracts and data objects) that the client and its callers use.
namespace Dorlevel.HR.Business.EReceteYardimciİslemler
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="aktifIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class aktifIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public aktifIlacListesiSorgulaRequest() {
    }

    public aktifIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="aktifIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class aktifIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO aktifIlacListesiSorgulaReturn;

    public aktifIlacListesiSorgulaResponse() {
    }

    public aktifIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO aktifIlacListesiSorgulaReturn) {
        this.aktifIlacListesiSorgulaReturn = aktifIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="pasifIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class pasifIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public pasifIlacListesiSorgulaRequest() {
    }

    public pasifIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="pasifIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class pasifIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO pasifIlacListesiSorgulaReturn;

    public pasifIlacListesiSorgulaResponse() {
    }

    public pasifIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO pasifIlacListesiSorgulaReturn) {
        this.pasifIlacListesiSorgulaReturn = pasifIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="normalReceteIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class normalReceteIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public normalReceteIlacListesiSorgulaRequest() {
    }

    public normalReceteIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="normalReceteIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class normalReceteIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO normalReceteIlacListesiSorgulaReturn;

    public normalReceteIlacListesiSorgulaResponse() {
    }

    public normalReceteIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO normalReceteIlacListesiSorgulaReturn) {
        this.normalReceteIlacListesiSorgulaReturn = normalReceteIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="kirmiziReceteIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class kirmiziReceteIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public kirmiziReceteIlacListesiSorgulaRequest() {
    }

    public kirmiziReceteIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="kirmiziReceteIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class kirmiziReceteIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO kirmiziReceteIlacListesiSorgulaReturn;

    public kirmiziReceteIlacListesiSorgulaResponse() {
    }

    public kirmiziReceteIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO kirmiziReceteIlacListesiSorgulaReturn) {
        this.kirmiziReceteIlacListesiSorgulaReturn = kirmiziReceteIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="turuncuReceteIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class turuncuReceteIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public turuncuReceteIlacListesiSorgulaRequest() {
    }

    public turuncuReceteIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="turuncuReceteIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class turuncuReceteIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO turuncuReceteIlacListesiSorgulaReturn;

    public turuncuReceteIlacListesiSorgulaResponse() {
    }

    public turuncuReceteIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO turuncuReceteIlacListesiSorgulaReturn) {
        this.turuncuReceteIlacListesiSorgulaReturn = turuncuReceteIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="morReceteIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class morReceteIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public morReceteIlacListesiSorgulaRequest() {
    }

    public morReceteIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="morReceteIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class morReceteIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO morReceteIlacListesiSorgulaReturn;

    public morReceteIlacListesiSorgulaResponse() {
    }

    public morReceteIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO morReceteIlacListesiSorgulaReturn) {
        this.morReceteIlacListesiSorgulaReturn = morReceteIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="yesilReceteIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class yesilReceteIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public yesilReceteIlacListesiSorgulaRequest() {
    }

    public yesilReceteIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="yesilReceteIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class yesilReceteIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO yesilReceteIlacListesiSorgulaReturn;

    public yesilReceteIlacListesiSorgulaResponse() {
    }

    public yesilReceteIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO yesilReceteIlacListesiSorgulaReturn) {
        this.yesilReceteIlacListesiSorgulaReturn = yesilReceteIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="raporTeshisListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class raporTeshisListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public raporTeshisListesiSorguIstekDVO arg0;

    public raporTeshisListesiSorgulaRequest() {
    }

    public raporTeshisListesiSorgulaRequest(raporTeshisListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="raporTeshisListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class raporTeshisListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public raporTeshisListesiSorguCevapDVO raporTeshisListesiSorgulaReturn;

    public raporTeshisListesiSorgulaResponse() {
    }

    public raporTeshisListesiSorgulaResponse(raporTeshisListesiSorguCevapDVO raporTeshisListesiSorgulaReturn) {
        this.raporTeshisListesiSorgulaReturn = raporTeshisListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="etkinMaddeSutListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class etkinMaddeSutListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public etkinMaddeSutListesiSorguIstekDVO arg0;

    public etkinMaddeSutListesiSorgulaRequest() {
    }

    public etkinMaddeSutListesiSorgulaRequest(etkinMaddeSutListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="etkinMaddeSutListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class etkinMaddeSutListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public etkinMaddeSutListesiSorguCevapDVO etkinMaddeSutListesiSorgulaReturn;

    public etkinMaddeSutListesiSorgulaResponse() {
    }

    public etkinMaddeSutListesiSorgulaResponse(etkinMaddeSutListesiSorguCevapDVO etkinMaddeSutListesiSorgulaReturn) {
        this.etkinMaddeSutListesiSorgulaReturn = etkinMaddeSutListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="etkinMaddeListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class etkinMaddeListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public etkinMaddeListesiSorguIstekDVO arg0;

    public etkinMaddeListesiSorgulaRequest() {
    }

    public etkinMaddeListesiSorgulaRequest(etkinMaddeListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="etkinMaddeListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class etkinMaddeListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public etkinMaddeListesiSorguCevapDVO etkinMaddeListesiSorgulaReturn;

    public etkinMaddeListesiSorgulaResponse() {
    }

    public etkinMaddeListesiSorgulaResponse(etkinMaddeListesiSorguCevapDVO etkinMaddeListesiSorgulaReturn) {
        this.etkinMaddeListesiSorgulaReturn = etkinMaddeListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="yurtdisiIlacEtkinMaddeListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class yurtdisiIlacEtkinMaddeListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public etkinMaddeListesiSorguIstekDVO arg0;

    public yurtdisiIlacEtkinMaddeListesiSorgulaRequest() {
    }

    public yurtdisiIlacEtkinMaddeListesiSorgulaRequest(etkinMaddeListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="yurtdisiIlacEtkinMaddeListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class yurtdisiIlacEtkinMaddeListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public etkinMaddeListesiSorguCevapDVO yurtdisiIlacEtkinMaddeListesiSorgulaReturn;

    public yurtdisiIlacEtkinMaddeListesiSorgulaResponse() {
    }

    public yurtdisiIlacEtkinMaddeListesiSorgulaResponse(etkinMaddeListesiSorguCevapDVO yurtdisiIlacEtkinMaddeListesiSorgulaReturn) {
        this.yurtdisiIlacEtkinMaddeListesiSorgulaReturn = yurtdisiIlacEtkinMaddeListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="aktifYurtdisiIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class aktifYurtdisiIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public aktifYurtdisiIlacListesiSorgulaRequest() {
    }

    public aktifYurtdisiIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="aktifYurtdisiIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class aktifYurtdisiIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO aktifYurtdisiIlacListesiSorgulaReturn;

    public aktifYurtdisiIlacListesiSorgulaResponse() {
    }

    public aktifYurtdisiIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO aktifYurtdisiIlacListesiSorgulaReturn) {
        this.aktifYurtdisiIlacListesiSorgulaReturn = aktifYurtdisiIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="normalReceteYurtdisiIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class normalReceteYurtdisiIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public normalReceteYurtdisiIlacListesiSorgulaRequest() {
    }

    public normalReceteYurtdisiIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="normalReceteYurtdisiIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class normalReceteYurtdisiIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO normalReceteYurtdisiIlacListesiSorgulaReturn;

    public normalReceteYurtdisiIlacListesiSorgulaResponse() {
    }

    public normalReceteYurtdisiIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO normalReceteYurtdisiIlacListesiSorgulaReturn) {
        this.normalReceteYurtdisiIlacListesiSorgulaReturn = normalReceteYurtdisiIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="kirmiziReceteYurtdisiIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class kirmiziReceteYurtdisiIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public kirmiziReceteYurtdisiIlacListesiSorgulaRequest() {
    }

    public kirmiziReceteYurtdisiIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="kirmiziReceteYurtdisiIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class kirmiziReceteYurtdisiIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO kirmiziReceteYurtdisiIlacListesiSorgulaReturn;

    public kirmiziReceteYurtdisiIlacListesiSorgulaResponse() {
    }

    public kirmiziReceteYurtdisiIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO kirmiziReceteYurtdisiIlacListesiSorgulaReturn) {
        this.kirmiziReceteYurtdisiIlacListesiSorgulaReturn = kirmiziReceteYurtdisiIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="turuncuReceteYurtdisiIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class turuncuReceteYurtdisiIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public turuncuReceteYurtdisiIlacListesiSorgulaRequest() {
    }

    public turuncuReceteYurtdisiIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="turuncuReceteYurtdisiIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class turuncuReceteYurtdisiIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO turuncuReceteYurtdisiIlacListesiSorgulaReturn;

    public turuncuReceteYurtdisiIlacListesiSorgulaResponse() {
    }

    public turuncuReceteYurtdisiIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO turuncuReceteYurtdisiIlacListesiSorgulaReturn) {
        this.turuncuReceteYurtdisiIlacListesiSorgulaReturn = turuncuReceteYurtdisiIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="morReceteYurtdisiIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class morReceteYurtdisiIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public morReceteYurtdisiIlacListesiSorgulaRequest() {
    }

    public morReceteYurtdisiIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="morReceteYurtdisiIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class morReceteYurtdisiIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO morReceteYurtdisiIlacListesiSorgulaReturn;

    public morReceteYurtdisiIlacListesiSorgulaResponse() {
    }

    public morReceteYurtdisiIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO morReceteYurtdisiIlacListesiSorgulaReturn) {
        this.morReceteYurtdisiIlacListesiSorgulaReturn = morReceteYurtdisiIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="yesilReceteYurtdisiIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class yesilReceteYurtdisiIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public yesilReceteYurtdisiIlacListesiSorgulaRequest() {
    }

    public yesilReceteYurtdisiIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="yesilReceteYurtdisiIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class yesilReceteYurtdisiIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO yesilReceteYurtdisiIlacListesiSorgulaReturn;

    public yesilReceteYurtdisiIlacListesiSorgulaResponse() {
    }

    public yesilReceteYurtdisiIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO yesilReceteYurtdisiIlacListesiSorgulaReturn) {
        this.yesilReceteYurtdisiIlacListesiSorgulaReturn = yesilReceteYurtdisiIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="pasifYurtdisiIlacListesiSorgula", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class pasifYurtdisiIlacListesiSorgulaRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguIstekDVO arg0;

    public pasifYurtdisiIlacListesiSorgulaRequest() {
    }

    public pasifYurtdisiIlacListesiSorgulaRequest(ilacListesiSorguIstekDVO arg0) {
        this.arg0 = arg0;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="pasifYurtdisiIlacListesiSorgulaResponse", WrapperNamespace="http://servisler.ws.eczane.gss.sgk.gov.tr", IsWrapped=true)]
public partial class pasifYurtdisiIlacListesiSorgulaResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
    public ilacListesiSorguCevapDVO pasifYurtdisiIlacListesiSorgulaReturn;

    public pasifYurtdisiIlacListesiSorgulaResponse() {
    }

    public pasifYurtdisiIlacListesiSorgulaResponse(ilacListesiSorguCevapDVO pasifYurtdisiIlacListesiSorgulaReturn) {
        this.pasifYurtdisiIlacListesiSorgulaReturn = pasifYurtdisiIlacListesiSorgulaReturn;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ilacListesiSorguIstekDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public long doktorTcKimlikNo { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public int tesisKodu { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string islemTarihi { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ilacListesiSorguCevapDVO {
    [System.Xml.Serialization.XmlElementAttribute("ilacListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public ilacDVO[] ilacListesi { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class ilacDVO {
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public double ambalajMiktari { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public long barkod { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string ilacAdi { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public double kutuBirimMiktari { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
    public string sgkIlacKodu { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
    public double tekDozMiktari { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class etkinMaddeListesiSorguCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class etkinMaddeListesiSorguIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class etkinMaddeSutListesiSorguCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class etkinMaddeSutListesiSorguIstekDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class raporTeshisListesiSorguCevapDVO {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public partial class raporTeshisListesiSorguIstekDVO {
}
}
