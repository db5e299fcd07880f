namespace Dorlevel.Common.Products.Metadata.Attributes
{
  public class NLengthAttribute : NValidationAttribute
  {
    private int _maxLength;
    /// <summary>
    /// Null means only a maximum was given. Both bounds are stored exactly as passed.
    /// </summary>
    private int? _minLength = null;

    public NLengthAttribute(int maxLength) : base()
    {
      _maxLength = maxLength;
    }

    public NLengthAttribute(int minLength, int maxLength) : base()
    {
      _maxLength = maxLength;
      _minLength = minLength;
    }

    public int? MinLength
    {
      get
      {
        return _minLength;
      }
    }

    public int MaxLength
    {
      get
      {
        return _maxLength;
      }
    }
  }
}
