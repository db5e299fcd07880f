using System;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.Common
{
	/// <summary>
	/// Quality process definition passed between layers. GroupCode holds at most 8 characters and
	/// Group holds the full group object; nothing here keeps the two in step. EvaluationUnit is
	/// required but is a plain int, so an unset value arrives as 0, not null.
	/// </summary>
	[Serializable]
	public class QualityDTO : ICompanyAwareDTO
	{
		/// <summary>
		/// Code has no validation attributes and is 0 until it is set.
		/// </summary>
		public int Code { get; set; }

		/// <summary>
		/// Kalite süreci adı.
		/// </summary>
		[NRequired]
		[NStringLength(100)]
		[HRDisplayName(LangEmployee.StrategyProcessTitle)]
		public string Name { get; set; }

		/// <summary>
		/// Süreç uzun açıklaması.
		/// </summary>
		[NStringLength(2000)]
		[HRDisplayName(LangEmployee.PerformanceJobDescDescription)]
		public string LongDescription { get; set; }

		/// <summary>
		/// Grup kodu.
		/// </summary>
		[NStringLength(8)]
		[HRDisplayName(LangEducation.QualityGroup)]
		public string GroupCode { get; set; }

		/// <summary>
		/// Süreç grubu özellik değeri (ilgili süreç benzer nitelikteki süreçleri gruplamak için kullanılır)
		/// </summary>
		[HRDisplayName(LangEducation.QualityGroup)]		
		public QualityGroupDTO Group { get; set; }		

		/// <summary>
		/// Eğitim tipi.
		/// </summary>
		[HRDisplayName(LangEducation.QualityType)]
		public QualityTypeEnum? Type { get; set; }

		/// <summary>
		/// Adım zaman tipi.
		/// </summary>
		[HRDisplayName(LangEmployee.Time)]
		public QualityDurationTypeEnum? DurationType { get; set; }

		/// <summary>
		/// Adım süresi. // TAMAMLANMA SÜRESİ
		/// </summary>
		[HRDisplayName(LangEducation.QualityMaxTimeRange)]
		[NRequired]
		public int EvaluationUnit { get; set; }

		/// <summary>
		/// Adıma atanan değer.
		/// </summary>
		[HRDisplayName(LangEmployee.JobTime)]
		public int? Duration { get; set; }
	
		/// <summary>
		/// İşe alımda sorgulasın mı ?
		/// </summary>
		[HRDisplayName(LangEmployee.ExamToCandidate)]
		public Enums.YesNoEnum? BeQuestionedOnRecruit { get; set; }

		/// <summary>
		/// Genel olarak uygulanır.
		/// </summary>
		public Enums.YesNoEnum? AsGeneral { get; set; }
    }
}
