using System;
using System.Reflection;
using Dorlevel.Common.Products.Types;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persiter.Proxy;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;

namespace Dorlevel.Common.Products.Metadata
{
    public class NRequiredPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            #region PropertyInfo's PropertyType is Nullable<>

            // Unassigned values fail here only for Nullable<> types, string, IAutocomplete and
            // Int32-assignable types. The else-if chain means a property matches one branch at
            // most.
            if (pi.PropertyType.IsGenericType &&
                pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) &&
                val.NotAssigned())
            {
                nResult.IsValid = false;
                nResult.ErrorMessage = string.Format(NModelValidationError.RequiredMessage, metadata.DisplayName ?? pi.Name);
            }

            #endregion
            #region string

            else if (pi.PropertyType == typeof(string) && val.NotAssigned())
            {
                nResult.IsValid = false;
                nResult.ErrorMessage = string.Format(NModelValidationError.RequiredMessage, metadata.DisplayName ?? pi.Name);
            }

            #endregion
            #region DateTime

            else if (pi.PropertyType == typeof(DateTime))
            {
                DateTime date;
                // A date that parses but falls before DbDataTypes.MinDateTime also counts as
                // missing.
                if (!DateTime.TryParse(val.ToString(), out date) || date < DbDataTypes.MinDateTime)
                {
                    nResult.IsValid = false;
                    nResult.ErrorMessage = string.Format(NModelValidationError.RequiredMessage, metadata.DisplayName ?? pi.Name);
                }
               
            }

            #endregion
            #region IAutocomplete

            else if (typeof(IAutocomplete).IsAssignableFrom(pi.PropertyType))
            {
                // An IAutocomplete with Id 0 counts as not chosen, even when the object itself is
                // assigned.
                if (val.NotAssigned() || (val.Assigned() && ((IAutocomplete)val).Id == 0))
                {
                    nResult.IsValid = false;
                    nResult.ErrorMessage = string.Format(NModelValidationError.RequiredMessage, metadata.DisplayName ?? pi.Name);
                }
            }

            #endregion
            #region Int32

            else if (pi.PropertyType.IsAssignableFrom(typeof(Int32)))
            {
                // The type test asks whether an Int32 can be stored in the property, not whether
                // the property is exactly Int32. Zero is treated as missing.
                if (val.NotAssigned() || (val.Assigned() && Convert.ToInt32(val) == 0))
                {
                    nResult.IsValid = false;
                    nResult.ErrorMessage = string.Format(NModelValidationError.RequiredMessage, metadata.DisplayName ?? pi.Name);
                }
            }

            #endregion

            return nResult;

        }

        


    }



    public class NJoinedEntityPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            if (typeof(IAutocomplete).IsAssignableFrom(pi.PropertyType) && val.Assigned())
            {
                // Unwrap first so that the cast and the Id/Name reads act on the underlying
                // object.
                if (val is IDTOProxy)
                    val = ((IDTOProxy)val).GetUnproxiedObject();

                var v = (IAutocomplete)val;

                // A Name without an Id is rejected as an invalid value. Id 0 with no Name passes
                // here and is left to the Required check.
                if (v.Id == 0 && v.Name.Assigned())
                {
                    nResult.IsValid = false;
                    nResult.ErrorMessage = string.Format(NModelValidationError.InvalidValueMessage, metadata.DisplayName ?? pi.Name);
                }

            }

            return nResult;

        }
    }

    public class NStringLengthPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            // Null and non-string values pass untouched. Emptiness is the Required validator's
            // job.
            if (val is string)
            {
                var  sVal = Convert.ToString(val);

              
                // An assigned MinLength switches to a two-sided check. With MinLength 3 and
                // MaxLength 10, "ab" fails with MinMaxLengthMessage.
                if (metadata.MinLength.Assigned())
                {
                    // An unset MaxLength reads as 0 here, so every non-empty string would fail.
                    // MaxLength is expected to be set.
                    if (sVal.Length > metadata.MaxLength.GetValueOrDefault() || sVal.Length < metadata.MinLength.GetValueOrDefault())
                    {
                        nResult.IsValid = false;
                        nResult.ErrorMessage = string.Format(NModelValidationError.MinMaxLengthMessage, metadata.DisplayName ?? pi.Name, metadata.MinLength.GetValueOrDefault(), metadata.MaxLength.GetValueOrDefault());
                    }
                }
                else
                {
                    if (sVal.Length > metadata.MaxLength.GetValueOrDefault())
                    {
                        nResult.IsValid = false;
                        nResult.ErrorMessage = string.Format(NModelValidationError.MaxLengthMessage, metadata.DisplayName ?? pi.Name, metadata.MaxLength.GetValueOrDefault());
                    }
                }
                
            }

            return nResult;
        }
    }

    public class NIbanPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            // Like the other string format checks, this lets null and non-string values through.
            if (val is string)
            {
                if (!Validator.ValidateIban(val.ToString()))
                {
                    nResult.IsValid = false;
                    nResult.ErrorMessage = string.Format(NModelValidationError.InvalidIban, metadata.DisplayName ?? pi.Name);
                }

            }
            return nResult;
        }
    }

    public class NEmailPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            if (val is string)
            {
                    if (!Validator.ValidateEmail(val.ToString()))
                    {
                        nResult.IsValid = false;
                        nResult.ErrorMessage = string.Format(NModelValidationError.InvalidEmail, metadata.DisplayName ?? pi.Name);
                    }

            }

            return nResult;
        }
    }

    public class NTaxPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            if (val is string)
            {
                    if (!Validator.ValidateTaxNumber(val.ToString()))
                    {
                        nResult.IsValid = false;
                        nResult.ErrorMessage = string.Format(NModelValidationError.InvalidTaxNumber, metadata.DisplayName ?? pi.Name);
                    }
                    
            }

            return nResult;
        }
    }

    public class NTCIdentityPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            if (val is string)
            {
                    if (!Validator.ValidateTCIdentity(val.ToString()))
                    {
                        nResult.IsValid = false;
                        nResult.ErrorMessage = string.Format(NModelValidationError.InvalidTcIdentityNumber, metadata.DisplayName ?? pi.Name);
                    }
                
                    
            }

            return nResult;
        }
    }

    public class NWebAddressPropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };
            

            if (val is string)
            {
                    if (!Validator.ValidateWebAddress(val.ToString()))
                    {
                        nResult.IsValid = false;
                        nResult.ErrorMessage = string.Format(NModelValidationError.InvalidWebAddress, metadata.DisplayName ?? pi.Name);
                    }
                    
            }
            
            return nResult;
        }
    }

    public class NPositivePropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            double value = (val is Money) ? ((Money)val).Value : Convert.ToDouble(val);
            // Zero fails. NNonNegativePropertyValidator is the variant that accepts it.
            if (value <= 0)
            {
                nResult.IsValid = false;
                nResult.ErrorMessage = string.Format(NModelValidationError.Positive, metadata.DisplayName ?? pi.Name);
            }
           
            return nResult;
        }
    }

    public class NNonNegativePropertyValidator : NPropertyValidationProvider
    {
        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            double value = (val is Money) ? ((Money)val).Value : Convert.ToDouble(val);

            // Zero passes, and only values below it fail.
            if (value < 0)
            {
                nResult.IsValid = false;
                nResult.ErrorMessage = string.Format(NModelValidationError.NonNegative, metadata.DisplayName ?? pi.Name);
            }

            return nResult;
        }
    }

    public class NValueInRangePropertyValidator : NPropertyValidationProvider
    {

        public override NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object val)
        {
            var nResult = new NPropertyValidationResult { IsValid = true };

            // Both bounds are inclusive. With MinValue 1 and MaxValue 10, the values 1 and 10 pass
            // and 0 fails.
            if (Convert.ToDouble(val) < metadata.MinValue || Convert.ToDouble(val) > metadata.MaxValue)
            {
                nResult.IsValid = false;
                nResult.ErrorMessage = string.Format(NModelValidationError.ValueInRange, metadata.DisplayName ?? pi.Name, metadata.MinValue.ToString(), metadata.MaxValue.ToString());
            }

            return nResult;
        }
    }
}
