using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.Framework.Entity.Dynamic
{
    // metadatada tanimlanan ve entity icerisinde DynamicFields olarak bulunan
    // alanlardan herbiri icin bir nesnedir.
    // fieldorder bu alanin entity icerisindeki dizide kacinci alan olacagini belirtir.
    // fieldid ise metadata icerisinde bulunan alanin Id'snesidir.
    // value degeri ise bu alanin entity icerisindeki degeridir.
    // string olarak tutulur.
    public class DynamicField
    {
        public int FieldId { get; set; } // field'in metadata'daki id'si
        public int FieldOrder { get; set; } // entity icerisindeki DynamicFields dizisindeki index'i
        public string Value { get; set; } // entity icerisindeki DynamicFields alaninin degeri

        // string olan value'yu ona gore deger dondurur
        public int? IntValue
        {
            get
            {
                int retVal = 0;
                // A null or unparsable Value yields 0, never null, so "12.5" also gives 0.
                if (!int.TryParse(this.Value, out retVal))
                    retVal = 0;
                return retVal;
            }
        }

        // string olan value'yu ona gore deger dondurur
        public double? DoubleValue
        {
            get
            {
                double retVal = 0;
                // Parsed with the current culture. A failed parse yields 0, never null.
                if(!double.TryParse(this.Value, out retVal))
                    retVal = 0;
                return retVal;
            }
        }

        // string olan value'yu ona gore deger dondurur
        public bool? BoolValue
        {
            get
            {
                bool retVal = false;
                // Only "true" or "false" in any letter case parse. "1" or null yields false.
                if(!bool.TryParse(this.Value, out retVal))
                    retVal = false;
                return retVal;
            }
        }

        [NDataType(DataType.Date)]
        public DateTime? DateTimeValue
        {
            get
            {
                DateTime? retVal = null;
                DateTime dtVal;
                // Unlike the other getters, a failed parse here yields null rather than a default
                // value.
                if (DateTime.TryParse(this.Value, out dtVal))
                    retVal = dtVal;
                return retVal;
            }
        }
    }
}
