using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.NDS;
namespace Dorlevel.HR.Performans.Model
{
    public class ChartInfo : IModel
    {
        public ChartInfo()
        {
         
        }
        /// <summary>
        /// Nullable, so a missing score stays distinct from zero.
        /// </summary>
        [NDSAttribute(NDSType.Double)]
        public virtual double? Score { get; set; }

        public virtual String InterimPeriod { get; set; }
    }
}
