namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Muayene ile kısıt eşleşmesini tutan sınıf
    /// </summary>
    public class ExaminationConstraintMap
    {
        #region Proporties
        /// <summary>
        /// Hangi Muayene
        /// </summary>
        public ExaminationEntity examinationEntity { get; set; }

        /// <summary>
        /// Hangi kısıt
        /// </summary>
        public ConstraintEntity constraintEntity { get; set; }
        #endregion Proporties

        #region Function
        /// <summary>
        /// Tüm değişkenlerin default değer atanması gerçekleşiyor.
        /// </summary>
        public void Initialize()
        {
            // Both properties start as null until this runs or they are assigned. Calling it again
            // replaces any previously assigned examination with a fresh empty instance rather than
            // resetting the existing one.
            this.examinationEntity = new ExaminationEntity();
            // The same applies to the constraint. Any earlier reference is dropped, and other
            // holders of that reference keep the old values.
            this.constraintEntity = new ConstraintEntity();
        }
        #endregion Function
    }
}
