using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Development.Translator;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    [Collection("ComboProg UI")]
    public class UiFuelChartTests
    {
        public UiFuelChartTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        [Fact]
        public void AFuelChartFileOpensTheFuelChartWindowWhichSavesItsCurveAs()
        {
            string opened = Path.Combine(Ui.Dir, "tank.fuel");
            string saved = Path.Combine(Ui.Dir, "tank-saved.fuel");
            File.Delete(saved);
            FuelPointInfo[] points = { new FuelPointInfo(0.5, 0), new FuelPointInfo(2.5, 40), new FuelPointInfo(4.5, 80) };
            FuelPointInfo[] points2 = { new FuelPointInfo(0.5, 0), new FuelPointInfo(4.5, 60) };
            DeviceImageData image = new DeviceImageData();
            image.DeviceChartData = new DeviceChartData { tank1 = points, tank2 = points2 };
            new FileSerializer().Serialize(opened, image);

            int chosen = 0;
            System.Action<Form> chooseTank1 = f =>
            {
                chosen++;
                ((ChooseTank)f).Tank1 = true;
                ((ChooseTank)f).Tank2 = false;
                f.DialogResult = DialogResult.OK;
            };
            Ui.Dialogs[typeof(ChooseTank)] = chooseTank1;
            // Main window, file tab: Open, posted in the program's culture (a click on its own
            // thread runs in it; a posted call runs in the poster's).
            DbTranslator.SetThreadCulture(ComboProgConfiguration.CURRENTCULTUREID);
            Ui.NextFile = opened;
            Ui.Post(() => Ui.Click(Ui.Main, "openFileButton_Click"));
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is FuelChartFrame
                && ((Form)DeviceManager.instance().CurrentWindow).Visible && !Ui.Main.Visible, 20000), "fuel chart window not opened");
            FuelChartFrame window = (FuelChartFrame)DeviceManager.instance().CurrentWindow;
            Assert.Equal(1, chosen);
            // The file holds tanks 1 and 2; only tank 1 was chosen, and it is shown.
            FuelChartControl chartControl = Ui.Field<FuelChartControl>(window, "fuelChartControl");
            Assert.Equal(FuelConsts.TankType.TANK1, Ui.Get(() => chartControl.Tank));
            Ui.Do(() => UiMainWindowTests.AssertShowsWords(window));

            // File > Open of the window, its tank choice cancelled: the window keeps its chart.
            DeviceImageData shown = Ui.Field<DeviceData>(window, "deviceData").DeviceImageData;
            int cancelled = 0;
            Ui.Dialogs[typeof(ChooseTank)] = f =>
            {
                cancelled++;
                f.DialogResult = DialogResult.Cancel;
            };
            Ui.NextFile = opened;
            Ui.Post(() => Ui.Click(window, "otwórzToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => cancelled == 1 && !Application.OpenForms.OfType<Form>().Any(f => f.Modal), 20000), "tank choice not asked");
            Ui.Do(() => Assert.Same(shown, Ui.Field<DeviceData>(window, "deviceData").DeviceImageData));
            Ui.Dialogs[typeof(ChooseTank)] = chooseTank1;

            // File > Save as: the window asks for the tank of the curve (its new-characteristic
            // callback) and saves the curve.
            Ui.NextFile = saved;
            Ui.Post(() => Ui.Click(window, "zapiszJakoToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => File.Exists(saved) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal), 20000), "not saved");
            Assert.Equal(2, chosen);
            DeviceChartData chart = (DeviceChartData)new FileSerializer().Deserialize(saved);
            // The curve goes through the device's 256-step table, so its points are that table's:
            // the same span of voltage and fuel.
            Assert.True(chart.tank1.Length > 1, "no curve saved");
            Assert.Equal(0.0, chart.tank1.Min(p => p.YVal), 1);
            Assert.Equal(80.0, chart.tank1.Max(p => p.YVal), 0);

            Ui.Post(() => Ui.Click(window, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }
    }
}
