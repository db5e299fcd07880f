namespace Dorlevel.HR.Business.YBI
{
    #region Entity
    /// <summary>
    /// Data contract for one education entry. Several values come in pairs, such as City with
    /// CityText and University with UniversityText. Nothing here keeps a pair consistent, so either
    /// side may be null on its own.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Education", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Education : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Excluded from formatter serialization. Only the data contract path carries extension
        /// data.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> CityField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityTextField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> CountryField;

        /// <summary>
        /// The property name is the wire element name and must stay spelled exactly as here. It is
        /// a separate member from Department.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeparmentTextField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> DepartmentField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EducationDegreeField;

        /// <summary>
        /// Not nullable, so an absent element leaves false, which cannot be told apart from a sent
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EducationNotFinishedField;

        /// <summary>
        /// Nothing here checks EndYear against StartYear. Either may be null, and they may be out
        /// of order.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> EndYearField;

        /// <summary>
        /// Rank is a plain int, so a missing value reads as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RankField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> StartYearField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> UniversityField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniversityTextField;

        /// <summary>
        /// Keeps members the service sent but this class does not declare, so they are written back
        /// on the next send.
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
        public global::System.Nullable<int> City
        {
            get
            {
                return this.CityField;
            }
            set
            {
                // Null to null raises nothing. Null to a value, or a value back to null, raises
                // PropertyChanged.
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
        public string DeparmentText
        {
            get
            {
                return this.DeparmentTextField;
            }
            set
            {
                // Reference comparison, so an equal string held in a different instance still
                // raises PropertyChanged.
                if ((object.ReferenceEquals(this.DeparmentTextField, value) != true))
                {
                    this.DeparmentTextField = value;
                    this.RaisePropertyChanged("DeparmentText");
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
        public string EducationDegree
        {
            get
            {
                return this.EducationDegreeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EducationDegreeField, value) != true))
                {
                    this.EducationDegreeField = value;
                    this.RaisePropertyChanged("EducationDegree");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EducationNotFinished
        {
            get
            {
                return this.EducationNotFinishedField;
            }
            set
            {
                // Reassigning the current bool value raises no event.
                if ((this.EducationNotFinishedField.Equals(value) != true))
                {
                    this.EducationNotFinishedField = value;
                    this.RaisePropertyChanged("EducationNotFinished");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> EndYear
        {
            get
            {
                return this.EndYearField;
            }
            set
            {
                if ((this.EndYearField.Equals(value) != true))
                {
                    this.EndYearField = value;
                    this.RaisePropertyChanged("EndYear");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Rank
        {
            get
            {
                return this.RankField;
            }
            set
            {
                if ((this.RankField.Equals(value) != true))
                {
                    this.RankField = value;
                    this.RaisePropertyChanged("Rank");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> StartYear
        {
            get
            {
                return this.StartYearField;
            }
            set
            {
                if ((this.StartYearField.Equals(value) != true))
                {
                    this.StartYearField = value;
                    this.RaisePropertyChanged("StartYear");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> University
        {
            get
            {
                return this.UniversityField;
            }
            set
            {
                if ((this.UniversityField.Equals(value) != true))
                {
                    this.UniversityField = value;
                    this.RaisePropertyChanged("University");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UniversityText
        {
            get
            {
                return this.UniversityTextField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UniversityTextField, value) != true))
                {
                    this.UniversityTextField = value;
                    this.RaisePropertyChanged("UniversityText");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Local copy, so a handler removed concurrently after the check is never invoked
            // through a null reference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
