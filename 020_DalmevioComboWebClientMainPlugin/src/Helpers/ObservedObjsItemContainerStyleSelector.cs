using System.Windows;
using System.Windows.Controls;

namespace Dalmevio.Combo.WebClient.MainPlugin.Helpers
{
    /// <summary>
    /// Style of an observed object's list item: the list box's own ItemContainerStyle.
    /// </summary>
    public class ObservedObjsItemContainerStyleSelector : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(container);
            return owner != null ? owner.ItemContainerStyle : base.SelectStyle(item, container);
        }
    }
}
