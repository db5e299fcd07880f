using Dorlevel.Common.Products.Workflow.Catalogs;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Types;
using System;
using System.Data;

namespace Dorlevel.NetFlow.Service.Contracts.Attributes
{
    /// <summary>
    /// A member may carry several of these, and overriding members do not inherit them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
    public class NQSBaseAttribute : Attribute
    {
        /// <summary>
        /// Verilen tipi kontrol ederek alınabilir tipler arasında verip vermediğini döner
        /// </summary>
        public static bool CheckIfTypeIsAcceptable(Type dataType)
        {
            // Nullable value types are not primitive, so they fail this check.
            return dataType.IsPrimitive || dataType == typeof(String) || dataType == typeof(DateTime);
        }

        /// <summary>
        /// İlgili tipi Alınabilir tiplerden veritabanındaki tiplere çevirir
        /// </summary>
        public static DbType? FromAcceptableTypeToDBType(Type dataType)
        {
            // Types rejected by the check return null before their type code is inspected.
            if (!CheckIfTypeIsAcceptable(dataType))
                return null;
            // A primitive with no case below, such as IntPtr, falls to default and yields null.
            switch (Type.GetTypeCode(dataType.GetRealType()))
            {
                case TypeCode.Decimal:
                    return DbType.Decimal;
                case TypeCode.Double:
                    return DbType.Double;
                case TypeCode.Int16:
                    return DbType.Int16;
                case TypeCode.Int32:
                    return DbType.Int32;
                case TypeCode.Int64:
                    return DbType.Int64;
                case TypeCode.SByte:
                    return DbType.SByte;
                case TypeCode.Single:
                    return DbType.Single;
                case TypeCode.UInt16:
                    return DbType.UInt16;
                case TypeCode.UInt32:
                    return DbType.UInt32;
                case TypeCode.UInt64:
                    return DbType.UInt64;
                case TypeCode.Byte:
                    return DbType.Byte;
                case TypeCode.String:
                    return DbType.String;
                case TypeCode.Char:
                    // A single char maps to a fixed-length string column type.
                    return DbType.StringFixedLength;
                case TypeCode.Boolean:
                    return DbType.Boolean;
                case TypeCode.DateTime:
                    return DbType.DateTime;
                default:
                    return null;
            }
        }

        private string fDescStr = string.Empty;
        private string fResID = string.Empty;
        public NQSBaseAttribute(NQSDirection direction, string qsName, string projectString = "", Type dataType = null, string descStr = "", string resID = "", bool isRequired = false)
        {
            // With no data type given, the member is treated as string.
            DataType = dataType.Assigned() ? dataType : typeof(string);
            Direction = direction;
            QSName = qsName;
            // An empty project string falls back to the query-string name, so qsName "ref" with
            // none given yields "ref".
            ProjectString = projectString.Assigned() ? projectString : qsName;
            IsRequired = isRequired;
            fDescStr = descStr;
            fResID = resID;
        }

        /// <summary>
        /// Verilerin sahib olduğu tipi döner
        /// </summary>
        public Type DataType { get; private set; }

        /// <summary>
        /// Alanın veri akış yönünü döner
        /// </summary>
        public NQSDirection Direction { get; private set; }

        /// <summary>
        /// Verisi taşınan alanların QueryString'deki adını döner
        /// </summary>
        public string QSName { get; private set; }

        /// <summary>
        /// Akım içerisinde kullanılacak değişkenlerimizin günümüzdeki adlarını taşır
        /// Ortak alanda bulunan alan isimlerinin başlarına değişken isimleri koyulduğu için nedenleri belirtilmiştir.
        /// </summary>
        public string ProjectString { get; private set; }

        /// <summary>
        /// Bu attribute alanın nesneden 'get' edilmesi gerekip gerekmediğini sağlar
        /// </summary>
        public bool IsRequired { get; private set; }

        public string Description
        {
            get
            {
                // A set resource ID takes precedence; the plain description is only the fallback.
                return fResID.Assigned() ? fResID : fDescStr;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
    public class NQSAttribute : NQSBaseAttribute
    {
        /// <summary>
        /// The base constructor has already stored every value before these checks run. Attribute
        /// constructors run when the attribute is read through reflection, so these exceptions
        /// surface at that point.
        /// </summary>
        public NQSAttribute(NQSDirection direction, string qsName, string projectString = "", Type dataType = null, string descStr = "", string resID = "", bool isRequired = false)
            : base(direction, qsName, projectString, dataType, descStr, resID, isRequired)
        {
            // The name is checked for presence first, so the workflow URL rule only ever sees a
            // non-empty name.
            if (qsName.NotAssigned())
                throw new ArgumentNullException(nameof(qsName), "parametresi boş geçilemez.");
            if (!NWorkflow.Url.IsValid(qsName))
                throw new Exception(string.Format("'qsName' parametresi verilmiş olan '{0}' değeri geçerisiz. Lütfen kontrol ediniz.", qsName));
            // A null data type skips this check because the base has already defaulted it to
            // string.
            if (dataType.Assigned() && !CheckIfTypeIsAcceptable(dataType))
                throw new Exception(string.Format("'{0}' parametresi için kullanılan '{1}' tipi kabul gören tip listesinde yok. Kabul gören tipler : '{2},{3}'",
                    nameof(dataType), "karakter dizisi", dataType.Name, "ilkel tipler"));
            // At least one of descStr and resID must be set, so Description always has an assigned
            // value to return.
            if (descStr.NotAssigned() && resID.NotAssigned())
                throw new ArgumentNullException(nameof(descStr) + "," + nameof(resID), "parametrelerinden en az biri doldurulmalı.");
        }
    }
}
