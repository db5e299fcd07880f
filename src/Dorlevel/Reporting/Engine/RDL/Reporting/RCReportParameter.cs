using System;
using System.Collections.Generic;
using System.Collections;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Contract.Entity;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Keeps three stores in step: the list itself, a name index, and a parallel ReportParameters
    /// list for the report definition.
    /// </summary>
    public class RCReportParameters : List<RCReportParameterDef>
    {
        public enum DataType { Boolean, DateTime, Integer, Float, String };

        private ReportParameters fMSReportParamterList = new ReportParameters();
        private Hashtable fIndex = new Hashtable();

        /// <summary>
        /// Returns null for an unknown name. A null name throws, because Hashtable does not accept
        /// null keys.
        /// </summary>
        public RCReportParameterDef FindParameter(string name)
        {
            return (RCReportParameterDef)fIndex[name];
        }

        /// <summary>
        /// A duplicate name throws before anything is stored. Because this hides Add rather than
        /// overriding it, calls made through a List&lt;RCReportParameterDef&gt; reference skip the
        /// index and the MS list.
        /// </summary>
        public new void Add(RCReportParameterDef reportParameter)
        {
            if (FindParameter(reportParameter.Name).Assigned())
                throw new Exception(string.Format("An error has occured during adding reportParameter to list. The parameter named {0} already exists in list. ", reportParameter.Name));
            base.Add(reportParameter);
            // The item just appended is at the last position.
            fIndex[reportParameter.Name] = this[Count - 1];
            fMSReportParamterList.Add(reportParameter.GetMSReportParameterInstance());
        }

        public RCReportParameterDef this[string name]
        {
            get
            {
                return FindParameter(name);
            }
        }

        public new void Clear()
        {
            // All three stores are cleared together so lookups and the MS list never refer to
            // removed parameters.
            base.Clear();
            fIndex.Clear();
            fMSReportParamterList.Clear();
        }


        internal ReportParameters GetMSReportParameterList()
        {
            return fMSReportParamterList;
        }
    }
}
