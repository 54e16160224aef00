using System.Collections.Generic;
using System.Linq;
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

        /// <summary>A key written twice would keep only its last text, whichever window it was meant for.</summary>
        [Fact]
        public void TheTableHoldsEachKeyOnce()
        {
            System.Xml.Linq.XNamespace ns = "http://schemas.datacontract.org/2004/07/Dalmevio.Development.Translator.DbTranslatorShared.Data";
            string file = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Translations", "pl-PL.xml");
            Assert.Empty(System.Xml.Linq.XDocument.Load(file).Descendants(ns + "Key").GroupBy(k => k.Value).Where(g => g.Count() > 1).Select(g => g.Key));
        }
    }
}
