using Dorlevel.HR.Lib.Helpers.Validation;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The format checks the HR screens run before saving a code, a phone number or an e-mail address.
    public class RegExHelperTests
    {
        [Fact]
        public void A_code_with_a_special_character_is_refused_and_a_plain_one_passes()
        {
            Assert.True(RegExHelper.CheckSpecialCharacters("PER'01"));
            Assert.True(RegExHelper.CheckSpecialCharacters("A*B"));
            Assert.False(RegExHelper.CheckSpecialCharacters("ŞUBE-01_A.2"));
        }

        [Fact]
        public void Phone_numbers_in_the_usual_forms_pass_and_text_does_not()
        {
            Assert.True(RegExHelper.CheckPhoneRegEx("0212 555 12 34"));
            Assert.True(RegExHelper.CheckPhoneRegEx("+90 (532) 555-1234"));
            Assert.False(RegExHelper.CheckPhoneRegEx("555 12"));
            Assert.False(RegExHelper.CheckPhoneRegEx("call me"));
            Assert.True(RegExHelper.CheckInternalPhoneRegEx("1234"));
            Assert.False(RegExHelper.CheckInternalPhoneRegEx("12a"));
        }
    }
}
