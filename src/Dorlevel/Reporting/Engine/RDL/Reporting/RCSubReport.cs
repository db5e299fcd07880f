using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class RCSubReport
    {
        private RCBaseReport fSubReport;
        /// <summary>
        /// Static counter shared by every subreport in the process, so each subreport gets a
        /// distinct item name and report name.
        /// </summary>
        private static int fcount;
        private SubReportLocation fSubReportLocation;
        private SubreportItem fMSsubReportItem = new SubreportItem();

        internal SubreportItem GetMSSubReportItem()
        {
            return fMSsubReportItem;
        }

        public string ReportName
        {
            get { return fMSsubReportItem.ReportName; }
            set {fMSsubReportItem.ReportName = value;}
        }

        private Parameters fReportParameterList = new Parameters();

        internal RCSubReport(RCBaseReport subReport)
        {
            fSubReport = subReport;
            // Both names use the same counter value, and it is incremented only afterwards. For
            // example, the third subreport of report "R1" becomes "SUBRepItem_2" and "R1_2".
            fMSsubReportItem.Name = string.Concat("SUBRepItem_", fcount);
            fMSsubReportItem.ReportName = subReport.ReportID + "_" + fcount++;
            // The item holds this same Parameters instance, so parameters added later through
            // AddParameter reach the item.
            fMSsubReportItem.Parameters = fReportParameterList;
        }

        public RCBaseReport GetRCReport
        {
            get { return fSubReport; }
        }

        /// <summary>
        /// Used to create parameters of subreports
        /// </summary>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value which is in RCRDLExpression type</param>
        public void AddParameter(string name, RCRDLExpression value)
        {
            Parameter prm = new Parameter(name, value.GetRDLDisplayText());
            fReportParameterList.Add(prm);
        }

        public Parameters ReportParameterList
        {
            get { return fReportParameterList; }
        }

        public SubReportLocation SubReportLocation
        {
            get { return fSubReportLocation; }
            set { fSubReportLocation = value; }
        }
    }

    public class RCSubReports : List<RCSubReport>
    {
        private RCBaseReport fparentReport;
        private Hashtable fIndex = new Hashtable();

        public RCSubReports(RCBaseReport parentReport)
        {
            fparentReport = parentReport;
        }

        /// <summary>
        /// T needs a constructor taking (ReportInputData, ReportID) and must derive from
        /// RCBaseReport. The result is not added to this list; call Add for that.
        /// </summary>
        public RCSubReport CreateSubReport<T>()
        {
            try
            {
                Dorlevel.Reporting.Engine.Entity.Common.ReportInputData RID = fparentReport.GetReportInputData;
                RCSubReport newSubReport = new RCSubReport((RCBaseReport)Activator.CreateInstance(typeof(T),RID,fparentReport.ReportID));
                return newSubReport;
            }
            catch (System.Exception ex)
            {
                throw new Exception("error has occured while creating subreport",ex);
            }
        }

        /// <summary>
        /// Uses a random key, so this subreport can never be looked up by key later.
        /// </summary>
        public void Add(RCSubReport subReport)
        {
            Add(subReport, Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Hides List.Add, so calls made through a List&lt;RCSubReport&gt; reference skip the key
        /// index.
        /// </summary>
        public void Add(RCSubReport subReport, string subReportRefKey)
        {
            // The duplicate check runs before anything is stored, so the list and the index stay
            // in step.
            if (FindSubReport(subReportRefKey).Assigned())
            {
                throw new Exception(string.Format("An error has occured during adding subreport. SubReport with subReport Reference Key {0} already exists...", subReportRefKey));
            }

            base.Add(subReport);
            fIndex[subReportRefKey] = this[this.Count-1];
        }

        public RCSubReport this[string subReportRefKey]
        {
            get { return FindSubReport(subReportRefKey); }
        }

        public RCSubReport FindSubReport(string subReportRefKey)
        {
            // An unknown key gives null, while a null key makes Hashtable throw.
            return fIndex[subReportRefKey] as RCSubReport;
        }
    }
}
