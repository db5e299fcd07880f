using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;
using System.Xml.Serialization;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Input model for a report run. Only Parameters and the Columns, Filters and Orders lists
    /// reach XML; the identity and design fields are XmlIgnore and must be set again after
    /// deserialization.
    /// </summary>
    [Serializable]
    public class RDLReportInput : ReportInputData, IModel
    {
        #region Report Rid Properties

        [XmlIgnore]
        public virtual Int64 Id { get; set; }

        [XmlIgnore]
        [NStringLength(50)]
        public virtual string Name { get; set; }

        [NDisplayName(LangCommon.Description)]
        [XmlIgnore]
        [NStringLength(200)]
        public virtual string Description { get; set; }

        [XmlIgnore]
        public virtual Int64 DesignId { get; set; }

        [XmlIgnore]
        [NStringLength(50)]
        public virtual string DesignCode { get; set; }

        [XmlIgnore]
        public virtual Int64 ReportTypeId { get; set; }

        [XmlIgnore]
        public virtual YesNoEnum DefaultVersion { get; set; }

        [XmlIgnore]
        public virtual YesNoEnum SystemVersion { get; set; }

        [XmlIgnore]
        public virtual bool FilterByBranch { get; set; }

        [XmlElement("parameters")]
        public virtual PrintParameters Parameters { get; set; }

        #endregion

        #region Design Input Properties

        public virtual List<SelectColumn> Columns { get; set; }
        public virtual List<ColumnFilter> Filters { get; set; }
        public virtual List<ColumnOrder> Orders { get; set; }
        #endregion

        #region Design

        [XmlIgnore]
        public virtual IReportDesign Design { get; set; }

        [XmlIgnore]
        public virtual string DesignName
        {
            get
            {
                // Null when no Design is attached, so callers need not check Design themselves.
                return Design != null ? Design.Name : null;
            }
        }

        #endregion
        /// <summary>
        /// Copies every mapped field from source into this instance.
        /// </summary>
        public virtual void FillMe(RDLReportInput source)
        {
            MapToRID(source, this);
        }

        /// <summary>
        /// Copies by reference, so afterwards target and source share the same lists, Design and
        /// Parameters objects. DesignCode is not copied, and neither are the nested Report,
        /// Printer, File and Scale settings.
        /// </summary>
        public virtual void MapToRID(RDLReportInput source, RDLReportInput target)
        {
            target.Columns = source.Columns;
            target.Filters = source.Filters;
            target.Orders = source.Orders;
            target.Design = source.Design;
            target.Description = source.Description;
            target.DesignId= source.DesignId;
            target.ReportTypeId = source.ReportTypeId;
            target.Name = source.Name;
            target.Id = source.Id;
            target.DefaultVersion = source.DefaultVersion;
            target.SystemVersion = source.SystemVersion;
            target.FilterByBranch = source.FilterByBranch;
            target.Parameters = source.Parameters;
        }

        /// <summary>
        /// Pushes Parameters into the nested Report, Printer and File settings. Scale and
        /// Report.RootWebApp are never touched here.
        /// </summary>
        public virtual void MapToRID()
        {
            // When Parameters is null, a default PrintParameters is created but not copied.
            // Printer then keeps the PrinterClass defaults until this method runs again.
            if (Parameters != null)
            {
                Report.Caption = Parameters.Caption;
                Report.DoNotPrintZeroValues = Parameters.DoNotPrintZeroValues;
                Report.FitToPage = Parameters.FitToPage;
                Report.IncludeHyperlinks = Parameters.IncludeHyperlinks;
                Report.PrintReportInputFields = Parameters.PrintReportInputFields;

                Printer.Orientation = Parameters.Orientation;
                Printer.PrintCaption = Parameters.PrintCaption;
                Printer.PrintCompanyName = Parameters.PrintCompanyName;
                Printer.PrintPageNumber = Parameters.PrintPageNumber;
                Printer.PrintTimeStamp = Parameters.PrintTimeStamp;

                File.OutputContentType = Parameters.OutputContentType;
            }
            else
                Parameters = new PrintParameters();
        }


        #region Viewer Properties

        public virtual bool? IsStandartReport
        {
            get;
            set;
        }
        public virtual bool? IsGenericReport
        {
            get;
            set;
        }
        public virtual bool? ShowOnRelatedList
        {
            get;
            set;
        }
        public virtual int? InsertUserId
        {
            get;
            set;
        }
        #endregion
    }
}
