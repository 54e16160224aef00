using System;
using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Data
{
    /// <summary>
    /// What the device windows and data classes need of the program's device manager
    /// (implemented by Dalmevio.Combo.Prog.Shared.Devices.DeviceManager).
    /// </summary>
    public interface IDeviceManager
    {
        DialogResult LogMessage(string message);

        void LogError(Exception e);

        Version GetProgramVersion();
    }
}
