using System.Collections.Generic;
using System.Data.Common;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(true)]
    public class EfExternalSql
    {
        /// <summary>
        /// Generic lists can't cross COM, so COM callers add parameters through AddParameter
        /// instead.
        /// </summary>
        [ComVisible(false)]
        public List<EfSqlParameter> ParameterList { get; set; }

        public string SqlText { get; set; }

        public void AddParameter(EfSqlParameter parameter)
        {
            // Stays null until the first add; duplicate names are not checked.
            if (ParameterList == null)
                ParameterList = new List<EfSqlParameter>();

            ParameterList.Add(parameter);
        }

    }

    [ComVisible(true)]
    public class EfSqlParameter
    {
        public string ParameterName { get; set; }

        public string ParameterPropertyName { get; set; }
    }
    
}
