/*
 * Closeable view contract with a settable data context and diagram export to an image path.
 */
namespace Dalmevio.Combo.Tachograph.Data
{
    public interface ICalendarControl : Dalmevio.Controls.Wpf.Interfaces.ICloseable
    {
        object DataContext { get; set; }
        bool SaveDiagramToFile(string imagePath);
    }
}
