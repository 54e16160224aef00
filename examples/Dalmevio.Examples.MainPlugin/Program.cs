using System;
using System.Collections.Generic;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClient.MainPlugin.Controls;
using Dalmevio.Combo.WebClientShared;
using Dalmevio.Map.MapWpfControlLibrary;

namespace Dalmevio.Examples.MainPlugin
{
    /// <summary>The host's part: creates the main plug-in and starts it with the user's data.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            LoginData login = new LoginData { CompanyName = "Demo", UserName = "user", Password = "secret" };
            ComboUserData user = new ComboUserData { Privilege = -1, CompanyData = new CompanyData { CompanyId = 1, CompanyName = "Demo" } };
            GroupData group = new GroupData { GroupId = 10, CompanyId = 1, GroupName = "Vans", GroupType = GroupTypes.GRP_WORK };
            ObjData van = new ObjData { ObjId = 100, ObjName = "Van 1", GroupId = 10, GroupName = "Vans", Group = group };

            WebClientShell shell = new WebClientShell(new MapControl(), login, user);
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
                new List<ObjData> { van },
                new Dictionary<int, ObjAdditionalData> { { 100, new ObjAdditionalData { ObjId = 100 } } },
                user, new List<GroupData> { group }, new List<DriverData>(),
            };
            // CallPlugin calls plugin.Initialize(shell, map, data), then shows the plug-in.
            shell.CallPlugin(plugin, data, true);
            Console.WriteLine("Observed objects: " + plugin.GetClientObjData().Count);
        }
    }
}
