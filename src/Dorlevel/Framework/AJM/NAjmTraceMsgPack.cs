using System;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.AJM
{
    public class NAjmTraceMsgPack : NTraceMsgPack
    {
        public Nullable<Int32> TaskID;

        /// <summary>
        /// When TaskID.Assigned() is false the category is empty; TaskID 5 gives "Task#5 :".
        /// </summary>
        public override string GetCategoryString()
        {
            return TaskID.Assigned() 
                ? String.Format("Task#{0} :", TaskID.Value) 
                : string.Empty;
        }
    }
}
