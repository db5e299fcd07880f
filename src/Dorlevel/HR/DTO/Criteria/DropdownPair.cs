namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Value is the stored key and Text is the label shown in the dropdown.
    /// </summary>
    public class DropdownPair
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }
}
