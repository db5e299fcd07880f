using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    [ComVisible(false)]
    public class PackageInstall
    {
        /// <summary>
        /// One provider is shared by all instances and is built once in the static constructor.
        /// </summary>
        private static IFormatProvider _dateTimeFormat;

        static PackageInstall()
        {
            _dateTimeFormat = new DateTimeFormatInfo
            {
                ShortDatePattern = "dd-MM-yyyy",
                LongDatePattern = "dd-MM-yyyy hh:mm:ss"
            };
        }

        public int PackageId { get; set; }

        public string MachineName { get; set; }

        public string InstallDate { get; set; }

        public string MachineKey { get; set; }

        /// <summary>
        /// Returns DateTime.MinValue when InstallDate is not Assigned. Otherwise the text is read
        /// day first, then month, then year. ToLocalTime treats the unspecified parsed value as
        /// UTC. DateTime.Parse throws FormatException on text it cannot read.
        /// </summary>
        public DateTime LocalInstallDate
        {
            get
            {
                return InstallDate.Assigned() ? DateTime.Parse(InstallDate, _dateTimeFormat).ToLocalTime() : DateTime.MinValue;
            }
        }
    }
}
