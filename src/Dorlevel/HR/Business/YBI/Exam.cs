namespace Dorlevel.HR.Business.YBI
{
    #region Entity
    /// <summary>
    /// Data contract for one exam result. Date is a non-nullable DateTime, so an exam sent without
    /// a date deserializes as DateTime.MinValue rather than null.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Exam", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Exam : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;

        /// <summary>
        /// Degree and NameID are plain ints, so an absent element leaves 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DegreeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GradeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NameIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlaceField;

        /// <summary>
        /// Round-trips members the service sends that are not declared here.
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
        public System.DateTime Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                // DateTime.Equals compares ticks only. Assigning the same instant with a different
                // Kind raises no event, and the stored Kind is not updated.
                if ((this.DateField.Equals(value) != true))
                {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Degree
        {
            get
            {
                return this.DegreeField;
            }
            set
            {
                if ((this.DegreeField.Equals(value) != true))
                {
                    this.DegreeField = value;
                    this.RaisePropertyChanged("Degree");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Grade
        {
            get
            {
                return this.GradeField;
            }
            set
            {
                // Reference comparison, so equal text in a new string still notifies.
                if ((object.ReferenceEquals(this.GradeField, value) != true))
                {
                    this.GradeField = value;
                    this.RaisePropertyChanged("Grade");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NameID
        {
            get
            {
                return this.NameIDField;
            }
            set
            {
                if ((this.NameIDField.Equals(value) != true))
                {
                    this.NameIDField = value;
                    this.RaisePropertyChanged("NameID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Place
        {
            get
            {
                return this.PlaceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PlaceField, value) != true))
                {
                    this.PlaceField = value;
                    this.RaisePropertyChanged("Place");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Local copy of the handler list avoids a race with a concurrent unsubscribe.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
