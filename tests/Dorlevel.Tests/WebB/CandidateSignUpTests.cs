using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dorlevel.HR.Recruit.Models;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // A candidate signing up on the recruitment portal (082 TwitterController/AccountController take CustomerSignUpModel):
    // the two passwords must agree, and a password shorter than 6 characters is refused.
    public class CandidateSignUpTests
    {
        private static string[] Errors(string password, string confirm)
        {
            var model = new CustomerSignUpModel { UserName = "aday", Name = "Ayşe", Surname = "Yılmaz", Email = "ayse@example.org", Password = password, ConfirmPassword = confirm };
            return model.Validate(new ValidationContext(model)).Select(r => r.ErrorMessage).ToArray();
        }

        [Fact]
        public void Passwords_must_agree_and_be_at_least_six_characters()
        {
            Assert.Equal(new[] { "Şifre ile Şifre onay aynı olmalı" }, Errors("gizli123", "gizli124"));
            Assert.Equal(new[] { "Şifre uzunluğu en az 6 karakter olmalı" }, Errors("kisa", "kisa"));
            Assert.Empty(Errors("gizli123", "gizli123"));
        }

        // the controllers then check the password (069 Encryption.CheckPassword) before they save the account
        [Fact]
        public void A_password_with_a_bracket_passes_the_password_check()
        {
            Assert.Empty(Errors("gizli(12", "gizli(12"));
            Assert.True(Dorlevel.HR.Lib.Encryption.CheckPassword("gizli(12"));
        }
    }
}
