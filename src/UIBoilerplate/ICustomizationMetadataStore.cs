namespace UIBoilerplate
{
    /// <summary>
    /// Where the customizations of the page fields (keyed by the field's customization key) are kept.
    /// </summary>
    public interface ICustomizationMetadataStore
    {
        CustomizationMetadata Get(string key);

        void Set(string key, CustomizationMetadata customizationMetadata);

        void Remove(string key);

        bool Exists(string key);
    }
}
