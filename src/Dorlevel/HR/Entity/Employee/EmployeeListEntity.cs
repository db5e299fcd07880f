using Dorlevel.Framework.DynamicQuery;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeListEntity : NEntity
    {
        /// <summary>
        /// Çalışanın kaydını tanımlayan ID alanıdır.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Çalışanın sicil numarasıdır.
        /// </summary>
        [HRDisplayName(LangEmployee.P10083)]
        [NRequired]
        [HRCustomStringLength(35,17)]
        public virtual string EmployeeCode { get; set; }

        /// <summary>
        /// Çalışanın hitabı alanıdır.
        /// </summary>
        [HRDisplayName(LangEmployee.P10013)]
        [HRCustomStringLength(50,81)]
        public virtual string Appellation { get; set; }

        /// <summary>
        /// Çalışanın adıdır.
        /// </summary>
        [HRDisplayName(LangEmployee.P10159)]
        [HRCustomStringLength(50,21)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Çalışanın soyadıdır.
        /// </summary>
        [HRDisplayName(LangEmployee.P10251)]
        [HRCustomStringLength(50,21)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Çalışanın baba adı alanıdır.
        /// </summary>
        [HRDisplayName(LangEmployee.P10101)]
        [HRCustomStringLength(50,21)]
        public virtual string FirstSurname { get; set; }

        /// <summary>
        /// Çalışanın girdiği yapıya ilk başladığı tarihi belirtir.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.P10243)]
        public virtual DateTime? StructureEntranceDate { get; set; }

        /// <summary>
        /// Çalışanın SGK sicil numarasıdır.
        /// </summary>
        [HRDisplayName(LangEmployee.P10131)]
        [HRCustomStringLength(25,21)]
        public virtual string InsuranceNumber { get; set; }

        /// <summary>
        /// Çalışanın sigortalılık durumu içsel karakter değeridir.
        /// </summary>
        [HRDisplayName(LangEmployee.P10132)]
        public virtual char InternalInsuranceState { get; set; }

        /// <summary>
        /// Çalışanın sigortalılık durumu enum değeridir.
        /// </summary>
        [EnumFilterDescriptorAttribute("InternalInsuranceState")]
        [HRDisplayName(LangEmployee.P10132)]
        public virtual InsuranceStateEnum? InsuranceState
        {
            get { return (InsuranceStateEnum?)System.Enum.ToObject(typeof(InsuranceStateEnum), (ushort)InternalInsuranceState); }
            set { InternalInsuranceState = (char)value; }
        }

        /// <summary>
        /// Çalışanın sigortalılık durumu karakter türündeki texti.
        /// </summary>
        [HRDisplayName(LangEmployee.P10132)]
        public virtual string InsuranceStateDisplay
        {
            get { return NLanguageResource.Translate(InsuranceState); }
        }

        /// <summary>
        /// Çalışanın sigortalılık durumu TigerHR enum değeridir.
        /// </summary>
        [EnumFilterDescriptorAttribute("InternalInsuranceState")]
        [HRDisplayName(LangEmployee.P11934)]
        public virtual TigerHRInsuranceStateEnum? TigerHRInsuranceState
        {
            get { return (TigerHRInsuranceStateEnum?)System.Enum.ToObject(typeof(TigerHRInsuranceStateEnum), (ushort)InternalInsuranceState); }
            set { InternalInsuranceState = (char)value; }
        }

        /// <summary>
        /// Çalışanın sigortalılık durumu karakter türündeki texti.
        /// </summary>
        [HRDisplayName(LangEmployee.P11934)]
        public virtual string TigerHRInsuranceStateDisplay
        {
            get { return NLanguageResource.Translate(TigerHRInsuranceState); }
        }

        /// <summary>
        /// Çalışanın emekli numarasıdır.
        /// </summary>
        [HRDisplayName(LangEmployee.P10190)]
        [HRCustomStringLength(25,25)]
        public virtual string PensionaryNumber { get; set; }

        /// <summary>
        /// Çalışanın hangi ana bölgede çalıştığını gösteren bölge tanımının kodu alanıdır.
        /// </summary>
        [HRCustomStringLength(8, 8)]
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Çalışanın hangi ana bölgede çalıştığını gösteren bölge tanımının adı alanıdır.
        /// </summary>
        [HRCustomStringLength(100, 100)]
        public virtual string MainRegionName { get; set; }

        /// <summary>
        /// Çalışanın hangi alt bölgede çalıştığını gösteren bölge tanımının kodu alanıdır.
        /// </summary>
        [HRCustomStringLength(8, 8)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Çalışanın hangi alt bölgede çalıştığını gösteren bölge tanımının adı alanıdır.
        /// </summary>
        [HRCustomStringLength(100, 100)]
        public virtual string SubRegionName { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu departmanın kodudur.
        /// </summary>
        [HRDisplayName(LangEmployee.P10518)]
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu departmanın adıdır.
        /// </summary>
        public virtual string DepartmentName { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu birimin kodudur.
        /// </summary>
        [HRDisplayName(LangEmployee.P10533)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu birimin adıdır.
        /// </summary>
        public virtual string UnitName { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu pozisyonun kodudur.
        /// </summary>
        [HRDisplayName(LangEmployee.P10199)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu pozisyonun adıdır.
        /// </summary>
        public virtual string PositionName { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu bölümün kodudur.
        /// </summary>
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Çalışanın içinde bulunduğu bölümün adıdır.
        /// </summary>
        public virtual string SectionName { get; set; }

        /// <summary>
        /// Çalışanın yöneticiler hiyerarşisindeki idari soy alanıdır.
        /// </summary>
        public virtual string SupervisorLine { get; set; }

        /// <summary>
        /// Çalışanın amirinin idsidir.
        /// </summary>
        public virtual string SupervisorId { get; set; }

        /// <summary>
        /// Çalışanın amirinin adı.
        /// </summary>
        public virtual string SupervisorName { get; set; }

        /// <summary>
        /// Çalışanın iş ve görev tanımıdır.
        /// </summary>
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Çalışanın cinsiyeti
        /// </summary>
        [HRDisplayName(LangEmployee.P10111)]
        public virtual GenderEnum? Gender { get; set; }

        /// <summary>
        /// Çalışanın medeni durumu
        /// </summary>
        [HRDisplayName(LangEmployee.P11076)]
        public virtual CivilStateEnum? CivilState { get; set; }

        /// <summary>
        /// Çalışanın güncel eğitim seviyesi.
        /// </summary>
        [HRDisplayName(LangEmployee.P10055)]
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        /// <summary>
        /// Çalışanın en son bitirdiği okulun eğitim seviyesi.
        /// </summary>
        [HRDisplayName(LangEmployee.P10117)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        /// <summary>
        /// Çalışanın en çok bildiği dilin id'si.
        /// </summary>
        public virtual int? Language1Id { get; set; }

        /// <summary>
        /// Çalışanın en çok bildiği dilin adı.
        /// </summary>
        public virtual string Language1Name { get; set; }

        /// <summary>
        /// Çalışanın ikinci en çok bildiği dilin id'si.
        /// </summary>
        public virtual int? Language2Id { get; set; }

        /// <summary>
        /// Çalışanın ikinci en çok bildiği dilin adı.
        /// </summary>
        public virtual string Language2Name { get; set; }

        /// <summary>
        /// Çalışanın üçüncü en çok bildiği dilin id'si.
        /// </summary>
        public virtual int? Language3Id { get; set; }

        /// <summary>
        /// Çalışanın üçüncü en çok bildiği dilin adı.
        /// </summary>
        public virtual string Language3Name { get; set; }

        /// <summary>
        /// Çalışanın toplam iş deneyimi.
        /// </summary>
        public virtual int TotalWorkExperience { get; set; }

        /// <summary>
        /// Çalışanın çalışma durumunun olup olmaması.
        /// </summary>
        [HRDisplayName(LangEmployee.P10277)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// Çalışanın işine başladığı şirketin kodudur.
        /// </summary>
        [HRCustomStringLength(8, 8)]
        public virtual string Company { get; set; }

        /// <summary>
        /// Çalışanın kayıt numarası.
        /// </summary>
        [HRCustomStringLength(15, 15)]
        public virtual string RegistrationNumber { get; set; }

        /// <summary>
        /// Çalışanın Kimlik numarası.
        /// </summary>
        public virtual string IdentityNo { get; set; }

        /// <summary>
        /// Çalışnan doğum tarihi
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime? BirthDate { get; set; }

        /// <summary>
        /// Çalışnan e-Posta adresi
        /// </summary>
        public virtual string WorkEmail { get; set; }

        /// <summary>
        /// Çalışanın dahili telefon numarası.
        /// </summary>
        public virtual string Internal { get; set; }

        /// <summary>
        /// Çalışanın iş telefon numarası
        /// </summary>
        public virtual string WorkMobile { get; set; }

        /// <summary>
        /// Çalışanın sahip olduğu cep telefonu numarası 
        /// </summary>
        public virtual string Mobile { get; set; }

        public virtual string PrimarySchoolName { get; set; }
        public virtual int? PrimarySchoolGraduationYear { get; set; }
        public virtual string HighSchoolName { get; set; }
        public virtual int? HighSchoolGraduationYear { get; set; }
        public virtual string FirstUniversityName { get; set; }
        public virtual string FirstUniversityFacultyName { get; set; }
        public virtual string FirstUniversityDepartmentName { get; set; }
        public virtual int? FirstUniversityStartDate { get; set; }
        public virtual int? FirstUniversityGraduationDate { get; set; }
        public virtual string SecondUniversityName { get; set; }
        public virtual string SecondUniversityFacultyName { get; set; }
        public virtual string SecondUniversityDepartmentName { get; set; }
        public virtual int? SecondUniversityStartDate { get; set; }
        public virtual int? SecondUniversityGraduationDate { get; set; }
        public virtual string ThirdUniversityName { get; set; }
        public virtual string ThirdUniversityFacultyName { get; set; }
        public virtual string ThirdUniversityDepartmentName { get; set; }
        public virtual int? ThirdUniversityStartDate { get; set; }
        public virtual int? ThirdUniversityGraduationDate { get; set; }
        public virtual string MasterUniversityName { get; set; }
        public virtual string MasterUniversityInstituteName { get; set; }
        public virtual string MasterUniversityDepartmentName { get; set; }
        public virtual int? MasterStartDate { get; set; }
        public virtual int? MasterGraduationDate { get; set; }
        public virtual string DoctorateUniversityName { get; set; }
        public virtual string DoctorateUniversityInstituteName { get; set; }
        public virtual string DoctorateUniversityDepartmentName { get; set; }
        public virtual int? DoctorateGraduationDate { get; set; }

        /// <summary>
        /// Control'de yer alan bölüm/departman alanının karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.P11208)]
        public virtual string SectionDepartment
        {
            get
            {
                return string.Format("{0} / {1}", SectionCode.Assigned() ? SectionName : @"...", DepartmentCode.Assigned() ? DepartmentName : @"...");
            }
            
        }

        /// <summary>
        /// Control'de yer alan birim/pozisyon alanının karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.P11209)]
        public virtual string UnitPosition
        {
            get
            {
                return string.Format("{0} / {1}", UnitCode.Assigned() ? UnitName : @"...", PositionCode.Assigned() ? PositionName : @"...");
            }
            
        }

        /// <summary>
        /// Control'de yer alan bölge alt bölge alanının karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.P11235)]
        public virtual string MainRegionSubRegion
        {
            get
            {
                return string.Format("{0} / {1}", MainRegionCode.Assigned() ? MainRegionName : @"...", SubRegionCode.Assigned() ? SubRegionName : @"...");
            }

        }

        /// <summary>
        /// Control'de yer alan ad soyad alanının karşılığı
        /// </summary>
        [HRDisplayName(LangEmployee.P10624)]
        public virtual string NameSurname
        {
            get
            {
                return string.Format("{0} {1}", Name, Surname);
            }
        }

        /// <summary>
        /// Çalışanın eğitim bilgilerinin tek bir metinde gösterildiği alan.
        /// </summary>
        public virtual string EducationInfo
        {
            get 
            {
                StringBuilder sb = new StringBuilder();

                #region Doctorate
                
                if (!string.IsNullOrEmpty(DoctorateUniversityName))
                {
                    sb.Append(NLanguageResource.Translate(EducationLevelEnum.Doctorate))
                        .Append("&#13")
                        .Append(DoctorateUniversityName)
                        .Append("&#13")
                        .Append(string.Format("{0}/{1}({2})", DoctorateUniversityInstituteName, DoctorateUniversityDepartmentName, DoctorateGraduationDate))
                        .Append("&#13")
                        .Append("&#13");
                }

                #endregion

                #region ThirdUniversity

                if (!string.IsNullOrEmpty(ThirdUniversityName))
                {
                    sb.Append(string.Format("{0}-{1}", NLanguageResource.Translate(EducationLevelEnum.University),"3"))
                      .Append("&#13")
                      .Append(ThirdUniversityName)
                      .Append("&#13")
                      .Append(string.Format("{0}/{1}({2}-{3})", ThirdUniversityFacultyName, ThirdUniversityDepartmentName, ThirdUniversityStartDate, ThirdUniversityGraduationDate))
                      .Append("&#13")
                      .Append("&#13");

                  
                }

                #endregion

                #region SecondUniversity

                if (!string.IsNullOrEmpty(SecondUniversityName))
                {
                    sb.Append(string.Format("{0}-{1}", NLanguageResource.Translate(EducationLevelEnum.University),"2"))
                      .Append("&#13")
                      .Append(SecondUniversityName)
                      .Append("&#13")
                      .Append(string.Format("{0}/{1}({2}-{3})", SecondUniversityFacultyName, SecondUniversityDepartmentName, SecondUniversityStartDate, SecondUniversityGraduationDate))
                      .Append("&#13")
                      .Append("&#13");
                }

                #endregion

                #region FirstUniversity

                if (!string.IsNullOrEmpty(FirstUniversityName))
                {
                    sb.Append(string.Format("{0}-{1}", NLanguageResource.Translate(EducationLevelEnum.University),"1"))
                      .Append("&#13")
                      .Append(FirstUniversityName)
                      .Append("&#13")
                      .Append(string.Format("{0}/{1}({2}-{3})", FirstUniversityFacultyName, FirstUniversityDepartmentName, FirstUniversityStartDate, FirstUniversityGraduationDate))
                      .Append("&#13")
                      .Append("&#13");
                      
                }

                #endregion

                #region High School

                if (!string.IsNullOrEmpty(HighSchoolName))
                {
                    sb.Append(NLanguageResource.Translate(EducationLevelEnum.HighSchool))
                        .Append("&#13")
                        .Append(string.Format("{0}-{1}", HighSchoolName, HighSchoolGraduationYear))
                        .Append("&#13")
                        .Append("&#13");
                      
                }

                #endregion

                #region Primary School

                if (!string.IsNullOrEmpty(PrimarySchoolName))
                {
                    sb.Append(NLanguageResource.Translate(EducationLevelEnum.PrimarySchool))
                    .Append("&#13")
                    .Append(PrimarySchoolName);
                }

                #endregion

                return sb.ToString();
            }
        }

        /// <summary>
        /// Çalışanın en son bitirdiği okulu karakter türündeki texti.
        /// </summary>
        public virtual string GraduatedEducationLevelDisplay
        {
            get { return NLanguageResource.Translate(GraduatedEducationLevel); }
        }

        /// <summary>
        /// Çalışanın bulunduğu ilk statüsünün başlangıç tarihidir.
        /// </summary>
        [HRDisplayName(LangEmployee.P11368)]
        [NDataType(DataType.Date)]
        public virtual DateTime? OrgStartDate { get; set; }

        public override string EID
        {
            get
            {
                return EmployeeId.ToString();
            }
        }

    }
}
