using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Resource;


namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// EQuals vb operatorleri :)
    /// </summary>
    public enum OperatorEnum
    {
        /// <summary>
        /// Boş
        /// </summary>
        None = 0,

        /// <summary>
        /// Between
        /// </summary>
        [NDisplayName(LangCommon.Between)]
        [NDBValue((byte)1)]
        Between = 1,

        /// <summary>
        /// Is null
        /// </summary>
        [NDBValue((byte)2)]
        [NDisplayName(LangCommon.NullExpression)]
        IsNull = 2,

        /// <summary>
        /// Is not null
        /// </summary>
        [NDBValue((byte)3)]
        IsNotNull = 3,

        /// <summary>
        /// Esittir
        /// </summary>
        [NDBValue((byte)4)]
        [NDisplayName(LangCommon.Equals)]
        Equal = 4,

        /// <summary>
        /// Esit Degil
        /// </summary>
        [NDBValue((byte)5)]
        [NDisplayName(LangCommon.NotEquals)]
        NotEqual = 5,

        /// <summary>
        /// Benzer
        /// </summary>
        [NDBValue((byte)6)]
        [NDisplayName(LangCommon.Like)]
        Like = 6,

        /// <summary>
        /// Büyük
        /// </summary>
        [NDBValue((byte)7)]
        [NDisplayName(LangCommon.Greater)]
        Greater = 7,

        /// <summary>
        /// Küçük
        /// </summary>
        [NDBValue((byte)8)]
        [NDisplayName(LangCommon.Less)]
        Less = 8,

        /// <summary>
        /// Büyük Eşit
        /// </summary>
        [NDBValue((byte)9)]
        [NDisplayName(LangCommon.GreaterOrEqual)]
        GreaterOrEqual = 9,

        /// <summary>
        /// Küçük Eşit
        /// </summary>
        [NDBValue((byte)10)]
        [NDisplayName(LangCommon.LessOrEqual)]
        LessOrEqual = 10,

        /// <summary>
        /// Benzer Baslayan
        /// </summary>
        [NDBValue((byte)11)]
        [NDisplayName(LangCommon.StartsWith)]
        StartsWith = 11,

        /// <summary>
        /// Benzer Biten
        /// </summary>
        [NDBValue((byte)12)]
        [NDisplayName(LangCommon.EndsWith)]
        EndsWith = 12,

        /// <summary>
        /// Benzer İçeren
        /// </summary>
        [NDBValue((byte)13)]
        [NDisplayName(LangCommon.Contains)]
        Contains = 13
    }
}
