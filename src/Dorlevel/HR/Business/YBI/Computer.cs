namespace Dorlevel.HR.Business.YBI
{
    #region Entity
    /// <summary>
    /// Data contract for one computer-skill entry. Name and Namespace must stay as the remote
    /// service defines them or deserialization will not match. All three members are strings, so
    /// every value is free text and may be null.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Computer", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Computer : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Not written by formatter serialization. Unknown members survive only through the data
        /// contract path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComputerProgrammeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExperienceField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LevelField;

        /// <summary>
        /// Carries undeclared members received from the service so they survive a round trip.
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
        public string ComputerProgramme
        {
            get
            {
                return this.ComputerProgrammeField;
            }
            set
            {
                // Reference comparison, so an equal string in a new instance still notifies. Null
                // to null does not.
                if ((object.ReferenceEquals(this.ComputerProgrammeField, value) != true))
                {
                    this.ComputerProgrammeField = value;
                    this.RaisePropertyChanged("ComputerProgramme");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Experience
        {
            get
            {
                return this.ExperienceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ExperienceField, value) != true))
                {
                    this.ExperienceField = value;
                    this.RaisePropertyChanged("Experience");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Level
        {
            get
            {
                return this.LevelField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LevelField, value) != true))
                {
                    this.LevelField = value;
                    this.RaisePropertyChanged("Level");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Local copy keeps the null check and the call on the same delegate if a handler is
            // removed concurrently.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
