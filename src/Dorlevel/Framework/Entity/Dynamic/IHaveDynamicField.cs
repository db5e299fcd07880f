namespace Dorlevel.Framework.Entity.Dynamic
{
    /// <summary>
    /// Implemented by entities whose extra values are held in a DynamicFieldSet.
    /// </summary>
    public interface IHaveDynamicField
    {
        DynamicFieldSet DynamicFields { get; set; }
    }
}
