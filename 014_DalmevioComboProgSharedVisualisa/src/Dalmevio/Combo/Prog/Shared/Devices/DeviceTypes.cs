using System;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>The device on the link is not of the type it was taken for.</summary>
    public class DeviceTypeException : Exception
    {
        public DeviceTypeException(string message) : base(message)
        {
        }
    }

    /// <summary>A device whose configuration is an XML document.</summary>
    public interface IXmlDevice
    {
    }

    public delegate void SaveToDbEventHandler(DeviceImageData image, DeviceVersionData version);

    /// <summary>Names of the inputs that can be mapped (EntriesMapping).</summary>
    public static class Entries
    {
        public const string WE_NAPAD = "WE_NAPAD";
        public const string WE_PRZEDZIAL_LADUNKOWY = "WE_PRZEDZIAL_LADUNKOWY";
        public const string WE_NACZEPA = "WE_NACZEPA";
        public const string WE_EDW = "WE_EDW";
        public const string WE_DODATKOWE1 = "WE_DODATKOWE1";
        public const string WE_DODATKOWE2 = "WE_DODATKOWE2";
        public const string WE_STACYJKA = "WE_STACYJKA";
        public const string WE_KIDNAPER = "WE_KIDNAPER";
    }
}
