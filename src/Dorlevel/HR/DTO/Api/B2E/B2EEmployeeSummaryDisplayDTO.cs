using JsonSubTypes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Flat employee profile for the B2E views. FullName and the university properties are
    /// read-only and are rebuilt from their parts on every read.
    /// </summary>
    public class B2EEmployeeSummaryDisplayDTO : IHRDTO
    {
        public int? Code { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.f0d8f8ee30c4483cb37591ebfa0466cc)]//f0d8f8ee30c4483cb37591ebfa0466cc
        public string Name { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.a3b9f94757ec42088a043a18ddb14729)]//a3b9f94757ec42088a043a18ddb14729
        public string Surname { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.f9ab37a94e8943dfb2f2af56b9457ff7)]//f9ab37a94e8943dfb2f2af56b9457ff7
        public string FirstSurname { get; set; }

        /// <summary>
        /// Name comes first, then FirstSurname (when non-empty) before Surname. Name "Ann",
        /// FirstSurname "Marie" and Surname "Lee" give "Ann Marie Lee". Without FirstSurname the
        /// result is "Ann Lee". A null Surname is formatted as empty.
        /// </summary>
        [HRDisplayName(LangEmployee.b9b33a13bd5c4b7ca84947ec5bf68e39)]//b9b33a13bd5c4b7ca84947ec5bf68e39
        public string FullName
        {
            get { return string.Format("{0} {1}", string.IsNullOrEmpty(Name) ? "" : Name, string.IsNullOrEmpty(FirstSurname) ? Surname : FirstSurname + " " + Surname); }
        }

        [HRDisplayName(LangEmployee.a334ba89f2f240a7ab02b9766e8f3ee8)]//a334ba89f2f240a7ab02b9766e8f3ee8
        public byte[] Photo { get; set; }

        [HRDisplayName(LangEmployee.a4364aaaf348496da8f7d694964ad11e)]//a4364aaaf348496da8f7d694964ad11e
        public string Internal1 { get; set; }

        [HRDisplayName(LangEmployee.a24b28f46ae9489b84ef7a2975ffdd64)]//a24b28f46ae9489b84ef7a2975ffdd64
        public string Internal2 { get; set; }

        [NDataType(DataType.PhoneNumber)]
        [HRDisplayName(LangEmployee.c620a260627d4e05a9fb6189a0ae35af)]//c620a260627d4e05a9fb6189a0ae35af
        public string WorkGSM { get; set; }

        [HRDisplayName(LangEmployee.f072198071c34eef95990eda2bdf55c0)]//f072198071c34eef95990eda2bdf55c0
        [NDataType(DataType.Date)]
        public DateTime? StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.b69c55466cfc4ed6a66ba380935c8f92)]//b69c55466cfc4ed6a66ba380935c8f92
        public string PositionName { get; set; }

        [HRDisplayName(LangEmployee.d43f23fedfe746b2ba2893e2e7feb0cc)]//d43f23fedfe746b2ba2893e2e7feb0cc
        public string DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.ded725b69db9411a8bc1f5ebacf286f2)]//ded725b69db9411a8bc1f5ebacf286f2
        public string UnitName { get; set; }

        /// <summary>
        /// Uses the same display name resource as FullName, but it is assigned directly, so the two
        /// values can differ.
        /// </summary>
        [HRDisplayName(LangEmployee.b9b33a13bd5c4b7ca84947ec5bf68e39)]//b9b33a13bd5c4b7ca84947ec5bf68e39
        public string NameSurname { get; set; }

        [HRDisplayName(LangEmployee.ae155981cc734e2dbd6a1ae8f52c3707)]//ae155981cc734e2dbd6a1ae8f52c3707
        public string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.b36ba2baded5422cb7c9943531cd7ba9)]//b36ba2baded5422cb7c9943531cd7ba9
        public string WorkEmail { get; set; }

        public string GraduatedEducationLevelDisplay { get; set; }

        [HRDisplayName(LangEmployee.c842ce5a5e2c4f9fbad6864f08411e44)]//c842ce5a5e2c4f9fbad6864f08411e44
        public string FirstUniversityName { get; set; }

        [HRDisplayName(LangEmployee.becd100f8d074f88a89d26884b2376f9)]//becd100f8d074f88a89d26884b2376f9
        public string FirstUniversitySectionName { get; set; }

        /// <summary>
        /// The " / " separator is added only when both the name and the section are non-empty. "X"
        /// and "Y" give "X / Y", "X" alone gives "X", and two nulls give an empty string.
        /// SecondUniversity, ThirdUniversity, MasterUniversity and DoctorateUniversity follow the
        /// same rule.
        /// </summary>
        public string FirstUniversity
        {
            get
            {
                return FirstUniversityName +
                       (!string.IsNullOrEmpty(FirstUniversityName) &&
                        !string.IsNullOrEmpty(FirstUniversitySectionName)
                           ? " / "
                           : string.Empty) + FirstUniversitySectionName;
            }
        }

        /// <summary>
        /// The university name fields reuse one display name resource. The section fields share
        /// another, and the three language names share a third.
        /// </summary>
        [HRDisplayName(LangEmployee.c842ce5a5e2c4f9fbad6864f08411e44)]//c842ce5a5e2c4f9fbad6864f08411e44
        public string SecondUniversityName { get; set; }

        [HRDisplayName(LangEmployee.becd100f8d074f88a89d26884b2376f9)]//becd100f8d074f88a89d26884b2376f9
        public string SecondUniversitySectionName { get; set; }

        public string SecondUniversity
        {
            get
            {
                return SecondUniversityName +
                       (!string.IsNullOrEmpty(SecondUniversityName) &&
                        !string.IsNullOrEmpty(SecondUniversitySectionName)
                           ? " / "
                           : string.Empty) + SecondUniversitySectionName;
            }
        }

        [HRDisplayName(LangEmployee.c842ce5a5e2c4f9fbad6864f08411e44)]//c842ce5a5e2c4f9fbad6864f08411e44
        public string ThirdUniversityName { get; set; }

        [HRDisplayName(LangEmployee.becd100f8d074f88a89d26884b2376f9)]//becd100f8d074f88a89d26884b2376f9
        public string ThirdUniversitySectionName { get; set; }

        public string ThirdUniversity
        {
            get
            {
                return ThirdUniversityName +
                       (!string.IsNullOrEmpty(ThirdUniversityName) &&
                        !string.IsNullOrEmpty(ThirdUniversitySectionName)
                           ? " / "
                           : string.Empty) + ThirdUniversitySectionName;
            }
        }

        [HRDisplayName(LangEmployee.f691e832b30b4c1983bdc92044a73ffe)]//f691e832b30b4c1983bdc92044a73ffe
        public string MasterUniversityName { get; set; }

        [HRDisplayName(LangEmployee.becd100f8d074f88a89d26884b2376f9)]//becd100f8d074f88a89d26884b2376f9
        public string MasterUniversitySectionName { get; set; }

        public string MasterUniversity
        {
            get
            {
                return MasterUniversityName +
                       (!string.IsNullOrEmpty(MasterUniversityName) &&
                        !string.IsNullOrEmpty(MasterUniversitySectionName)
                           ? " / "
                           : string.Empty) + MasterUniversitySectionName;
            }
        }

        [HRDisplayName(LangEmployee.c3cdb47b7cd346e1b09fdded46ce834b)]//c3cdb47b7cd346e1b09fdded46ce834b
        public string DoctorateUniversityName { get; set; }

        [HRDisplayName(LangEmployee.becd100f8d074f88a89d26884b2376f9)]//becd100f8d074f88a89d26884b2376f9
        public string DoctorateUniversitySectionName { get; set; }

        public string DoctorateUniversity
        {
            get
            {
                return DoctorateUniversityName +
                       (!string.IsNullOrEmpty(DoctorateUniversityName) &&
                        !string.IsNullOrEmpty(DoctorateUniversitySectionName)
                           ? " / "
                           : string.Empty) + DoctorateUniversitySectionName;
            }
        }

        [HRDisplayName(LangEmployee.b99bf5c09c2e48daa6f863ac43b3ea6f)]//b99bf5c09c2e48daa6f863ac43b3ea6f
        public string Language1Name { get; set; }

        [HRDisplayName(LangEmployee.b99bf5c09c2e48daa6f863ac43b3ea6f)]//b99bf5c09c2e48daa6f863ac43b3ea6f
        public string Language2Name { get; set; }

        [HRDisplayName(LangEmployee.b99bf5c09c2e48daa6f863ac43b3ea6f)]//b99bf5c09c2e48daa6f863ac43b3ea6f
        public string Language3Name { get; set; }

        public string SupervisorNameSurname { get; set; }

        /// <summary>
        /// Nothing here creates this list, so it stays null unless the producer fills it.
        /// </summary>
        public List<B2EPositionHistoryDisplayDTO> PositionHistories { get; set; }
    }
}
