/*
 * Builds and caches per-type metadata, such as display names, length limits, required flags,
 * numeric ranges and format flags, by reading custom attributes from a class's public properties
 * or from an enum's members. Each public getter resolves a type, then looks in the shared static
 * cache under a read lock; on a miss it takes the write lock and calls ReadPropertyMetadata or
 * ReadEnumMetadata. Both of those call ReadMemberMetadata for each member. Several flags are
 * switched off by comparing attribute product-type lists with NAppConfiguration.ProductType, and
 * the result is cached on first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Dorlevel.Common.Products.Metadata.Attributes;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Common.Products.Extensions;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Entity.NDS;

namespace Dorlevel.Common.Products.Metadata
{
    using Enum = System.Enum;
    /// <summary>
    /// Derived classes can override the virtual getters or ReadMemberMetadata, but every instance
    /// shares the same static lock and cache.
    /// </summary>
    public class NPropertyMetadataReaderProvider 
    {
        /// <summary>
        /// Guards _cache; readers take the upgradeable lock and upgrade to write only when a type
        /// is missing.
        /// </summary>
        private static ReaderWriterLockSlim _locker = new ReaderWriterLockSlim();

        /// <summary>
        /// Holds both property and enum collections in one dictionary keyed by the type's hash code
        /// as a string. A type first read through one getter is returned from cache by the other.
        /// </summary>
        public static Dictionary<string, NPropertyMetadataCollection> _cache = new Dictionary<string, NPropertyMetadataCollection>();

        #region Property

        #region Get Property Metadata

        public virtual NPropertyMetadata GetPropertyMetadata(Type type, string propertyName)
        {
            // Lookup goes through the collection indexer with the exact property name.
            return this.GetPropertyMetadataCollection(type)[propertyName];
        }

        public virtual NPropertyMetadata GetPropertyMetadata(string typeName, string propertyName)
        {
            // Resolves the name with Type.GetType, so the name must be one that method can resolve
            // from this context.
            return this.GetPropertyMetadata(System.Type.GetType(typeName), propertyName);
        }

        public virtual NPropertyMetadataCollection GetPropertyMetadataCollection(Type type)
        {
            // The key is the hash code string, not the type name, so two Type objects reported
            // with the same hash code share one entry.
            var key = type.GetHashCode().ToString();

            _locker.EnterUpgradeableReadLock();

            try
            {
                // Serves hits under the upgradeable lock without taking the write lock.
                if (_cache.ContainsKey(key))
                    return _cache[key];

                // Checks the key again after upgrading and before reading, so a type is read at
                // most once per cache entry.
                _locker.EnterWriteLock();

                if (_cache.ContainsKey(key))
                    return _cache[key];

                _cache[key] = this.ReadPropertyMetadata(type);

                return _cache[key];
            }
            finally
            {
                // Releases in reverse order of acquisition; the write lock is held only on the
                // miss path.
                if (_locker.IsWriteLockHeld)
                    _locker.ExitWriteLock();

                _locker.ExitUpgradeableReadLock();
            }
        }

        public virtual NPropertyMetadataCollection GetPropertyMetadataCollection(string typeName)
        {
            return this.GetPropertyMetadataCollection(Type.GetType(typeName));
        }

        #endregion
        #endregion

        #region Enum
        
        #region Get Enum Metadata

        public virtual NPropertyMetadata GetEnumMetadata(Type enumType, object enumValue)
        {
            // Enum values are matched by ToString(), which matches the member-name keys
            // ReadEnumMetadata stores; for example, Color.Red looks up "Red".
            return this.GetEnumMetadataCollection(enumType)[enumValue.ToString()]; 
        }

        public virtual NPropertyMetadata GetEnumMetadata(string enumType, object enumValue)
        {
            return this.GetEnumMetadataCollection(Type.GetType(enumType))[enumValue.ToString()];
        }

        public virtual NPropertyMetadataCollection GetEnumMetadataCollection(Type enumType)
        {
            // Uses the same key scheme and double-checked locking as
            // GetPropertyMetadataCollection.
            var key = enumType.GetHashCode().ToString();

            _locker.EnterUpgradeableReadLock();

            try
            {
                if (_cache.ContainsKey(key))
                    return _cache[key];

                _locker.EnterWriteLock();

                if (_cache.ContainsKey(key))
                    return _cache[key];

                _cache[key] = this.ReadEnumMetadata(enumType);

                return _cache[key];
            }
            finally
            {
                if (_locker.IsWriteLockHeld)
                    _locker.ExitWriteLock();

                _locker.ExitUpgradeableReadLock();
            }
        }

        public virtual NPropertyMetadataCollection GetEnumMetadataCollection(string enumType)
        {
            return this.GetEnumMetadataCollection(Type.GetType(enumType));
        }

        #endregion
        #endregion

        protected NPropertyMetadataCollection ReadEnumMetadata(Type enumType)
        {
            var coll = new NPropertyMetadataCollection(enumType);

            // Casting to Enum boxes each value, so ToString() yields the member name used to find
            // the matching field.
            var values = Enum.GetValues(enumType).Cast<Enum>();

            MemberInfo mi;
            foreach (var enumItem in values)
            {
                // Finds the field for the value's name so its attributes can be read.
                mi = enumType.GetMember(enumItem.ToString()).SingleOrDefault();
                coll[mi.Name] = this.ReadMemberMetadata(mi);
            }

            return coll;
        }

        protected NPropertyMetadataCollection ReadPropertyMetadata(Type type)
        {
            var coll = new NPropertyMetadataCollection(type);

            // Only public properties are read, including inherited ones, because GetProperties is
            // called without binding flags.
            var propertyInfos = type.GetProperties();

            foreach (var pi in propertyInfos)
            {
                coll[pi.Name] = this.ReadMemberMetadata(pi);
            }

            return coll;
        }

        /// <summary>
        /// Reads each supported attribute in turn and fills one NPropertyMetadata. Product-type
        /// checks use the configured product type at the moment of the first read, and the cached
        /// result keeps that outcome.
        /// </summary>
        protected virtual NPropertyMetadata ReadMemberMetadata(MemberInfo mi)
        {
            var metadata = new NPropertyMetadata();

            #region NDisplayName

            var displayName = this.GetAttribute<NDisplayNameAttribute>(mi);
            // Without an NDisplayName attribute the member name is marked; a property Amount
            // becomes "Amount[?]".
            metadata.DisplayName = displayName.Assigned() ? displayName.DisplayName : mi.Assigned() ? mi.Name + "[?]" : "[?]";

            #endregion
            #region Length

            var length = this.GetAttribute<NLengthAttribute>(mi);
            // Both lengths stay null unless NLength is present; a length-derived MaxLength may be
            // filled in later for numeric properties.
            metadata.MaxLength = !length.Assigned() ? null : (int?)length.MaxLength;
            metadata.MinLength = !length.Assigned() ? null : length.MinLength;

            #endregion
            #region Required

            var required = this.GetAttribute<NRequiredAttribute>(mi);
            if (required.Assigned())
            {
                // Starts required, then each product-type condition present on the attribute can
                // clear it.
                metadata.IsRequired = true;
                // Cleared when the configured product type does not satisfy IsUpperOrEqualThan
                // against the attribute's GreaterOrEqual value.
                if (required.GreaterOrEqual.Assigned() && !((ProductType)NAppConfiguration.ProductType).IsUpperOrEqualThan(required.GreaterOrEqual.GetValueOrDefault()))
                    metadata.IsRequired = false;

                // Cleared when a product-type list is given and does not contain the configured
                // product type.
                if (required.SuitableProductTypes.Assigned() && !required.SuitableProductTypes.Contains((ProductType)NAppConfiguration.ProductType))
                    metadata.IsRequired = false;
                    
            }

            #endregion
            #region Decimal

            var dec = this.GetAttribute<NDecimalAttribute>(mi);
            metadata.Decimal = dec.Assigned() ? (NDSType?)dec.Value : null;

            #endregion
            #region Positive

            var positiAttr = this.GetAttribute<NPositiveAttribute>(mi);
            metadata.IsPositive = positiAttr.Assigned();

            // Uses the same pattern as NEmail: the flag comes from the attribute and is cleared
            // when its product-type list omits the configured product type.
            if (metadata.IsPositive && positiAttr.Assigned() && positiAttr.ProductTypes.Assigned() && !positiAttr.ProductTypes.ToList().Contains((ProductType)NAppConfiguration.ProductType))
                metadata.IsPositive = false;

            #endregion
            #region NonNegative

            var nonNegativeAttr = this.GetAttribute<NNonNegativeAttribute>(mi);
            metadata.IsNonNegative = nonNegativeAttr.Assigned();

            if (metadata.IsNonNegative && nonNegativeAttr.Assigned() && nonNegativeAttr.ProductTypes.Assigned() && !nonNegativeAttr.ProductTypes.ToList().Contains((ProductType)NAppConfiguration.ProductType))
                metadata.IsNonNegative = false;

            #endregion
            #region ValueInRange

            var valueInRange = this.GetAttribute<NValueInRangeAttribute>(mi);
            // An explicit range attribute takes precedence; the numeric fallback below runs only
            // when it is absent.
            if (valueInRange.Assigned())
            {
                metadata.IsValueInRange = true;
                metadata.MaxValue = valueInRange.MaxValue;
                metadata.MinValue = valueInRange.MinValue;
            }

            // Enum members are FieldInfo, so the automatic range applies only to properties.
            if (mi is PropertyInfo)
            {
                var propertyType = ((PropertyInfo)mi).PropertyType;

                // Unwraps nullable types so int? gets the same limits as int.
                if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    propertyType = Nullable.GetUnderlyingType(propertyType);
                }


                // Enums and generic types are excluded, and so is any member that already has an
                // explicit range.
                if (propertyType.IsNumeric() && !propertyType.IsEnum && !propertyType.IsGenericType && !metadata.IsValueInRange)
                {
                    metadata.IsValueInRange = true;
                    // Reads the underlying type's static MinValue and MaxValue fields by
                    // reflection and converts them to double.
                    var min = Convert.ToDouble(propertyType.InvokeMember("MinValue", BindingFlags.GetField, null, mi, null));
                    var max = Convert.ToDouble(propertyType.InvokeMember("MaxValue", BindingFlags.GetField, null, mi, null));

                    #region Not Assigned MaxLength Setting MaxLength to maxValue length

                    if (!metadata.MaxLength.Assigned())
                    {
                        // For int, max is 2147483647, its string has 10 characters, and MaxLength
                        // becomes 9.
                        metadata.MaxLength = max.ToString().Length - 1;
                    }

                    #endregion


                    metadata.MaxValue = max;
                    metadata.MinValue = min;
                }

            }



            #endregion

            #region NIban
            var iban = this.GetAttribute<NIbanAttribute>(mi);
            metadata.IsIban = iban.Assigned();
            #endregion
            #region NEmail
            var email = this.GetAttribute<NEmailAttribute>(mi);
            metadata.IsEmail = email.Assigned();

            if (metadata.IsEmail && email.Assigned() && email.ProductTypes.Assigned() && !email.ProductTypes.ToList().Contains((ProductType)NAppConfiguration.ProductType))
                metadata.IsEmail = false;
            #endregion
            #region NSkipValidation
            var skipValidation = this.GetAttribute<NSkipValidation>(mi);
            metadata.IsSkipValidation = skipValidation.Assigned();
            #endregion

            #region NValidateObjectProperty

            var valObjProp = this.GetAttribute<NValidateObjectPropertyAttribute>(mi);
            metadata.IsValidateObjectProperty = valObjProp.Assigned();

            #endregion
            #region JoinedEntity

            var joinedEntity = this.GetAttribute<NJoinedEntityAttribute>(mi);
            metadata.IsJoinedEntity = joinedEntity.Assigned();

            #endregion

            #region NTaxNumber

            var taxNum = this.GetAttribute<NTaxNumberAttribute>(mi);
            metadata.IsTaxNumber = taxNum.Assigned();

            #endregion
            #region NTCIdentity

            var tCIdentity = this.GetAttribute<NTCIdentityAttribute>(mi);
            metadata.IsTCIdentityNumber = tCIdentity.Assigned();

            #endregion
            #region NWebAddress

            var webAddress = this.GetAttribute<NWebAddressAttribute>(mi);
            metadata.IsWebAddresss = webAddress.Assigned();

            #endregion

            #region NDeprecated

            var deprecatedAttr = this.GetAttribute<NDeprecated>(mi);
            metadata.IsDeprecated = deprecatedAttr.Assigned();

            #endregion

            #region NProductTypeGreaterOrEqual

            var minPrTypeAttr = this.GetAttribute<NProductTypeGreaterOrEqual>(mi);
            // The three product-type attributes are copied as nullable values; null means the
            // attribute is absent.
            metadata.MinProductType = minPrTypeAttr.Assigned() ? minPrTypeAttr.ProductType : (ProductType?)null;

            #endregion
            #region NProductTypeLessOrEqual

            var maxPrTypeAttr = this.GetAttribute<NProductTypeLessOrEqual>(mi);
            metadata.MaxProductType = maxPrTypeAttr.Assigned() ? maxPrTypeAttr.ProductType : (ProductType?)null;

            #endregion
            #region NProductType

            var prType = this.GetAttribute<NProductType>(mi);
            metadata.ProductType = prType.Assigned() ? prType.ProductType : (ProductType?)null;

            #endregion



            return metadata;
        }

        /// <summary>
        /// Always searches inherited attributes.
        /// </summary>
        private T GetAttribute<T>(MemberInfo pi)
        {
            return this.GetAttribute<T>(pi, true);
        }

        private T GetAttribute<T>(MemberInfo pi, bool inherit)
        {
            // SingleOrDefault returns the default when the attribute is absent and throws if a
            // member carries more than one instance of T.
            return (T) (pi.GetCustomAttributes(typeof (T), inherit)).SingleOrDefault();
        }

    }
}
