using System;
using System.Management;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// Watches (WMI) for USB controller devices being plugged in or removed and raises
    /// OnUsbControllerChanged. Where WMI is not available (Mono) watching fails; that is logged and
    /// the program goes on without it.
    /// </summary>
    public static class ManagementEventWatcherManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ManagementEventWatcherManager));

        public delegate void OnUsbControllerChangedHandler(object sender, bool newDeviceInserted);

        public static event OnUsbControllerChangedHandler OnUsbControllerChanged;

        private static ManagementEventWatcher watcher;

        public static void StartDetectingUSBControllerChanges()
        {
            try
            {
                if (watcher == null)
                {
                    watcher = new ManagementEventWatcher(new WqlEventQuery(
                        "SELECT * FROM __InstanceOperationEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_USBControllerDevice'"));
                    watcher.EventArrived += watcher_EventArrived;
                }
                watcher.Start();
            }
            catch (Exception ex)
            {
                log.Info("USB controller changes are not watched: " + ex.Message);
                watcher = null;
            }
        }

        public static void StopDetectingUSBControllerChanges()
        {
            try
            {
                if (watcher != null)
                {
                    watcher.Stop();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private static void watcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            OnUsbControllerChangedHandler handler = OnUsbControllerChanged;
            if (handler != null)
            {
                handler(sender, e.NewEvent.ClassPath.ClassName == "__InstanceCreationEvent");
            }
        }
    }
}
