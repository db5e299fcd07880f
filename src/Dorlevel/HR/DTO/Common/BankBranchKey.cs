using System;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Composite key of Code and BankCode. Equals and GetHashCode are not overridden, so instances
    /// compare by reference.
    /// </summary>
    [Serializable]
    public class BankBranchKey
    {
        /// <summary>
        /// Gets or sets the code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the bank code
        /// </summary>
        public string BankCode { get; set; }
    }
}
