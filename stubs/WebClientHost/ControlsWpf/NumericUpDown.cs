// Stand-in for the host library's numeric input (Dalmevio.Controls.Wpf, not in this repo): a plain TextBox whose
// text is read and set as the number Value.
using System.Globalization;
using System.Windows.Controls;

namespace Dalmevio.Controls.Wpf
{
    public partial class NumericUpDown : TextBox
    {
        public double Value
        {
            get
            {
                double value;
                return double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : 0;
            }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }
    }
}
