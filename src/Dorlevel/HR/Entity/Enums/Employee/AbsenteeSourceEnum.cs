using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// İzin Kaynak Tipi enum'u
    /// </summary>
    public enum AbsenteeSourceEnum
    {
        /// <summary>
        /// B2E
        /// </summary>
        [HRDisplayName(LangEmployee.B2ETitle)]
        [NDBValue("1")]
        B2E = 0,

        /// <summary>
        /// Netiks tekil kaydı
        /// <para>Sıra Değiştirme.Veritabanındaki Active değeri 2 sayısı ile tutulduğu için</para>
        /// </summary>
        [HRDisplayName(LangEmployee.NetiksSingleRecord)]
        [NDBValue("2")]
        NetiksSingleRecord,

        /// <summary>
        /// Netiks grup kaydı
        /// <para>Sıra Değiştirme.Veritabanındaki Active değeri 3 sayısı ile tutulduğu için</para>
        /// </summary>
        [HRDisplayName(LangEmployee.NetiksGroupRecord)] 
        [NDBValue("3")]  
        NetiksGroupRecord
    }
}
