/*
 * Wraps one string and hands every comparison, equality test, conversion, clone and enumeration to
 * it. Implicit conversions in both directions let an NString stand where a string is expected. The
 * wrapped value is set only by a constructor and is read through InternalStr.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Types
{
    public class NString : IComparable, ICloneable, IConvertible, IComparable<string>, IEnumerable<char>, System.Collections.IEnumerable, IEquatable<string>
    {
        public string InternalStr
        {
            get
            { return fInternalStr; }
        }

        /// <summary>
        /// The "" default is overwritten by both constructors; the string constructor stores a null
        /// argument as is, and the instance methods then call members on that null.
        /// </summary>
        private string fInternalStr = "";

        public NString(char[] value)
        {
            // new string with a null array yields the empty string, so this constructor never
            // stores null.
            fInternalStr = new string(value);
        }

        public NString(string value)
        {
            fInternalStr = value;
        }

        /// <summary>
        /// A null NString throws NullReferenceException here, because InternalStr is read on it.
        /// </summary>
        public static implicit operator string(NString s) { return s.InternalStr; }
        /// <summary>
        /// Always builds a new instance, so a null string becomes a non-null NString wrapping null.
        /// </summary>
        public static implicit operator NString(string s) { return new NString(s); }

        /// <summary>
        /// The object casts stop this operator from calling itself. If either side is null, the
        /// result is true only when both are. Otherwise the wrapped strings are compared by value,
        /// so two separate NString("a") instances are equal.
        /// </summary>
        public static bool operator ==(NString a, NString b) { return (object)a == null || (object)b == null ? (object)a == (object)b : a.InternalStr == b.InternalStr; }
        public static bool operator !=(NString a, NString b) { return !(a == b); }

        public override int GetHashCode() { return fInternalStr.GetHashCode(); }
        /// <summary>
        /// An NString argument is unwrapped; any other argument goes to string.Equals(object), so
        /// an NString wrapping "a" equals the plain string "a".
        /// </summary>
        public override bool Equals(object obj) { NString n = obj as NString; return (object)n != null ? fInternalStr.Equals(n.InternalStr) : fInternalStr.Equals(obj); }
        /// <summary>
        /// A non-NString argument goes to string.CompareTo(object), which returns 1 for null and
        /// throws ArgumentException for a type other than string.
        /// </summary>
        public int CompareTo(object obj) { NString n = obj as NString; return fInternalStr.CompareTo((object)n != null ? n.InternalStr : obj); }
        /// <summary>
        /// Returns the wrapped string itself, not a new NString.
        /// </summary>
        public object Clone() { return fInternalStr.Clone(); }
        public TypeCode GetTypeCode() { return fInternalStr.GetTypeCode(); }
        /// <summary>
        /// Every IConvertible member here passes the wrapped string to Convert, so parsing and its
        /// exceptions follow Convert; ToInt32 on "12" gives 12, and on "abc" it throws
        /// FormatException.
        /// </summary>
        public bool ToBoolean(IFormatProvider provider) { return Convert.ToBoolean(fInternalStr, provider); }
        public byte ToByte(IFormatProvider provider) { return Convert.ToByte(fInternalStr, provider); }
        public char ToChar(IFormatProvider provider) { return Convert.ToChar(fInternalStr, provider); }
        public DateTime ToDateTime(IFormatProvider provider) { return Convert.ToDateTime(fInternalStr, provider); }
        public decimal ToDecimal(IFormatProvider provider) { return Convert.ToDecimal(fInternalStr, provider); }
        public double ToDouble(IFormatProvider provider) { return Convert.ToDouble(fInternalStr, provider); }
        public short ToInt16(IFormatProvider provider) { return Convert.ToInt16(fInternalStr, provider); }
        public int ToInt32(IFormatProvider provider) { return Convert.ToInt32(fInternalStr, provider); }
        public long ToInt64(IFormatProvider provider) { return Convert.ToInt64(fInternalStr, provider); }
        public sbyte ToSByte(IFormatProvider provider) { return Convert.ToSByte(fInternalStr, provider); }
        public float ToSingle(IFormatProvider provider) { return Convert.ToSingle(fInternalStr, provider); }
        public string ToString(IFormatProvider provider) { return Convert.ToString(fInternalStr, provider); }
        public object ToType(Type conversionType, IFormatProvider provider) { return Convert.ChangeType(fInternalStr, conversionType, provider); }
        public ushort ToUInt16(IFormatProvider provider) { return Convert.ToUInt16(fInternalStr, provider); }
        public uint ToUInt32(IFormatProvider provider) { return Convert.ToUInt32(fInternalStr, provider); }
        public ulong ToUInt64(IFormatProvider provider) { return Convert.ToUInt64(fInternalStr, provider); }

        /// <summary>
        /// string.CompareTo uses the current culture's rules, not an ordinal comparison.
        /// </summary>
        public int CompareTo(string other) { return fInternalStr.CompareTo(other); }
        /// <summary>
        /// Yields the wrapped string's characters in order through its CharEnumerator.
        /// </summary>
        public IEnumerator<char> GetEnumerator() { return fInternalStr.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return fInternalStr.GetEnumerator(); }
        public bool Equals(string other) { return fInternalStr.Equals(other); }
    }
}
