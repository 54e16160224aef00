using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.Device;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.PointShared.DataSource;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.ShipmentShared.DataSource;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClient.MainPlugin.Controls;
using Dalmevio.Combo.WebClientShared;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Map.MapWpfControlLibrary;

namespace Dalmevio.Examples.MainPlugin
{
    /// <summary>The host's part: fills what the stand-in services know, creates the main plug-in and starts it with the user's data.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            LoginData login = new LoginData { CompanyName = "Demo", UserName = "user", Password = "secret" };
            ComboUserData user = new ComboUserData { Privilege = -1, CompanyData = new CompanyData { CompanyId = 1, CompanyName = "Demo" } };
            GroupData group = new GroupData { GroupId = 10, CompanyId = 1, GroupName = "Vans", GroupType = GroupTypes.GRP_WORK };
            ObjData van = new ObjData { ObjId = 100, ObjName = "Van 1", GroupId = 10, GroupName = "Vans", Group = group };

            // What the stand-in services answer from (the real shell gets it from the servers at log-on): the user's
            // objects and groups, the hardware configurations of the group, the terms of use still to accept, the
            // customer's points and the way bills.
            ServiceData services = ServiceDataEngine.Instance.Data;
            services.UserData = user;
            services.CompanyData = user.CompanyData;
            services.Objs[van.ObjId] = van;
            services.AdditionalData[van.ObjId] = new ObjAdditionalData { ObjId = van.ObjId };
            services.Groups.Add(group);
            InputDataSource.Instance.GroupHardwareConfigs[group.GroupId] = new List<HardwareConfigData> { new HardwareConfigData { ConfigName = "CAN fuel sensor" } };
            services.TermsOfUse = "Terms of use of the demo company.";
            PointDataSource2.Instance.Load(new List<ClientComboPointGroup> { new ClientComboPointGroup { GroupId = 1, GroupName = "Depots",
                Points = { new ClientComboPoint { PointId = 1, PointName = "Depot", GroupId = 1, PointLon = 21010000, PointLat = 52230000 } } } });
            ClientShipment bill = new ClientShipment { ShipmentId = 1, ObjId = van.ObjId, ObjName = van.ObjName, Items = { new ClientShipmentItem { ShipmentItemId = 1, ShipmentId = 1 } } };
            ShipmentDataSource.Instance.Load(new List<ClientShipment> { bill });

            MapControl map = new MapControl();
            WebClientShell shell = new WebClientShell(map, login, user);
            // The history and alarm plug-ins' group is loaded (they are in the shell's assembly here).
            shell.IsHistoryGroupLoaded = true;
            // The host shows its workspace, where the shell puts the plug-ins it starts: only a shown plug-in runs its Loaded handler.
            new Window { Title = "Web client", Content = shell.Workspace, Width = 1024, Height = 768 }.Show();
            MainPluginControl plugin = new MainPluginControl();
            // Positional data, read by type and index: bools (track-faulty alarm, auto-centre), the login, the service
            // addresses (user, history, rules, prog, talk, schedules, reports, shipment, group to find, object to find,
            // fillings), the object and group ids to find, the history span, objects, their additional data, the user,
            // groups and drivers.
            List<object> data = new List<object>
            {
                false, true, login,
                "http://127.0.0.1:8080/UserService.svc", "http://127.0.0.1:8080/HistoryService.svc", "", "", "", "", "", "", "", "Van 1", "",
                0, 0, DateTime.MinValue, DateTime.MinValue,
                services.Objs.Values.ToList(), new Dictionary<int, ObjAdditionalData>(services.AdditionalData),
                user, services.Groups.ToList(), new List<DriverData>(),
            };
            // CallPlugin calls plugin.Initialize(shell, map, data), then shows the plug-in. The plug-in holds back new
            // records until the last records of its objects are loaded: the dispatcher runs until that load ends.
            DispatcherFrame lastRecsLoaded = new DispatcherFrame();
            ServiceDataEngine.Instance.ProcessingFinished += (sender, operation) => { if (operation == "LoadLastRecData") lastRecsLoaded.Continue = false; };
            shell.CallPlugin(plugin, data, true);
            Dispatcher.PushFrame(lastRecsLoaded);

            // What the servers push while the plug-in runs: the van is connected, gets its way bill's item as its current
            // one and sends a record (live tracking); the user right-clicks the map near the depot (nearest points).
            ServiceDataEngine.Instance.SetConnectedObjs(new Dictionary<int, List<ComboDeviceModes>> { { van.ObjId, new List<ComboDeviceModes> { ComboDeviceModes.Gprs } } });
            ShipmentDataSource.Instance.SetCurrentShipmentItem(null, van.ObjId, bill, bill.Items[0], false);
            ServiceDataEngine.Instance.PushRecords(new List<RecRow> { new RecRow { RecInfo = new RecInfo { ObjId = van.ObjId, RecId = 1, RecTime = DateTime.Now },
                GpsLongitude = 21000000, GpsLatitude = 52230000, IsGpsValid = true, Speed = 40 } });
            map.OpenContextMenu(new ClientMapPoint(21000000, 52230000));
            Console.WriteLine("Observed objects: " + plugin.GetClientObjData().Count);
        }
    }
}
