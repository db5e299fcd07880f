namespace HR.Validator
{
    class RegexConstants
    {
        public const string PhoneNumber = @"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$";
        /// <summary>
        /// Matches zero to four digits, so an empty string also passes.
        /// </summary>
        public const string InternalPhoneNumber = @"^\d{0,4}$";
    }
}
