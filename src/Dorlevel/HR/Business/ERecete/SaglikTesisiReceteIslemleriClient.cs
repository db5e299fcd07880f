namespace Dorlevel.HR.Business.ERecete
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class SaglikTesisiReceteIslemleriClient : System.ServiceModel.ClientBase<SaglikTesisiReceteIslemleri>, SaglikTesisiReceteIslemleri
    {

        public SaglikTesisiReceteIslemleriClient()
        {
        }

        public SaglikTesisiReceteIslemleriClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public SaglikTesisiReceteIslemleriClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public SaglikTesisiReceteIslemleriClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public SaglikTesisiReceteIslemleriClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteSorgulaResponse SaglikTesisiReceteIslemleri.ereceteSorgula(ereceteSorgulaRequest request)
        {
            return this.Channel.ereceteSorgula(request);
        }

        public ereceteSorguCevapDVO ereceteSorgula(ereceteSorguIstekDVO arg0)
        {
            ereceteSorgulaRequest inValue = new ereceteSorgulaRequest();
            inValue.arg0 = arg0;
            ereceteSorgulaResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteSorgula(inValue);
            return retVal.ereceteSorgulaReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteSorguResponse SaglikTesisiReceteIslemleri.imzaliEreceteSorgu(imzaliEreceteSorguRequest request)
        {
            return this.Channel.imzaliEreceteSorgu(request);
        }

        public imzaliEreceteSorguCevapDVO imzaliEreceteSorgu(imzaliEreceteSorguIstekDVO arg0)
        {
            imzaliEreceteSorguRequest inValue = new imzaliEreceteSorguRequest();
            inValue.arg0 = arg0;
            imzaliEreceteSorguResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteSorgu(inValue);
            return retVal.imzaliEreceteSorguReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteListeSorguResponse SaglikTesisiReceteIslemleri.ereceteListeSorgu(ereceteListeSorguRequest request)
        {
            return this.Channel.ereceteListeSorgu(request);
        }

        public ereceteListeSorguCevapDVO ereceteListeSorgu(ereceteListeSorguIstekDVO arg0)
        {
            ereceteListeSorguRequest inValue = new ereceteListeSorguRequest();
            inValue.arg0 = arg0;
            ereceteListeSorguResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteListeSorgu(inValue);
            return retVal.ereceteListeSorguReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteListeSorguResponse SaglikTesisiReceteIslemleri.imzaliEreceteListeSorgu(imzaliEreceteListeSorguRequest request)
        {
            return this.Channel.imzaliEreceteListeSorgu(request);
        }

        public imzaliEreceteListeSorguCevapDVO imzaliEreceteListeSorgu(imzaliEreceteListeSorguIstekDVO arg0)
        {
            imzaliEreceteListeSorguRequest inValue = new imzaliEreceteListeSorguRequest();
            inValue.arg0 = arg0;
            imzaliEreceteListeSorguResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteListeSorgu(inValue);
            return retVal.imzaliEreceteListeSorguReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteGirisResponse SaglikTesisiReceteIslemleri.ereceteGiris(ereceteGirisRequest request)
        {
            return this.Channel.ereceteGiris(request);
        }

        public ereceteGirisCevapDVO ereceteGiris(ereceteGirisIstekDVO arg0)
        {
            ereceteGirisRequest inValue = new ereceteGirisRequest();
            inValue.arg0 = arg0;
            ereceteGirisResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteGiris(inValue);
            return retVal.ereceteGirisReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteGirisResponse SaglikTesisiReceteIslemleri.imzaliEreceteGiris(imzaliEreceteGirisRequest request)
        {
            return this.Channel.imzaliEreceteGiris(request);
        }

        public imzaliEreceteGirisCevapDVO imzaliEreceteGiris(imzaliEreceteGirisIstekDVO arg0)
        {
            imzaliEreceteGirisRequest inValue = new imzaliEreceteGirisRequest();
            inValue.arg0 = arg0;
            imzaliEreceteGirisResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteGiris(inValue);
            return retVal.imzaliEreceteGirisReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteSilResponse SaglikTesisiReceteIslemleri.ereceteSil(ereceteSilRequest request)
        {
            return this.Channel.ereceteSil(request);
        }

        public ereceteSilCevapDVO ereceteSil(ereceteSilIstekDVO arg0)
        {
            ereceteSilRequest inValue = new ereceteSilRequest();
            inValue.arg0 = arg0;
            ereceteSilResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteSil(inValue);
            return retVal.ereceteSilReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteSilResponse SaglikTesisiReceteIslemleri.imzaliEreceteSil(imzaliEreceteSilRequest request)
        {
            return this.Channel.imzaliEreceteSil(request);
        }

        public imzaliEreceteSilCevapDVO imzaliEreceteSil(imzaliEreceteSilIstekDVO arg0)
        {
            imzaliEreceteSilRequest inValue = new imzaliEreceteSilRequest();
            inValue.arg0 = arg0;
            imzaliEreceteSilResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteSil(inValue);
            return retVal.imzaliEreceteSilReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteEhuOnayiResponse SaglikTesisiReceteIslemleri.ereceteEhuOnayi(ereceteEhuOnayiRequest request)
        {
            return this.Channel.ereceteEhuOnayi(request);
        }

        public ereceteEhuOnayiCevapDVO ereceteEhuOnayi(ereceteEhuOnayiIstekDVO arg0)
        {
            ereceteEhuOnayiRequest inValue = new ereceteEhuOnayiRequest();
            inValue.arg0 = arg0;
            ereceteEhuOnayiResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteEhuOnayi(inValue);
            return retVal.ereceteEhuOnayiReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteEhuOnayiIptalResponse SaglikTesisiReceteIslemleri.ereceteEhuOnayiIptal(ereceteEhuOnayiIptalRequest request)
        {
            return this.Channel.ereceteEhuOnayiIptal(request);
        }

        public ereceteEhuOnayiIptalCevapDVO ereceteEhuOnayiIptal(ereceteEhuOnayiIptalIstekDVO arg0)
        {
            ereceteEhuOnayiIptalRequest inValue = new ereceteEhuOnayiIptalRequest();
            inValue.arg0 = arg0;
            ereceteEhuOnayiIptalResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteEhuOnayiIptal(inValue);
            return retVal.ereceteEhuOnayiIptalReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteYatanHastaOnayiResponse SaglikTesisiReceteIslemleri.ereceteYatanHastaOnayi(ereceteYatanHastaOnayiRequest request)
        {
            return this.Channel.ereceteYatanHastaOnayi(request);
        }

        public ereceteYatanHastaOnayiCevapDVO ereceteYatanHastaOnayi(ereceteYatanHastaOnayiIstekDVO arg0)
        {
            ereceteYatanHastaOnayiRequest inValue = new ereceteYatanHastaOnayiRequest();
            inValue.arg0 = arg0;
            ereceteYatanHastaOnayiResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteYatanHastaOnayi(inValue);
            return retVal.ereceteYatanHastaOnayiReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteYatanHastaOnayiIptalResponse SaglikTesisiReceteIslemleri.ereceteYatanHastaOnayiIptal(ereceteYatanHastaOnayiIptalRequest request)
        {
            return this.Channel.ereceteYatanHastaOnayiIptal(request);
        }

        public ereceteYatanHastaOnayiIptalCevapDVO ereceteYatanHastaOnayiIptal(ereceteYatanHastaOnayiIptalIstekDVO arg0)
        {
            ereceteYatanHastaOnayiIptalRequest inValue = new ereceteYatanHastaOnayiIptalRequest();
            inValue.arg0 = arg0;
            ereceteYatanHastaOnayiIptalResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteYatanHastaOnayiIptal(inValue);
            return retVal.ereceteYatanHastaOnayiIptalReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteOnayResponse SaglikTesisiReceteIslemleri.ereceteOnay(ereceteOnayRequest request)
        {
            return this.Channel.ereceteOnay(request);
        }

        public ereceteOnayCevapDVO ereceteOnay(ereceteOnayIstekDVO arg0)
        {
            ereceteOnayRequest inValue = new ereceteOnayRequest();
            inValue.arg0 = arg0;
            ereceteOnayResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteOnay(inValue);
            return retVal.ereceteOnayReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteOnayResponse SaglikTesisiReceteIslemleri.imzaliEreceteOnay(imzaliEreceteOnayRequest request)
        {
            return this.Channel.imzaliEreceteOnay(request);
        }

        public imzaliEreceteOnayCevapDVO imzaliEreceteOnay(imzaliEreceteOnayIstekDVO arg0)
        {
            imzaliEreceteOnayRequest inValue = new imzaliEreceteOnayRequest();
            inValue.arg0 = arg0;
            imzaliEreceteOnayResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteOnay(inValue);
            return retVal.imzaliEreceteOnayReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteOnayIptalResponse SaglikTesisiReceteIslemleri.ereceteOnayIptal(ereceteOnayIptalRequest request)
        {
            return this.Channel.ereceteOnayIptal(request);
        }

        public ereceteOnayIptalCevapDVO ereceteOnayIptal(ereceteOnayIptalIstekDVO arg0)
        {
            ereceteOnayIptalRequest inValue = new ereceteOnayIptalRequest();
            inValue.arg0 = arg0;
            ereceteOnayIptalResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteOnayIptal(inValue);
            return retVal.ereceteOnayIptalReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteOnayIptalResponse SaglikTesisiReceteIslemleri.imzaliEreceteOnayIptal(imzaliEreceteOnayIptalRequest request)
        {
            return this.Channel.imzaliEreceteOnayIptal(request);
        }

        public imzaliEreceteOnayIptalCevapDVO imzaliEreceteOnayIptal(imzaliEreceteOnayIptalIstekDVO arg0)
        {
            imzaliEreceteOnayIptalRequest inValue = new imzaliEreceteOnayIptalRequest();
            inValue.arg0 = arg0;
            imzaliEreceteOnayIptalResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteOnayIptal(inValue);
            return retVal.imzaliEreceteOnayIptalReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteTaniEkleResponse SaglikTesisiReceteIslemleri.ereceteTaniEkle(ereceteTaniEkleRequest request)
        {
            return this.Channel.ereceteTaniEkle(request);
        }

        public ereceteTaniEkleCevapDVO ereceteTaniEkle(ereceteTaniEkleIstekDVO arg0)
        {
            ereceteTaniEkleRequest inValue = new ereceteTaniEkleRequest();
            inValue.arg0 = arg0;
            ereceteTaniEkleResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteTaniEkle(inValue);
            return retVal.ereceteTaniEkleReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteTaniEkleResponse SaglikTesisiReceteIslemleri.imzaliEreceteTaniEkle(imzaliEreceteTaniEkleRequest request)
        {
            return this.Channel.imzaliEreceteTaniEkle(request);
        }

        public imzaliEreceteTaniEkleCevapDVO imzaliEreceteTaniEkle(imzaliEreceteTaniEkleIstekDVO arg0)
        {
            imzaliEreceteTaniEkleRequest inValue = new imzaliEreceteTaniEkleRequest();
            inValue.arg0 = arg0;
            imzaliEreceteTaniEkleResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteTaniEkle(inValue);
            return retVal.imzaliEreceteTaniEkleReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteAciklamaEkleResponse SaglikTesisiReceteIslemleri.ereceteAciklamaEkle(ereceteAciklamaEkleRequest request)
        {
            return this.Channel.ereceteAciklamaEkle(request);
        }

        public ereceteAciklamaEkleCevapDVO ereceteAciklamaEkle(ereceteAciklamaEkleIstekDVO arg0)
        {
            ereceteAciklamaEkleRequest inValue = new ereceteAciklamaEkleRequest();
            inValue.arg0 = arg0;
            ereceteAciklamaEkleResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteAciklamaEkle(inValue);
            return retVal.ereceteAciklamaEkleReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteAciklamaEkleResponse SaglikTesisiReceteIslemleri.imzaliEreceteAciklamaEkle(imzaliEreceteAciklamaEkleRequest request)
        {
            return this.Channel.imzaliEreceteAciklamaEkle(request);
        }

        public imzaliEreceteAciklamaEkleCevapDVO imzaliEreceteAciklamaEkle(imzaliEreceteAciklamaEkleIstekDVO arg0)
        {
            imzaliEreceteAciklamaEkleRequest inValue = new imzaliEreceteAciklamaEkleRequest();
            inValue.arg0 = arg0;
            imzaliEreceteAciklamaEkleResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteAciklamaEkle(inValue);
            return retVal.imzaliEreceteAciklamaEkleReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        ereceteIlacAciklamaEkleResponse SaglikTesisiReceteIslemleri.ereceteIlacAciklamaEkle(ereceteIlacAciklamaEkleRequest request)
        {
            return this.Channel.ereceteIlacAciklamaEkle(request);
        }

        public ereceteIlacAciklamaEkleCevapDVO ereceteIlacAciklamaEkle(ereceteIlacAciklamaEkleIstekDVO arg0)
        {
            ereceteIlacAciklamaEkleRequest inValue = new ereceteIlacAciklamaEkleRequest();
            inValue.arg0 = arg0;
            ereceteIlacAciklamaEkleResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).ereceteIlacAciklamaEkle(inValue);
            return retVal.ereceteIlacAciklamaEkleReturn;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        imzaliEreceteIlacAciklamaEkleResponse SaglikTesisiReceteIslemleri.imzaliEreceteIlacAciklamaEkle(imzaliEreceteIlacAciklamaEkleRequest request)
        {
            return this.Channel.imzaliEreceteIlacAciklamaEkle(request);
        }

        public imzaliEreceteIlacAciklamaEkleCevapDVO imzaliEreceteIlacAciklamaEkle(imzaliEreceteIlacAciklamaEkleIstekDVO arg0)
        {
            imzaliEreceteIlacAciklamaEkleRequest inValue = new imzaliEreceteIlacAciklamaEkleRequest();
            inValue.arg0 = arg0;
            imzaliEreceteIlacAciklamaEkleResponse retVal = ((SaglikTesisiReceteIslemleri)(this)).imzaliEreceteIlacAciklamaEkle(inValue);
            return retVal.imzaliEreceteIlacAciklamaEkleReturn;
        }
    }
}
