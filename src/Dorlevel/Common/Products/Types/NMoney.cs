/*
 * Represents amounts of money tagged with a currency, in three levels: a single amount, an amount
 * with a parallel second amount in a second currency, and a debit/credit variant that stores
 * magnitudes plus a sign id. The rounding methods take their decimal places from the settings
 * object returned by NDS.NDS.Get(). The operators replace operands that fail NotAssigned() with
 * zero amounts, and they return a zero result rather than throwing when currencies differ. A
 * debit/credit value is built from a signed amount through AsDebitCredit, then combined with its
 * own + and - operators and read back through SignedValue, Debit, Credit or AsMoney.
 */
using Dorlevel.Common.Products.Enums;
using Dorlevel.Common.Products.Extensions;
using Dorlevel.Common.Products.NDS;
using Dorlevel.Framework.Utils.Extensions;
using System;

namespace Dorlevel.Common.Products.Types
{
  /// <summary>
  /// A single amount and its currency; the constructors and + map ECurrency.None to TL, so a fresh
  /// Money never holds None.
  /// </summary>
  [Serializable]
  public class Money
  {
    public virtual ECurrency Currency { get; set; }

    public virtual double Value { get; set; }

    public Money()
      : this(0.0, ECurrency.TL)
    {
    }

    public Money(double value)
      : this(value, ECurrency.TL)
    {
    }

    public Money(ECurrency currency)
      : this(0.0, currency)
    {
    }

    public Money(double value, ECurrency currency)
    {
      Value = value;
      Currency = currency;

      // Only the constructor normalizes here; assigning None through the Currency setter later is
      // not intercepted.
      if (Currency == ECurrency.None)
      {
        Currency = ECurrency.TL;
      }
    }

    /// <summary>
    /// Does exactly what RoundAmount does, using the Amount setting, and mutates and returns this
    /// instance so calls can be chained.
    /// </summary>
    public virtual Money Round()
    {
      // Going through decimal rounds the decimal form of the number, so 2.675 with 2 places
      // becomes 2.68; rounding the raw double would give 2.67, since the double is slightly below
      // 2.675. NaN, infinity or values outside decimal range make the cast throw
      // OverflowException.
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual Money RoundAmount()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual Money RoundPrice()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().Price, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual Money RoundCurrencyAmount()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().CurrencyAmount, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual Money RoundCurrencyPrice()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().CurrencyPrice, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual Money RoundFirmCurrencyAmount()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().FirmCurrencyAmount, MidpointRounding.AwayFromZero);

      return this;
    }

    /// <summary>
    /// The sign of Value picks the side: -250 gives (EDebitCredit)(-1) with amount 250, and zero
    /// defaults to Credit. An explicit debitCredit overrides the sign but still stores the absolute
    /// value, and the second amount mirrors the first.
    /// </summary>
    public virtual MoneyDebitCredit AsDebitCredit(EDebitCredit? debitCredit = null)
    {
      return this.Value != 0 ?
            new MoneyDebitCredit(debitCredit ?? (EDebitCredit)(this.Value / Math.Abs(this.Value)), Math.Abs(this.Value), this.Currency)
            : new MoneyDebitCredit(debitCredit ?? EDebitCredit.Credit, 0, this.Currency);
    }

    /// <summary>
    /// Operands that fail NotAssigned count as zero TL, and None currencies count as TL.
    /// </summary>
    public static Money operator +(Money c1, Money c2)
    {
      if (c1.NotAssigned())
      { // who cares
        c1 = new Money();
      }

      // This assigns to the caller's object, so adding can change an operand's Currency in place.
      if (c1.Currency == ECurrency.None)
      {
        c1.Currency = ECurrency.TL;
      }

      if (c2.NotAssigned())
      { // who cares
        c2 = new Money();
      }

      if (c2.Currency == ECurrency.None)
      {
        c2.Currency = ECurrency.TL;
      }

      // With mixed currencies the result is zero TL, not an exception, so 10 USD + 5 EUR yields 0
      // TL.
      if (c1.Currency != c2.Currency)
      {
        return new Money();
      }

      var additionValue = c1.Value + c2.Value;

      return new Money(additionValue, c1.Currency);
    }

