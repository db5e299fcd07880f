/*
 * Walks a model's public properties by reflection, reads each property's metadata through
 * NPropertyMetadataReader, and runs one validator per set metadata flag, each created by
 * NPropertyValidatorFactory. Every failed check becomes an error notification. Validate collects
 * these for all properties or for one named property. When the metadata asks for it, Validate
 * descends into a nested object, so a child model's messages follow the parent property's own.
 * NModelValidationError holds composite-format message templates with a field-name placeholder
 * and, for some, limit placeholders.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Dorlevel.Common.Products;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Common.Products.Models;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Metadata
{
    public class NModelValidationProvider
    {
        /// <summary>
        /// Base types that mark a type as a complex object to validate separately. The static
        /// constructor fills this list once, and nothing in this class changes it afterwards.
        /// </summary>
        private static readonly IList<Type> ValidatableComplexType;

        static NModelValidationProvider()
        {
            ValidatableComplexType = new List<Type>
                {
                    typeof(MBase),
                    typeof(Dorlevel.Framework.Entity.NEntity)
                };
        }

        /// <summary>
        /// Returns true as soon as IsBaseType reports a match between a registered base type and
        /// the given type. Returns false when none match or the list is not assigned.
        /// </summary>
        protected virtual bool IsValidatableComplexType(Type type)
        {
            if (ValidatableComplexType.Assigned())
                foreach (var complexType in ValidatableComplexType)
                {
                    bool isTypeOf = complexType.IsBaseType(type);
                    if (isTypeOf)
                        return true;
                }

            return false;
        }

        /// <summary>
        /// Runs every check whose metadata flag is set, in this fixed order, and does not stop at
        /// the first failure. For example, an empty value on a property marked both required and
        /// email can yield two error messages. Each check builds a fresh validator from the factory
        /// by kind and passes it the metadata, the PropertyInfo and the value already read. An
        /// empty list means the value passed all enabled checks.
        /// </summary>
        protected virtual IEnumerable<MNotificationMessage> ValidateProperty(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            List<MNotificationMessage> notifications = new List<MNotificationMessage>();

            if (metadata.IsRequired)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.Required).Validate(metadata, pi, val);
                if (!validationResult.IsValid) 
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            if (metadata.IsJoinedEntity)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.JoinedEntity).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }


            // The length check runs when either bound is present, so the validator may receive
            // metadata with only a minimum or only a maximum.
            if (metadata.MaxLength.Assigned() || metadata.MinLength.Assigned())
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.StringLength).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            if (metadata.IsIban)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.Iban).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            if (metadata.IsEmail)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.Email).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            ////// Vergi Numarası formatının kontrolü
            if (metadata.IsTaxNumber)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.TaxNumber).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            ////// Tc Kimlik Numarasının kontrolü
            if (metadata.IsTCIdentityNumber)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.TCIdentityNumber).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            ////// Web Adresi formatının kontrolü
            if (metadata.IsWebAddresss)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.WebAddresss).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            ////// Sıfırdan büyük mü?
            if (metadata.IsPositive)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.Positive).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            ////// Sıfırdan küçük mü
            if (metadata.IsNonNegative)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.NonNegative).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            ////// Aralıkta mı?
            if (metadata.IsValueInRange)
            {
                var validationResult = NPropertyValidatorFactory.Create(PropertyValidationProviderType.ValueInRange).Validate(metadata, pi, val);
                if (!validationResult.IsValid)
                    notifications.Add(new MNotificationMessage(NotificationType.Error, validationResult.ErrorMessage));
            }

            return notifications;
        }

        /// <summary>
        /// Validates every public property of the model. A null model, or one whose type TypeHelper
        /// reports as built-in, produces an empty list.
        /// </summary>
        public virtual IEnumerable<MNotificationMessage> Validate(object model)
        {
            List<MNotificationMessage> notifications = new List<MNotificationMessage>();

            if (model.Assigned() && !Dorlevel.Common.Data.DataTypes.TypeHelper.IsBuiltinType(model.GetType()))
            {
                // Properties come from the type returned by GetRealType, while the metadata below
                // is looked up by the object's runtime type. Changing either lookup changes which
                // properties are checked against which metadata.
                var modelType = model.GetType().GetRealType();
                var properties = modelType.GetProperties();

                foreach (PropertyInfo pi in properties)
                {
                    NPropertyMetadata metadata = NPropertyMetadataReader.GetPropertyMetadata(model.GetType(), pi.Name);

                    // A property with no metadata, or one marked to skip validation, adds nothing,
                    // and its value is never read.
                    if (metadata.Assigned() && !metadata.IsSkipValidation)
                    {
                        object val = pi.GetValue(model, null);

                        notifications.AddRange(ValidateProperty(metadata, pi, val));

                        // Nested validation recurses with the child value as the model, so its
                        // messages are appended after the parent property's own. For a child with
                        // two failing properties, the list gains the parent property's errors
                        // followed by those two.
                        if (val.Assigned() && metadata.IsValidateObjectProperty)
                            notifications.AddRange((Validate(val)));
                    }
                }
            }
            return notifications;
        }

        /// <summary>
        /// Follows the same flow as full validation, but for one property found by name with
        /// GetProperty. A nested object under that property is still validated in full.
        /// </summary>
        public virtual IEnumerable<MNotificationMessage> Validate(object model, string propertyName)
        {
            List<MNotificationMessage> notifications = new List<MNotificationMessage>();

            if (model.Assigned() && !Dorlevel.Common.Data.DataTypes.TypeHelper.IsBuiltinType(model.GetType()))
            {
                var modelType = model.GetType().GetRealType();
                var pi = modelType.GetProperty(propertyName);
                var metadata = NPropertyMetadataReader.GetPropertyMetadata(model.GetType(), pi.Name);

                if (metadata.Assigned() && !metadata.IsSkipValidation)
                {
                    object val = pi.GetValue(model, null);
                    notifications.AddRange(ValidateProperty(metadata, pi, val));

                    if (val.Assigned() && metadata.IsValidateObjectProperty)
                        notifications.AddRange(Validate(val));
                }
            }
            return notifications;
        }
    }

    /// <summary>
    /// Composite-format message templates in which {0} is the field name, and {1} and {2} carry
    /// length or range limits where present. They are public static, non-readonly fields, so code
    /// can reassign them at runtime to change the text.
    /// </summary>
    public class NModelValidationError
    {
        public static string RequiredMessage = "'{0}' alanı boş geçilemez.";

        public static string MaxLengthMessage = "'{0}' alanı en çok {1} karakter içerebilir.";

        public static string MinMaxLengthMessage = "'{0}' alanı en az {1}, en çok {2} karakter içerebilir.";
        
        public static string InvalidDateTimeMessage = "'{0}' alanı için geçersiz değer girdiniz.";

        public static string InvalidIban = "'{0}' alanı için girilen IBAN değeri geçersiz.";

        public static string InvalidValueMessage = "'{0}' alanı için geçersiz değer girdiniz.";

        public static string InvalidTaxNumber = "'{0}' alanı için geçersiz vergi numarası girdiniz.";

        public static string InvalidTcIdentityNumber = "'{0}' alanı için geçersiz T.C.Kimlik Numarası girdiniz.";

        public static string InvalidWebAddress = "'{0}' alanı için geçersiz web adresi girdiniz.";

        public static string Positive = "'{0}' alanı için sıfırdan büyük bir değer girmeniz gerekiyor.";
        public static string NonNegative = "'{0}' alanı için girilen değer sıfırdan küçük olamaz.";
        public static string ValueInRange = "'{0}' alanı için girilen değer {1} - {2} aralığında olmalıdır.";

        public static string InvalidEmail = "'{0}' alanı için geçersiz E-Posta Adresi girdiniz.";
    }
}
