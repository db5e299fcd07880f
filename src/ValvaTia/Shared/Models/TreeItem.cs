using System.Collections.Generic;

namespace ValvaTia.Shared.Models
{
    /// <summary>
    /// Ağaçtaki bir kayıt ve alt kayıtları (TreeExtensions.BuildTree).
    /// </summary>
    public class TreeItem<T>
    {
        public T Item { get; set; }

        public IEnumerable<TreeItem<T>> Children { get; set; }
    }
}
