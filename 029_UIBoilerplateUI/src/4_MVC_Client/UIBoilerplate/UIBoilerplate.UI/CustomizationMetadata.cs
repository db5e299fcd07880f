namespace UIBoilerplate
{
    /// <summary>
    /// What a user customized for one field of a form (the field's key, whether it is required); the Semantic UI
    /// editors read it to mark the field and to offer its customization link.
    /// </summary>
    public class CustomizationMetadata
    {
        public string Key { get; set; }

        public bool Required { get; set; }
    }

    /// <summary>
    /// Where the field customizations are kept (the application registers its store in the dependency resolver).
    /// </summary>
    public interface ICustomizationMetadataStore
    {
        CustomizationMetadata Get(string key);

        void Set(string key, CustomizationMetadata customizationMetadata);

        void Remove(string key);

        bool Exists(string key);
    }
}
