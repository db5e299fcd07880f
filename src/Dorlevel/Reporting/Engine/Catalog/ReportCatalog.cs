namespace Dorlevel.Reporting.Engine.Catalog
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Dorlevel.Framework.Types;
    using Dorlevel.Reporting.Engine.Entity.Common.Custom;

    #endregion

    /// <summary>
    /// Açıklama : Rapor reciklajı için basit bir katalog
    /// </summary>
    public sealed class ReportCatalog
    {
        /// <summary>
        /// Rapor nesnelerini tutan koleksiyon tipi.
        /// </summary>
        private static ThreadSafeDictionary<long,ReportInfo> Reports = new ThreadSafeDictionary<long, ReportInfo>(new Dictionary<long, ReportInfo>());

        /// <summary>
        /// Bilinen rapor Input tiplerini tutan koleksiyon.
        /// </summary>
        private static List<Type> InputTypes = new List<Type>();

        /// <summary>
        /// Statik constructor.
        /// </summary>
        static ReportCatalog()
        { 
            //RDLValueType Refreshing its ReportInputTypes
            RDLValueType.ReportInputTypes = InputTypes;
        }

        /// <summary>
        /// Rapor Bilgileri sınıfı.
        /// </summary>
        public class ReportInfo
        {
            /// <summary>
            /// Id
            /// </summary>
            public long Id { get; set; }

            /// <summary>
            /// Name
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Action
            /// </summary>
            public string Action { get; set; }

            /// <summary>
            /// Controller
            /// </summary>
            public string Controller { get; set; }

            /// <summary>
            /// Route değerleri.
            /// </summary>
            public object RouteValues { get; set; }

            /// <summary>
            /// Rapor girdi tipi.
            /// </summary>
            public Type ReportInputType { get; set; }
        }

        /// <summary>
        /// Rapor ekler.
        /// </summary>
        /// <param name="id">Rapor Id</param>
        /// <param name="name">Rapor Adı</param>
        /// <param name="action">Rapor Action</param>
        /// <param name="controller">Rapor Controller</param>
        /// <param name="routeValues">Route Değerleri</param>
        /// <param name="inputType">Rapor Girdi Tipi</param>
        public static void AddReport(long id,string name,string action,string controller,object routeValues,Type inputType)
        {
            // A repeated id throws before anything is stored, so InputTypes is left unchanged as
            // well.
            if (Reports.ContainsKey(id))
            {
                throw new Exception("Report with the same identifier has already been added");
            }

            Reports.Add(id, new ReportInfo { Id = id, Name = name, Action = action, Controller = controller, RouteValues = routeValues, ReportInputType = inputType });
            // There is no duplicate check, so a type shared by several reports appears once per
            // report. This is the list the static constructor gave to
            // RDLValueType.ReportInputTypes, so the addition shows there too.
            InputTypes.Add(inputType);
        }

        /// <summary>
        /// Rapor girdi tipi ekler.
        /// </summary>
        /// <param name="inputType">Rapor Girdi Tipi</param>
        public static void AddInputType(Type inputType)
        {
            // Adds only to the type list; no ReportInfo is created, so GetReport never returns an
            // entry for this call.
            InputTypes.Add(inputType);
        }

        /// <summary>
        /// Verilen Id'ye sahip rapor'u geri döndürür.
        /// </summary>
        /// <param name="id">Rapor Id'si</param>
        /// <returns>Rapor Nesnesi</returns>
        public static ReportInfo GetReport(long id) 
        {
            ReportInfo info = null;
            // An unknown id leaves info null, so callers get null rather than an exception.
            Reports.TryGetValue(id, out info);
            return info;
        }
        
        /// <summary>
        /// Sistemde tanımlanmış Rapor girdi tiplerini döndürür.
        /// </summary>
        public static Type[] ReportInputTypes { get { return InputTypes.ToArray(); } }
    }
}
