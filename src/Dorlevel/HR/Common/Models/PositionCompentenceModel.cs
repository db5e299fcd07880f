using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.Common.Models
{
    public class PositionCompentenceModel : IModel
    {

        public PositionEntity positionEntity { get; set; }

        public PositionCompetenceEntity positionCompentenceEntity { get; set; }

        public PositionDynFields Dynamic { get; set; }



        /// <summary>
        /// Replaces all three parts with new empty instances. Any values already held are
        /// discarded.
        /// </summary>
        public void Initialize()
        {

            //Dynamik alan tanımlamaları
            positionEntity = new PositionEntity();
            positionCompentenceEntity = new PositionCompetenceEntity();
            Dynamic = new PositionDynFields();
        }
    }
}
