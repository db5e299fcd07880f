namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
	using Dorlevel.Framework.Utils.Extensions;
	using System;
	using System.Runtime.Serialization;

	/// <summary>Log kriter girişlerini içeren nesne</summary>
	[DataContract(Name = "NLogCriteria", Namespace = "http://www.dorlevel.com.tr/NWF/")]
	[Serializable]
	public sealed class NLogCriteria : NLogCriteriaMaster
	{
		/// <summary>
		/// Every range starts as an empty instance so consumers can call IsEmpty without null
		/// checks. CurLocation and CurApprovalStatus stay null.
		/// </summary>
		internal NLogCriteria()
		{
			ActivityExecDuration = new NLogExecDuration();
			ActivityStart = new NLogDateRange();
			ActivityEnd = new NLogDateRange();
			DelegatedSsoId = new NLogSsoIDRange();
			this.StartDT = new NLogDateRange();
			this.EndDT = new NLogDateRange();
			this.WorkflowExecDuration = new NLogExecDuration();
		}
		/// <summary>Kurgunun başlama tarih aralığı</summary>
		[DataMember]	public NLogDateRange StartDT { get; internal set; }
		/// <summary>Kurgunun bitiş tarih aralığı</summary>
		[DataMember]	public NLogDateRange EndDT { get; internal set; }
		/// <summary>Workflow çalışma süresi aralığı</summary>
		[DataMember]	public NLogExecDuration WorkflowExecDuration { get; internal set; }
		/// <summary>Devredilen user aralığı</summary>
		[DataMember]	public NLogSsoIDRange DelegatedSsoId { get; internal set; }
		/// <summary>Currently hangı location da sonlanmış</summary>
		[DataMember]	public NWorkflowLocation? CurLocation { get; internal set; }
		/// <summary>Currently hangı approval status te sonlanmış</summary>
		[DataMember]	public NWorkflowApprovalStatus? CurApprovalStatus { get; internal set; }
		/// <summary>Aktivitenin başlama tarih aralığı</summary>
		[DataMember]	public NLogDateRange ActivityStart { get; internal set; }
		/// <summary>Aktivitenin bitiş tarih aralığı</summary>
		[DataMember]	public NLogDateRange ActivityEnd { get; internal set; }
		/// <summary>Aktivite çalışma süresi aralığı</summary>
		[DataMember]	public NLogExecDuration ActivityExecDuration { get; internal set; }
	}

	/// <summary>Kriterler içindeki tarih girişleri için</summary>
	[DataContract(Name = "NLogDateRange", Namespace = "http://www.dorlevel.com.tr/NWF/")]
	[Serializable]
	public class NLogDateRange : INLogRange
	{
		internal NLogDateRange() { }
		/// <summary>
		/// Leaves MaxDate null, which gives a range open at the upper end.
		/// </summary>
		public NLogDateRange(DateTime minDate)
		{
			this.MinDate = minDate;
		}
		public NLogDateRange(DateTime minDate, DateTime maxDate) : this(minDate)
		{
			this.MaxDate = maxDate;
		}
		[DataMember] public DateTime? MinDate { get; private set; }
		[DataMember] public DateTime? MaxDate { get; private set; }
		/// <summary>
		/// Empty only when both bounds are unset; a single bound still counts as a criterion.
		/// </summary>
		public Boolean IsEmpty()
		{
			return MinDate.NotAssigned() && MaxDate.NotAssigned();
		}
	}

	/// <summary>Kriterler içindeki çalışma süresi aralığı için</summary>
	[DataContract(Name = "NLogExecDuration", Namespace = "http://www.dorlevel.com.tr/NWF/")]
	[Serializable]
	public class NLogExecDuration : INLogRange
	{
		public NLogExecDuration() { }
		/// <summary>
		/// Values are stored as given, with no ordering check between the min and max values.
		/// </summary>
		public NLogExecDuration(NLogDuration duration, int durationMinValue, int durationMaxValue)
		{
			this.LogDuration = duration;
			this.DurationMinValue = durationMinValue;
			this.DurationMaxValue = durationMaxValue;
		}
		[DataMember] public NLogDuration LogDuration { get; private set; }
		[DataMember] public int? DurationMinValue { get; private set; }
		[DataMember] public int? DurationMaxValue { get; private set; }
		public Boolean IsEmpty()
		{
			// LogDuration is not consulted, so a unit set without bounds still counts as empty.
			return DurationMinValue.NotAssigned() && DurationMaxValue.NotAssigned();
		}
	}
}
