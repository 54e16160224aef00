using System;
using System.Linq;
using Dalmevio.Combo.MessageSystem;
using Microsoft.Win32;
using Xunit;

namespace Dalmevio.Tests.LibsA
{
    public class PhoneTests
    {
        [Fact]
        public void ListsTheEnabledProvidersFromTheRegistry()
        {
            string basePath = @"Software\DalmevioTests\" + Guid.NewGuid().ToString("N");
            using (RegistryKey servers = Registry.CurrentUser.CreateSubKey(basePath + @"\SmsServer"))
            {
                using (RegistryKey modem = servers.CreateSubKey("Modem1"))
                {
                    modem.SetValue("IsEnabled", 1, RegistryValueKind.DWord);
                    modem.SetValue("Port", "COM3");
                    modem.SetValue("Pin", "4321");
                    modem.SetValue("Name", "Main");
                }
                using (RegistryKey off = servers.CreateSubKey("Modem2"))
                {
                    off.SetValue("IsEnabled", 0, RegistryValueKind.DWord);
                }
                using (RegistryKey server = servers.CreateSubKey("Server"))
                {
                    server.SetValue("IsEnabled", 1, RegistryValueKind.DWord);
                    server.SetValue("Type", "PlusSMSC");
                    server.SetValue("SenderURL", "http://127.0.0.1/send");
                }
                using (RegistryKey wrongType = servers.CreateSubKey("WrongType"))
                {
                    wrongType.SetValue("IsEnabled", 1, RegistryValueKind.DWord);
                    wrongType.SetValue("Type", "Pigeon");
                }
            }
            try
            {
                var phones = Phone.getPhonesFromRegistry(@"HKEY_CURRENT_USER\" + basePath).OrderBy(p => p.Index).ToList();

                Assert.Equal(3, phones.Count);
                Assert.Equal(new[] { 0, 1, 2 }, phones.Select(p => p.Index));
                Phone modem1 = phones.Single(p => p.Port == "COM3");
                Assert.Equal(4321, modem1.Pin);
                Assert.Equal(115200, modem1.BaudRate);
                Assert.Equal("(Main) [" + modem1.Index + "]  COM3", modem1.ToString());
                Assert.Equal(Phone.PhoneType.PlusSMSC, phones.Single(p => p.SenderUrl != null).Type);
                // An unknown type falls back to a modem.
                Assert.Equal(2, phones.Count(p => p.Type == Phone.PhoneType.Modem));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(basePath);
            }
        }
    }
}
