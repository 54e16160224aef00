using System;
using System.Collections.Generic;
using System.Windows;
using Dalmevio.Combo.Admin.Reports;
using Dalmevio.Combo.AdminWcfServiceProxy;
using Dalmevio.Combo.Calc.FuelClient;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClient.Plugins.Video;
using Dalmevio.Development.Services.Bindings;

namespace Dalmevio.Examples.Wpf
{
    public static partial class Examples
    {
        /// <summary>
        /// The web client's part for the video plug-in: create it, hand it the video service's address and the login,
        /// show it until it asks to close. The video plug-in uses neither the shell nor the map, so none is handed in.
        /// args: video service address (e.g. http://127.0.0.1:8740/VideoService), company, user, password.
        /// </summary>
        public static void Video(string[] args)
        {
            VideoPluginControl plugin = new VideoPluginControl();
            plugin.Initialize(null, null, new List<object> { args[0], new LoginData { CompanyName = args[1], UserName = args[2], Password = args[3] } });
            Window window = new Window { Title = "Video", Content = plugin };
            plugin.NeedToClose += (sender, e) => window.Close();
            window.ShowDialog();
        }

        /// <summary>
        /// The admin tool's part for the fuel filter configuration of one object: point the admin proxy at the admin
        /// service, then show FuelClient for the object in a window.
        /// args: admin service address (e.g. http://127.0.0.1:8740/AdminService), binding type, company, user, password, object id.
        /// </summary>
        public static void Fuel(string[] args)
        {
            AdminServiceProxy.Instance.Initialize(args[0], (BindingType)Enum.Parse(typeof(BindingType), args[1]), args[2], args[3], args[4]);
            new Window { Title = "Fuel", Content = new FuelClient(int.Parse(args[5])) }.ShowDialog();
        }

        /// <summary>The admin tool's part for the company report: hand ReportsControl the companies, groups and objects.</summary>
        public static void Reports(string[] args)
        {
            List<CompanyData> companies = new List<CompanyData> { new CompanyData { CompanyId = 1, CompanyName = "Acme" } };
            List<GroupData> groups = new List<GroupData> { new GroupData { GroupId = 10, CompanyId = 1, GroupName = "Vans" } };
            List<ObjData> objs = new List<ObjData> { new ObjData { ObjId = 100, ObjName = "Van 1", GroupId = 10 } };
            new Window { Title = "Companies", Content = new ReportsControl(companies, groups, objs, ReportType.CompanyReport) }.ShowDialog();
        }
    }
}
