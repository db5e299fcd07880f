namespace Dorlevel.Common.Products.Metadata.Attributes
{
  public class NValueInRangeAttribute : NValidationAttribute
  {
    /// <summary>
    /// Bounds are doubles, so integer or fractional constants both bind. They are stored exactly as
    /// passed.
    /// </summary>
    private readonly double _minValue;
    private readonly double _maxValue;

    public NValueInRangeAttribute(double minValue, double maxValue) : base()
    {
      _minValue = minValue;
      _maxValue = maxValue;
    }

    public double MinValue
    {
      get
      {
        return _minValue;
      }
    }

    public double MaxValue
    {
      get
      {
        return _maxValue;
      }
    }
  }
}
