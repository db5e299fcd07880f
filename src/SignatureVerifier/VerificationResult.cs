using System ;
namespace SignatureVerifier
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class VerificationResult
	{
		public VerificationStatus Status { get; set; }
		public String Message { get; set; }
		public String Label { get; set; }
	}
}
