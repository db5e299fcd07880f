namespace Dorlevel.NetFlow.Service.Contracts.Types.Cache
{
	using Dorlevel.Framework.Utils.Extensions;
	using System;

	/// <summary>Yazma ve okuma haklarının tanımlanacağı type</summary>
	[Serializable]
	public sealed class NQSDef
	{
		/// <summary>
		/// Defaults to In with an empty name; AcceptedBasicType stays null until it is set.
		/// </summary>
		internal NQSDef()
		{
			Direction = NQSDirection.In;
			Name = String.Empty;
		}
		/// <summary>
		/// Yazma ve okuma hakları
		/// </summary>
		public NQSDirection Direction { get; internal set; }
		/// <summary>
		/// NW-QS adı
		/// </summary>
		public String Name { get; internal set; }
		/// <summary>
		/// Alanın alacağı değerin tipi
		/// </summary>
		public Type AcceptedBasicType { get; internal set; }
		public String AcceptedBasicTypeName
		{
			// An unset type yields an empty string rather than a null dereference.
			get { return AcceptedBasicType.NotAssigned() ? String.Empty : AcceptedBasicType.Name; }
		}
		/// <summary>
		/// İlgili domaine ait TableName/PropertyName bilgisi
		/// </summary>
		public String ProjectString { get; internal set; }
		/// <summary>
		/// Domain attribute üzerine ataılmış olan Required alanı
		/// </summary>
		public Boolean IsRequired { get; internal set; }
		public String DirectionStr
		{
			get
			{
				// Any direction other than In is shown as "Çıkış".
				return Direction == NQSDirection.In ? "Giriş" : "Çıkış";
			}
		}
	}
}
