using System.Collections.Generic;
using System.Linq;

namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Enum-like class: private constructor and fixed static instances, so each status exists once
    /// and can be compared by reference.
    /// </summary>
    public class PublishStatus
    {
        public static readonly PublishStatus None = new PublishStatus(-1, "None");
        public static readonly PublishStatus NotPublished = new PublishStatus(0, "NotPublished");
        public static readonly PublishStatus Published = new PublishStatus(1, "Published");
        public static readonly PublishStatus PublishRemoving = new PublishStatus(2, "PublishRemoving");
        public static readonly PublishStatus Changed = new PublishStatus(3, "Changed");
        public static readonly PublishStatus NotChanged = new PublishStatus(4, "NotChanged");
        public static readonly PublishStatus New = new PublishStatus(5, "New");

        private readonly int _value;
        private readonly string _className;

        public static implicit operator int(PublishStatus type) => type._value;
        /// <summary>
        /// Codes missing from Types, e.g. 7, map to None rather than throwing. A new status must
        /// also be yielded from Types to be reachable here.
        /// </summary>
        public static explicit operator PublishStatus(int value) => Types.FirstOrDefault(p => p._value == value) ?? None;
        public static IEnumerable<PublishStatus> Types
        {
            get
            {
                yield return None;
                yield return NotPublished;
                yield return Published;
                yield return PublishRemoving;
                yield return Changed;
                yield return NotChanged;
                yield return New;
            }
        }

        private PublishStatus(int value, string className)
        {
            _value = value;
            _className = className;
        }

        public override string ToString()
        {
            return _className;
        }
    }
}
