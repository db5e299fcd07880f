using System;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Integration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class AYLIKBILDIRGELER
    {

        private AYLIKBILDIRGELERISYERI iSYERIField;

        private AYLIKBILDIRGELERBORDRO bORDROField;

        private AYLIKBILDIRGELERBILDIRGELER[] bILDIRGELERField;

        public AYLIKBILDIRGELERISYERI ISYERI
        {
            get
            {
                return this.iSYERIField;
            }
            set
            {
                this.iSYERIField = value;
            }
        }

        public AYLIKBILDIRGELERBORDRO BORDRO
        {
            get
            {
                return this.bORDROField;
            }
            set
            {
                this.bORDROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BILDIRGELER")]
        public AYLIKBILDIRGELERBILDIRGELER[] BILDIRGELER
        {
            get
            {
                return this.bILDIRGELERField;
            }
            set
            {
                this.bILDIRGELERField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class AYLIKBILDIRGELERISYERI
    {

        private string iSYERISICILField;

        private string kONTROLNOField;

        private string iSYERIARACINOField;

        private string iSYERIUNVANField;

        private string iSYERIADRESField;

        private double iSYERIVERGINOField;

        private bool iSYERIVERGINOFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISYERISICIL
        {
            get
            {
                return this.iSYERISICILField;
            }
            set
            {
                this.iSYERISICILField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string KONTROLNO
        {
            get
            {
                return this.kONTROLNOField;
            }
            set
            {
                this.kONTROLNOField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ISYERIARACINO
        {
            get
            {
                return this.iSYERIARACINOField;
            }
            set
            {
                this.iSYERIARACINOField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISYERIUNVAN
        {
            get
            {
                return this.iSYERIUNVANField;
            }
            set
            {
                this.iSYERIUNVANField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISYERIADRES
        {
            get
            {
                return this.iSYERIADRESField;
            }
            set
            {
                this.iSYERIADRESField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ISYERIVERGINO
        {
            get
            {
                return this.iSYERIVERGINOField;
            }
            set
            {
                this.iSYERIVERGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISYERIVERGINOSpecified
        {
            get
            {
                return this.iSYERIVERGINOFieldSpecified;
            }
            set
            {
                this.iSYERIVERGINOFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class AYLIKBILDIRGELERBORDRO
    {

        private string dONEMAYField;

        private string dONEMYILField;

        private string bELGEMAHIYETField;

        public AYLIKBILDIRGELERBORDRO()
        {
            this.bELGEMAHIYETField = "A";
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string DONEMAY
        {
            get
            {
                return this.dONEMAYField;
            }
            set
            {
                this.dONEMAYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string DONEMYIL
        {
            get
            {
                return this.dONEMYILField;
            }
            set
            {
                this.dONEMYILField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("A")]
        public string BELGEMAHIYET
        {
            get
            {
                return this.bELGEMAHIYETField;
            }
            set
            {
                this.bELGEMAHIYETField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class AYLIKBILDIRGELERBILDIRGELER
    {

        private AYLIKBILDIRGELERBILDIRGELERSIGORTALI[] sIGORTALILARField;

        private string bELGETURUField;

        private string kANUNField;

        [System.Xml.Serialization.XmlArrayItemAttribute("SIGORTALI", IsNullable = false)]
        public AYLIKBILDIRGELERBILDIRGELERSIGORTALI[] SIGORTALILAR
        {
            get
            {
                return this.sIGORTALILARField;
            }
            set
            {
                this.sIGORTALILARField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string BELGETURU
        {
            get
            {
                return this.bELGETURUField;
            }
            set
            {
                this.bELGETURUField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string KANUN
        {
            get
            {
                return this.kANUNField;
            }
            set
            {
                this.kANUNField = value;
            }
        }
    }
}