    /// <summary>
    /// Unlike +, None currencies are not mapped to TL before comparing; the result constructor
    /// still turns a None currency into TL.
    /// </summary>
    public static Money operator -(Money c1, Money c2)
    {
      if (c1.NotAssigned())
      { // who cares
        c1 = new Money();
      }
      if (c2.NotAssigned())
      { // who cares
        c2 = new Money();
      }

      if (c1.Currency != c2.Currency)
      {
        return new Money();
      }

      var diffValue = c1.Value - c2.Value;

      return new Money(diffValue, c1.Currency);
    }

    public static Money operator *(Money c1, double value)
    {
      if (c1.NotAssigned())
      { //who cares
        c1 = new Money();
      }

      var divValue = c1.Value * value;

      return new Money(divValue, c1.Currency);
    }

    /// <summary>
    /// A divisor of zero yields infinity or NaN with no check, and any later Round call then
    /// throws.
    /// </summary>
    public static Money operator /(Money c1, double value)
    {
      if (c1.NotAssigned())
      { //who cares
        c1 = new Money();
      }

      var divValue = c1.Value / value;

      return new Money(divValue, c1.Currency);
    }

    /// <summary>
    /// Amounts in different currencies are incomparable: both &gt; and &lt; return false for them.
    /// </summary>
    public static bool operator >(Money c1, Money c2)
    {
      if (c1.NotAssigned())
      { // who cares
        c1 = new Money();
      }

      if (c2.NotAssigned())
      { // who cares
        c2 = new Money();
      }

      return c1.Currency == c2.Currency && (c1.Value > c2.Value);
    }

