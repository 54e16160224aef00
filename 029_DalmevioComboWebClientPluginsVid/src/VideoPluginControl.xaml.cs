using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.UserData;
using Dalmevio.Video.Data;
using Dalmevio.Video.ServiceProxy;

namespace Dalmevio.Combo.WebClient.Plugins.Video
{
    /// <summary>
    /// Interaction logic for VideoPluginControl.xaml
    /// </summary>

    public partial class VideoPluginControl : WebClientPlugin
    {
        /// <summary>
        /// The url to connect to the video WCF web service
        /// </summary>
        private String WcfServiceAddress;

        /// <summary>
        /// The login data for the web service
        /// </summary>
        private LoginData loginData;

        /// <summary>
        /// The constructor.
        /// </summary>
        public VideoPluginControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The plugin type.
        /// </summary>
        public override WebClientPluginType PluginType
        {
            get
            {
                return WebClientPluginType.Video;
            }            
        }

        /// <summary>
        /// Load the data passed to the plugin.
        /// There may be more than one type of data being passed. Do not assume
        /// that the data contains only one type of element. Also, do not assume
        /// that the data list in the same order or length between plugin sessions.
        /// </summary>
        /// <param name="data">The data to load.</param>
        protected override void loadData(List<object> data)
        {
            // Get the address of the WCF web service
            WcfServiceAddress = getData<String>(data).First();

            // Get the login data of the WCF web service
            loginData = getData<LoginData>(data).First();

            VideoServiceProxy service = new VideoServiceProxy();

            // Initialize must run before any query on the proxy; the company, user and password
            // from the login data are passed as they stand.
            service.Initialize(WcfServiceAddress, Dalmevio.Development.Services.Bindings.BindingType.Ws2007HttpWithTCPAuthentication, loginData.CompanyName, loginData.UserName, loginData.Password);

            //Cache The IP addresses.
            List<String> ipAddressses = service.GetLivePublishingPoints();


            Dalmevio.Development.Collections.ObservableList<Recorder> recorders = new Dalmevio.Development.Collections.ObservableList<Recorder>();
            // One blocking service call per publishing point, in the order the service returned
            // them; an empty list leaves the presenter with no recorders.
            foreach (String ipAddress in ipAddressses)
            {
                Recorder item = service.GetAvailableRecordings(ipAddress);
                recorders.Add(item);                
            }
            
            // The list is assigned only after every recording lookup has finished, so the
            // presenter never sees a partly filled list; one failing lookup leaves it without
            // recorders.
            archivePresenter.Recorders = recorders;
            // The presenter gets the whole grid, including the close button row, rather than only
            // its own row.
            archivePresenter.parent = mainGrid;
            
            // The presenter receives the same address and login, so any connections it opens use
            // the same account as this panel.
            archivePresenter.WcfServiceAddress = WcfServiceAddress;
            archivePresenter.loginData = loginData;
            
            
            return;
        }

        /// <summary>
        /// Clean up the plugin before shutdown
        /// </summary>
        protected override void clearPlugin()
        {            
            // Nothing to do, the Video plugin always starts empty.
        }

        /// <summary>
        /// Perform any initializations that require the plugin to be fully loaded.
        /// </summary>
        protected override void initializeMap()
        {
          
        }



        /// <summary>
        /// Handle clicks the the Close plugin button.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The arguments of the event.</param>
        private void onButtonClick(object sender, RoutedEventArgs e)
        {
            // The check on sender lets other buttons share this handler without closing the panel.
            if (sender == closeButton)
            {
                // Closing from this button always reports Cancel.
                Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.Cancel);
            }
        }        
    }
}
