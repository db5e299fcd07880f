using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// PositionCompetenceDTO to be used when transporting or displaying all the PositionCompetenceEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
    /// 
    public class PositionCompetenceDTO : IHRDTO
    {
        public virtual PositionDTO PositionDTO { get; set; }
        /// <summary>
        /// hasCompetence defaults to false, so a position reads as lacking the competence unless
        /// this is set.
        /// </summary>
        public virtual bool hasCompetence { get; set; }

    }
}
