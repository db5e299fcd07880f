namespace Dorlevel.HR.DTO.Integration {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AYLIKBILDIRGELERBILDIRGELERSIGORTALI {
        
        /// <summary>
        /// Every property maps to an XML attribute of an anonymous schema type, so names and types
        /// must match the schema exactly. Members added by hand belong in another part of this
        /// partial class.
        /// </summary>
        private string sIRAField;
        
        private string sIGORTALISICILField;
        
        private string tCKNOField;
        
        private string adField;
        
        private string sOYADField;
        
        private string iLKSOYADField;
        
        /// <summary>
        /// A double has no null state, so PEK is always written, and it is written as 0 when never
        /// set.
        /// </summary>
        private double pEKField;
        
        private double pRIM_IKRAMIYEField;
        
        /// <summary>
        /// XmlSerializer writes PRIM_IKRAMIYE only when this flag is true, and sets the flag on
        /// reading when the attribute is present. Assigning the value alone leaves it false.
        /// </summary>
        private bool pRIM_IKRAMIYEFieldSpecified;
        
        private string gUNField;
        
        private string gIRISGUNField;
        
        private string cIKISGUNField;
        
        private string uCRETLIIZINGUNField;
        
        private double uIPEKField;
        
        /// <summary>
        /// This uses the same pairing as PRIM_IKRAMIYE: UIPEK is left out of the output unless
        /// UIPEKSpecified is true.
        /// </summary>
        private bool uIPEKFieldSpecified;
        
        private string eKSIKGUNNEDENIField;
        
        private string eKSIKGUNSAYISIField;
        
        private string iSTENCIKISNEDENIField;
        
        private string mESLEKKODField;
        
        private string rAPCALISTIField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string SIRA {
            // The schema type is integer but the value is held as a string, so this class does no
            // numeric conversion. A null value leaves the attribute out.
            get {
                return this.sIRAField;
            }
            set {
                this.sIRAField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string SIGORTALISICIL {
            get {
                return this.sIGORTALISICILField;
            }
            set {
                this.sIGORTALISICILField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TCKNO {
            get {
                return this.tCKNOField;
            }
            set {
                this.tCKNOField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string AD {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string SOYAD {
            get {
                return this.sOYADField;
            }
            set {
                this.sOYADField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ILKSOYAD {
            get {
                return this.iLKSOYADField;
            }
            set {
                this.iLKSOYADField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public double PEK {
            // The value is written through XmlConvert, so the decimal separator is always a dot
            // whatever the current culture, e.g. 1234.5.
            get {
                return this.pEKField;
            }
            set {
                this.pEKField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public double PRIM_IKRAMIYE {
            // While PRIM_IKRAMIYESpecified is false, any value set here is left out of the XML.
            get {
                return this.pRIM_IKRAMIYEField;
            }
            set {
                this.pRIM_IKRAMIYEField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRIM_IKRAMIYESpecified {
            // XmlIgnore keeps the flag itself out of the XML; it only controls whether
            // PRIM_IKRAMIYE is written.
            get {
                return this.pRIM_IKRAMIYEFieldSpecified;
            }
            set {
                this.pRIM_IKRAMIYEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string GUN {
            // GUN, GIRISGUN and CIKISGUN are independent strings, and nothing here checks them
            // against one another.
            get {
                return this.gUNField;
            }
            set {
                this.gUNField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string GIRISGUN {
            get {
                return this.gIRISGUNField;
            }
            set {
                this.gIRISGUNField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CIKISGUN {
            get {
                return this.cIKISGUNField;
            }
            set {
                this.cIKISGUNField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string UCRETLIIZINGUN {
            get {
                return this.uCRETLIIZINGUNField;
            }
            set {
                this.uCRETLIIZINGUNField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public double UIPEK {
            // UIPEK defaults to 0, but that 0 is written only if UIPEKSpecified is set.
            get {
                return this.uIPEKField;
            }
            set {
                this.uIPEKField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UIPEKSpecified {
            get {
                return this.uIPEKFieldSpecified;
            }
            set {
                this.uIPEKFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string EKSIKGUNNEDENI {
            get {
                return this.eKSIKGUNNEDENIField;
            }
            set {
                this.eKSIKGUNNEDENIField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string EKSIKGUNSAYISI {
            get {
                return this.eKSIKGUNSAYISIField;
            }
            set {
                this.eKSIKGUNSAYISIField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ISTENCIKISNEDENI {
            get {
                return this.iSTENCIKISNEDENIField;
            }
            set {
                this.iSTENCIKISNEDENIField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string MESLEKKOD {
            // MESLEKKOD is the only code here without DataType integer, so the mapping accepts any
            // text.
            get {
                return this.mESLEKKODField;
            }
            set {
                this.mESLEKKODField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string RAPCALISTI {
            get {
                return this.rAPCALISTIField;
            }
            set {
                this.rAPCALISTIField = value;
            }
        }
    }
}
