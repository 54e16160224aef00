// Stand-in for the host library's date and time picker (Dalmevio.Controls.Wpf, not in this repo): a plain DatePicker
// whose selection is read and set as SelectedDateTime and reported by SelectedDateTimeChanged.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Dalmevio.Controls.Wpf
{
    public partial class DateTimePicker2 : DatePicker
    {
        public DateTimePicker2()
        {
            SelectedDateChanged += (sender, e) =>
            {
                DateTime? oldValue = e.RemovedItems.Count > 0 ? (DateTime?)e.RemovedItems[0] : null;
                if (SelectedDateTimeChanged != null)
                    SelectedDateTimeChanged(this, new RoutedPropertyChangedEventArgs<DateTime?>(oldValue, SelectedDate));
            };
        }

        public event RoutedPropertyChangedEventHandler<DateTime?> SelectedDateTimeChanged;

        public DateTime? SelectedDateTime
        {
            get { return SelectedDate; }
            set { SelectedDate = value; }
        }
    }
}
