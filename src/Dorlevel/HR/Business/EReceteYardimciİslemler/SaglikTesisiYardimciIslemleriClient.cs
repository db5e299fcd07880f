namespace Dorlevel.HR.Business.EReceteYardimciİslemler {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaglikTesisiYardimciIslemleriClient : System.ServiceModel.ClientBase<Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri>, Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri {
        
        public SaglikTesisiYardimciIslemleriClient() {
        }
        
        public SaglikTesisiYardimciIslemleriClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SaglikTesisiYardimciIslemleriClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SaglikTesisiYardimciIslemleriClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SaglikTesisiYardimciIslemleriClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.aktifIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.aktifIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.aktifIlacListesiSorgulaRequest request) {
            return base.Channel.aktifIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO aktifIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.aktifIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.aktifIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.aktifIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).aktifIlacListesiSorgula(inValue);
            return retVal.aktifIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.pasifIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.pasifIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.pasifIlacListesiSorgulaRequest request) {
            return base.Channel.pasifIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO pasifIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.pasifIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.pasifIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.pasifIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).pasifIlacListesiSorgula(inValue);
            return retVal.pasifIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.normalReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteIlacListesiSorgulaRequest request) {
            return base.Channel.normalReceteIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO normalReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).normalReceteIlacListesiSorgula(inValue);
            return retVal.normalReceteIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.kirmiziReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteIlacListesiSorgulaRequest request) {
            return base.Channel.kirmiziReceteIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO kirmiziReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).kirmiziReceteIlacListesiSorgula(inValue);
            return retVal.kirmiziReceteIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.turuncuReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteIlacListesiSorgulaRequest request) {
            return base.Channel.turuncuReceteIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO turuncuReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).turuncuReceteIlacListesiSorgula(inValue);
            return retVal.turuncuReceteIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.morReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteIlacListesiSorgulaRequest request) {
            return base.Channel.morReceteIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO morReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).morReceteIlacListesiSorgula(inValue);
            return retVal.morReceteIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.yesilReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteIlacListesiSorgulaRequest request) {
            return base.Channel.yesilReceteIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO yesilReceteIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).yesilReceteIlacListesiSorgula(inValue);
            return retVal.yesilReceteIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.raporTeshisListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.raporTeshisListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.raporTeshisListesiSorgulaRequest request) {
            return base.Channel.raporTeshisListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.raporTeshisListesiSorguCevapDVO raporTeshisListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.raporTeshisListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.raporTeshisListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.raporTeshisListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.raporTeshisListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).raporTeshisListesiSorgula(inValue);
            return retVal.raporTeshisListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeSutListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.etkinMaddeSutListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeSutListesiSorgulaRequest request) {
            return base.Channel.etkinMaddeSutListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeSutListesiSorguCevapDVO etkinMaddeSutListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeSutListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeSutListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeSutListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeSutListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).etkinMaddeSutListesiSorgula(inValue);
            return retVal.etkinMaddeSutListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.etkinMaddeListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorgulaRequest request) {
            return base.Channel.etkinMaddeListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorguCevapDVO etkinMaddeListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).etkinMaddeListesiSorgula(inValue);
            return retVal.etkinMaddeListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.yurtdisiIlacEtkinMaddeListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.yurtdisiIlacEtkinMaddeListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.yurtdisiIlacEtkinMaddeListesiSorgulaRequest request) {
            return base.Channel.yurtdisiIlacEtkinMaddeListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorguCevapDVO yurtdisiIlacEtkinMaddeListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.etkinMaddeListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.yurtdisiIlacEtkinMaddeListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.yurtdisiIlacEtkinMaddeListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.yurtdisiIlacEtkinMaddeListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).yurtdisiIlacEtkinMaddeListesiSorgula(inValue);
            return retVal.yurtdisiIlacEtkinMaddeListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.aktifYurtdisiIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.aktifYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.aktifYurtdisiIlacListesiSorgulaRequest request) {
            return base.Channel.aktifYurtdisiIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO aktifYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.aktifYurtdisiIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.aktifYurtdisiIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.aktifYurtdisiIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).aktifYurtdisiIlacListesiSorgula(inValue);
            return retVal.aktifYurtdisiIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteYurtdisiIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.normalReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteYurtdisiIlacListesiSorgulaRequest request) {
            return base.Channel.normalReceteYurtdisiIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO normalReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteYurtdisiIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteYurtdisiIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.normalReceteYurtdisiIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).normalReceteYurtdisiIlacListesiSorgula(inValue);
            return retVal.normalReceteYurtdisiIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteYurtdisiIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.kirmiziReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteYurtdisiIlacListesiSorgulaRequest request) {
            return base.Channel.kirmiziReceteYurtdisiIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO kirmiziReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteYurtdisiIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteYurtdisiIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.kirmiziReceteYurtdisiIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).kirmiziReceteYurtdisiIlacListesiSorgula(inValue);
            return retVal.kirmiziReceteYurtdisiIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteYurtdisiIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.turuncuReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteYurtdisiIlacListesiSorgulaRequest request) {
            return base.Channel.turuncuReceteYurtdisiIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO turuncuReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteYurtdisiIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteYurtdisiIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.turuncuReceteYurtdisiIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).turuncuReceteYurtdisiIlacListesiSorgula(inValue);
            return retVal.turuncuReceteYurtdisiIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteYurtdisiIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.morReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteYurtdisiIlacListesiSorgulaRequest request) {
            return base.Channel.morReceteYurtdisiIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO morReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteYurtdisiIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteYurtdisiIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.morReceteYurtdisiIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).morReceteYurtdisiIlacListesiSorgula(inValue);
            return retVal.morReceteYurtdisiIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteYurtdisiIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.yesilReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteYurtdisiIlacListesiSorgulaRequest request) {
            return base.Channel.yesilReceteYurtdisiIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO yesilReceteYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteYurtdisiIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteYurtdisiIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.yesilReceteYurtdisiIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).yesilReceteYurtdisiIlacListesiSorgula(inValue);
            return retVal.yesilReceteYurtdisiIlacListesiSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.HR.Business.EReceteYardimciİslemler.pasifYurtdisiIlacListesiSorgulaResponse Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri.pasifYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.pasifYurtdisiIlacListesiSorgulaRequest request) {
            return base.Channel.pasifYurtdisiIlacListesiSorgula(request);
        }
        
        public Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguCevapDVO pasifYurtdisiIlacListesiSorgula(Dorlevel.HR.Business.EReceteYardimciİslemler.ilacListesiSorguIstekDVO arg0) {
            Dorlevel.HR.Business.EReceteYardimciİslemler.pasifYurtdisiIlacListesiSorgulaRequest inValue = new Dorlevel.HR.Business.EReceteYardimciİslemler.pasifYurtdisiIlacListesiSorgulaRequest();
            inValue.arg0 = arg0;
            Dorlevel.HR.Business.EReceteYardimciİslemler.pasifYurtdisiIlacListesiSorgulaResponse retVal = ((Dorlevel.HR.Business.EReceteYardimciİslemler.SaglikTesisiYardimciIslemleri)(this)).pasifYurtdisiIlacListesiSorgula(inValue);
            return retVal.pasifYurtdisiIlacListesiSorgulaReturn;
        }
    }
}
