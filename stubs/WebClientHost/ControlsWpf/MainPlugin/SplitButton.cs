// Stand-in for the host's Dalmevio.Controls.Wpf controls that MainPlugin's XAML uses (the web-client shell's control
// library is not in this repository): a button with a drop-down part, and a toggle button.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Dalmevio.Controls.Wpf
{
    /// <summary>Button whose click opens a context menu holding DropDownContent.</summary>
    public partial class SplitButton : Button
    {
        public static readonly DependencyProperty DropDownContentProperty =
            DependencyProperty.Register("DropDownContent", typeof(object), typeof(SplitButton));

        public object DropDownContent
        {
            get { return GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }

        protected override void OnClick()
        {
            base.OnClick();
            ContextMenu menu = ContextMenu ?? (ContextMenu = new ContextMenu());
            if (DropDownContent is Panel)
            {
                // the menu items find the menu as the parent of their panel
                foreach (UIElement item in new System.Collections.ArrayList(((Panel)DropDownContent).Children))
                {
                    ((Panel)DropDownContent).Children.Remove(item);
                    menu.Items.Add(item);
                }
            }
            menu.PlacementTarget = this;
            menu.IsOpen = true;
        }
    }

    public partial class ExtendedToggleButton : ToggleButton
    {
    }
}
