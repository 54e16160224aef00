using System.Xml.Linq;
using Dalmevio.Combo.WebClient.MainPlugin;
using Dalmevio.Development.Tools;
using Xunit;

namespace Dalmevio.Tests.MainPlugin
{
    /// <summary>The saved searches of the filter form: its settings container and how it is stored.</summary>
    public class FilterSettingsTests
    {
        [Fact]
        public void SavedSearchSurvivesItsXmlAndMissingKeysReadEmpty()
        {
            FilterControlSettingsContainer saved = new FilterControlSettingsContainer();
            saved["nameTextBox"] = "Van";
            saved.FilterName = "My vans";
            saved.SearchDate = "2026-12-13 10:00:00";

            FilterControlSettingsContainer read = FilterControlSettingsContainer.FromXElement(XElement.Parse(saved.ToXElement().ToString()));

            Assert.Equal("Van", read["nameTextBox"]);
            Assert.Equal("My vans", read.FilterName);
            Assert.Equal("2026-12-13 10:00:00", read.SearchDate);
            Assert.Equal(string.Empty, read["objVINTextBox"]);
            Assert.Equal(saved, read);
        }

        [Fact]
        public void MergeKeepsBothAndTheSecondWins()
        {
            FilterControlSettingsContainer stored = new FilterControlSettingsContainer();
            stored["CurrentExpressFilter"] = "x";
            stored["nameTextBox"] = "old";
            FilterControlSettingsContainer form = new FilterControlSettingsContainer();
            form["nameTextBox"] = "new";

            FilterControlSettingsContainer merged = new FilterControlSettingsContainer(SettingsContainer.Merge(stored, form));

            Assert.Equal("x", merged["CurrentExpressFilter"]);
            Assert.Equal("new", merged["nameTextBox"]);
            Assert.NotEqual(stored, merged);
        }
    }
}
