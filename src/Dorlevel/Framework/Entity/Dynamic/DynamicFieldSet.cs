using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Entity.Dynamic
{
    /// <summary>
    /// Entity whose values live in Fields, keyed by FieldId and described by the definitions
    /// DynamicFieldMetaFactory returns for the concrete type.
    /// </summary>
    public abstract class DynamicFieldSet : NEntity, IValidatableObject
    {
        virtual public DynamicFieldSetValues Fields { get; set; }

        /// <summary>
        /// Linear scan that returns the first field with this id, or null if none matches.
        /// </summary>
        virtual public DynamicField GetFieldById(int Id)
        {
            foreach (DynamicField vf in Fields)
            {
                if (vf.FieldId == Id)
                    return vf;
            }
            return null;
        }

        /// <summary>
        /// Alana ait değer nesnesini döner. Eğer alana atama yapılmamışsa alana ait boş bir değer döndürür
        /// </summary>
        /// <param name="meta"></param>
        /// <returns></returns>
        virtual public DynamicField GetFieldByMeta(IDynamicFieldDefinition meta)
        {
            foreach (var f in Fields)
            {
                if (f.FieldId == meta.Id)
                    return f;
            }

            // No value yet: an empty one is created and added to Fields, so this call changes the
            // set, and later lookups return the same object.
            DynamicField f_ = new DynamicField()
            {
                FieldId = meta.Id,
                FieldOrder = meta.FieldOrder,
                Value = ""
            };

            Fields.Add(f_);
            return f_;
        }

        private Dictionary<int, IDynamicFieldDefinition> _AllMetaData;

        private void FetchAllMetaData()
        {
            // An empty dictionary counts as not loaded, so a type with no definitions reloads them
            // on every call.
            if (_AllMetaData == null || (_AllMetaData != null && _AllMetaData.Count == 0))
            {
                _AllMetaData = GetMetaDataDictionary(this.GetType());
            }
        }

        virtual public IDynamicFieldDefinition GetMetaData(int Id)
        {
            FetchAllMetaData();
            if (_AllMetaData != null && _AllMetaData.ContainsKey(Id))
            {
                return _AllMetaData[Id];
            }
            return null;
        }

        public static Dictionary<int, IDynamicFieldDefinition> GetMetaDataDictionary(Type type)
        {
            Dictionary<int, IDynamicFieldDefinition> e = new Dictionary<int, IDynamicFieldDefinition>();
            IList<IDynamicFieldDefinition> l = DynamicFieldMetaFactory.GetMetaData(type, null);
            // Dictionary.Add throws on a duplicate key, so the definitions for a type must have
            // unique Id values.
            foreach (IDynamicFieldDefinition _f in l)
                e.Add(_f.Id, _f);

            return e;
        }

        /// <summary>
        /// Results are produced lazily as the caller enumerates, and each field can add one result
        /// per broken rule.
        /// </summary>
        virtual public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            foreach (DynamicField var in Fields)
            {
                IDynamicFieldDefinition meta = GetMetaData(var.FieldId);
                // Fields without a definition are not checked at all.
                if (meta != null)
                {
                    var s = var.Value;
                    // A null value is checked only against Nullable; length, range and format
                    // checks are skipped.
                    if (s == null)
                    {
                        if (!meta.Nullable)
                        {
                            yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_CANT_BE_EMPTY), meta.Label), new[] { meta.Label });
                        }
                        yield return null;
                        continue;
                    }
                    switch (meta.DataType)
                    {
                        case DynamicFieldType.STRING:
                            Int32 minCount = Convert.ToInt32(Math.Floor(meta.MinValue));
                            Int32 maxCount = Convert.ToInt32(Math.Floor(meta.MaxValue));

                            // A limit of 0 means no limit. Limits are floored, so MinValue 2.7
                            // gives a minimum length of 2.
                            if (meta.MinValue != 0 && var.Value.Length < minCount)
                                yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_LESS_THAN_CHR), meta.Label, minCount), new[] { meta.Label });
                            if (meta.MaxValue != 0 && var.Value.Length > maxCount)
                                yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_GREATER_THAN_CHR), meta.Label, maxCount), new[] { meta.Label });
                            break;
                        case DynamicFieldType.NUMBER:
                            double memberValue;
                            // TryParse uses the current culture, so the accepted decimal separator
                            // depends on it.
                            if (double.TryParse(var.Value, out memberValue))
                            {
                                if (meta.MinValue != 0 && memberValue < meta.MinValue)
                                    yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_LESS_THAN_CHR), meta.Label, meta.MinValue), new[] { meta.Label });
                                if (meta.MaxValue != 0 && memberValue > meta.MaxValue)
                                    yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_GREATER_THAN_CHR), meta.Label, meta.MaxValue), new[] { meta.Label });
                            }
                            else
                            {
                                yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_NEED_NUMERIC_VALUE), meta.Label), new[] { meta.Label });
                            }
                            break;
                        case DynamicFieldType.INTEGER:
                            int intValue;
                            if (int.TryParse(var.Value, out intValue))
                            {
                                // The int cast truncates the limits: MaxValue 9.9 allows up to 9,
                                // and a MinValue between -1 and 1 becomes 0, which sets no lower
                                // limit.
                                if ((int)meta.MinValue != 0 && intValue < (int)meta.MinValue)
                                    yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_LESS_THAN_CHR), meta.Label, meta.MinValue), new[] { meta.Label });
                                if (meta.MaxValue != 0 && intValue > (int)meta.MaxValue)
                                    yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_GREATER_THAN_CHR), meta.Label, meta.MaxValue), new[] { meta.Label });
                            }
                            else
                            {
                                yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_NEED_NUMERIC_VALUE), meta.Label), new[] { meta.Label });
                            }
                            break;
                        case DynamicFieldType.DATETIME:
                            DateTime dtValue;
                            // Only whether the text parses is checked; MinValue and MaxValue are
                            // not applied to dates.
                            if (!DateTime.TryParse(var.Value, out dtValue))
                            {
                                yield return new ValidationResult(string.Format(NLanguageResource.Translate(LangCommon.FIELD_NEED_DATETIME_VALUE), meta.Label), new[] { meta.Label });
                            }
                            break;
                    }

                }
            }
        }
    }
}
