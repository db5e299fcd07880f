using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.Entity.Common;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // A new city of the HRCommon code tables (057 CityController.Add) is refused before anything is looked up when its code
    // holds a special character (RegExHelper.CheckSpecialCharacters).
    public class CityCodeFormatTests
    {
        [Fact]
        public void A_city_code_with_a_special_character_is_refused()
        {
            var controller = new CityController();

            controller.Add(new CitiesEntity { Code = "IST'01", Name = "İstanbul", CountryCode = 90 });

            Assert.Single(controller.ModelState["Code"].Errors);
        }
    }
}
