using Dorlevel.Common.Interface;

namespace Dorlevel.Common.Model
{
    public abstract class BaseModel : IBaseModel
    {

        /// <summary>
        /// Virtual so that each derived model can override ID and mark its own override with [Key].
        /// </summary>
        public virtual int ID { get; set; }
    }
}
