namespace UIBoilerplate
{
    /// <summary>
    /// The customization of one page field: its key and whether the user made it required.
    /// </summary>
    public class CustomizationMetadata
    {
        public string Key { get; set; }

        public bool Required { get; set; }
    }
}
