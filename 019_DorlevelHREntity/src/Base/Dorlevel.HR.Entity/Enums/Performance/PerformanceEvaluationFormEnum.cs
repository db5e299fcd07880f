using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum PerformanceEvaluationFormEnum
    {
        #region Own Target Details 

        [NDBValueAttribute((byte)1)]
        SelfAndEdit = 1,

        [NDBValueAttribute((byte)2)]
        SelfAndNotEdit,

        #endregion

        #region Supervisor Target Details
        [NDBValueAttribute((byte)3)]
        SupervisorAndEdit,

        [NDBValueAttribute((byte)4)]
        SupervisorAndNotEdit,
        #endregion

        #region Other Evaluator Target Details

        [NDBValueAttribute((byte) 5)]
        OtherEvaluatorAndEdit,

        [NDBValueAttribute((byte) 6)]
        OtherEvaluatorAndNotEdit
        #endregion
    }
}
