// Stand-in for the web-client shell's plan panel (Dalmevio.Combo.WebClientShared, not in this repository): the
// strip under the object list that shows the plan of a point and leads back to the map.
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.PointShared.DataSource;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.WebClientShared.PointOperations;

namespace Dalmevio.Combo.WebClientShared.Controls
{
    public partial class PlanControlPanel : UserControl
    {
        public delegate void BackToMapNeededEventHandler(object sender, object data);
        public event BackToMapNeededEventHandler BackToMapNeeded;

        private PlanOperations planOperations;
        private readonly Button backToMapButton = new Button { Content = "Map" };

        public PlanControlPanel()
        {
            Content = backToMapButton;
            Visibility = Visibility.Collapsed;
            backToMapButton.Click += delegate
            {
                Visibility = Visibility.Collapsed;
                if (BackToMapNeeded != null) BackToMapNeeded(this, null);
            };
        }

        public void LoadData(IWebClient iWebClient, PlanOperations planOperations, PointDataSource2 pointDataSource)
        {
            this.planOperations = planOperations;
            planOperations.PlanShowed += delegate { Visibility = Visibility.Visible; };
        }

        public void Clear()
        {
            planOperations = null;
            Visibility = Visibility.Collapsed;
        }
    }
}
