/*
 * Holds one periodic health-examination form for an employee, tied to its parent examination. The
 * form covers workplace and home contact details, family history, yes/no symptom questions each
 * paired with a date, past illnesses with free-text reasons, smoking and alcohol habits, physical
 * findings and test results. Several enum answers are kept in char properties. Each has an enum
 * wrapper that converts on every get and set, and a read-only Display property that passes the
 * wrapper's value to NLanguageResource.Translate. The parameterized constructor pre-fills
 * workplace, marital-status and home contact data from an employee's records, while the
 * parameterless one leaves every field at its default. EID exposes ExaminationId as text.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    ///<summary>
    /// Class PeriodicExaminationEntity
    ///</summary>
    public class PeriodicExaminationEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Leaves every field at its default, so the char fields start at '\0' and their enum
        /// wrappers read back the enum value 0 rather than null. Unlike the other constructor, it
        /// does not set Smoking and Alcohol to No.
        /// </summary>
        public PeriodicExaminationEntity() { }

        /// <summary>
        /// Parametreli Constructor (Çalışan için )
        /// </summary>
        /// <param name="empIndAccEntity"></param>
        /// <param name="identityEntity"></param>
        /// <param name="communicationEntity"></param>
        public PeriodicExaminationEntity(EmployeeIndustrialAccidentInfoEntity empIndAccEntity, EmployeeIdentityEntity identityEntity, EmployeeCommunicationEntity communicationEntity)
        {            
            // Pre-fills a new form from an employee's records. Both empIndAccEntity and
            // communicationEntity are dereferenced, so passing null for either throws
            // NullReferenceException; identityEntity is never read. Smoking and Alcohol are
            // assigned through their wrappers, which store the char code of YesNoLeftEnum.No in
            // InternalSmoking and InternalAlcohol.
            Smoking = YesNoLeftEnum.No;
            Alcohol = YesNoLeftEnum.No;
            // The workplace block comes from the accident-info record: its
            // CompanySocialSecurityInfo becomes the record number and its MainStreetInfo becomes
            // the address. Values are copied as they are, with no trimming to the NStringLength
            // figures on the target fields.
            WorkplaceRecordNumber = empIndAccEntity.CompanySocialSecurityInfo;
            WorkplaceTitle = empIndAccEntity.CompanyTitle;
            WorkplaceAdress = empIndAccEntity.MainStreetInfo;
            // Phone goes into WorkplaceTelFax and Fax separately into WorkplaceFax, so after
            // construction the tel/fax field holds only the phone.
            WorkplaceTelFax = empIndAccEntity.Phone;
            WorkplaceEmailAdress = empIndAccEntity.Email;
            WorkplaceFax = empIndAccEntity.Fax;
            // Marital status is taken from the accident-info record, not from identityEntity.
            // Assigning through MaritalStatus turns a null source value into '\0' in
            // InternalMaritalStatus.
            MaritalStatus = empIndAccEntity.MaritalStatus;
            // Only home address and phone come from the communication record. Every other field,
            // such as NumberOfChildren, Job and all the health answers, keeps its default.
            HomeAdress = communicationEntity.HomeAddress;
            HomePhone = communicationEntity.HomePhone;
        }
        /// <summary>
        /// Key of the examination this form belongs to, and the source of EID. Being an int, it
        /// holds 0 until it is set.
        /// </summary>
        public virtual int ExaminationId { get; set; }
        /// <summary>
        /// Navigation to the parent examination. Nothing in this class keeps it in step with
        /// ExaminationId, so code that changes one must set the other.
        /// </summary>
        public virtual ExaminationEntity Examination { get; set; }

        /// <summary>
        /// Each label key is a constant from Resource.LangSafetyAndHealth or Resource.LangEmployee
        /// passed to HRDisplayName. Several fields further down share the same key.
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(Resource.LangSafetyAndHealth.IsyeriSicilNo)]
        public virtual string WorkplaceRecordNumber { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.IsyeriUnvani)]
        public virtual string WorkplaceTitle { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.IsyeriAdresi)]
        public virtual string WorkplaceAdress { get; set; }

        [NStringLength(160)]
        [HRDisplayName(Resource.LangEmployee.IsTel)]
        public virtual string WorkplaceTelFax { get; set; }

        [NStringLength(255)]
        [HRDisplayName(Resource.LangEmployee.Email)]
        public virtual string WorkplaceEmailAdress { get; set; }

        /// <summary>
        /// At 20 characters this is the smallest NStringLength in the workplace block, while
        /// WorkplaceTelFax allows 160 and WorkplaceEmailAdress 255.
        /// </summary>
        [NStringLength(20)]
        [HRDisplayName(Resource.LangSafetyAndHealth.Faks)]
        public virtual string WorkplaceFax { get; set; }

        /// <summary>
        /// Raw image bytes. This class checks no format or size, and null is allowed.
        /// </summary>
        public virtual byte[] Photo { get; set; }

        /// <summary>
        /// Char storage behind MaritalStatus, which writes the enum's numeric value here as a char
        /// code. EnumFilterDescriptor on the wrapper names this property by string, so renaming it
        /// means updating that string too.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.MedeniDurum)]
        public virtual char InternalMaritalStatus { get; set; }

        //Medeni hal (medenihal).
        //Medeni Hal tipi : InternalMaritalStatus (Char) CivilStateEnum Turn to Enum
        //Medeni Hal: MaritalStatus (CivilStateEnum)
        [HRDisplayName(Resource.LangEmployee.MedeniHal)]
        [EnumFilterDescriptor("InternalMaritalStatus")]
        public virtual CivilStateEnum? MaritalStatus
        {
            // Enum.ToObject converts the char's code to a CivilStateEnum value, so this getter
            // never returns null. After null is assigned, the stored '\0' reads back as the enum
            // value 0, whether or not CivilStateEnum defines it. For example, a member with
            // numeric value 69 is stored as char 69 and read back as that same member.
            get { return (CivilStateEnum?)Enum.ToObject(typeof(CivilStateEnum), InternalMaritalStatus); }
            // Null is mapped to default(char), which is '\0'. Any other value is cast to char,
            // which keeps the number unchanged only when it lies between 0 and 65535.
            set { InternalMaritalStatus = value.HasValue ? (char)value.Value : default(char); }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.MedeniDurum)]
        public virtual string MaritalStatusDisplay
        {
            // Computed on each read from MaritalStatus; it has no setter and no stored copy, so it
            // always follows InternalMaritalStatus.
            get { return NLanguageResource.Translate(MaritalStatus); }
        }

        /// <summary>
        /// Nullable, so an unanswered count stays distinct from zero children. Neither constructor
        /// sets it.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.CocukSayisi)]
        public virtual int? NumberOfChildren { get; set; }

        [HRDisplayName(Resource.LangEmployee.Adres)]
        [NStringLength(150)]
        public virtual string HomeAdress { get; set; }

        [HRDisplayName(Resource.LangEmployee.Telefon)]
        [NStringLength(30)]
        public virtual string HomePhone { get; set; }

        /// <summary>
        /// Reference to a profession chosen through the _Profession_HR lookup, with validation
        /// skipped on the reference. ProfessionCode is a separate string, and nothing in this class
        /// derives one from the other.
        /// </summary>
        [SkipValidation, NLookup("_Profession_HR")]
        [HRDisplayName(Resource.LangEmployee.Meslek)]
        public virtual ProfessionEntity Profession { get; set; }

        public virtual string ProfessionCode { get; set; }

        [HRDisplayName(Resource.LangEmployee.Gorevi)]
        [NStringLength(100)]
        public virtual string Job { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.CalistigiBolum)]
        [NStringLength(150)]
        public virtual string WorkingSection { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.DogustanRahatsizlik)]
        [NStringLength(150)]
        public virtual string CongenitalChronicIllness { get; set; }

         ///özgeçmiş Tetanoz-Hepatit Başlaması gerektiğini yazan bölümler

        [HRDisplayName(Resource.LangSafetyAndHealth.Tetanoz)]
        [NStringLength(50)]
        public virtual string ImmunityTetanus { get; set; }

        /// <summary>
        /// The immunity fields are free text limited to 50 characters each, not dates or flags, so
        /// whatever is typed is kept as entered.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.Hepatit)]
        [NStringLength(50)]
        public virtual string ImmunityHepatitis { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.TetanozVeHepatitDiger)]
        [NStringLength(50)]
        public virtual string ImmunityOther { get; set; }

         ///Aile Hikayesi

        [NStringLength(50)]
        [HRDisplayName(Resource.LangEmployee.AnneAdi)]
        public virtual string Mother { get; set; }

        /// <summary>
        /// The family-history entries are independent 50-character texts with no structure linking
        /// them to employee records.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.BabaAdi)]
        [NStringLength(50)]
        public virtual string Father { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Kardes)]
        [NStringLength(50)]
        public virtual string Sibling { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Cocuk)]
        [NStringLength(50)]
        public virtual string Child { get; set; }

        ///System

        [HRDisplayName(Resource.LangSafetyAndHealth.BalgamliVeyaKuruOksuruk)]
        public virtual YesNoEnum? MucousCough { get; set; }

        /// <summary>
        /// Each system question is a nullable YesNoEnum answer followed by a nullable date marked
        /// NDataType(DataType.Date), and null means not answered. The two values are independent:
        /// nothing here requires a date when the answer is yes or clears it when the answer is no.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.BalgamliVeyaKuruOksurukTarih)]
        public virtual DateTime? MucousCoughDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Dispne)]
        public virtual YesNoEnum? Dyspnea { get; set; }
        
        [HRDisplayName(Resource.LangSafetyAndHealth.DispneTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? DyspneaDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.GogusAgrilari)]
        public virtual YesNoEnum? ChestPain { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.GogusAgrilariTarih)]
        public virtual DateTime? ChestPainDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Carpinti)]
        public virtual YesNoEnum? Palpitation { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.CarpintiTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PalpitationDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.BelAgrilari)]
        public virtual YesNoEnum? BackAche { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.BelAgrilariTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? BackAcheDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.IshalKabizlik)]
        public virtual YesNoEnum? DiarrheaConstipation { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.IshalKabizlikTarih)]
        public virtual DateTime? DiarrheaConstipationDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.EklemAgrilari)]
        public virtual YesNoEnum? JointAche { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.EklemAgrilariTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? JointAcheDate { get; set; }

        /// <summary>
        /// Other and Other2 share the DigerControl and DigerControlTarih label keys, and the
        /// free-text Other3 uses DigerControl as well, so their labels alone do not tell them
        /// apart.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.DigerControl)]
        public virtual YesNoEnum? Other { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.DigerControlTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? OtherDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.KalpDamarHastaliklari)]
        public virtual YesNoEnum? Heart { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.KalpDamarHastaliklariTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? HeartDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.SekerHastaligi)]
        public virtual YesNoEnum? Diabetes { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.SekerHastaligiTarih)]
        public virtual DateTime? DiabetesDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.BobraklarinHastaligi)]
        public virtual YesNoEnum? Kidney { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.BobraklarinHastaligiTarih)]
        public virtual DateTime? KidneyDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Sari)]
        public virtual YesNoEnum? Icterus { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.SariTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? IcteruseDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.MideBarsaginBaglantisiRahatsizliklari)]
        public virtual YesNoEnum? Ulcer { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.MideBarsaginBaglantisiRahatsizliklariTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? UlcerDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.SesteAzalma)]
        public virtual YesNoEnum? Hearing { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.SesteAzalmaTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? HearingDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.GormedeBulaniklik)]
        public virtual YesNoEnum? Sight { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.GormedeBulaniklikTarih)]
        public virtual DateTime? SightDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.SinirselRahatsizlikler)]
        public virtual YesNoEnum? Nerve { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.SinirselRahatsizliklerTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? NerveDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.CiltRahatsizliklari)]
        public virtual YesNoEnum? SkinIllness { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.CiltRahatsizliklariTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? SkinIllnessDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Zehirlenme)]
        public virtual YesNoEnum? Intoxication { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangSafetyAndHealth.ZehirlenmeTarih)]
        public virtual DateTime? IntoxicationDate { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.DigerControl)]
        public virtual YesNoEnum? Other2 { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.DigerControlTarih)]
        [NDataType(DataType.Date)]
        public virtual DateTime? Other2Date { get; set; }
                
         ///Son bir yılda geçirdiği hastalıklar
        [HRDisplayName(Resource.LangSafetyAndHealth.HastaneyeYattimiMi)]
        public virtual YesNoEnum? Hospital { get; set; }

        /// <summary>
        /// Each past-illness answer is a YesNoEnum followed by a 150-character text for the
        /// diagnosis or reason. As with the symptom pairs, the text is neither required by the
        /// answer nor tied to it.
        /// </summary>
        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.HastaneTeshisByvsNedenleri)]
        public virtual string HospitalDiagnosis { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Ameliyat)]
        public virtual YesNoEnum? Operation { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.AmeliyatTeshisByvsNedenleri)]
        public virtual string OperationDiagnosis { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.IsKazasi)]
        public virtual YesNoEnum? WorkAccident { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.IsKazasiTeshisByvsNedenleri)]
        public virtual string WorkAccidentDiagnosis { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.MeslekHastaliklariTehlikeli)]
        public virtual YesNoEnum? OccupationalDiseases { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.MeslifHastaliklariTeshisByvsNedenleri)]
        [NStringLength(150)]
        public virtual string OccupationalDiseasesDiagnosis { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Engelli)]
        public virtual YesNoEnum? Disability { get; set; }

        /// <summary>
        /// Stored as a nullable double with no range enforced in this class, so values outside 0 to
        /// 100 pass through unchanged.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.EngellilikOrani)]
        public virtual double? DisabilityPercentage { get; set; }

        //Kullandığı İlaçlar		
        [HRDisplayName(Resource.LangSafetyAndHealth.DuzenliTedavi)]
        public virtual YesNoEnum? CurrentTherapy { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.DuzenliTedaviTeshisByvsNedenleri)]
        [NStringLength(150)]
        public virtual string CurrentTherapyDiagnosis { get; set; }

         ///Alışkanlıklar
        [HRDisplayName(Resource.LangSafetyAndHealth.Sigara)]
        public virtual char InternalSmoking { get; set; }

        /// <summary>
        /// Wraps InternalSmoking the same way MaritalStatus wraps its char, and its getter likewise
        /// never returns null. The parameterized constructor starts it at No.
        /// </summary>
        [EnumFilterDescriptor("InternalSmoking")]
        [HRDisplayName(Resource.LangSafetyAndHealth.Sigara)]
        public virtual YesNoLeftEnum? Smoking
        {
            get { return (YesNoLeftEnum?)Enum.ToObject(typeof(YesNoLeftEnum), InternalSmoking); }
            set { InternalSmoking = (char)value.Value; }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.Sigara)]
        public virtual string SmokingDisplay
        {
            get { return NLanguageResource.Translate(Smoking); }
        }

        /// <summary>
        /// Unit kind for SmokingDuration, kept as the char code of a MonthyearDurationTypeEnum
        /// value. This class never combines the kind and the count into a single span.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraSuresiTipi)]
        public virtual char InternalSmokingDurationType { get; set; }

        [EnumFilterDescriptor("InternalSmokingDurationType")]
        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraSuresiTipi)]
        public virtual MonthyearDurationTypeEnum? SmokingDurationType
        {
            // Neither constructor sets this field, so on a new form it reads back the enum value 0
            // from the stored '\0'.
            get { return (MonthyearDurationTypeEnum?)Enum.ToObject(typeof(MonthyearDurationTypeEnum), InternalSmokingDurationType); }
            set { InternalSmokingDurationType = (char)value.Value; }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraSuresiTipi)]
        public virtual string SmokingDurationTypeDisplay
        {
            get { return NLanguageResource.Translate(SmokingDurationType); }
        }

        /// <summary>
        /// A plain count to be read with SmokingDurationType; nothing here checks that the two are
        /// filled together.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraSuresi)]
        public virtual int? SmokingDuration { get; set; }

        /// <summary>
        /// An independent nullable count, not derived from any of the duration fields.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.GunCigara)]
        public virtual int? CigarettesPerDay { get; set; }

        /// <summary>
        /// Follows the same layout as the other enum answers: a char field, a wrapper whose
        /// EnumFilterDescriptor names that field by string, and a Display property that translates
        /// the wrapper.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraBirakmaSuresiTipi)]
        public virtual char InternalLeaveCigaretteDurType { get; set; }


        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraBirakmaSuresiTipi)]
        [EnumFilterDescriptor("InternalLeaveCigaretteDurType")]
        public virtual MonthyearDurationTypeEnum? LeaveCigaretteDurType
        {
            get { return (MonthyearDurationTypeEnum?)Enum.ToObject(typeof(MonthyearDurationTypeEnum), InternalLeaveCigaretteDurType); }
            set { InternalLeaveCigaretteDurType = (char)value.Value; }
        }

        /// <summary>
        /// Uses the SigaraSuresiTipi label key, the same one as the SmokingDurationType fields,
        /// although it translates LeaveCigaretteDurType.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraSuresiTipi)]
        public virtual string LeaveCigaretteDurTypeDisplay
        {
            get { return NLanguageResource.Translate(LeaveCigaretteDurType); }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.KaçTaneBiraktiz)]
        public virtual int? LeaveCigaretteDuration { get; set; }

        /// <summary>
        /// This char field, its wrapper, its Display and LeaveSmokingDurTypeDuration all use the
        /// SigaraBirakmaSuresi label key. The wrapper carries no EnumFilterDescriptor, unlike the
        /// other char-backed wrappers in this class.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraBirakmaSuresi)]
        public virtual char InternalLeaveSmokingDurType { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraBirakmaSuresi)]
        public virtual MonthyearDurationTypeEnum? LeaveSmokingDurType
        {
            get { return (MonthyearDurationTypeEnum?)Enum.ToObject(typeof(MonthyearDurationTypeEnum), InternalLeaveSmokingDurType); }
            // Stores the enum's numeric value as a char code in InternalLeaveSmokingDurType, like
            // the other wrappers.
            set { InternalLeaveSmokingDurType = (char)value.Value; }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraBirakmaSuresi)]
        public virtual string LeaveSmokingDurTypeDisplay
        {
            get { return NLanguageResource.Translate(LeaveSmokingDurType); }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.SigaraBirakmaSuresi)]
        public virtual int? LeaveSmokingDurTypeDuration { get; set; }

        //Gün de içtiği sigara sayısı 	



        [HRDisplayName(Resource.LangSafetyAndHealth.KacGundeBirCiktiz)]
        public virtual int? LeaveCigarettesPerDay { get; set; }

        /// <summary>
        /// Alcohol mirrors Smoking: a char field with a YesNoLeftEnum wrapper, which the
        /// parameterized constructor starts at No.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.AlkolTuketimi)]
        public virtual char InternalAlcohol { get; set; }

        [EnumFilterDescriptor("InternalAlcohol")]
        [HRDisplayName(Resource.LangSafetyAndHealth.AlkolTuketimi)]
        public virtual YesNoLeftEnum? Alcohol
        {
            get { return (YesNoLeftEnum?)Enum.ToObject(typeof(YesNoLeftEnum), InternalAlcohol); }
            set { InternalAlcohol = (char)value.Value; }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.AlkolTuketimi)]
        public virtual string AlcoholDisplay
        {
            get { return NLanguageResource.Translate(Alcohol); }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.IcilenAlkollTipi)]
        public virtual char InternalDrinkAlcoholDurType { get; set; }


        [EnumFilterDescriptor("InternalDrinkAlcoholDurType")]
        [HRDisplayName(Resource.LangSafetyAndHealth.IcilenAlkollTipi)]
        public virtual MonthyearDurationTypeEnum? DrinkAlcoholDurType
        {
            get { return (MonthyearDurationTypeEnum?)Enum.ToObject(typeof(MonthyearDurationTypeEnum), InternalDrinkAlcoholDurType); }
            set { InternalDrinkAlcoholDurType = (char)value.Value; }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.IcilenAlkollTipi)]
        public virtual string DrinkAlcoholDurTypeDisplay
        {
            get { return NLanguageResource.Translate(DrinkAlcoholDurType); }
        }

        /// <summary>
        /// A count to be read with DrinkAlcoholDurType as its unit kind, just as SmokingDuration is
        /// read with SmokingDurationType.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.IcilenAlkollSuresi)]
        public virtual int? DrinkAlcoholDuration { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.GunIcilenAlkol)]
        public virtual int? AlcoholPerDay { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.AlkolBirakmaSuresiTipi)]
        public virtual char InternalLeaveAlcoholDurType { get; set; }

        [EnumFilterDescriptor("InternalLeaveAlcoholDurType")]
        [HRDisplayName(Resource.LangSafetyAndHealth.AlkolBirakmaSuresiTipi)]
        public virtual MonthyearDurationTypeEnum? LeaveAlcoholDurType
        {
            get { return (MonthyearDurationTypeEnum?)Enum.ToObject(typeof(MonthyearDurationTypeEnum), InternalLeaveAlcoholDurType); }
            set { InternalLeaveAlcoholDurType = (char)value.Value; }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.AlkolBirakmaSuresiTipi)]
        public virtual string LeaveAlcoholDurTypeDisplay
        {
            get { return NLanguageResource.Translate(LeaveAlcoholDurType); }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.AlkolBirakmaSuresi)]
        public virtual int? LeaveAlcoholDuration { get; set; }

        /// <summary>
        /// This char field, its wrapper and its Display share one label key. The stored value is a
        /// MonthyearDurationTypeEnum kind, and LeaveDrinkingDuration holds the matching count.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.KacGundeIcilenAlkolleriBiraktiz)]
        public virtual char InternalLeaveDrinkingDurType { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.KacGundeIcilenAlkolleriBiraktiz)]
        [EnumFilterDescriptor("InternalLeaveDrinkingDurType")]
        public virtual MonthyearDurationTypeEnum? LeaveDrinkingDurType
        {
            get { return (MonthyearDurationTypeEnum?)Enum.ToObject(typeof(MonthyearDurationTypeEnum), InternalLeaveDrinkingDurType); }
            set { InternalLeaveDrinkingDurType = (char)value.Value; }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.KacGundeIcilenAlkolleriBiraktiz)]
        public virtual string LeaveDrinkingDurTypeDisplay
        {
            get { return NLanguageResource.Translate(LeaveDrinkingDurType); }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.IcilenAlkollMiktari)]
        public virtual int? LeaveDrinkingDuration { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.KacGundeBirakildigi)]
        public virtual int? LeaveDrinkingPerDay { get; set; }

        //Fizik Bakı
        //HEAD		

        [HRDisplayName(Resource.LangSafetyAndHealth.Goz)]
        [NStringLength(150)]
        public virtual string Eye { get; set; }

        /// <summary>
        /// The physical-examination findings are free-text entries of up to 150 characters each,
        /// one per body system, with no structured values.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.KulakBurunBogazDurumu)]
        [NStringLength(150)]
        public virtual string EarNoseThroat { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.CiltDurumu)]
        [NStringLength(150)]
        public virtual string Skin { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.KardiyovaskülerSistem)]
        [NStringLength(150)]
        public virtual string Cardiovascular { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Solunum)]
        [NStringLength(150)]
        public virtual string Respiration { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Sindirim)]
        [NStringLength(150)]
        public virtual string Digestion { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.GenitoÜrinerSistem)]
        [NStringLength(150)]
        public virtual string Urogenital { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.KasIskeletSistemi)]
        [NStringLength(150)]
        public virtual string MuscleSkeleton { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.NörolojiMuayene)]
        [NStringLength(150)]
        public virtual string Neurology { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.PsikiyatrikDurum)]
        [NStringLength(150)]
        public virtual string Psychiatry { get; set; }

        /// <summary>
        /// A 100-character string, shorter than the 150 allowed for the findings above.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.YTA)]
        [NStringLength(100)]
        public virtual string TA { get; set; }

        //PLS		
        [HRDisplayName(Resource.LangSafetyAndHealth.YNB)]
        [NStringLength(100)]
        public virtual string NB { get; set; }

        //ÖZEL TETKİKLER	
        [HRDisplayName(Resource.LangSafetyAndHealth.Boy)]
        public virtual int Height { get; set; }

        /// <summary>
        /// Kilo is a non-nullable double and Height a non-nullable int, so a form that was never
        /// measured holds 0 for both rather than null.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.Kilo)]
        public virtual double Kilo { get; set; }

        /// <summary>
        /// Stored as entered. Nothing in this class computes it from Height and Kilo, so changing
        /// either one leaves BMI as it was.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.KitleIndeksi)]
        public virtual double? BMI { get; set; }

        /// <summary>
        /// The test results are free text of up to 150 characters each, not numeric values.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.Kan)]
        [NStringLength(150)]
        public virtual string Blood { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.UrinAnaliz)]
        public virtual string Urine { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.Radyo)]
        public virtual string Radiological { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.Odyometri)]
        public virtual string Audiometer { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.SFTTesti)]
        public virtual string SFT { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.Psikolojik)]
        public virtual string Psychological { get; set; }

        [NStringLength(150)]
        [HRDisplayName(Resource.LangSafetyAndHealth.DigerControl)]
        public virtual string Other3 { get; set; }

        /// <summary>
        /// Records who inserted and last updated the form and when. The dates are nullable, so a
        /// record without these stamps can still exist.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// A plain flag with no logic in this class; any effect it has is decided by code outside
        /// it.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// Overrides NEntity's EID with the examination key as text: ExaminationId 42 gives "42",
        /// and an unset id gives "0". Two forms for the same examination therefore share one EID.
        /// </summary>
        public override string EID
        {
            get
            {
                return ExaminationId.ToString();
            }
        }
    }
}
