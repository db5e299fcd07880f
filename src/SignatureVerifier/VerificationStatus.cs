namespace SignatureVerifier
{
	/// <summary>
	/// Imza dogrulamasinin bir adiminin sonucu
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum VerificationStatus
	{
		Ok,
		Nok,
		Warning,
		Info
	}
}
