namespace Dorlevel.HR.Business.YBI
{
    #region Entity
    /// <summary>
    /// Data contract for one certificate entry. DataContractSerializer matches incoming elements by
    /// Name and Namespace, so both must stay as the remote service defines them or certificates
    /// stop binding.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Certificate", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Certificate : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Kept out of the formatter serialization that SerializableAttribute enables. Extension
        /// data round-trips only through the data contract path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField lets formatter-based deserialization accept a stream without this field.
        /// The field is left at 0 instead of throwing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CertificateCompanyIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CertificateGroupIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CertificateIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CertificateProductIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CertificateProfessionIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrainerField;

        /// <summary>
        /// Holds members the service sent that this class does not declare, so they are written
        /// back unchanged on the next send. Setting it raises no PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CertificateCompanyID
        {
            get
            {
                return this.CertificateCompanyIDField;
            }
            set
            {
                // Notifies only on a real change, so assigning the same ID again raises nothing.
                // An absent element leaves 0, which cannot be told apart from a sent 0.
                if ((this.CertificateCompanyIDField.Equals(value) != true))
                {
                    this.CertificateCompanyIDField = value;
                    this.RaisePropertyChanged("CertificateCompanyID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CertificateGroupID
        {
            get
            {
                return this.CertificateGroupIDField;
            }
            set
            {
                if ((this.CertificateGroupIDField.Equals(value) != true))
                {
                    this.CertificateGroupIDField = value;
                    this.RaisePropertyChanged("CertificateGroupID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CertificateID
        {
            get
            {
                return this.CertificateIDField;
            }
            set
            {
                if ((this.CertificateIDField.Equals(value) != true))
                {
                    this.CertificateIDField = value;
                    this.RaisePropertyChanged("CertificateID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CertificateProductID
        {
            get
            {
                return this.CertificateProductIDField;
            }
            set
            {
                if ((this.CertificateProductIDField.Equals(value) != true))
                {
                    this.CertificateProductIDField = value;
                    this.RaisePropertyChanged("CertificateProductID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CertificateProfessionID
        {
            get
            {
                return this.CertificateProfessionIDField;
            }
            set
            {
                if ((this.CertificateProfessionIDField.Equals(value) != true))
                {
                    this.CertificateProfessionIDField = value;
                    this.RaisePropertyChanged("CertificateProfessionID");
                }
            }
        }

        /// <summary>
        /// Date is an int here, not a DateTime as in Exam and File. Changing its type changes the
        /// wire contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                if ((this.DateField.Equals(value) != true))
                {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trainer
        {
            get
            {
                return this.TrainerField;
            }
            set
            {
                // Strings are compared by reference, so a new string with the same text still
                // raises PropertyChanged. Null over null raises nothing.
                if ((object.ReferenceEquals(this.TrainerField, value) != true))
                {
                    this.TrainerField = value;
                    this.RaisePropertyChanged("Trainer");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed in must match the property name exactly, or bound listeners will not
        /// refresh.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
