/*
 * Defines a survey or test channel with a code, a name and an entity id. The description mirrors
 * the name.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestChannelEntity : IdCodeNameEntity, IHaveEntityId
    {
        #region Properties

        public override int Code { get; set; }

        [HRDisplayName(LangCommon.Name)]
        public override string Name { get; set; }

        [HRDisplayName(LangCommon.Desc)]
        public override string Description
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion

        #region Implement for Auto Entity Generation
        /// <summary>
        /// This pairs the entity id with a flag named NoAutoEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

    }
}
