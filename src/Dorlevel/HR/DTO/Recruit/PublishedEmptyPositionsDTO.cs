using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Catalogs;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.ModelEntity;
using Dorlevel.Framework.Core;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// All properties are virtual so a subclass or proxy can override them. NStringLength caps code
    /// fields at 8 characters and name fields at 100.
    /// </summary>
    public class PublishedEmptyPositionsDTO : IHRDTO
    {
        /// <summary>
        /// The id fields are non-nullable ints and default to 0 when a row does not set them.
        /// </summary>
        public virtual int OrgHistoryId { get; set; }

        public virtual int AnnRelationId { get; set; }

        public virtual int AnnPublishId { get; set; }

        public virtual int AnnId { get; set; }

        public virtual int PerRequestFormId { get; set; }

        //Müracaatçı sayısı
        [HRDisplayName(LangEmployee._11307)]//Müracaat Sayısı
        public virtual int? PublishPersonnelCount { get; set; }

        //Bölge-Üst Bölge
        [HRDisplayName(LangEmployee._10377)]//Ana Bölge
        [NStringLength(8)]
        public virtual String MainRegionCode { get; set; }

        /// <summary>
        /// Region, department, section, position, unit and grade each come as a code/name pair,
        /// with matching length caps on every pair.
        /// </summary>
        [HRDisplayName(LangEmployee._10376)]//Ana Bölge
        [NStringLength(100)]
        public virtual String MainRegionName { get; set; }

        [HRDisplayName(LangEmployee._10379)]//Üst Bölge
        [NStringLength(8)]
        public virtual String SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee._10378)]//Üst Bölge
        [NStringLength(100)]
        public virtual String SubRegionName { get; set; }


        //Departman - Birim
        [HRDisplayName(LangEmployee._10518)]//Departman Kodu
        [NStringLength(8)]
        public virtual String DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee._10517)]//Departman Adı
        [NStringLength(100)]
        public virtual String DepartmentName { get; set; }


        [HRDisplayName(LangEmployee._10340)]//Bölüm Kodu
        [NStringLength(8)]
        public virtual String SectionCode { get; set; }

        [HRDisplayName(LangEmployee._10339)]//Bölüm Adı
        [NStringLength(100)]
        public virtual String SectionName { get; set; }

        //Pozisyon
        [HRDisplayName(LangEmployee._10199)]//Pozisyon Kodu
        [NStringLength(8)]
        public virtual String PositionCode { get; set; }

        [HRDisplayName(LangEmployee._10201)]//Pozisyon Adı
        [NStringLength(100)]
        public virtual String PositionName { get; set; }


        //Ünite
        [HRDisplayName(LangEmployee._10533)]//Ünite Kodu
        [NStringLength(8)]
        public virtual String UnitCode { get; set; }

        [HRDisplayName(LangEmployee._10532)]//Ünite Adı
        [NStringLength(100)]
        public virtual String UnitName { get; set; }

        //Kademe
        [HRDisplayName(LangEmployee._10854)]//Kademe Kodu
        [NStringLength(8)]
        public virtual String GradeCode { get; set; }

        [HRDisplayName(LangEmployee._11804)]//Kademe Adı
        [NStringLength(100)]
        public virtual String GradeName { get; set; }

        //Ülke
        [HRDisplayName(LangHRCommon._93)]//ÜLKE KODU
        public virtual String CountryCode { get; set; }
        /// <summary>
        /// Unlike the other code fields, CountryCode above and CityCode below carry no
        /// NStringLength, so their length is not capped here.
        /// </summary>
        [HRDisplayName(LangHRCommon._97)]//ÜLKE ADI
        [NStringLength(100)]
        public virtual String CountryName { get; set; }

        //Şehir
        [HRDisplayName(LangEmployee._10043)]//Şehir Kodu
        public virtual String CityCode { get; set; }
        [HRDisplayName(LangEmployee._10044)]//Şehir Adı
        [NStringLength(50)]
        public virtual String CityName { get; set; }
    }
}
