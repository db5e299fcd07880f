using System;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Published Type Enum
    /// </summary>
    public enum PublishedTypeEnum
    {
        /// <summary>
        /// Newspaper
        /// </summary>        
        [NDBValue((byte)1)]
        [HRDisplayName(LangRecruit.Newspaper)]
        Newspaper = 1,

        /// <summary>
        /// Magazine
        /// </summary>        
        [NDBValue((byte)2)]
        [HRDisplayName(LangRecruit.Magazine)]
        Magazine = 2,

        /// <summary>
        /// Internet
        /// </summary>
        [NDBValue((byte)3)]
        [HRDisplayName(LangRecruit.Internet)]
        Internet = 3,

        /// <summary>
        /// Kurumun kendi CV veritabanı / kariyer portalı
        /// </summary>
        [NDBValue((byte)4)]
        [HRDisplayName(LangRecruit.CvDatabase)]
        CvDb = 4,

        /// <summary>
        /// Intranet
        /// </summary>
        [NDBValue((byte)5)]
        [HRDisplayName(LangRecruit.Intranet)]
        Intranet = 5,
    }
}
