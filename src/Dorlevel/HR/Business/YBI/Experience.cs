namespace Dorlevel.HR.Business.YBI
{
    #region Entity
    /// <summary>
    /// Data contract for one work-experience entry. Most numeric members are nullable so an unset
    /// value stays null. StartDate is a plain DateTime, so when it is missing it reads as
    /// DateTime.MinValue.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Experience", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Experience : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Excluded from formatter serialization. Extension data survives only through the data
        /// contract path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> CityField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityTextField;

        /// <summary>
        /// Company and OtherCompanyText are separate optional strings. Nothing here requires either
        /// one or keeps them consistent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> CountryField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> DepartmentField;

        /// <summary>
        /// Nullable, unlike StartDate, so an entry can have no end date. No check ties it to
        /// StartDate or keeps it after it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> EndDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> JobStatusField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> OrgPositionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherCompanyTextField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> PositionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionTextField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportPersonTitleField;

        /// <summary>
        /// ResignReason and ResignReasonText are set independently, and either may be null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> ResignReasonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResignReasonTextField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponsibilitiesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> SectorField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;

        /// <summary>
        /// Nullable, so null and 0 stay distinct both on the wire and in change notification.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> WorkerCountField;

        /// <summary>
        /// Round-trips members the service sends that this class does not declare. Its setter
        /// raises no PropertyChanged.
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

        /// <summary>
        /// With no explicit Order, members are serialized alphabetically, and each property name is
        /// its element name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> City
        {
            get
            {
                return this.CityField;
            }
            set
            {
                if ((this.CityField.Equals(value) != true))
                {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CityText
        {
            get
            {
                return this.CityTextField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CityTextField, value) != true))
                {
                    this.CityTextField = value;
                    this.RaisePropertyChanged("CityText");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company
        {
            get
            {
                return this.CompanyField;
            }
            set
            {
                // Reference comparison, so a new string with equal text still notifies.
                if ((object.ReferenceEquals(this.CompanyField, value) != true))
                {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Country
        {
            get
            {
                return this.CountryField;
            }
            set
            {
                if ((this.CountryField.Equals(value) != true))
                {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Department
        {
            get
            {
                return this.DepartmentField;
            }
            set
            {
                if ((this.DepartmentField.Equals(value) != true))
                {
                    this.DepartmentField = value;
                    this.RaisePropertyChanged("Department");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this.EndDateField;
            }
            set
            {
                // Nullable<DateTime>.Equals compares ticks and ignores Kind, so the same instant
                // in another Kind raises no event. Null to null raises none either.
                if ((this.EndDateField.Equals(value) != true))
                {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JobStatus
        {
            get
            {
                return this.JobStatusField;
            }
            set
            {
                if ((this.JobStatusField.Equals(value) != true))
                {
                    this.JobStatusField = value;
                    this.RaisePropertyChanged("JobStatus");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> OrgPosition
        {
            get
            {
                return this.OrgPositionField;
            }
            set
            {
                if ((this.OrgPositionField.Equals(value) != true))
                {
                    this.OrgPositionField = value;
                    this.RaisePropertyChanged("OrgPosition");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherCompanyText
        {
            get
            {
                return this.OtherCompanyTextField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OtherCompanyTextField, value) != true))
                {
                    this.OtherCompanyTextField = value;
                    this.RaisePropertyChanged("OtherCompanyText");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Position
        {
            get
            {
                return this.PositionField;
            }
            set
            {
                if ((this.PositionField.Equals(value) != true))
                {
                    this.PositionField = value;
                    this.RaisePropertyChanged("Position");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PositionText
        {
            get
            {
                return this.PositionTextField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PositionTextField, value) != true))
                {
                    this.PositionTextField = value;
                    this.RaisePropertyChanged("PositionText");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportPersonTitle
        {
            get
            {
                return this.ReportPersonTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ReportPersonTitleField, value) != true))
                {
                    this.ReportPersonTitleField = value;
                    this.RaisePropertyChanged("ReportPersonTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ResignReason
        {
            get
            {
                return this.ResignReasonField;
            }
            set
            {
                if ((this.ResignReasonField.Equals(value) != true))
                {
                    this.ResignReasonField = value;
                    this.RaisePropertyChanged("ResignReason");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResignReasonText
        {
            get
            {
                return this.ResignReasonTextField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ResignReasonTextField, value) != true))
                {
                    this.ResignReasonTextField = value;
                    this.RaisePropertyChanged("ResignReasonText");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Responsibilities
        {
            get
            {
                return this.ResponsibilitiesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ResponsibilitiesField, value) != true))
                {
                    this.ResponsibilitiesField = value;
                    this.RaisePropertyChanged("Responsibilities");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Sector
        {
            get
            {
                return this.SectorField;
            }
            set
            {
                if ((this.SectorField.Equals(value) != true))
                {
                    this.SectorField = value;
                    this.RaisePropertyChanged("Sector");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate
        {
            get
            {
                return this.StartDateField;
            }
            set
            {
                // Same tick-only comparison as EndDate, without the null case.
                if ((this.StartDateField.Equals(value) != true))
                {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WorkerCount
        {
            get
            {
                return this.WorkerCountField;
            }
            set
            {
                if ((this.WorkerCountField.Equals(value) != true))
                {
                    this.WorkerCountField = value;
                    this.RaisePropertyChanged("WorkerCount");
                }
            }
        }

        /// <summary>
        /// Raised only from the property setters, never from ExtensionData.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so derived types can raise it too. The name must match a property exactly.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate keeps the null check and the call on the same instance if
            // another thread unsubscribes.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
