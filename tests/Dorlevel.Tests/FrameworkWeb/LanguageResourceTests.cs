using Dorlevel.Framework.Resource;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    [Collection("UILanguage")]
    public class LanguageResourceTests
    {
        [Fact]
        public void Translate_reads_the_string_of_the_current_language_from_the_embedded_resources()
        {
            NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(LanguageTypeEnum.Turkish);
            Assert.Equal("Save", LangCommon.Save.Translate());
            Assert.Equal("Save", LangCommon.Save.Translate(LanguageTypeEnum.English));
        }

        [Fact]
        public void A_member_named_after_an_id_reads_the_string_of_that_id()
        {
            Assert.Equal(LangCommon.January.Translate(LanguageTypeEnum.tr_TR), NLanguageResource.Translate(typeof(LangCommon), "L4460"));
        }

        [Fact]
        public void NewOf_formats_the_translated_name_into_the_common_pattern()
        {
            NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(LanguageTypeEnum.Turkish);
            Assert.Equal("New Of: Code", LangCommon.Code.NewOf());
            Assert.Equal("Code Is Required", "Code".IsRequired());
        }

        [Fact]
        public void An_enum_without_a_resource_attribute_falls_back_to_its_name()
        {
            Assert.Equal("Friday", System.DayOfWeek.Friday.Translate());
        }
    }
}
