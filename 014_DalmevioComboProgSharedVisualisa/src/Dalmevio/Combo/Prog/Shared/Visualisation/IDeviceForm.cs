using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// A device's configuration window as DeviceManager, the detector and the file opening use it.
    /// It is the owner of the dialogs and message boxes shown over it.
    /// </summary>
    public interface IDeviceForm : IWin32Window
    {
        event SaveToDbEventHandler SaveToDb;

        void SetDevice(Device dev);

        void OpenImage(DeviceImageData data);

        #region IWindow
        void ShowWindow();

        void CloseWindow();
        #endregion
    }
}
