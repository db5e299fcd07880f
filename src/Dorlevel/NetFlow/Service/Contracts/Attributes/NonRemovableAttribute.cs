using System;

namespace Dorlevel.NetFlow.Service.Contracts.Attributes
{
    /// <summary>
    /// Can be repeated on one class, each instance with its own ActivityName.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class NonRemovableAttribute : Attribute
    {
        public string ActivityName { get; set; }

        public NonRemovableAttribute() { }
    }
}
