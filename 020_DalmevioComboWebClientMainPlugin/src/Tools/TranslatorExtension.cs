using System;
using System.Windows.Markup;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.WebClient.MainPlugin.Tools
{
    /// <summary>
    /// XAML markup extension that puts the translation of a key in the thread's culture into a property.
    /// </summary>
    public class TranslatorExtension : MarkupExtension
    {
        public TranslatorExtension(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return DbTranslator.Translate(Key);
        }
    }
}
