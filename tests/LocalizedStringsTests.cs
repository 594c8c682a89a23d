/*
 * Checks the shared string table. A fixture fills it once for the class; the tests then read it
 * under a set language, expect a second fill to throw, and see which language a UI culture
 * selects. Each culture case runs in a fresh AppDomain so its static table starts empty, with the
 * culture passed in and the result passed out as domain data.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace CSO2_ComboLauncher
{
    // The table fills once per AppDomain: this one is filled here, the culture cases each get their own.
    public class FilledTable
    {
        public FilledTable()
        {
            LocalizedStrings.InitLocalizedStrings();
        }
    }

    public class LocalizedStringsTests : IClassFixture<FilledTable>
    {
        [Fact]
        public void LookupReadsTheCurrentLanguageOrGivesTheCodeBack()
        {
            // Setting the field directly switches which language lookups read. A code missing from
            // the table, such as NOPE, comes back unchanged, and null gives null.
            LocalizedStrings.localLang = "english";
            Assert.Equal("Start!", LocalizedStrings.GetLocalizedString("GO!"));
            Assert.Equal("NOPE", LocalizedStrings.GetLocalizedString("NOPE"));
            Assert.Equal("GOOD_TO_GO", LocalizedStrings.GetLocalizedString("GOOD_TO_GO"));
            Assert.Null(LocalizedStrings.GetLocalizedString(null));

            LocalizedStrings.localLang = "tchinese";
            Assert.Equal("開始遊戲!", LocalizedStrings.GetLocalizedString("GO!"));
        }

        [Fact]
        public void SecondInitThrows()
        {
            // The fixture has already filled the table, so this call is a second fill.
            Assert.Throws<ArgumentException>(() => LocalizedStrings.InitLocalizedStrings());
        }

        [Theory]
        [InlineData("zh-CN", "schinese")]
        [InlineData("zh-TW", "tchinese")]
        [InlineData("en-US", "english")]
        public void InitPicksLanguageFromCulture(string culture, string expected)
        {
            // DoCallBack runs on this thread, so the culture set inside the new domain is restored
            // in finally.
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            AppDomain domain = AppDomain.CreateDomain(culture, null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("culture", culture);
                domain.DoCallBack(InitUnderCulture);
                Assert.Equal(expected, domain.GetData("localLang"));
            }
            finally
            {
                AppDomain.Unload(domain);
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        static void InitUnderCulture()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            // Statics don't cross domains, so the culture arrives as domain data and the chosen
            // language leaves the same way.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo((string)domain.GetData("culture"));
            LocalizedStrings.InitLocalizedStrings();
            domain.SetData("localLang", LocalizedStrings.localLang);
        }
    }
}
