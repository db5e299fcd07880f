/*
 * Persistent record that links an education, by code, to an educator and an optional firm, and
 * stores four cost components: Cost, AccommodationCost, TripCost and OfferingCost. Each component
 * has a currency enum, a byte currency id and a cost unit. The constructor presets every currency
 * enum to TL and every unit to PerManDay. Every accessor only reads or writes its backing field,
 * so the code and object pairs and the enum and id pairs are never synchronised by this class.
 * EducatorTotalCost sums the four amounts for display, and EID is the educator code as text.
 */
using System;

//File:    EducationEducatorBaseEntity.cs
//Date:     12.12.2012 15:16:16
//Comment:  Base entity N employees
using NHibernate.Mapping.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Validation;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity.Interface;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.MasterEntity;



namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// This class mapped in to '_EducationEducatorBase' table.
    /// </summary>
    /// <remarks>
    /// NOTE! Any change in base tables or class will be lost if re-generate.
    /// If you need to change persistence information, be sure to edit the case specific _*.hbm.xml file.
    /// But any change you should add, update or remove you should edit only the modified part in the base _*.hbm.xml file.
    /// </remarks>
    public class EducationEducatorBaseEntity : NEntity
    {
        /// <summary>
        /// Sets defaults on every new instance, including those created for loading, so a loaded
        /// row with null columns can overwrite these presets.
        /// </summary>
        public EducationEducatorBaseEntity()
        {
            // Only the four enum currencies are preset; the matching byte id properties stay null.
            EducatorCurrencyTypeEnum = CurrencyTypeEnum.TL;
            AccommodationCurrencyTypeEnum = CurrencyTypeEnum.TL;
            TripCurrencyTypeEnum = CurrencyTypeEnum.TL;
            OfferingCurrencyTypeEnum = CurrencyTypeEnum.TL;
            // All four cost units start as PerManDay; the amounts themselves stay null.
            TripCostUnit = EducationCostUnitEnum.PerManDay;
            AccommodationCostUnit = EducationCostUnitEnum.PerManDay;
            OfferingCostUnit = EducationCostUnitEnum.PerManDay;
            EducatorCostUnit = EducationCostUnitEnum.PerManDay;
        }

        #region Instance properties

        #region EducationEducatorBaseId

        /// <summary>
        /// Identifier of the row; it has no attributes and is not used by EID.
        /// </summary>
        private string _educationEducatorBaseId;
        public virtual string EducationEducatorBaseId
        {
            get { return _educationEducatorBaseId; }
            set
            {
                this._educationEducatorBaseId = value;
            }
        }

        #endregion
        #region EducationCode

        /// <summary>
        /// NStringLength(15) caps the education code at 15 characters.
        /// </summary>
        private string _educationCode;
        [NStringLength(15)]
        public virtual string EducationCode
        {
            get { return _educationCode; }
            set
            {
                this._educationCode = value;
            }
        }

        #endregion
        #region EducatorCode

        /// <summary>
        /// Plain numeric code kept separately from the Educator object below; setting one does not
        /// change the other.
        /// </summary>
        private Nullable<int> _educatorCode;
        public virtual Nullable<int> EducatorCode
        {
            get { return _educatorCode; }
            set
            {
                this._educatorCode = value;
            }
        }

        #endregion

        #region Educator

        /// <summary>
        /// Marked NRequired and SkipValidation together and bound to the "_Educator" lookup; the
        /// caption comes from LangEducation.
        /// </summary>
        private EducatorEntity _educator;
        [SkipValidation]
        [NRequired]
        [HRDisplayName(LangEducation.EducationEducatorBaseEducatorChoose_cpt)]
        [NLookup("_Educator")]
        public virtual EducatorEntity Educator
        {
            get { return _educator; }
            set
            {
                this._educator = value;
            }
        }

        #endregion

        #region FirmCode

        /// <summary>
        /// NStringLength(8) caps the firm code at 8 characters; it is independent of the Firm
        /// object.
        /// </summary>
        private string _firmCode;
        [NStringLength(8)]
        public virtual string FirmCode
        {
            get { return _firmCode; }
            set
            {
                this._firmCode = value;
            }
        }

        #endregion

        #region Firm

        /// <summary>
        /// Unlike Educator, it has no NRequired marking, so the firm is optional; it is bound to
        /// the "_Firm" lookup.
        /// </summary>
        private FirmEntity _firm;
        [SkipValidation]
        [HRDisplayName(LangEducation.EducationFirmChoose_cpt)]
        [NLookup("_Firm")]
        public virtual FirmEntity Firm
        {
            get { return _firm; }
            set
            {
                this._firm = value;
            }
        }

        #endregion

        #region Definition

        /// <summary>
        /// Limited to 100 characters; its caption key comes from LangEmployee, not LangEducation.
        /// </summary>
        private string _definition;
        [HRDisplayName(LangEmployee.FactoryDefinition_cpt)]
        [NStringLength(100)]
        public virtual string Definition
        {
            get { return _definition; }
            set
            {
                this._definition = value;
            }
        }

        #endregion

        #region EducatorCostUnit

        /// <summary>
        /// The unit only describes how Cost is charged; nothing in this class multiplies Cost by
        /// it.
        /// </summary>
        private EducationCostUnitEnum? _egitmenMaliyetTipi;
        [SkipValidationAttribute]
        public virtual EducationCostUnitEnum? EducatorCostUnit
        {
            get { return _egitmenMaliyetTipi; }
            set
            {
                this._egitmenMaliyetTipi = value;
            }
        }

        #endregion

        #region EducatorCurrencyTypeEnum

        private CurrencyTypeEnum? _egitmenPBSblgTipiEnum;
        public virtual CurrencyTypeEnum? EducatorCurrencyTypeEnum
        {
            get { return _egitmenPBSblgTipiEnum; }
            set
            {
                this._egitmenPBSblgTipiEnum = value;
            }
        }

        #endregion

        #region EducatorCurrencyTypeId

        /// <summary>
        /// The byte id is stored alongside EducatorCurrencyTypeEnum but is not derived from it;
        /// each must be set on its own.
        /// </summary>
        private Nullable<byte> _egitmenPBSbylTipiId;
        [SkipValidation]
        public virtual Nullable<byte> EducatorCurrencyTypeId
        {
            get { return _egitmenPBSbylTipiId; }
            set
            {
                this._egitmenPBSbylTipiId = value;
            }
        }

        #endregion

        #region Cost

        /// <summary>
        /// Educator cost amount; null counts as zero in EducatorTotalCost.
        /// </summary>
        private Nullable<double> _egitimMaliyeti;
        [HRDisplayName(LangEducation.PlannedEducationCost_cpt)]
        public virtual Nullable<double> Cost
        {
            get { return _egitimMaliyeti; }
            set
            {
                this._egitimMaliyeti = value;
            }
        }

        #endregion

        #region AccommodationCurrencyTypeEnum

        private CurrencyTypeEnum? _konakPBSbylTipiEnum;
        public virtual CurrencyTypeEnum? AccommodationCurrencyTypeEnum
        {
            get { return _konakPBSbylTipiEnum; }
            set
            {
                this._konakPBSbylTipiEnum = value;
            }
        }

        #endregion

        #region AccommodationCurrencyTypeId

        private Nullable<byte> _konakPBSbylTipi_Id;
        [SkipValidation]
        public virtual Nullable<byte> AccommodationCurrencyTypeId
        {
            get { return _konakPBSbylTipi_Id; }
            set
            {
                this._konakPBSbylTipi_Id = value;
            }
        }

        #endregion

        #region AccommodationCost

        /// <summary>
        /// Accommodation amount; AccommodationCostUnit and the accommodation currency are stored
        /// beside it but are not read by the total.
        /// </summary>
        private Nullable<double> _konakMaliyeti;
        [HRDisplayName(LangEducation.EducationCourseAccommodationAmountPerManDay_cpt)]
        public virtual Nullable<double> AccommodationCost
        {
            get { return _konakMaliyeti; }
            set
            {
                this._konakMaliyeti = value;
            }
        }

        #endregion

        #region AccommodationCostUnit

        private EducationCostUnitEnum? _konakMaliyetTipi;
        [SkipValidationAttribute]
        public virtual EducationCostUnitEnum? AccommodationCostUnit
        {
            get { return _konakMaliyetTipi; }
            set
            {
                this._konakMaliyetTipi = value;
            }
        }

        #endregion

        #region TripCurrencyTypeEnum

        private CurrencyTypeEnum? _yolMaliyetiTipiEnum;
        public virtual CurrencyTypeEnum? TripCurrencyTypeEnum
        {
            get { return _yolMaliyetiTipiEnum; }
            set
            {
                this._yolMaliyetiTipiEnum = value;
            }
        }

        #endregion

        #region TripCurrencyTypeId

        private Nullable<byte> _yolMaliyetiPBSbylId;
        [SkipValidation]
        public virtual Nullable<byte> TripCurrencyTypeId
        {
            get { return _yolMaliyetiPBSbylId; }
            set
            {
                this._yolMaliyetiPBSbylId = value;
            }
        }

        #endregion

        #region TripCost

        /// <summary>
        /// Trip amount; null counts as zero in the total.
        /// </summary>
        private Nullable<double> _yolMaliyeti;
        [HRDisplayName(LangEducation.EducationCourseTripAmount_cpt)]
        public virtual Nullable<double> TripCost
        {
            get { return _yolMaliyeti; }
            set
            {
                this._yolMaliyeti = value;
            }
        }

        #endregion

        #region TripCostUnit

        private EducationCostUnitEnum? _yolMaliyetiTipi;
        [SkipValidationAttribute]
        public virtual EducationCostUnitEnum? TripCostUnit
        {
            get { return _yolMaliyetiTipi; }
            set
            {
                this._yolMaliyetiTipi = value;
            }
        }

        #endregion

        #region OfferingCurrencyTypeEnum

        private CurrencyTypeEnum? _egitimMaliyetiPBSbylTipiEnum;
        public virtual CurrencyTypeEnum? OfferingCurrencyTypeEnum
        {
            get { return _egitimMaliyetiPBSbylTipiEnum; }
            set
            {
                this._egitimMaliyetiPBSbylTipiEnum = value;
            }
        }

        #endregion

        #region OfferingCurrencyTypeId

        private Nullable<byte> _egitimMaliyetiPBSbyl_Id;
        [SkipValidation]
        public virtual Nullable<byte> OfferingCurrencyTypeId
        {
            get { return _egitimMaliyetiPBSbyl_Id; }
            set
            {
                this._egitimMaliyetiPBSbyl_Id = value;
            }
        }

        #endregion

        #region OfferingCost

        /// <summary>
        /// Offering amount, the fourth term of EducatorTotalCost.
        /// </summary>
        private Nullable<double> _egitimMaliyeti2;
        [HRDisplayName(LangEducation.EducatorOfferingCost_cpt)]
        public virtual Nullable<double> OfferingCost
        {
            get { return _egitimMaliyeti2; }
            set
            {
                this._egitimMaliyeti2 = value;
            }
        }

        #endregion

        #region OfferingCostUnit

        private EducationCostUnitEnum? _egitimMaliyetTipi;
        [SkipValidationAttribute]
        public virtual EducationCostUnitEnum? OfferingCostUnit
        {
            get { return _egitimMaliyetTipi; }
            set
            {
                this._egitimMaliyetTipi = value;
            }
        }

        #endregion

        #endregion

        #region Additional instance members

        /// <summary>
        /// Built from EducatorCode alone, so rows that share an educator code share an EID; a null
        /// code gives an empty string.
        /// </summary>
        public override string EID
        {
            get { return this.EducatorCode.ToString(); }
        }

        /// <summary>
        /// Read-only display text with no backing field, recomputed on every read.
        /// </summary>
        [HRDisplayName(LangEducation.TotalAmount_cpt)]
        public virtual string EducatorTotalCost
        {
            get { 
                // Each null amount is replaced with 0, so the result is never null. For example,
                // Cost 100, AccommodationCost null, TripCost 20.5 and OfferingCost 30 give 150.5.
                // Units and the other three currencies are not read.
                double? result = ((Cost ?? 0) + (AccommodationCost ?? 0) + (TripCost ?? 0) + (OfferingCost ?? 0));
                // Formats the sum with the current culture and appends a space and the translated
                // EducatorCurrencyTypeEnum. The sum above would read "150.5 " followed by the TL
                // translation.
                return result.ToString() +" "+Dorlevel.Framework.Resource.NLanguageResource.Translate(this.EducatorCurrencyTypeEnum);
            }
        }
        #endregion
    }
}
