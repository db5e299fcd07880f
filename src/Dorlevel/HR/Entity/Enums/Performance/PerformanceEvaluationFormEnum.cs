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
        OtherEvaluatorAndNotEdit,
        #endregion

        #region Performance grid form modes

        /// <summary>
        /// Değerlendirme formu
        /// </summary>
        [NDBValueAttribute((byte) 7)]
        Evaluation,

        /// <summary>
        /// Hedef formu
        /// </summary>
        [NDBValueAttribute((byte) 8)]
        Target,

        /// <summary>
        /// Hedef ekleme
        /// </summary>
        [NDBValueAttribute((byte) 9)]
        GoalAdd,

        /// <summary>
        /// Hedefleri görüntüleme
        /// </summary>
        [NDBValueAttribute((byte) 10)]
        GoalRead,

        /// <summary>
        /// Durumu görüntüleme
        /// </summary>
        [NDBValueAttribute((byte) 11)]
        StatusRead,

        /// <summary>
        /// Formu doldurma
        /// </summary>
        [NDBValueAttribute((byte) 12)]
        FillForm,

        /// <summary>
        /// Göstergeleri değerlendirme
        /// </summary>
        [NDBValueAttribute((byte) 13)]
        EvaluateIndicators,

        /// <summary>
        /// İşlemleri görüntüleme
        /// </summary>
        [NDBValueAttribute((byte) 14)]
        ViewOperations,

        /// <summary>
        /// Hedefleri düzenleme
        /// </summary>
        [NDBValueAttribute((byte) 15)]
        EditTargets,

        /// <summary>
        /// Hedefleri görüntüleme (ekip)
        /// </summary>
        [NDBValueAttribute((byte) 16)]
        ViewTargets,

        /// <summary>
        /// Yöneticinin dönem başı hedef girişi
        /// </summary>
        [NDBValueAttribute((byte) 17)]
        SUPERVISOR_INIT_TIME_PERIOD,

        /// <summary>
        /// Yöneticinin dönem sonu değerlendirmesi
        /// </summary>
        [NDBValueAttribute((byte) 18)]
        SUPERVISOR_FINAL_TIME_PERIOD,
        #endregion
        #region Evaluation form modes

        /// <summary>
        /// Değerlendiricinin formu doldurması (varsayılan)
        /// </summary>
        [NDBValueAttribute((byte) 19)]
        Evaluate,

        /// <summary>
        /// Formun düzenlenmesi (çalışanın öz değerlendirmesi yanında)
        /// </summary>
        [NDBValueAttribute((byte) 20)]
        Edit,

        /// <summary>
        /// Formun son onayı
        /// </summary>
        [NDBValueAttribute((byte) 21)]
        LastConfirmation
        #endregion
    }
}
