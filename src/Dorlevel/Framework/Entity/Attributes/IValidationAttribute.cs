namespace Dorlevel.Framework.Entity.Attributes
{
    // Marks the attributes that carry a validation rule (NRequired, NStringLength, ...); DTOTypeDescriptor maps them to DTO attributes.
    public interface IValidationAttribute
    {
    }
}
