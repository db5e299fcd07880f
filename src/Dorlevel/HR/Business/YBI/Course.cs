namespace Dorlevel.HR.Business.YBI
{
    #region Entity
    /// <summary>
    /// Data contract for one course entry. Name, Namespace and each property name form the wire
    /// contract, and renaming a property changes its element name, so the value would no longer
    /// arrive.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Course", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Course : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Nullable, so an absent or nil CourseID stays null rather than becoming 0. Readers must
        /// handle null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> CourseIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CourseTextField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> CourseYearField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrganizationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherCourseTextField;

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

        /// <summary>
        /// With no explicit Order, the serializer writes members alphabetically, not in declaration
        /// order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CourseID
        {
            get
            {
                return this.CourseIDField;
            }
            set
            {
                // Nullable<int>.Equals treats null and null as equal but null and 0 as different.
                // Going from null to 0 therefore raises PropertyChanged.
                if ((this.CourseIDField.Equals(value) != true))
                {
                    this.CourseIDField = value;
                    this.RaisePropertyChanged("CourseID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CourseText
        {
            get
            {
                return this.CourseTextField;
            }
            set
            {
                // Reference comparison, so a new instance with the same text still notifies.
                if ((object.ReferenceEquals(this.CourseTextField, value) != true))
                {
                    this.CourseTextField = value;
                    this.RaisePropertyChanged("CourseText");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CourseYear
        {
            get
            {
                return this.CourseYearField;
            }
            set
            {
                if ((this.CourseYearField.Equals(value) != true))
                {
                    this.CourseYearField = value;
                    this.RaisePropertyChanged("CourseYear");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Organization
        {
            get
            {
                return this.OrganizationField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OrganizationField, value) != true))
                {
                    this.OrganizationField = value;
                    this.RaisePropertyChanged("Organization");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherCourseText
        {
            get
            {
                return this.OtherCourseTextField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OtherCourseTextField, value) != true))
                {
                    this.OtherCourseTextField = value;
                    this.RaisePropertyChanged("OtherCourseText");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copied to a local so the null check and the invocation see the same delegate even if
            // another thread unsubscribes in between.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
