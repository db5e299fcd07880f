namespace Dorlevel.Framework.Entity
{
    public interface IValidatable
    {
        /// <summary>
        /// When true, marks this entity as exempt from validation.
        /// </summary>
        bool SkipValidation { get; set; }
    }
}