    public static bool operator <(Money c1, Money c2)
    {
      if (c1.NotAssigned())
      { // who cares
        c1 = new Money();
      }

      if (c2.NotAssigned())
      { // who cares
        c2 = new Money();
      }

      return c1.Currency == c2.Currency && (c1.Value < c2.Value);
    }
  }

  public static class Extensions
  {
    public static string ToMoneyString(this Money money)
    {
      // Formats the number with the unit-price NDS format, then appends the enum member name, such
      // as "TL".
      return money.Value.ToNDSString(Framework.Entity.NDS.NDSType.ppUnitPrice) + " " + money.Currency.ToString();
    }
  }

  /// <summary>
  /// Carries a second amount in a second currency next to the inherited one; the rounding and
  /// arithmetic operators act on both amounts together.
  /// </summary>
  [Serializable]
  public class MoneyBiCurrency : Money
  {
    public virtual ECurrency SecondCurrency { get; set; }

    public virtual double SecondValue { get; set; }

    public MoneyBiCurrency() : this(0.0)
    {
    }

    public MoneyBiCurrency(double value) : this(value, ECurrency.TL)
    {
    }

    /// <summary>
    /// With a single amount, the second amount and currency copy the first.
    /// </summary>
    public MoneyBiCurrency(double value, ECurrency currency) : this(value, currency, value, currency)
    {
    }

    /// <summary>
    /// Runs the base default constructor first, then overwrites every field, so a None currency
    /// passed here stays None.
    /// </summary>
    public MoneyBiCurrency(double value, ECurrency currency, double secondValue, ECurrency secondCurrency)
    {
      Value = value;
      Currency = currency;
      SecondValue = secondValue;
      SecondCurrency = secondCurrency;
    }

    public MoneyBiCurrency(Money money) : this(money.Value, money.Currency, money.Value, money.Currency)
    {
    }

    public virtual Money SecondValueAsMoney()
    {
      return new Money(SecondValue, SecondCurrency);
    }

    /// <summary>
    /// The side comes from the sign of Value only; SecondValue is stored as its absolute value
    /// whatever its own sign.
    /// </summary>
    public override MoneyDebitCredit AsDebitCredit(EDebitCredit? debitCredit = null)
    {
      return new MoneyDebitCredit(debitCredit ?? (Value != 0 ? (EDebitCredit)(Value / Math.Abs(Value)) : EDebitCredit.Credit), Math.Abs(Value), Currency, Math.Abs(SecondValue), SecondCurrency);
    }

    /// <summary>
    /// This hides Money.Round rather than overriding it, so a call through a Money reference rounds
    /// only Value.
    /// </summary>
    public MoneyBiCurrency Round()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);
      this.SecondValue = (double)Math.Round((decimal)this.SecondValue, NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual MoneyBiCurrency RoundAmount()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);
      this.SecondValue = (double)Math.Round((decimal)this.SecondValue, NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual MoneyBiCurrency RoundPrice()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().Price, MidpointRounding.AwayFromZero);
      this.SecondValue = (double)Math.Round((decimal)this.SecondValue, NDS.NDS.Get().Price, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual MoneyBiCurrency RoundCurrencyAmount()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().CurrencyAmount, MidpointRounding.AwayFromZero);
      this.SecondValue = (double)Math.Round((decimal)this.SecondValue, NDS.NDS.Get().CurrencyAmount, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual MoneyBiCurrency RoundCurrencyPrice()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().CurrencyPrice, MidpointRounding.AwayFromZero);
      this.SecondValue = (double)Math.Round((decimal)this.SecondValue, NDS.NDS.Get().CurrencyPrice, MidpointRounding.AwayFromZero);

      return this;
    }

    public virtual MoneyBiCurrency RoundFirmCurrencyAmount()
    {
      this.Value = (double)Math.Round((decimal)this.Value, NDS.NDS.Get().FirmCurrencyAmount, MidpointRounding.AwayFromZero);
      this.SecondValue = (double)Math.Round((decimal)this.SecondValue, NDS.NDS.Get().FirmCurrencyAmount, MidpointRounding.AwayFromZero);

      return this;
    }

    public static MoneyBiCurrency operator +(MoneyBiCurrency c1, MoneyBiCurrency c2)
    {
      if (c1.NotAssigned())
      { // who cares
        c1 = new MoneyBiCurrency();
      }

      if (c1.Currency == ECurrency.None)
      {
        c1.Currency = ECurrency.TL;
      }

      if (c2.NotAssigned())
      { // who cares
        c2 = new MoneyBiCurrency();
      }

      if (c2.Currency == ECurrency.None)
      {
        c2.Currency = ECurrency.TL;
      }

      if (c1.Currency != c2.Currency)
      {
        return new MoneyBiCurrency();
      }

      var additionValue = c1.Value + c2.Value;

      // When the second currencies differ, the second amounts are dropped and the sum is copied
      // into both slots: (10 TL, 3 USD) + (5 TL, 2 EUR) gives (15 TL, 15 TL).
      if (c1.SecondCurrency != c2.SecondCurrency)
      {
        return new MoneyBiCurrency(additionValue, c1.Currency);
      }

      return new MoneyBiCurrency(additionValue, c1.Currency, c1.SecondValue + c2.SecondValue, c1.SecondCurrency);
    }

    public static MoneyBiCurrency operator -(MoneyBiCurrency c1, MoneyBiCurrency c2)
    {
      if (c1.NotAssigned())
      { // who cares
        c1 = new MoneyBiCurrency();
      }
      if (c2.NotAssigned())
      { // who cares
        c2 = new MoneyBiCurrency();
      }

      if (c1.Currency != c2.Currency)
      {
        // A currency mismatch gives zero TL in both slots, with SecondValue reset as well.
        return new MoneyBiCurrency(0);
      }

      var diffValue = c1.Value - c2.Value;

      if (c1.SecondCurrency != c2.SecondCurrency)
      {
        return new MoneyBiCurrency(diffValue, c1.Currency);
      }

      return new MoneyBiCurrency(diffValue, c1.Currency, c1.SecondValue - c2.SecondValue, c1.SecondCurrency);
    }

    /// <summary>
    /// Both amounts scale by the same factor, and both currencies are kept.
    /// </summary>
    public static MoneyBiCurrency operator *(MoneyBiCurrency c1, double value)
    {
      if (c1.NotAssigned())
      { //who cares
        c1 = new MoneyBiCurrency();
      }

      var divValue = c1.Value * value;
      var divSecondValue = c1.SecondValue * value;

      return new MoneyBiCurrency(divValue, c1.Currency, divSecondValue, c1.SecondCurrency);
    }

    public static MoneyBiCurrency operator /(MoneyBiCurrency c1, double value)
    {
      if (c1.NotAssigned())
      { // who cares
        c1 = new MoneyBiCurrency();
      }

      var divValue = c1.Value / value;
      var divSecondValue = c1.SecondValue / value;

      return new MoneyBiCurrency(divValue, c1.Currency, divSecondValue, c1.SecondCurrency);
    }
  }

  /// <summary>
  /// Stores non-negative magnitudes, with DebitCreditId carrying the sign; the code treats the
  /// enum's numeric values as +1 and -1.
  /// </summary>
  [Serializable]
  public sealed class MoneyDebitCredit : MoneyBiCurrency
  {
    public EDebitCredit DebitCreditId { get; set; }

    public MoneyBiCurrency Credit
    {
      get
      {
        // Yields the amounts when this is a credit, otherwise zero amounts that keep the
        // currencies; Debit mirrors this.
        return new MoneyBiCurrency(this.DebitCreditId == EDebitCredit.Credit ? this.Value : 0,
          this.Currency,
          this.DebitCreditId == EDebitCredit.Credit ? this.SecondValue : 0,
          this.SecondCurrency);
      }
    }

    public MoneyBiCurrency Debit
    {
      get
      {
        return new MoneyBiCurrency(this.DebitCreditId == EDebitCredit.Debit ? this.Value : 0,
          this.Currency,
          this.DebitCreditId == EDebitCredit.Debit ? this.SecondValue : 0,
          this.SecondCurrency);
      }
    }

    /// <summary>
    /// Multiplies by the id's numeric value, so an id of -1 and a Value of 40 give -40.
    /// </summary>
    public double SignedValue { get { return (int)this.DebitCreditId * this.Value; } }

    public double SignedSecondValue { get { return (int)this.DebitCreditId * this.SecondValue; } }

    public Money AsMoney()
    {
      // Built from the second amount and currency, not the first.
      return new Money(SignedSecondValue, SecondCurrency);
    }

    public MoneyDebitCredit AsOpposite()
    {
      // Negating the numeric id switches debit and credit; the amounts and currencies are copied
      // unchanged.
      return new MoneyDebitCredit() { Value = this.Value, SecondValue = this.SecondValue, Currency = this.Currency, SecondCurrency = this.SecondCurrency, DebitCreditId = (EDebitCredit)((int)this.DebitCreditId * -1) };
    }

    /// <summary>
    /// Defaults to Debit, zero and TL in both slots.
    /// </summary>
    public MoneyDebitCredit() : this(EDebitCredit.Debit)
    {
    }

    public MoneyDebitCredit(EDebitCredit debitCreditId) : this(debitCreditId, 0.0)
    {
    }

    public MoneyDebitCredit(EDebitCredit debitCreditId, double value) : this(debitCreditId, value, ECurrency.TL)
    {
    }

    public MoneyDebitCredit(EDebitCredit debitCreditId, double value, ECurrency currency) : this(debitCreditId, value, currency, value, currency)
    {
    }

    /// <summary>
    /// Both currencies are mapped from None to TL, so every constructor chain ends with valid
    /// currencies.
    /// </summary>
    public MoneyDebitCredit(EDebitCredit debitCreditId, double value, ECurrency currency, double secondValue, ECurrency secondCurrency)
    {
      DebitCreditId = debitCreditId;
      Value = value;
      SecondValue = secondValue;
      Currency = currency;
      SecondCurrency = secondCurrency;

      if (Currency == ECurrency.None)
      {
        Currency = ECurrency.TL;
      }

      if (SecondCurrency == ECurrency.None)
      {
        SecondCurrency = ECurrency.TL;
      }
    }

    public MoneyDebitCredit(EDebitCredit debitCreditId, MoneyBiCurrency money) : this(debitCreditId, money.Value, money.Currency, money.SecondValue, money.SecondCurrency)
    {

    }

    public MoneyDebitCredit(EDebitCredit debitCreditId, Money money) : this(debitCreditId, money.Value, money.Currency)
    {
    }

    /// <summary>
    /// Rounds the doubles directly, without the decimal step the other Round methods use; nds
    /// overrides the Amount setting.
    /// </summary>
    public MoneyDebitCredit Round(int? nds = null)
    {
      this.Value = Math.Round(this.Value, nds ?? NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);
      this.SecondValue = Math.Round(this.SecondValue, nds ?? NDS.NDS.Get().Amount, MidpointRounding.AwayFromZero);
      return this;
    }

    public static MoneyDebitCredit operator +(MoneyDebitCredit c1, MoneyDebitCredit c2)
    {
      if (c1.NotAssigned())
      {
        c1 = new MoneyDebitCredit();
      }

      if (c2.NotAssigned())
      {
        c2 = new MoneyDebitCredit();
      }

      var currency = ECurrency.TL;
      var value = 0.0;
      var secondCurrency = ECurrency.TL;
      var secondValue = 0.0;

      // Amounts are summed signed, and the matching currencies decide which slots survive; when
      // neither currency matches, the result is zero TL.
      if (c1.Currency == c2.Currency && c1.SecondCurrency == c2.SecondCurrency)
      {
        currency = c1.Currency;
        secondCurrency = c2.SecondCurrency;
        value = c1.Value * (long)c1.DebitCreditId + c2.Value * (long)c2.DebitCreditId;
        secondValue = c1.SecondValue * (long)c1.DebitCreditId + c2.SecondValue * (long)c2.DebitCreditId;
      }
      else if (c1.Currency == c2.Currency)
      {
        currency = secondCurrency = c1.Currency;
        // Only the first currencies match, so the first-amount sum fills both slots.
        value = secondValue = c1.Value * (long)c1.DebitCreditId + c2.Value * (long)c2.DebitCreditId;
      }
      else if (c1.SecondCurrency == c2.SecondCurrency)
      {
        // Only the second currencies match, so both slots take the second-amount sum in the second
        // currency.
        currency = secondCurrency = c2.SecondCurrency;
        value = secondValue = c1.SecondValue * (long)c1.DebitCreditId + c2.SecondValue * (long)c2.DebitCreditId;
      }

      // The side follows the sign of value, or of secondValue when value is exactly zero: id +1
      // with 100 plus id -1 with 150 gives -50, stored as id -1 with 50.
      var debitCredit = (EDebitCredit)(value == 0.0 ? (secondValue >= 0.0 ? 1 : -1) : value >= 0.0 ? 1 : -1);
      var additionValue = new MoneyDebitCredit(debitCredit, Math.Abs(value), currency, Math.Abs(secondValue), secondCurrency);

      return additionValue;
    }

    public static MoneyDebitCredit operator +(MoneyDebitCredit c1, double signedValue)
    {
      if (c1.NotAssigned())
      {
        c1 = new MoneyDebitCredit();
      }

      // The signed number is added to the signed first amount; SecondValue is ignored, and the
      // result mirrors the first amount in both slots. A zero result gets id +1.
      var additionValue = (c1.Value * (long)c1.DebitCreditId + signedValue);

      return new MoneyDebitCredit((EDebitCredit)(additionValue >= 0.0 ? 1 : -1), Math.Abs(additionValue), c1.Currency);
    }

    public static MoneyDebitCredit operator -(MoneyDebitCredit c1, double signedValue)
    {
      if (c1.NotAssigned())
      {
        c1 = new MoneyDebitCredit();
      }

      // Mirrors the double + operator, subtracting instead: id -1 with 30, minus 20, gives -50,
      // stored as id -1 with 50.
      var diffValue = (c1.Value * (long)c1.DebitCreditId - signedValue);

      return new MoneyDebitCredit((EDebitCredit)(diffValue >= 0.0 ? 1 : -1), Math.Abs(diffValue), c1.Currency);
    }
  }
}
