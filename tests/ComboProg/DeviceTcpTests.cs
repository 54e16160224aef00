using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.DeviceDetecting;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Firmware;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The device layer against the stand-in device over TCP/IP (the program listens, the device
    /// connects).
    /// </summary>
    [Collection("ComboProg UI")]
    public class DeviceTcpTests
    {
        [Fact]
        public void Detection_reads_the_version_and_makes_the_registered_device()
        {
            TCPIPComunication c;
            using (DeviceStandIn d = DeviceStandIn.Tcp("--hw 120 --sw 200 --serial 4711", out c))
            {
                Device dev = DeviceDetector.DetectDevice(c);

                Assert.IsType<Combo2Device>(dev);
                Assert.Equal(4711, dev.DeviceVersionData.GetSerialNumber());
                Assert.True(dev.Connected);
                Assert.True(d.WaitFor("ready"));
                c.Stop();
            }
        }

        [Fact]
        public void A_written_configuration_comes_back_on_the_next_read()
        {
            TCPIPComunication c;
            using (DeviceStandIn d = DeviceStandIn.Tcp("--hw 121 --sw 400", out c))
            {
                Combo2Device dev = new Combo2Device(-1, c);
                Assert.True(dev.IsReady());
                DeviceData data = dev.GetDeviceData();
                Combo2DeviceImageData image = (Combo2DeviceImageData)data.DeviceImageData;
                Assert.Equal("", image.GetApnName());
                image.SetApnName("internet.example");
                image.SetMaxSpeed(36);
                image.SetWejscieEDW(true);
                image.SetBytes(1280, new byte[] { 1, 2, 3 });
                List<double> progress = new List<double>();
                dev.IODataEvent += (s, p, o) => progress.Add(p);

                dev.SetDeviceData(data);

                Assert.Equal(100, progress.Last());
                Combo2DeviceImageData again = (Combo2DeviceImageData)new Combo2Device(-1, c).GetDeviceData().DeviceImageData;
                Assert.Equal(image.ToBytes(), again.ToBytes());
                Assert.Equal("internet.example", again.GetApnName());
                Assert.Equal(36, again.GetMaxSpeed());
                c.Stop();
            }
        }

        [Fact]
        public void Status_reads_give_the_device_values()
        {
            TCPIPComunication c;
            string status = "--fuel1 1500 --fuel2 700 --in-voltage 2400 --temperature -7 --gps-fix 1 --satellites 9 --lat 52.25 --lon 21.5 " +
                "--speed 55.5 --gsm-signal 23 --gsm-registered 1 --operator Orange --tilt-state 1 --tilt-flags 16 --tilt 100,-200,980,0,0,0";
            using (DeviceStandIn d = DeviceStandIn.Tcp("--hw 120 --sw 200 " + status, out c))
            {
                Combo2Device dev = new Combo2Device(-1, c);
                dev.GpsGsm = true;

                Combo2DeviceData s = dev.GetStatusDeviceData();
                SuperTiltData tilt = dev.GetSuperTiltData().SuperTiltData;

                Assert.Equal(new[] { 1500, 700, 2400, -7 }, new[] { s.GetFuelLevel1(), s.GetFuelLevel2(), s.GetInVoltage(), s.GetTemperature() });
                Assert.True(s.GpsStatus.Fix);
                Assert.Equal(9, s.GpsStatus.Satellites);
                Assert.Equal(52.25, s.GpsStatus.Latitude, 6);
                Assert.Equal(55.5, s.GpsStatus.Speed, 6);
                Assert.Equal("Orange", s.GsmStatus.Operator);
                Assert.Equal(23, s.GsmStatus.SignalLevel);
                Assert.True(tilt.CanReadData());
                Assert.True(tilt.GetAccelerometerBlocked());
                Assert.Equal(-0.2, tilt.GetAccelerationYVal(), 6);
                c.Stop();
            }
        }

        [Fact]
        public void Outputs_are_set_and_input_changes_are_passed_on()
        {
            TCPIPComunication c;
            using (DeviceStandIn d = DeviceStandIn.Tcp("--hw 120 --sw 200", out c))
            {
                Combo2Device dev = new Combo2Device(-1, c);
                List<Combo2Device.DeviceInput[]> seen = new List<Combo2Device.DeviceInput[]>();
                dev.OnEntriesChanged += active => seen.Add(active);

                dev.SetDeviceOutput(new[] { Combo2Device.DeviceOutput.CH1, Combo2Device.DeviceOutput.BUZZER });
                dev.EnableInputsReading();
                d.Send("inputs 5");
                // Passed on with no command in flight.
                for (int i = 0; i < 50 && seen.Count < 2; i++)
                    Thread.Sleep(100);
                Assert.Equal(2, seen.Count);
                dev.DisableInputsReading();
                d.Send("inputs 1");
                Assert.True(d.WaitFor("inputs 1"));
                dev.GetStatusDeviceData();

                Assert.True(d.WaitFor("outputs 18"));
                Assert.Equal(2, seen.Count);
                Assert.Empty(seen[0]);
                Assert.Equal(new[] { Combo2Device.DeviceInput.DIN0, Combo2Device.DeviceInput.DIN2 }, seen[1]);
                c.Stop();
            }
        }

        [Fact]
        public void Firmware_is_sent_to_the_loader_and_kept_by_the_device()
        {
            string dir = Path.Combine(Path.GetTempPath(), "comboprog-fw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string sent = Path.Combine(dir, "new.bin"), kept = Path.Combine(dir, "kept.bin");
            byte[] firmware = new byte[1000];
            new Random(7).NextBytes(firmware);
            File.WriteAllBytes(sent, firmware);
            TCPIPComunication c;
            using (DeviceStandIn d = DeviceStandIn.Tcp("--hw 120 --sw 200 --firmware-out " + kept, out c))
            {
                UnknownDevice dev = new UnknownDevice(-1, c);
                Assert.True(dev.IsDeviceReady);

                // Run shows its result in a message box; it is closed as soon as it is up.
                Exception error = null;
                Thread ui = new Thread(() =>
                {
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                            if (f.Modal)
                                f.Close();
                    };
                    closer.Start();
                    try { new DeviceFirmwareManager().Run(dev, sent); }
                    catch (Exception ex) { error = ex; }
                    closer.Stop();
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(ui.Join(60000));

                Assert.Null(error);
                Assert.True(d.WaitFor("firmware 1000 bytes -> " + kept));
                Assert.Equal(firmware, File.ReadAllBytes(kept));
                c.Stop();
            }
        }

        [Fact]
        public void No_answer_and_a_device_of_another_type_are_not_detected()
        {
            TCPIPComunication c;
            using (DeviceStandIn d = DeviceStandIn.Tcp("--hw 120 --sw 200 --mute", out c))
            {
                c.Timeout = 300;
                Assert.Null(DeviceDetector.DetectDevice(c));
                Assert.False(new UnknownDevice(-1, c).IsDeviceReady);
                c.Stop();
            }
            using (DeviceStandIn d = DeviceStandIn.Tcp("--hw 122 --sw 200 --busy", out c))
            {
                Assert.False(DeviceDetector.CheckDevice(new Combo2Device(-1, c)));
                Assert.False(new UnknownDevice(-1, c).IsDeviceReady);
                c.Stop();
            }
        }
    }
}
