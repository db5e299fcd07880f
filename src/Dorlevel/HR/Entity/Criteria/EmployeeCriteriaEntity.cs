namespace Dorlevel.HR.Entity.Criteria
{
    #region Using Directives

    using Dorlevel.Framework.DTO;
    using System;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Entity.Enums;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Qbf.Fields;
    
    #endregion

    /// <summary>
    /// Sorguları özelleştirmek amaçlı hazırlanan criteria entity sınıfıdır.
    /// </summary>
    public class EmployeeCriteriaEntity : NEntity
    {
        /// <summary>
        /// Çalışan id'sini verir.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Çalışan koduna verir.
        /// </summary>
        public virtual string EmployeeCode { get; set; }

        /// <summary>
        /// Şirket'i verir.
        /// </summary>
        public virtual string Company { get; set; }


        /// <summary>
        /// Bağlı omdüğü datasetin Id'sini verir.
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Adını verir.
        /// </summary>
        public virtual string Name { get; set; }


        /// <summary>
        /// İkinci Adını verir.
        /// </summary>
        public virtual string SecondName { get; set; }

        /// <summary>
        /// Soyadı verir.
        /// </summary>
        public virtual string Surname { get; set; }

        /// <summary>
        /// İkinci Soyadı verir.
        /// </summary>
        public virtual string FirstSurname { get; set; }
        
        /// <summary>
        /// Çalışanın ad soyadını alır.
        /// </summary>
        public virtual string FullName
        {
            get
            {
                // Name and SecondName are joined first, then FirstSurname and Surname, with one
                // space between the two halves. For example "Ali", "Can", "Yilmaz", "Demir" gives
                // "Ali Can Yilmaz Demir". When neither SecondName nor FirstSurname is Assigned(),
                // it gives "Ali Demir". A null Name or Surname formats as an empty string, so the
                // result still contains the separating space. The value is computed on every read
                // and has no setter, so changing any of the four name properties changes it at
                // once.
                return string.Format("{0} {1}", SecondName.Assigned() ? Name + " " + SecondName : Name, FirstSurname.Assigned() ? FirstSurname + " " + Surname : Surname);
            }
        }

        /// <summary>
        /// Çalışan Aktif/Pasif Bilgisini Verir
        /// </summary>
        public virtual Nullable<YesNoEnum> Active { get; set; }

        /// <summary>
        /// Sivil Hal Bilgisi verir.
        /// </summary>
        public virtual Nullable<CivilStateEnum> CivilState { get; set; }

        /// <summary>
        /// Halen Devam Eden Öğrenim Düzeyi Bilgisini Verir.
        /// </summary>
        public virtual Nullable<EducationLevelEnum> CurrentEducationLevel { get; set; }

        /// <summary>
        /// Mezun Olduğu Öğrenim Düzeyi Bilgisini Verir.
        /// </summary>
        public virtual Nullable<EducationLevelEnum> GraduatedEducationLevel { get; set; }

        /// <summary>
        /// Çalışan Personel Tipi Bilgisini Verir.
        /// </summary>
        public virtual Nullable<EmployeeCollarTypeEnum> EmployeeCollar { get; set; }

        /// <summary>
        /// Yapılanmaya Girdiği Tarihi Verir.
        /// </summary>
        public virtual Nullable<DateTime> StructureEntranceDate { get; set; }

        /// <summary>
        /// Cinsiyet Bilgisini Verir.
        /// </summary>
        public virtual Nullable<GenderEnum> Gender { get; set; }

        /// <summary>
        /// Sigara Durumunu Verir.
        /// </summary>
        public virtual Nullable<YesNoEnum> Smoke { get; set; }

        /// <summary>
        /// Yolculuk Durumunu Verir.
        /// </summary>
        public virtual Nullable<YesNoEnum> Travel { get; set; }

        /// <summary>
        /// Mesaiye Kalma Durumunu Verir.
        /// </summary>
        public virtual Nullable<YesNoEnum> Overtime { get; set; }

        /// <summary>
        /// Askerlik Durumu Bilgisini Verir.
        /// </summary>
        public virtual Nullable<ListMilitaryStatuEnum> MilitaryState { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID is EmployeeId as text, so it ignores every filter field above. An unset
                // EmployeeId yields "0".
                return EmployeeId.ToString();
            }
        } 

             
    
    }
}
