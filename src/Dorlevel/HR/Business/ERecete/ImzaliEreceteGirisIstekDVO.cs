using System.Xml.Serialization;

namespace Dorlevel.HR.Business.ERecete
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public class ereceteSorguIstekDVO : object, System.ComponentModel.INotifyPropertyChanged {
    
    private int tesisKoduField;
    
    private string ereceteNoField;
    
    private long doktorTcKimlikNoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public int tesisKodu {
        get {
            return this.tesisKoduField;
        }
        set {
            this.tesisKoduField = value;
            this.RaisePropertyChanged("tesisKodu");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string ereceteNo {
        get {
            return this.ereceteNoField;
        }
        set {
            this.ereceteNoField = value;
            this.RaisePropertyChanged("ereceteNo");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public long doktorTcKimlikNo {
        get {
            return this.doktorTcKimlikNoField;
        }
        set {
            this.doktorTcKimlikNoField = value;
            this.RaisePropertyChanged("doktorTcKimlikNo");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public class imzaliEreceteIlacAciklamaEkleCevapDVO : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string sonucKoduField;
    
    private string sonucMesajiField;
    
    private string uyariMesajiField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string sonucKodu {
        get {
            return this.sonucKoduField;
        }
        set {
            this.sonucKoduField = value;
            this.RaisePropertyChanged("sonucKodu");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string sonucMesaji {
        get {
            return this.sonucMesajiField;
        }
        set {
            this.sonucMesajiField = value;
            this.RaisePropertyChanged("sonucMesaji");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string uyariMesaji {
        get {
            return this.uyariMesajiField;
        }
        set {
            this.uyariMesajiField = value;
            this.RaisePropertyChanged("uyariMesaji");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public class imzaliEreceteIlacAciklamaEkleIstekDVO : object, System.ComponentModel.INotifyPropertyChanged {
    
    private byte[] imzaliEreceteIlacAciklamaField;
    
    private string tesisKoduField;
    
    private string doktorTcKimlikNoField;
    
    private string surumNumarasiField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=0)]
    public byte[] imzaliEreceteIlacAciklama {
        get {
            return this.imzaliEreceteIlacAciklamaField;
        }
        set {
            this.imzaliEreceteIlacAciklamaField = value;
            this.RaisePropertyChanged("imzaliEreceteIlacAciklama");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string tesisKodu {
        get {
            return this.tesisKoduField;
        }
        set {
            this.tesisKoduField = value;
            this.RaisePropertyChanged("tesisKodu");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string doktorTcKimlikNo {
        get {
            return this.doktorTcKimlikNoField;
        }
        set {
            this.doktorTcKimlikNoField = value;
            this.RaisePropertyChanged("doktorTcKimlikNo");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public string surumNumarasi {
        get {
            return this.surumNumarasiField;
        }
        set {
            this.surumNumarasiField = value;
            this.RaisePropertyChanged("surumNumarasi");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.eczane.gss.sgk.gov.tr")]
public class ereceteIlacAciklamaEkleCevapDVO : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string sonucKoduField;
    
    private string sonucMesajiField;
    
    private string uyariMesajiField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string sonucKodu {
        get {
            return this.sonucKoduField;
        }
        set {
            this.sonucKoduField = value;
            this.RaisePropertyChanged("sonucKodu");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string sonucMesaji {
        get {
            return this.sonucMesajiField;
        }
        set {
            this.sonucMesajiField = value;
            this.RaisePropertyChanged("sonucMesaji");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string uyariMesaji {
        get {
            return this.uyariMesajiField;
        }
        set {
            this.uyariMesajiField = value;
            this.RaisePropertyChanged("uyariMesaji");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
