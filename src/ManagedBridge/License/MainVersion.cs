namespace ManagedBridge.License
{
	/// <summary>
	/// Enterprise, Standard, Integrated take 0-2 implicitly; reordering them changes their numbers.
	/// </summary>
	internal enum MainVersion
	{
		Enterprise,
		Standard,
		Integrated,
		Netlite = 3
	}
}
