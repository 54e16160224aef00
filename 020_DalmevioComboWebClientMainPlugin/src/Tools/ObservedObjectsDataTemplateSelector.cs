using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.WebClientShared.Data;

namespace Dalmevio.Combo.WebClient.MainPlugin.Tools
{
    /// <summary>
    /// Picks the item template of an observed object: the full (working) row for an object, the idle icon for
    /// anything else.
    /// </summary>
    public class ObservedObjectsDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate IdleTemplate { get; set; }

        public DataTemplate WorkingTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return item is ClientObjData ? WorkingTemplate : IdleTemplate;
        }
    }
}
