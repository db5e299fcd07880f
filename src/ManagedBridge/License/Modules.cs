namespace ManagedBridge.License
{
	internal enum Modules
	{
		/// <summary>
		/// default(Modules) is 0, which names no member; the only value is 21.
		/// </summary>
		Workflpace = 21
	}
}
