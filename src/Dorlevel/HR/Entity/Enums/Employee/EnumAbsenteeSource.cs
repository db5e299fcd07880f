using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Devamsızlık Plan Tablolarında Kaynak Kolonu Enum Değeri
    ///
    /// Tablolar
    /// HR_TA_ABSENTEE_DAY
    /// HR_TA_ABSENTEE_HOUR
    /// HR_TA_PLAN_DAY
    /// HR_TA_PLAN_HOUR
    /// </summary>
    public class NEnumAbsenteeSource : NEnumStringType<AbsenteeSourceEnum>
    {
    }
    /// <summary>
    /// Devamsızlık Plan Tablolarında Kaynak Kolonu Enum Değeri
    /// </summary>
    public enum AbsenteeSourceEnum
    {
        ///<summary>
        /// İzin
        /// </summary>
        [Description("10016", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Leave)]
        S = 'S',
        ///<summary>
        /// Agirlastor
        /// </summary> 
        [Description("11952", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Agirlastor)]
        I = 'I',
        ///<summary>
        /// Toplu İşlem
        /// </summary> 
        [Description("11953", typeof(LangCommon))]
        [HRDisplayName(LangCommon.TOPLU_ISLEM)]
        T = 'T'        
    }
}
