using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class RCReportFields : RCReportFieldsBasic
    {
        private static readonly string INT_TYPENAME = typeof(int).ToString();
        private static readonly string TEXT_TYPENAME = typeof(string).ToString();
        private static readonly string FLOAT_TYPENAME = typeof(double).ToString();
        private static readonly string DATETIME_TYPENAME = typeof(System.DateTime).ToString();
        private RCReportFieldFactory fRCFieldFactory;
        private static System.Collections.Hashtable fIntTypeList;

        internal RCReportFields(ReportInputData reportData, RCReportCellStyle defaultCellStyle)
            : base(defaultCellStyle)
        {
            fRCFieldFactory = new RCReportFieldFactory(reportData);
            fIntTypeList = GetIntTypesList();
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportTextField AddRCReportTextField(string dataFieldName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            RCReportTextField fld = fRCFieldFactory.CreateRCReportTextField(dataFieldName, TEXT_TYPENAME, columnPriorityIndex, isHidenColumn, fieldCaption);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally</param>
        public RCReportTextField AddRCReportTextField(string dataFieldName, int columnPriorityIndex, string fieldCaption)
        {
            return AddRCReportTextField(dataFieldName, columnPriorityIndex, false, fieldCaption);
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="dataType">Data Type in the int group.(as enum value)</param>
        /// <param name="columnIndex">Column index for rendering.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName, IntTypes dataType, int columnIndex, bool isHidenColumn, string fieldCaption)
        {
            RCReportIntegerField fld = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName, fIntTypeList[dataType] as string, columnIndex, isHidenColumn, fieldCaption);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="dataType">Data Type in the int group.(as enum value)</param>
        /// <param name="columnIndex">Column index for rendering.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName, IntTypes dataType, int columnIndex, string fieldCaption)
        {
            return AddRCReportIntegerField(dataFieldName, dataType, columnIndex, false, fieldCaption);
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnIndex">Column index for rendering.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName, int columnIndex, bool isHidenColumn, string fieldCaption)
        {
            RCReportIntegerField fld = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName, INT_TYPENAME, columnIndex, isHidenColumn, fieldCaption);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnIndex">Column index for rendering.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName, int columnIndex, string fieldCaption)
        {
            return AddRCReportIntegerField(dataFieldName, columnIndex, false, fieldCaption);
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnIndex">Column index for rendering.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="ndsType">Nds Type of the column</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName, int columnIndex, bool isHidenColumn, NDSType ndsType, string fieldCaption)
        {
            RCReportFloatPointField fld = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName, FLOAT_TYPENAME, columnIndex, isHidenColumn, ndsType, fieldCaption);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnIndex">Column index for rendering.</param>
        /// <param name="ndsType">Nds Type of the column</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName, int columnIndex, NDSType ndsType, string fieldCaption)
        {
            return AddRCReportFloatPointField(dataFieldName, columnIndex, false, ndsType, fieldCaption);
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnIndex">Column index for rendering.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName, int columnIndex, bool isHidenColumn, string fieldCaption)
        {
            RCReportFloatPointField fld = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName, FLOAT_TYPENAME, columnIndex, isHidenColumn, NDSType.None, fieldCaption);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            RCReportDateTimeField fld = fRCFieldFactory.CreateRCReportDateTimeField(dataFieldName, DATETIME_TYPENAME, columnPriorityIndex, isHidenColumn, fieldCaption);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName, int columnPriorityIndex, string fieldCaption)
        {
            return AddRCReportDateTimeField(dataFieldName, columnPriorityIndex, false, fieldCaption);
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            RCReportDateTimeField fld = fRCFieldFactory.CreateRCReportDateField(dataFieldName, DATETIME_TYPENAME, columnPriorityIndex, isHidenColumn, fieldCaption);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Before rendering, the below parameter value will be obtained with the query previously sent to NDB.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName, int columnPriorityIndex, string fieldCaption)
        {
            return AddRCReportDateField(dataFieldName, columnPriorityIndex, false, fieldCaption);
        }

        /// <summary>
        /// Adds a field whose value is given by an RDL expression.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="rdlexpression">RDL expression of the field.</param>
        /// <param name="isHidenColumn">Its values which hide from the report.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportExpressionField AddRCReportExpressionField(string dataFieldName, int columnPriorityIndex, RCRDLExpression rdlexpression, bool isHidenColumn, string fieldCaption)
        {
            RCReportExpressionField fld = fRCFieldFactory.CreateRCReportRDLExpressionField(dataFieldName, TEXT_TYPENAME, columnPriorityIndex, isHidenColumn, fieldCaption, rdlexpression);
            Add(fld);
            return fld;
        }

        /// <summary>
        /// Adds a visible field whose value is given by an RDL expression.
        /// </summary>
        /// <param name="dataFieldName">Query result field name</param>
        /// <param name="columnPriorityIndex">Column index for rendering.</param>
        /// <param name="rdlexpression">RDL expression of the field.</param>
        /// <param name="fieldCaption">The value which will be shown on the report sending to this parameter finally.</param>
        public RCReportExpressionField AddRCReportExpressionField(string dataFieldName, int columnPriorityIndex, RCRDLExpression rdlexpression, string fieldCaption)
        {
            return AddRCReportExpressionField(dataFieldName, columnPriorityIndex, rdlexpression, false, fieldCaption);
        }

        private System.Collections.Hashtable GetIntTypesList()
        {
            System.Collections.Hashtable IntTypeList = new System.Collections.Hashtable(7);
            IntTypeList[IntTypes.Byte] = typeof(byte).ToString();
            IntTypeList[IntTypes.Short] = typeof(short).ToString();
            IntTypeList[IntTypes.UShort] = typeof(ushort).ToString();
            IntTypeList[IntTypes.Int32] = typeof(int).ToString();
            IntTypeList[IntTypes.UInt32] = typeof(uint).ToString();
            IntTypeList[IntTypes.Long] = typeof(long).ToString();
            IntTypeList[IntTypes.ULong] = typeof(ulong).ToString();
            return IntTypeList;
        }
    }
}
