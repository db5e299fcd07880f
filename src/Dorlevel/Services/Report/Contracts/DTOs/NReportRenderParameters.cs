using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Reporting.Contracts.Enums;

namespace Dorlevel.Services.Report.Contracts.DTOs
{
    #region NReportRenderParameters
    /// <summary>
    /// Rapor servisine gönderilen render parametreleri.
    /// </summary>
    [DataContract]
    public class NReportRenderParameters
    {
        [DataMember]
        public string ConnectionString { get; set; }

        [DataMember]
        public byte[] Context_Info { get; set; }

        [DataMember]
        public string DBName { get; set; }

        [DataMember]
        public int? JobId { get; set; }

        [DataMember]
        public int? ReportID { get; set; }

        [DataMember]
        public string ReportName { get; set; }

        [DataMember]
        public int? RefSPID { get; set; }

        [DataMember]
        public int SSOId { get; set; }

        [DataMember]
        public bool TurkishConversion { get; set; }

        [DataMember]
        public Dictionary<string, object> ReportParameters { get; set; }

        [DataMember]
        public int ReportRenderType { get; set; }

        [DataMember]
        public NReportExecuterTypes ReportExecuterType { get; set; }

        /// <summary>
        /// AJM görevinin parametrelerinden render parametrelerini oluşturur: görev parametreleri bu sınıfın özellik adlarıyla taşınır,
        /// iş ve kullanıcı bilgisi AJM argümanlarından alınır.
        /// </summary>
        public static NReportRenderParameters FromAjmExecArgs(NAjmExecArgs args)
        {
            var parameters = new NReportRenderParameters();
            foreach (PropertyInfo property in typeof(NReportRenderParameters).GetProperties())
            {
                object value;
                if (!args.TaskParams.TryGetValue(property.Name, out value) || value == null)
                    continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (type.IsInstanceOfType(value))
                    property.SetValue(parameters, value, null);
                else if (type.IsEnum)
                    property.SetValue(parameters, Enum.Parse(type, value.ToString()), null);
                else
                    property.SetValue(parameters, Convert.ChangeType(value, type), null);
            }
            parameters.JobId = args.JobId;
            parameters.SSOId = args.SSOId;
            return parameters;
        }
    }
    #endregion
}
