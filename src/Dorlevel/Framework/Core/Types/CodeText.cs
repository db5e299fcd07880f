using System;
using Model = Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Core.Types
{
    [Serializable]
    public class CodeText
    {
        public CodeType Type { get; set; }
        /// <summary>
        /// The label is taken from the LangCommon.Content resource.
        /// </summary>
        [Model.Attributes.NDisplayName(LangCommon.Content)]
        public string Text { get; set; }
    }

}
