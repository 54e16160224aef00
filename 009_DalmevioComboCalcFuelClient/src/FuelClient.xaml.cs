/*
 * Edits and previews the chain of fuel filters stored for one object. The constructor fills a
 * combo box with one template of each filter type and loads the object's saved configuration from
 * the admin service into the list box. The user copies templates into the chain or removes them
 * from it. Refresh draws the raw fuel series in black and, when the chain is not empty, the result
 * of GlobalFuelFilter.CalcAllData in red. Save turns the chain and the common WindowSize and
 * InLimitsPercent values into XML and sends it back through the same service. Changing a date only
 * raises a flag, so the next refresh rebuilds the raw data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Steema.TeeChart.WPF;
using Steema.TeeChart.WPF.Styles;
using Dalmevio.Combo.AdminWcfServiceProxy;
using Dalmevio.Combo.Calc.Core.Algorithms.Fuel.Custom;
using Dalmevio.Combo.UserData;
using Dalmevio.Controls.Wpf;
using Dalmevio.Combo.Calc.Data;
using log4net;

namespace Dalmevio.Combo.Calc.FuelClient
{
    /// <summary>
    /// Interaction logic for FuelClient.xaml
    /// </summary>
    public partial class FuelClient : UserControl
    {
        protected static readonly ILog log = LogManager.GetLogger(typeof(FuelClient));
        /// <summary>
        /// Lets subscribers receive a list of calculation objects together with the sender.
        /// </summary>
        public delegate void ObjsLoadedEventHandler(object sender, List<DbCalcObjData> objList);
        public event ObjsLoadedEventHandler OnObjsLoaded;
        /// <summary>
        /// Raw fuel values that are drawn in black and filtered on refresh; the field is replaced
        /// only when initData runs.
        /// </summary>
        private List<double> originalFuels = new List<double>();
        private DateTime startDate;
        private DateTime stopDate;
        /// <summary>
        /// Starts true so that the first refresh builds the raw data before anything is drawn.
        /// </summary>
        private bool dateHasChanged = true;
        private LoadingWindow loadingWindow;
        int currentObjId;
        public FuelClient(int objId)
        {
            // Order matters here. The templates and the empty list source are set first, and then
            // the saved config may replace them. The date handlers are attached only after the
            // pickers get their initial values, so those assignments do not raise the flag a
            // second time.
            InitializeComponent();
            tChart1.Aspect.View3D = false;

            List<FuelFilter> filters = getDistinctFilters();

            filterComboBox.DisplayMemberPath = "FilterName";
            filterComboBox.ItemsSource = filters;

            filterListBox.DisplayMemberPath = "FilterName";
            filterListBox.ItemsSource = new List<FuelFilter>();

            startDate = new DateTime(2009, 1, 1);
            stopDate = startDate.AddDays(17);
            startDateTimePicker.SelectedDateTime = startDate;
            stopDateTimePicker.SelectedDateTime = stopDate;
            startDateTimePicker.SelectedDateTimeChanged +=
                startDateTimePicker_SelectedDateTimeChanged;
            stopDateTimePicker.SelectedDateTimeChanged +=
                stopDateTimePicker_SelectedDateTimeChanged;
            filterListBox.SelectionChanged += filterListBox_SelectionChanged;

            this.currentObjId = objId;

            // An empty or null config string leaves the chain list empty, and the numeric and text
            // boxes keep their XAML defaults.
            string configString = AdminServiceProxy.Instance.LoadCalcFuelConfig(currentObjId);
            setFilterListBox(configString);

            objName.Text = AdminServiceProxy.Instance.GetObj(objId).ObjName;
        }

        /// <summary>
        /// ItemsSource is cleared before Items.Clear because WPF throws InvalidOperationException
        /// when Items is changed while ItemsSource is set.
        /// </summary>
        void filterListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            filterParamsListBox.ItemsSource = null;
            filterParamsListBox.Items.Clear();
            if (filterListBox.SelectedItem != null)
            {
                filterParamsListBox.ItemsSource = ((FuelFilter)filterListBox.SelectedItem).FilterParams;
            }
        }

        void startDateTimePicker_SelectedDateTimeChanged(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
            // A cleared picker (null) is ignored, so the last valid date is kept.
            if (startDateTimePicker.SelectedDateTime.HasValue)
            {
                startDate = startDateTimePicker.SelectedDateTime.Value;
                dateHasChanged = true;
            }
        }

        void stopDateTimePicker_SelectedDateTimeChanged(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
            if (stopDateTimePicker.SelectedDateTime.HasValue)
            {
                stopDate = stopDateTimePicker.SelectedDateTime.Value;
                dateHasChanged = true;
            }
        }

        /// <summary>
        /// Builds seven templates, one per filter type, and each template gets its own parameter
        /// list. Picks and Holes have no parameters, IterKalman has three, and the others have one
        /// each.
        /// </summary>
        private List<FuelFilter> getDistinctFilters()
        {
            List<FuelFilter> filters = new List<FuelFilter>();
            int minimalSubWindowLength = 20;
            double lowPercentFillinSearchIsMade = 0.75;
            double maxLenghtUntilMinimumIsSearched = 0.8;
            List<FilterParam> picksParams = new List<FilterParam>();
            List<FilterParam> kalmanParams = new List<FilterParam>()
            {
                new FilterParam { Key = "MinimalSubWindowLength", Value = lowPercentFillinSearchIsMade }
            };
            List<FilterParam> revKalmanParams = new List<FilterParam>()
            {
                new FilterParam { Key = "MinimalSubWindowLength", Value = maxLenghtUntilMinimumIsSearched }
            };
            List<FilterParam> preParams = new List<FilterParam>()
            {
                new FilterParam { Key = "MinimalSubWindowLength", Value = maxLenghtUntilMinimumIsSearched }
            };
            List<FilterParam> postParams = new List<FilterParam>()
            {
                new FilterParam { Key = "MinimalSubWindowLength", Value = maxLenghtUntilMinimumIsSearched }
            };
            List<FilterParam> iterkalmanParams = new List<FilterParam>()
            {
                new FilterParam { Key = "MinimalSubWindowLength", Value = lowPercentFillinSearchIsMade },
                new FilterParam { Key = "MaxLenghtUntilMinimumIsSearched", Value = maxLenghtUntilMinimumIsSearched },
                new FilterParam { Key = "SlicesCount", Value = minimalSubWindowLength }

            };
            List<FilterParam> holesParams = new List<FilterParam>();

            filters.AddRange(new List<FuelFilter>()
            {
                new PicksFilter() { FilterParams = picksParams },
                new KalmanFilter() { FilterParams = kalmanParams },
                new RevKalmanFilter() { FilterParams = revKalmanParams },
                new PreFillingFilter() { FilterParams = preParams },
                new PostFillingFilter() { FilterParams = postParams },
                new IterKalmanFilter() { FilterParams = iterkalmanParams },
                new HolesFilter() { FilterParams = holesParams }
            });

            return filters;
        }

        /// <summary>
        /// The x value is the index, so fuels [10, 9.5, 9] become points (0,10), (1,9.5) and (2,9).
        /// An empty list adds an empty series.
        /// </summary>
        private void addSerie(List<double> fuels, Color color)
        {
            int i = 0;
            Line serie = new Line();
            serie.Color = color;
            foreach (double f in fuels)
            {
                serie.Add(i, f);
                i++;
            }
            tChart1.Series.Add(serie);
        }

        private void initData()
        {            
            // The field gets a new list instead of having the old one cleared.
            List<double> originalFuels = new List<double>();
            List<double> fBuffer = new List<double>();

            originalFuels.AddRange(fBuffer);
            this.originalFuels = originalFuels;
        }
        private void refreshButton_Click(object sender, RoutedEventArgs e)
        {
            refresh();
        }

        /// <summary>
        /// Raw data is rebuilt only when a date changed since the last refresh.
        /// </summary>
        private void refresh()
        {
            if (dateHasChanged)
            {
                initData();        
                dateHasChanged = false;
            }
            // Clearing first keeps repeated refreshes from stacking old lines on the chart.
            tChart1.Series.Clear();

            GlobalFuelFilter fuelFilter = new GlobalFuelFilter();

            addSerie(originalFuels, Colors.Black);

            int windowSize = Convert.ToInt32(windowSizeNumeric.Value);
            double fillinPercent = string.IsNullOrEmpty(fillinPercentTextBox.Text) ? 0.0 :
                Convert.ToDouble(fillinPercentTextBox.Text);
            List<FilterParam> commonParams = new List<FilterParam>()
            {
                new FilterParam {Key = "WindowSize", Value = windowSize},
                new FilterParam {Key = "InLimitsPercent", Value = fillinPercent}
            };

            ObjAdditionalData aData = AdminServiceProxy.Instance.GetObjAdditionalData(currentObjId);
            // Tank capacities are added together; for example, tanks of 300 and 200 give 500 for
            // the filter run.
            double totalTankVolume = aData.FuelTank1 + aData.FuelTank2;

            // The chain runs only when it holds at least one filter; otherwise just the black raw
            // series is shown.
            if ((filterListBox.ItemsSource != null) && (filterListBox.ItemsSource.OfType<FuelFilter>().ToList().Count > 0))
            {
                List<double> filteredFuels = fuelFilter.CalcAllData(originalFuels, windowSize,
                    filterListBox.ItemsSource.OfType<FuelFilter>().ToList(), commonParams, totalTankVolume);

                addSerie(filteredFuels, Colors.Red);
            }
        }

        /// <summary>
        /// The config must contain both the WindowSize and the InLimitsPercent common parameters,
        /// stored as int and double, because their values are cast directly after Find.
        /// </summary>
        private void setFilterListBox(string config)
        {
            filterListBox.ItemsSource = null;
            filterListBox.Items.Clear();
            if (!String.IsNullOrEmpty(config))
            {
                // The parsed filters become the chain itself, and the two common values are copied
                // back into the input controls.
                ObjectFuelConfig fuelConfig = new ObjectFuelConfig(currentObjId, config);

                filterListBox.DisplayMemberPath = "FilterName";
                filterListBox.ItemsSource = fuelConfig.FuelFilters;
                windowSizeNumeric.Value = (int)fuelConfig.CommonFilterParams.Find(a => a.Key == "WindowSize").Value;
                fillinPercentTextBox.Text = ((double)fuelConfig.CommonFilterParams.Find(a => a.Key == "InLimitsPercent").Value).ToString();
            }
        }

        private void saveFilterListBox()
        {
            // These are the same two common parameters that refresh builds, read from the same
            // controls, so a preview and a save with unchanged inputs use the same values.
            List<FilterParam> COMMON_FILTER_PARAMS = new List<FilterParam> {
                new FilterParam { Key = "WindowSize", Value = 
                    Int32.Parse(windowSizeNumeric.Value.ToString()) }, 
                new FilterParam { Key = "InLimitsPercent", Value = 
                    string.IsNullOrEmpty(fillinPercentTextBox.Text) ? 0.0 : double.Parse(fillinPercentTextBox.Text.ToString())
                }
            };

            // Every filter in the current chain is saved in list order, together with the common
            // parameters, as one XML string for this object.
            string config = new ObjectFuelConfig(currentObjId, 
                filterListBox.ItemsSource.OfType<FuelFilter>().ToList(), COMMON_FILTER_PARAMS).toXml();

            AdminServiceProxy.Instance.UpdateCalcFuelConfig(currentObjId, config);

        }

        /// <summary>
        /// A copy of the chosen template is added, so the template itself never enters the chain.
        /// The same type can be added more than once.
        /// </summary>
        private void addButton_Click(object sender, RoutedEventArgs e)
        {
            if (filterComboBox.SelectedIndex >= 0)
            {
                FuelFilter selectedFilter = ((FuelFilter)filterComboBox.Items[filterComboBox.SelectedIndex]).GetCopy();
                List<FuelFilter> filters = new List<FuelFilter>();
                if (filterListBox.ItemsSource != null)
                {
                    // The list is rebuilt and ItemsSource is reassigned because a plain List does
                    // not notify the list box of changes; reassigning makes it redraw.
                    filters = filterListBox.ItemsSource.OfType<FuelFilter>().ToList();
                }
                filters.Add(selectedFilter);

                filterListBox.ItemsSource = filters;
            }
        }

        private void removeButton_Click(object sender, RoutedEventArgs e)
        {
            if (filterListBox.Items.Count > 0)
            {
                List<FuelFilter> filters = filterListBox.ItemsSource.OfType<FuelFilter>().ToList();
                // Removes the first entry equal to the selection. With nothing selected the chain
                // stays the same but is still rebound.
                filters.Remove((FuelFilter)filterListBox.SelectedItem);

                filterListBox.ItemsSource = filters;
            }
        }

        private void saveButton_Click(object sender, RoutedEventArgs e)
        {
            saveFilterListBox();
        }

        /// <summary>
        /// The control must be the direct content of a Window for this cast to find something to
        /// close.
        /// </summary>
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            (this.Parent as Window).Close();
        }
                 
    }
}
