using System;

namespace UIBoilerplate
{
    /// <summary>
    /// How a customizable view model is rendered: for input, for display, or for customizing its fields.
    /// </summary>
    public enum RenderMode
    {
        OnInput,
        OnDisplay,
        OnCustomize
    }

    /// <summary>
    /// A model that a view renders (the customizable DTOs).
    /// </summary>
    public interface IViewModelDTO
    {
    }

    /// <summary>
    /// Marks a property of a view model that the user may customize on the form.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class CustomizableAttribute : Attribute
    {
    }
}
