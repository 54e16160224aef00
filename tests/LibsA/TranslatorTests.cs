using System.Collections.Generic;
using Dalmevio.Development.Translator;
using Xunit;

namespace Dalmevio.Tests.LibsA
{
    public class TranslatorTests
    {
        [Fact]
        public void TranslatesFromTheTableOfTheThreadCultureElseGivesTheKey()
        {
            string before = DbTranslator.GetThreadCulture();
            try
            {
                DbTranslator.SetThreadCulture("pl-PL");
                Assert.Equal("pl-PL", DbTranslator.GetThreadCulture());
                Assert.Equal("O programie", DbTranslator.Translate("SharedCaptionAbout"));
                Assert.Equal("O programie", DbTranslator.Translate("SharedCaptionAbout", null, null));
                Assert.Equal("No_such_key", DbTranslator.Translate("No_such_key"));
                Assert.Equal("Port COM3", DbTranslator.Translate("Port {0}", null, new List<string> { "COM3" }));

                DbTranslator.SetThreadCulture("de-DE");
                Assert.Equal("SharedCaptionAbout", DbTranslator.Translate("SharedCaptionAbout"));
            }
            finally
            {
                DbTranslator.SetThreadCulture(before);
            }
        }
    }
}
