using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// İzin gerçekleşme durumu (InternalRealisationState, char)
    /// </summary>
    public enum AbsenteeRealisationStateEnum
    {
        /// <summary>
        /// Gerçekleşmeyi İK görevlisi girdi
        /// </summary>
        [NDBValue("H")]
        HROfficer = 'H'
    }
}
