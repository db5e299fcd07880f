namespace EFatura.Utility
{
    /// <summary>
    /// A plain data holder whose properties carry no checks.
    /// </summary>
    public class EnvelopeParams
    {
        public string InstanceIdentifier { get; set; }
        public int Inckeyno { get; set; }
        public bool downloadEnvelopes { get; set; }
        public string responseDesc { get; set; }
    }
}
