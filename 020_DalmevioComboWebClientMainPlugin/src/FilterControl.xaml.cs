/*
 * Lets the user assemble object search criteria in a WPF dialog, turn them into an IExpression
 * tree, and keep past and named criteria sets in per-user XML files. Once Loaded has filled the
 * choice lists and read both files, getExpressionFromControl walks the inputs. It ANDs one
 * condition per filled input onto a constant true and records each used control in a
 * FilterControlSettingsContainer. initControl does the reverse, putting such a container back into
 * the inputs when a history or named entry is picked. filterButton_Click stores the result in
 * Filter, can make it the automatic filter in Settings, updates the history and closes through
 * Close, which empties the lists and raises NeedToClose.
 */
using Dalmevio.Combo.UserData;

namespace Dalmevio.Combo.WebClient.MainPlugin
{
    using Dalmevio.Combo.WebClientShared.Interfaces;
    using System.Collections.Generic;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Dalmevio.Combo.WebClientShared.Global;
    using log4net;
    using Dalmevio.Controls.Wpf;
    using Dalmevio.Controls.Wpf.Data;
    using Dalmevio.Controls.Wpf.Interfaces;
    using Dalmevio.Controls.Wpf.Tools;
    using Dalmevio.Combo.WebClientShared.Tools;
    using Dalmevio.Combo.WebClientShared.Tools.Converters;
    using Dalmevio.Development.Tools;

    using Dalmevio.Expression;
    using Dalmevio.Expression.Values;
    using Dalmevio.Expression.Operations;
    using System.Linq;
    using System.Windows.Input;
    using Dalmevio.Development.Translator;
    using Environment = System.Environment;
    using Dalmevio.Combo.ComboClient3.Customization;

    /// <summary>
    /// Logika interakcji dla klasy FilterControl.xaml
    /// </summary>
    public partial class FilterControl : UserControl, ICloseable
    {
        /// <summary>
        /// One logger for all instances. The catch blocks in loadLastFilters,
        /// saveFilterCriteriasToFile and refreshFilterXml_Click write the caught exception here
        /// instead of letting it reach the UI.
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(typeof(FilterControl));

        #region fields

        /// <summary>
        /// Client passed in by the creator. It is used for dialog messages, the demo-company check
        /// in onIsAutoFilterChecked and the locked-objects question, while the two file-name
        /// helpers read Globals.IWebClient instead.
        /// </summary>
        IWebClient iWebClient;
        /// <summary>
        /// Result of the last filterButton_Click: the built or parsed expression, or null after
        /// cancel or a refused XML definition. Close does not reset it, so it can still be read
        /// after NeedToClose is raised.
        /// </summary>
        private IExpression filter;
        public IExpression Filter
        {
            get { return this.filter; }
        }
        ValidationError objInactiveValidationError = null;
        /// <summary>
        /// Full paths of the history file and the named-filters file, fixed once in the constructor
        /// from the logged-in company and user.
        /// </summary>
        string lastUserFiltersFile;
        string customUserFilterCriteriasFileName;

        #endregion

        #region ctor

        /// <summary>
        /// The two file names are computed before InitializeComponent and before this.iWebClient is
        /// set, because the helpers read Globals.IWebClient.LoginData. That login data must
        /// therefore already be present when the control is created.
        /// </summary>
        public FilterControl(IWebClient iWebClient)
        {
            lastUserFiltersFile = getFilterHistoryFileName();
            customUserFilterCriteriasFileName = getCustomUserFiltersFileName();

            this.iWebClient = iWebClient;

            InitializeComponent();

            // Close undoes this registration with ControlDragging.Unregister.
            ControlDragging.Register(this);

            // Data loading and grid sizing wait for Loaded, because mainGrid1.ActualWidth and
            // ActualHeight are only known after a layout pass.
            this.Loaded += FilterControl_Loaded;

            // A class handler runs for every ListBoxItem in the application. It is registered once
            // and passes the click on to the FilterControl that contains the item, also in a popup.
            if (!isClassHandlerRegistered)
            {
                isClassHandlerRegistered = true;
                EventManager.RegisterClassHandler(typeof(ListBoxItem), ListBoxItem.MouseLeftButtonDownEvent, new RoutedEventHandler(onListBoxItemMouseLeftButtonDown));
            }
        }

        /// <summary>
        /// Process-wide flag so the class handler is registered only once, by the first
        /// FilterControl created. Registering it again would add a second handler and run
        /// onListBoxItemMouseLeftButtonDown twice per click.
        /// </summary>
        static bool isClassHandlerRegistered;

        /// <summary>
        /// Climbs from the clicked item towards the root, taking the logical parent where there is
        /// one and the visual parent otherwise. When neither exists, the loop ends at null and the
        /// click is ignored, as it is for list boxes not hosted by a FilterControl.
        /// </summary>
        static void onListBoxItemMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            DependencyObject current = sender as DependencyObject;
            while (current != null && !(current is FilterControl))
                current = LogicalTreeHelper.GetParent(current) ?? System.Windows.Media.VisualTreeHelper.GetParent(current);

            var owner = current as FilterControl;
            if (owner != null)
                owner.OnMouseLeftButtonDown(sender, e);
        }

        /// <summary>
        /// Ticks isAutoFilter when automatic filtering is already on in Settings, so the checkbox
        /// starts in the stored state before the lists are filled.
        /// </summary>
        void FilterControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (Settings.Instance.IsAutoFilterObjsEnabled)
                this.isAutoFilter.IsChecked = true;

            // Fills the choice lists first. initControl, run later from the selection handlers,
            // looks stored group ids up in these ItemsSource collections.
            setData();

            loadLastUserPatterns();

            loadCustomUserPatterns();

            // The chained assignment gives mainGrid2 and then mainGrid3 the width and height
            // mainGrid1 received in layout, so the three grids share one size.
            mainGrid3.Width
            = mainGrid2.Width
                = mainGrid1.ActualWidth;

            mainGrid3.Height
            = mainGrid2.Height
                 = mainGrid1.ActualHeight;

            // When DeveloperVersion.Default.IsEklVersion is false, the advanced and history groups
            // move to column 1 of row 0, and the history group spans two rows. The filter group
            // takes two rows in a single column, and mainGrid2 is bounded to at least 750 wide and
            // at most 400 high.
            if (!DeveloperVersion.Default.IsEklVersion)
            {
                Grid.SetRow(advancedGroup, 0);
                Grid.SetColumnSpan(advancedGroup, 1);
                Grid.SetColumn(advancedGroup, 1);

                Grid.SetRow(filterHistoryGroup, 0);
                Grid.SetColumnSpan(filterHistoryGroup, 1);
                Grid.SetColumn(filterHistoryGroup, 1);
                Grid.SetRowSpan(filterHistoryGroup, 2);

                Grid.SetRowSpan(filterGroup, 2);
                Grid.SetColumnSpan(filterGroup, 1);

                mainGrid2.MinWidth = 750;
                mainGrid2.MaxHeight = 400;

                #region ilostate

                // Puts the two group pickers, with their labels and clear buttons, side by side in
                // columns 0 and 1.
                Grid.SetColumn(ilostateManageableText, 0);
                Grid.SetColumn(clearIlostateManagable, 0);
                Grid.SetColumn(ilostateManagable, 0);

                Grid.SetColumn(ilostateOperationalText, 1);
                Grid.SetColumn(clearIlostateOperational, 1);
                Grid.SetColumn(ilostateOperational, 1);

                #endregion
            }
        }

        /// <summary>
        /// Assigns the item sources that getExpressionFromControl and initControl read: the two
        /// group lists, the five priority strings and the vehicle type names.
        /// </summary>
        void setData()
        {
            #region ilostate
            // Pairing by code, not by variable name: allGroups keeps only GRP_WORK groups and
            // feeds ilostateManagable, which is later tested against Status1. managableGroups
            // keeps every other type and feeds ilostateOperational, which is tested against
            // Status2.
            var allGroups = GroupDataResolver.GetMyAllGroups()
                .Where(g => g.GroupType == GroupTypes.GRP_WORK)
                .OrderBy(g => g.GroupName)
                .ToList();

            var managableGroups = GroupDataResolver.GetMyAllGroups()
                .Where(g => g.GroupType != GroupTypes.GRP_WORK)
                .OrderBy(g => g.GroupName)
                .ToList();

            // Distinct relies on GroupData equality to drop repeats, then each list is sorted by
            // GroupName. initControl casts these sources back to IEnumerable<GroupData>, so they
            // must stay sequences of GroupData.
            ilostateManagable.ItemsSource = allGroups.Distinct().OrderBy(g => g.GroupName);
            ilostateOperational.ItemsSource = managableGroups.Distinct().OrderBy(g => g.GroupName);
            #endregion

            #region Priority
            // The selected strings go straight into a StringListValue compared with the object's
            // Priority, and initControl reselects them by string, so these constants are also the
            // stored form.
            priority.ItemsSource = new List<string>()
            {
                UserData.Constants.EKL_DETAILS_PRIORITY_LOW,
                UserData.Constants.EKL_DETAILS_PRIORITY_NORMAL,
                UserData.Constants.EKL_DETAILS_PRIORITY_HIGH,
                UserData.Constants.EKL_DETAILS_PRIORITY_VERYHIGH,
                UserData.Constants.EKL_DETAILS_PRIORITY_UNKNOWN
            };
            #endregion

            #region other

            // Items are display strings in Enum.GetValues order, which is ascending by underlying
            // value. getExpressionFromControl compares ObjectType with the selected position
            // rather than the enum value, and initControl restores that position, so this order is
            // part of both the filter and the stored format.
            var converter = new VehicleTypeToStringConverter();
            objTypeComboBox.ItemsSource = Enum.GetValues(typeof(VehicleType)).OfType<VehicleType>().Select(v => converter.Convert(v, null, null, null));

            #endregion
        }

        /// <summary>
        /// Buduje strukture danych na podstawie kontrolek oraz tworzy z niej wyrażenie logiczne
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        IExpression getExpressionFromControl(out FilterControlSettingsContainer container)
        {
            // Every filled input ANDs one term onto a chain that starts at constant true, so an
            // empty form yields an expression true for every object. Each used control is also
            // added to container, which feeds history, named filters, Settings and initControl.
            container = new FilterControlSettingsContainer();

            IExpression exp = new ConstBooleanValue(true);

            if (!string.IsNullOrEmpty(nameTextBox.Text))
            {
                // Splits on commas, spaces and line breaks and drops blank pieces. For example,
                // "AB12, CD 7" gives AB12, CD and 7, and an object matches when its ObjectName
                // contains any one of them.
                var nameInput = nameTextBox.Text.Split(new char[] { ',', ' ', '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s.Trim())).ToArray();

                // Seeded with constant false so that even the first piece sits in an OrExpression.
                // The tree grows to the left: three pieces give Or(Or(Or(false, AB12), CD), 7).
                OrExpression or = null;

                nameInput.ForEach(s =>
                {
                    var tmp
                        = new ContainsExpression(new ReplaceIfNullExpression(new PropertyValue("ObjectName"), new ConstStringValue(string.Empty)), new ConstStringValue(s));

                    if (or != null)
                        or = new OrExpression(or, tmp);
                    else
                        or = new OrExpression(new ConstBooleanValue(false), tmp);
                }
                    );

                exp = new AndExpression(exp, or);

                container.Add(nameTextBox);
            }

            if (!string.IsNullOrEmpty(subscriberNameTextBox.Text))
            {
                // This and the following text criteria trim the input and test containment in one
                // string property. A null property value is replaced by an empty string before the
                // test.
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("SubscriberName"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(subscriberNameTextBox.Text.Trim())
                        )
                    );

                container.Add(subscriberNameTextBox);
            }

            if (!string.IsNullOrEmpty(contractNumberTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                     new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("ContractNumber"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(contractNumberTextBox.Text.Trim())
                        )
                    );

                container.Add(contractNumberTextBox);
            }

            if (!string.IsNullOrEmpty(registrationNumberTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("LicencePlate"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(registrationNumberTextBox.Text.Trim())
                        )
                    );

                container.Add(registrationNumberTextBox);
            }

            if (!string.IsNullOrEmpty(objMakeTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("Mark"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objMakeTextBox.Text.Trim())
                        )
                    );

                container.Add(objMakeTextBox);
            }

            if (!string.IsNullOrEmpty(objModelTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("Model"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objModelTextBox.Text.Trim())
                        )
                    );

                container.Add(objModelTextBox);
            }

            if (!string.IsNullOrEmpty(specialSignsTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("Kodsp"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(specialSignsTextBox.Text.Trim())
                        )
                    );

                container.Add(specialSignsTextBox);
            }

            if (!string.IsNullOrEmpty(objPhoneTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("Phone"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objPhoneTextBox.Text.Trim())
                        )
                    );

                container.Add(objPhoneTextBox);
            }

            if (!string.IsNullOrEmpty(objSerialTextBox.Text))
            {
                // Unlike the other text fields, the serial number must equal DevCode exactly after
                // trimming, so a partial number does not match.
                exp = new AndExpression(
                    exp,
                    new EqualExpression(
                        new ReplaceIfNullExpression(new PropertyValue("DevCode"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objSerialTextBox.Text.Trim())
                        )
                    );

                container.Add(objSerialTextBox);
            }

            if (!string.IsNullOrEmpty(objExtNameTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("ExtName"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objExtNameTextBox.Text.Trim())
                        )
                    );

                container.Add(objExtNameTextBox);
            }

            if (!string.IsNullOrEmpty(objAddInfoTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("AddInfo"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objAddInfoTextBox.Text.Trim())
                        )
                    );

                container.Add(objAddInfoTextBox);
            }

            // SelectedIndex -1 means no type is chosen. The position itself is compared with
            // ObjectType, as set up in setData.
            if (objTypeComboBox.SelectedIndex >= 0)//tu aktulaizuje filtr
            {
                exp = new AndExpression(
                    exp,
                    new EqualExpression(
                        new PropertyValue("ObjectType"),
                        new ConstDoubleValue((double)objTypeComboBox.SelectedIndex)
                        )
                    );

                container.Add(objTypeComboBox);
            }

            if (!string.IsNullOrEmpty(objVINTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("VIN"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objVINTextBox.Text.Trim())
                        )
                    );

                container.Add(objVINTextBox);
            }

            // Text that is not a whole number is skipped without a message and is not recorded in
            // container. For example, "2015" adds ProdYear == 2015, while "2015a" adds nothing.
            int prodYear = -1;
            if (!string.IsNullOrEmpty(objProductionYearTextBox.Text) && int.TryParse(objProductionYearTextBox.Text.Trim(), out prodYear))
            {
                exp = new AndExpression(
                    exp,
                    new EqualExpression(
                        new PropertyValue("ProdYear"),
                        new ConstDoubleValue((double)prodYear)
                        )
                    );

                container.Add(objProductionYearTextBox);
            }

            if (!string.IsNullOrEmpty(objColorTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("Color"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objColorTextBox.Text.Trim())
                        )
                    );

                container.Add(objColorTextBox);
            }

            if (!string.IsNullOrEmpty(objOtherInfoTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("OtherInfo"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objOtherInfoTextBox.Text.Trim())
                        )
                    );

                container.Add(objOtherInfoTextBox);
            }

            // With N days entered, for example 3, TimeSpan.FromDays(3).Ticks gives
            // 2,592,000,000,000, which is subtracted from UTCNow. e matches when LastRepMsgPTime
            // is the newer time and lies before that limit, and e2 does the same for LastRep. The
            // text goes through int.Parse, which objInactiveTextBox_TextChanged guards by
            // disabling filterButton.
            if (!string.IsNullOrEmpty(objInactiveTextBox.Text))
            {
                var e = new AndExpression(
                    new CompareExpression(
                        CompareExpression.Type.GreaterThanEquals,
                        new PropertyValue("LastRepMsgPTime"),
                        new PropertyValue("LastRep")
                        ),
                    new CompareExpression(
                        CompareExpression.Type.GreaterThan,
                        new SubExpression(
                            new PropertyValue("UTCNow"),
                            new ConstDoubleValue(TimeSpan.FromDays(int.Parse(objInactiveTextBox.Text)).Ticks)
                            ),
                        new PropertyValue("LastRepMsgPTime")
                        )
                    );

                var e2 = new AndExpression(
                    new CompareExpression(
                        CompareExpression.Type.GreaterThanEquals,
                        new PropertyValue("LastRep"),
                        new PropertyValue("LastRepMsgPTime")
                        ),
                    new CompareExpression(
                        CompareExpression.Type.GreaterThan,
                        new SubExpression(
                            new PropertyValue("UTCNow"),
                            new ConstDoubleValue(TimeSpan.FromDays(int.Parse(objInactiveTextBox.Text)).Ticks)
                            ),
                        new PropertyValue("LastRep")
                        )
                    );

                var e3 = new AndExpression(//chce wyswietlac tylko te ktore nigdy nie dostawaly z serwera żadnych informacji
                            new CompareExpression(
                                CompareExpression.Type.Equals,
                                new PropertyValue("LastRepMsgPTime"),
                                new ConstDateTimeValue(DateTime.MinValue)
                            ),

                            new CompareExpression(
                                    CompareExpression.Type.Equals,
                                    new PropertyValue("LastRep"),
                                    new ConstDateTimeValue(DateTime.MinValue)
                                )
                        );

                var e4
                    = new CompareExpression(
                            CompareExpression.Type.GreaterThanEquals,
                            new PropertyValue("DateOfExpDio"),
                            new PropertyValue("currTime")
                        );

                // The added term is (e or e2 or e3) and e4, so even an object with both times at
                // DateTime.MinValue also needs a DateOfExpDio not earlier than currTime.
                exp = new AndExpression(
                    exp,
                    new AndExpression(
                        new OrExpression(
                            new OrExpression(e, e2),
                            e3),
                        e4)
                    );

                container.Add(objInactiveTextBox);
            }

            // Only the first checked option in this else-if chain adds a term, and every option
            // tests the text of ObjStatus. eklCustom counts only when objXmlStatusTextBox has
            // text; otherwise the chain moves on to the next option.
            if (this.eklCustom.IsChecked.HasValue && this.eklCustom.IsChecked.Value && !string.IsNullOrEmpty(objXmlStatusTextBox.Text))
            {
                exp = new AndExpression(
                    exp,
                    new ContainsExpression(
                        new ReplaceIfNullExpression(new PropertyValue("ObjStatus"), new ConstStringValue(string.Empty)),
                        new ConstStringValue(objXmlStatusTextBox.Text.Trim())
                        )
                    );

                // Both the status text and the eklCustom choice are recorded, so initControl
                // restores them together.
                container.Add(this.objXmlStatusTextBox);
                container.Add(this.eklCustom);
            }
            else if (this.eklEngaged.IsChecked.HasValue && this.eklEngaged.IsChecked.Value)
            {
                exp = new AndExpression(
                   exp,
                   new ContainsExpression(
                       new ReplaceIfNullExpression(new PropertyValue("ObjStatus"), new ConstStringValue(string.Empty)),
                       new ConstStringValue("(aktywny)")
                       )
                   );

                container.Add(this.eklEngaged);
            }
            else if (this.eklEngagedByOther.IsChecked.HasValue && this.eklEngagedByOther.IsChecked.Value)
            {
                exp = new AndExpression(
                   exp,
                   new ContainsExpression(
                       new ReplaceIfNullExpression(new PropertyValue("ObjStatus"), new ConstStringValue(string.Empty)),
                       new ConstStringValue(" (przydz.)")
                       )
                   );

                container.Add(this.eklEngagedByOther);
            }
            else if (this.eklInCTU.IsChecked.HasValue && this.eklInCTU.IsChecked.Value)
            {
                exp = new AndExpression(
                   exp,
                   new ContainsExpression(
                       new ReplaceIfNullExpression(new PropertyValue("ObjStatus"), new ConstStringValue(string.Empty)),
                       new ConstStringValue("CTU")
                       )
                   );

                container.Add(this.eklInCTU);
            }
            else if (this.eklNotInCTU.IsChecked.HasValue && this.eklNotInCTU.IsChecked.Value)
            {
                // Wraps the same contains test used for eklInCTU and requires it to equal false,
                // so only an ObjStatus without CTU matches.
                exp = new AndExpression(
                   exp,
                   new EqualExpression(
                        new ContainsExpression(
                           new ReplaceIfNullExpression(new PropertyValue("ObjStatus"), new ConstStringValue(string.Empty)),
                           new ConstStringValue("CTU")
                           ),
                        new ConstBooleanValue(false)
                   ));

                container.Add(this.eklNotInCTU);
            }
            else if (this.eklNotEngaged.IsChecked.HasValue && this.eklNotEngaged.IsChecked.Value)
            {
                exp = new AndExpression(
                   exp,
                   new ContainsExpression(
                       new ReplaceIfNullExpression(new PropertyValue("ObjStatus"), new ConstStringValue(string.Empty)),
                       new ConstStringValue("Nieaktywny")
                       )
                   );

                container.Add(this.eklNotEngaged);
            }

            // The selected group ids are tested with ContainsAnyExpression against the object's
            // Status2 list, and a null Status2 is replaced by an empty list. The ids are stored
            // joined by ';', such as "3;17", which initControl splits again.
            if (ilostateOperational.SelectedItems.Count > 0)
            {
                exp = new AndExpression(
                    exp,
                    new ContainsAnyExpression(
                        new DoubleListValue(ilostateOperational.SelectedItems.Cast<GroupData>().Select(s => (double)s.GroupId).ToList()),
                    new ReplaceIfNullExpression(
                        new PropertyValue("Status2"),
                        new DoubleListValue(new List<double>()))
                        )
                    );

                container.Add(this.ilostateOperational, string.Join(";", ilostateOperational.SelectedItems.Cast<GroupData>().Select(s => s.GroupId.ToString()).ToArray()));
            }

            // Same pattern for ilostateManagable, tested against Status1.
            if (ilostateManagable.SelectedItems.Count > 0)
            {
                exp = new AndExpression(
                    exp,
                    new ContainsAnyExpression(
                        new DoubleListValue(ilostateManagable.SelectedItems.Cast<GroupData>().Select(s => (double)s.GroupId).ToList()),
                    new ReplaceIfNullExpression(
                        new PropertyValue("Status1"),
                        new DoubleListValue(new List<double>()))
                        )
                    );

                container.Add(this.ilostateManagable, string.Join(";", ilostateManagable.SelectedItems.Cast<GroupData>().Select(s => s.GroupId.ToString()).ToArray()));
            }

            // The selected priority strings are tested the same way against the object's Priority
            // and stored joined by ';'.
            if (priority.SelectedItems.Count > 0)
            {
                exp = new AndExpression(
                    exp,
                    new ContainsAnyExpression(
                        new StringListValue(priority.SelectedItems.Cast<string>().ToList()),
                    new ReplaceIfNullExpression(
                        new PropertyValue("Priority"),
                        new StringListValue(new List<string>()))
                        )
                    );

                container.Add(this.priority, string.Join(";", priority.SelectedItems.Cast<string>().ToArray()));
            }

            // Uses ContainsAllExpression with the object's State list and the values 5 and 8. A
            // null State is replaced by an empty list.
            if (this.powerOn.IsChecked.HasValue && this.powerOn.IsChecked.Value)
            {
                exp = new AndExpression(
                    exp,
                    new ContainsAllExpression(
                        new ReplaceIfNullExpression(
                        new PropertyValue("State"),
                        new DoubleListValue(new List<double>())
                        ),
                        new DoubleListValue(new List<double> { 5.0, 8.0 })
                        )
                    );

                container.Add(this.powerOn);
            }

            // The four run-mode options are read up front. In the chain below, only the first true
            // one, in the order running, stopped, stoppedOrUndefined, undefined, adds a term.
            bool r = this.running.IsChecked.HasValue && this.running.IsChecked.Value;
            bool st = this.stopped.IsChecked.HasValue && this.stopped.IsChecked.Value;
            bool so = this.stoppedOrUndefined.IsChecked.HasValue && this.stoppedOrUndefined.IsChecked.Value;
            bool u = this.undefined.IsChecked.HasValue && this.undefined.IsChecked.Value;

            // running requires Speed above 0 and opStatus below 2.
            if (r)
            {
                exp = new AndExpression(exp, new CompareExpression(CompareExpression.Type.GreaterThan, new PropertyValue("Speed"), new ConstDoubleValue(0.0)));
                var normalState = 2;
                exp = new AndExpression(exp, new CompareExpression(CompareExpression.Type.LessThan, new PropertyValue("opStatus"), new ConstDoubleValue(normalState)));
                container.Add(this.running);
            }
            else if (st)
            {
                // stopped requires Speed exactly 0 and opStatus from 0 up to, but not including,
                // 2880.
                exp = new AndExpression(exp, new CompareExpression(CompareExpression.Type.Equals, new PropertyValue("Speed"), new ConstDoubleValue(0.0)));
                var minState = 0;
                exp = new AndExpression(exp, new CompareExpression(CompareExpression.Type.GreaterThanEquals, new PropertyValue("opStatus"), new ConstDoubleValue(minState)));
                var stateLimit = 2880;
                exp = new AndExpression(exp, new CompareExpression(CompareExpression.Type.LessThan, new PropertyValue("opStatus"), new ConstDoubleValue(stateLimit)));
                container.Add(this.stopped);
            }
            else if (so)
            {
                // Three alternatives: Speed 0 with opStatus below 2880, Speed above 0 with
                // opStatus above 2, or opStatus above 2880 at any speed. For example, Speed 0 with
                // opStatus 100 matches the first, Speed 40 with opStatus 5 the second, and
                // opStatus 3000 the third.
                var stateLimit = 2880;
                var normalState = 2;
                var stoppedPart = new AndExpression(new CompareExpression(CompareExpression.Type.Equals, new PropertyValue("Speed"), new ConstDoubleValue(0.0)), new CompareExpression(CompareExpression.Type.LessThan, new PropertyValue("opStatus"), new ConstDoubleValue(stateLimit)));
                IExpression movingPart = new AndExpression(new CompareExpression(CompareExpression.Type.GreaterThan, new PropertyValue("Speed"), new ConstDoubleValue(0.0)), new CompareExpression(CompareExpression.Type.GreaterThan, new PropertyValue("opStatus"), new ConstDoubleValue(normalState)));
                IExpression overLimitPart = new CompareExpression(CompareExpression.Type.GreaterThan, new PropertyValue("opStatus"), new ConstDoubleValue(stateLimit));

                IExpression b = new OrExpression(stoppedPart, movingPart);
                b = new OrExpression(b, overLimitPart);

                exp = new AndExpression(
                    exp,
                    b
                );

                container.Add(this.stoppedOrUndefined);
            }
            else if (u)
            {
                // undefined keeps the last two alternatives of stoppedOrUndefined and drops the
                // stopped part.
                var stateLimit = 2880;
                var normalState = 2;

                IExpression b = new AndExpression(new CompareExpression(CompareExpression.Type.GreaterThan, new PropertyValue("Speed"), new ConstDoubleValue(0.0))
                    , new CompareExpression(CompareExpression.Type.GreaterThan, new PropertyValue("opStatus"), new ConstDoubleValue(normalState)));

                b = new OrExpression(b, new CompareExpression(CompareExpression.Type.GreaterThan, new PropertyValue("opStatus"), new ConstDoubleValue(stateLimit)));

                exp = new AndExpression(
                    exp,
                    b
                );

                container.Add(this.undefined);
            }

            // The review checkboxes collect ExtReviewStatus names. Checking r1Normal and
            // r1OverLimit gives ["Norma", "Przekroczone"], tested with ContainsAnyExpression
            // against Review1Stat, and with nothing checked no term is added.
            var values = new List<string>();

            if (isChecked(r1Normal))
            {
                values.Add(ExtReviewStatus.Norma.ToString());
                container.Add(this.r1Normal);
            }

            if (isChecked(r1Toleration))
            {
                values.Add(ExtReviewStatus.Tolerancja.ToString());
                container.Add(this.r1Toleration);
            }

            if (isChecked(r1OverLimit))
            {
                values.Add(ExtReviewStatus.Przekroczone.ToString());
                container.Add(this.r1OverLimit);
            }

            if (values.Count > 0)
            {
                exp = new AndExpression(
                    exp,
                    new ContainsAnyExpression(
                        new StringListValue(values),
                        new PropertyValue("Review1Stat")//Review1Stat
                        )
                    );
            }

            // A fresh list for the second review, so the first review's choices do not reach the
            // Review2Stat term.
            values = new List<string>();

            if (isChecked(r2Normal))
            {
                values.Add(ExtReviewStatus.Norma.ToString());
                container.Add(this.r2Normal);
            }

            if (isChecked(r2Toleration))
            {
                values.Add(ExtReviewStatus.Tolerancja.ToString());
                container.Add(this.r2Toleration);
            }

            if (isChecked(r2OverLimit))
            {
                values.Add(ExtReviewStatus.Przekroczone.ToString());
                container.Add(this.r2OverLimit);
            }

            if (values.Count > 0)
            {
                exp = new AndExpression(
                    exp,
                    new ContainsAnyExpression(
                        new StringListValue(values),
                        new PropertyValue("Review2Stat")
                        )
                    );
            }

            return exp;
        }

        /// <summary>
        /// Puts a stored container back into the inputs, the reverse of getExpressionFromControl.
        /// Every input is overwritten: checkboxes, options and lists not in the container end up
        /// cleared, and text boxes take whatever GetValue returns.
        /// </summary>
        void initControl(FilterControlSettingsContainer container)
        {
            nameTextBox.Text = container.GetValue(this.nameTextBox);
            subscriberNameTextBox.Text = container.GetValue(this.subscriberNameTextBox);
            contractNumberTextBox.Text = container.GetValue(this.contractNumberTextBox);

            registrationNumberTextBox.Text = container.GetValue(this.registrationNumberTextBox);

            objMakeTextBox.Text = container.GetValue(this.objMakeTextBox);
            specialSignsTextBox.Text = container.GetValue(this.specialSignsTextBox);
            objPhoneTextBox.Text = container.GetValue(this.objPhoneTextBox);
            objSerialTextBox.Text = container.GetValue(this.objSerialTextBox);
            objExtNameTextBox.Text = container.GetValue(this.objExtNameTextBox);

            objModelTextBox.Text = container.GetValue(this.objModelTextBox);
            objAddInfoTextBox.Text = container.GetValue(this.objAddInfoTextBox);

            // A missing or non-numeric stored type index gives -1, which leaves the combo box with
            // no selection.
            int typeIndex = -1;
            objTypeComboBox.SelectedIndex
                = !string.IsNullOrEmpty(container.GetValue(this.objTypeComboBox))
                && int.TryParse(container.GetValue(this.objTypeComboBox), out typeIndex)
                ? typeIndex
                : -1;

            objVINTextBox.Text = container.GetValue(this.objVINTextBox);
            // The stored year is shown only when it parses as a whole number; otherwise the box is
            // emptied.
            int prodYearInt = -1;
            objProductionYearTextBox.Text
                = !string.IsNullOrEmpty(container.GetValue(this.objProductionYearTextBox))
                && int.TryParse(container.GetValue(this.objProductionYearTextBox), out prodYearInt)
                ? prodYearInt.ToString() : string.Empty;

            objColorTextBox.Text = container.GetValue(this.objColorTextBox);
            objOtherInfoTextBox.Text = container.GetValue(this.objOtherInfoTextBox);
            objInactiveTextBox.Text = container.GetValue(this.objInactiveTextBox);

            eklEngaged.IsChecked = container.ContainsValue(this.eklEngaged);
            eklEngagedByOther.IsChecked = container.ContainsValue(this.eklEngagedByOther);
            eklInCTU.IsChecked = container.ContainsValue(this.eklInCTU);
            eklNotInCTU.IsChecked = container.ContainsValue(this.eklNotInCTU);
            eklNotEngaged.IsChecked = container.ContainsValue(this.eklNotEngaged);
            eklCustom.IsChecked = container.ContainsValue(this.eklCustom);
            objXmlStatusTextBox.Text = container.GetValue(this.objXmlStatusTextBox);

            // Stored ids such as "3;17" are parsed with int.Parse and matched by GroupId in the
            // current ItemsSource. Ids of groups that are not in the list any more are skipped
            // without a message.
            ilostateOperational.SelectedItems.Clear();
            if (container.ContainsValue(this.ilostateOperational))
            {
                var ids = container.GetValue(this.ilostateOperational).Split(new char[] { ';' }).Select(s => int.Parse(s)).ToList();

                if (ids != null && ids.Count > 0)
                {
                    foreach (var id in ids)
                    {
                        var toSelect
                                = (ilostateOperational.ItemsSource as IEnumerable<GroupData>).FirstOrDefault(t => t.GroupId == id);

                        if (toSelect != null)
                            ilostateOperational.SelectedItems.Add(toSelect);
                    }
                }
            }

            ilostateManagable.SelectedItems.Clear();
            if (container.ContainsValue(this.ilostateManagable))
            {
                var ids = container.GetValue(this.ilostateManagable).Split(new char[] { ';' }).Select(s => int.Parse(s)).ToList();

                if (ids != null && ids.Count > 0)
                {
                    foreach (var id in ids)
                    {
                        var toSelect
                                = (ilostateManagable.ItemsSource as IEnumerable<GroupData>).FirstOrDefault(t => t.GroupId == id);

                        if (toSelect != null)
                            ilostateManagable.SelectedItems.Add(toSelect);
                    }
                }
            }

            priority.SelectedItems.Clear();
            if (container.ContainsValue(this.priority))
            {
                // Priority strings go back into SelectedItems as they are, relying on string
                // equality with the constants set in setData.
                var pris = container.GetValue(this.priority).Split(new char[] { ';' }).ToList();

                if (pris != null && pris.Count > 0)
                {
                    pris.ForEach(p => priority.SelectedItems.Add(p));
                }
            }

            powerOn.IsChecked = container.ContainsValue(this.powerOn);
            running.IsChecked = container.ContainsValue(this.running);
            stopped.IsChecked = container.ContainsValue(this.stopped);
            stoppedOrUndefined.IsChecked = container.ContainsValue(this.stoppedOrUndefined);
            undefined.IsChecked = container.ContainsValue(this.undefined);
            r1Normal.IsChecked = container.ContainsValue(this.r1Normal);
            r1Toleration.IsChecked = container.ContainsValue(this.r1Toleration);
            r1OverLimit.IsChecked = container.ContainsValue(this.r1OverLimit);
            r2Normal.IsChecked = container.ContainsValue(this.r2Normal);
            r2Toleration.IsChecked = container.ContainsValue(this.r2Toleration);
            r2OverLimit.IsChecked = container.ContainsValue(this.r2OverLimit);
        }

        /// <summary>
        /// Treats an indeterminate (null) check state as unchecked.
        /// </summary>
        bool isChecked(CheckBox chb)
        {
            if (chb.IsChecked.HasValue)
                return chb.IsChecked.Value;

            return false;
        }

        #endregion

        #region Last Filters

        /// <summary>
        /// The members have flag values 1, 2 and 4, but this class only uses their names:
        /// getExpressionFromControl puts ToString() of single members, such as "Tolerancja", into
        /// the Review1Stat and Review2Stat tests.
        /// </summary>
        [Flags]
        public enum ExtReviewStatus
        {
            Norma = 1,
            Tolerancja = 2,
            Przekroczone = 4
        }

        /// <summary>
        /// Builds the path from roaming application data, a fixed vendor folder, the web or desktop
        /// application name picked by ComboClientCustom.IsWebVersion, and an MD5 hash of a fixed
        /// prefix, the company name, a backslash and the user name. The hash gives each company and
        /// user pair its own folder, and the named-filters file hashes a different prefix.
        /// </summary>
        static string getFilterHistoryFileName()
        {
            var mainDirectoryName
                = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + @"\Dalmevio\"
                + (ComboClientCustom.IsWebVersion(ComboClientCustom.Version) ? ComboClientCustom.WEB_CLIENT_APP_NAME : ComboClientCustom.APP_CLIENT_APP_NAME)
                + @"\"
                + Md5.HashString(
                    string.Concat("FILTER_HISTORY_HASH_PREFIX", Globals.IWebClient.LoginData.CompanyName, @"\", Globals.IWebClient.LoginData.UserName)
                    )
                + @"\"
            ;

            return mainDirectoryName + "FilterHistoryFile.xml";
        }

        /// <summary>
        /// History entries; after loading they are ordered newest first, apart from any Settings
        /// entry placed on top.
        /// </summary>
        public List<FilterControlSettingsContainer> LastUserFilters
        {
            set
            {
                SetValue(LastUserFiltersProperty, value);
            }
            get { return ((List<FilterControlSettingsContainer>)(GetValue(LastUserFiltersProperty))); }
        }

        /// <summary>
        /// The default list in the metadata is a single object that every FilterControl sees until
        /// it sets its own value. loadLastUserPatterns clears it and then assigns a freshly loaded
        /// list.
        /// </summary>
        public static readonly DependencyProperty LastUserFiltersProperty =
            DependencyProperty.Register("LastUserFilters", typeof(List<FilterControlSettingsContainer>), typeof(FilterControl),
            new UIPropertyMetadata(new List<FilterControlSettingsContainer>()));

        void loadLastUserPatterns()
        {
            LastUserFilters.Clear();

            // SearchDate is a string in yyyy-MM-dd HH:mm:ss form, which sorts as text in the same
            // order as in time, so descending order puts the newest search first.
            LastUserFilters = loadLastFilters(lastUserFiltersFile).OrderByDescending(e => e.SearchDate).ToList();

            // With automatic filtering on, a copy of the container held in Settings goes to the
            // top, ahead of the sorted history; it is not written to the file here.
            if (Settings.Instance.IsAutoFilterObjsEnabled && Settings.Instance.FilterControlSettingsContainer != null)
            {
                var cont = new FilterControlSettingsContainer(Settings.Instance.FilterControlSettingsContainer);

                if (cont != null)
                    LastUserFilters.Insert(0, cont);
            }
            

            // The list box is bound to the list just built, with no entry selected, so initControl
            // does not run on load.
            filterHistoryListBox.ItemsSource = LastUserFilters;
            filterHistoryListBox.SelectedItem = null;
        }

        /// <summary>
        /// Stamps the entry with the current local time, sorts newest first and keeps at most ten;
        /// with eleven entries, RemoveAt(10) drops the oldest. The whole list, including any
        /// Settings entry inserted at load, is then rewritten to the history file.
        /// </summary>
        void addFilterToHistory(FilterControlSettingsContainer toAdd)
        {
            toAdd.SearchDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            LastUserFilters.Add(toAdd);

            LastUserFilters = LastUserFilters.OrderByDescending(e => e.SearchDate).ToList();

            while (LastUserFilters.Count > 10)
            {
                LastUserFilters.RemoveAt(10);
            }

            saveFilterCriteriasToFile(lastUserFiltersFile, LastUserFilters);
        }

        #endregion

        #region Custom User Filters

        /// <summary>
        /// Same path scheme as getFilterHistoryFileName but with its own hash prefix and file name,
        /// so named filters live in a separate per-user folder.
        /// </summary>
        static string getCustomUserFiltersFileName()
        {
            var mainDirectoryName
                = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + @"\Dalmevio\"
                + (ComboClientCustom.IsWebVersion(ComboClientCustom.Version) ? ComboClientCustom.WEB_CLIENT_APP_NAME : ComboClientCustom.APP_CLIENT_APP_NAME)
                + @"\"
                + Md5.HashString(
                    string.Concat("CUSTOM_FILTERS_HASH_PREFIX", Globals.IWebClient.LoginData.CompanyName, @"\", Globals.IWebClient.LoginData.UserName)
                    )
                + @"\"
            ;

            return mainDirectoryName + "CustomFilterCriterias.xml";
        }

        /// <summary>
        /// Named filters; this code only clears it and adds or removes items, without assigning a
        /// new collection.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<FilterControlSettingsContainer> CustomUserFilters
        {
            set
            {
                SetValue(CustomUserFiltersProperty, value);
            }
            get
            {
                return ((System.Collections.ObjectModel.ObservableCollection<FilterControlSettingsContainer>)(GetValue(CustomUserFiltersProperty)));
            }
        }

        /// <summary>
        /// As with LastUserFiltersProperty, the default collection in the metadata is one object
        /// shared by every instance that has not set its own.
        /// </summary>
        public static readonly DependencyProperty CustomUserFiltersProperty =
            DependencyProperty.Register("CustomUserFilters", typeof(System.Collections.ObjectModel.ObservableCollection<FilterControlSettingsContainer>), typeof(FilterControl),
            new UIPropertyMetadata(new System.Collections.ObjectModel.ObservableCollection<FilterControlSettingsContainer>()));

        /// <summary>
        /// The named filter last picked in customFiltersListBox, which removeCustomFilter_Click
        /// deletes.
        /// </summary>
        public FilterControlSettingsContainer CustomFilterSelectedItem
        {
            set
            {
                SetValue(CustomFilterSelectedItemProperty, value);
            }
            get
            {
                return ((FilterControlSettingsContainer)(GetValue(CustomFilterSelectedItemProperty)));
            }
        }

        public static readonly DependencyProperty CustomFilterSelectedItemProperty =
            DependencyProperty.Register("CustomFilterSelectedItem", typeof(FilterControlSettingsContainer), typeof(FilterControl),
            new UIPropertyMetadata(null));

        /// <summary>
        /// Reloads the named filters from disk in file order. A missing or unreadable file leaves
        /// the collection empty or partly filled.
        /// </summary>
        void loadCustomUserPatterns()
        {
            CustomUserFilters.Clear();
             
            loadLastFilters(customUserFilterCriteriasFileName).ForEach(e => CustomUserFilters.Add(e));
        }

        /// <summary>
        /// Adds the entry, then rewrites the whole named-filters file from the collection.
        /// </summary>
        void addFilterToCustomUserFilters(FilterControlSettingsContainer toAdd)
        {
            CustomUserFilters.Add(toAdd);

            saveFilterCriteriasToFile(customUserFilterCriteriasFileName, CustomUserFilters);
        }

        #endregion

        /// <summary>
        /// Parsuje plik xml z listą wyszukań i zwraca listę kolekcji FilterControlSettings
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        List<FilterControlSettingsContainer> loadLastFilters(string fileName)
        {
            // Returns an empty list when the file does not exist. Each child of the root is cast
            // to XElement and read with FromXElement. On any exception the error is logged and the
            // entries parsed so far are returned, so a damaged file gives a partial or empty list
            // rather than an exception.
            string resultString = string.Empty;
            List<FilterControlSettingsContainer> res = new List<FilterControlSettingsContainer>();

            try
            {
                if (!System.IO.File.Exists(fileName))
                {
                    return res;
                }

                using (var sr = new System.IO.StreamReader(fileName))
                {
                    resultString = sr.ReadToEnd();
                }

                foreach (System.Xml.Linq.XElement el in System.Xml.Linq.XElement.Parse(resultString).Nodes())
                {
                    res.Add(FilterControlSettingsContainer.FromXElement(el));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return res;
        }

        /// <summary>
        /// Writes all entries under one Root element. Exceptions are logged and not rethrown, so
        /// the caller's in-memory list stays unchanged whatever happens on disk.
        /// </summary>
        void saveFilterCriteriasToFile(string fileName, IEnumerable<FilterControlSettingsContainer> toSave)
        {
            try
            {
                System.Xml.Linq.XElement main = new System.Xml.Linq.XElement("Root");

                foreach (var set in toSave)
                {
                    main.Add(set.ToXElement());
                }

                // Creates the per-user folder on the first save; loading never creates it.
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(fileName)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                }

                // The old file is removed first, then a new StreamWriter writes the complete XML
                // text.
                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);
                }

                using (var sr = new System.IO.StreamWriter(fileName))
                {
                    sr.Write(main.ToString());
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        #region ICloseable

        public event NeedToCloseEventHandler NeedToClose;

        /// <summary>
        /// Routes ICloseable.Loaded to the element's own Loaded event, so subscribers through the
        /// interface get the same notification as FilterControl_Loaded.
        /// </summary>
        event RoutedEventHandler ICloseable.Loaded
        {
            add { this.Loaded += value; }
            remove { this.Loaded -= value; }
        }

        /// <summary>
        /// Set to Ok by a successful filterButton_Click and to Cancel by closeButton_Click; Close
        /// itself does not change it.
        /// </summary>
        public DialogControlResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        /// <summary>
        /// Order: ClearAll detaches and empties the lists, dragging is unregistered, NeedToClose
        /// listeners get the given reason, and ControlShower removes the control. Filter and
        /// DialogResult are untouched by ClearAll, so listeners can still read them.
        /// </summary>
        public void Close(CloseReason closeReason)
        {
            ClearAll();

            ControlDragging.Unregister(this);

            if (NeedToClose != null)
                NeedToClose(this, new CloseEventArgs(closeReason));

            ControlShower.Close(this);
        }

        /// <summary>
        /// Drops the ItemsSource references and empties both saved-filter collections. Settings are
        /// not touched here, even though isAutoFilter is unchecked.
        /// </summary>
        void ClearAll()
        {
            ilostateManagable.ItemsSource = null;
            ilostateOperational.ItemsSource = null;
            priority.ItemsSource = null;

            filterHistoryListBox.ItemsSource = null;
            filterHistoryListBox.SelectedItem = null;
            LastUserFilters.Clear();
            CustomUserFilters.Clear();
            isAutoFilter.IsChecked = false;
        }

        /// <summary>
        /// Backing field for DialogResult, set directly by the button handlers.
        /// </summary>
        protected DialogControlResult dialogResult;

        /// <summary>
        /// Cancels: filter becomes null, and nothing is written to Settings or history.
        /// </summary>
        void closeButton_Click(object sender, RoutedEventArgs e)
        {
            filter = null;
            dialogResult = DialogControlResult.Cancel;
            Close(CloseReason.UserClosing);
        }

        /// <summary>
        /// The XML tab uses the typed definition, while every other tab builds the expression from
        /// the inputs. Only the second path adds to history and merges the inputs into
        /// Settings.Instance.FilterControlSettingsContainer.
        /// </summary>
        void filterButton_Click(object sender, RoutedEventArgs e)
        {
            if (tabControl.SelectedItem == filterCustomXmlTab)
            {
                try
                {
                    // A definition that FromXml cannot parse shows a message and returns with the
                    // control still open and nothing saved.
                    filter = ExpressionXmlFactory.FromXml(filterXmlTextBox.Text);
                }
                catch (Exception)
                {
                    iWebClient.ShowDialogMessage(DbTranslator.Translate("Nieprawidłowa definicja wyszukania.\nPopraw tekst lub przywróć formę graficzną.", null, null));
                    return;
                }

                // Any answer other than Yes clears filter and keeps the control open.
                if (Globals.IWebClient.ShowDialogControl(new WpfQuestionBox(DbTranslator.Translate("Czy chcesz zastosować wskazaną definicję wyszukania?", null, null) + " ", null)) != DialogControlResult.Yes)
                {
                    filter = null;
                    return;
                }

                // With auto-filter checked, the parsed expression becomes the automatic filter,
                // and the stored container keeps only its CURRENT_EXPRESS_FILTER_KEY entry.
                // Unchecked, automatic filtering is simply turned off.
                if (this.isAutoFilter.IsChecked.HasValue && this.isAutoFilter.IsChecked.Value)
                {
                    Settings.Instance.IsAutoFilterObjsEnabled = true;
                    Settings.Instance.AutoFilterObjsFilter = filter;

                    clearSettingsContainer();
                }
                else
                    Settings.Instance.IsAutoFilterObjsEnabled = false;
            }
            else
            {
                FilterControlSettingsContainer container = null;
                filter = getExpressionFromControl(out container);

                if (this.isAutoFilter.IsChecked.HasValue && this.isAutoFilter.IsChecked.Value)
                {
                    Settings.Instance.IsAutoFilterObjsEnabled = true;
                    Settings.Instance.AutoFilterObjsFilter = filter;

                    // The locked-objects question is asked only when Settings holds locked
                    // objects. Answering No removes every stored key; otherwise only
                    // CURRENT_EXPRESS_FILTER_KEY is kept. The container from the inputs is then
                    // merged into what remains and stored as a new container.
                    if (Settings.Instance.GetLockedObjs().Count > 0 && !shouldSaveLockedObjs())
                    {
                        clearSettingsContainer(true);
                    }
                    else
                        clearSettingsContainer();

                    Settings.Instance.FilterControlSettingsContainer = new FilterControlSettingsContainer(SettingsContainer.Merge(Settings.Instance.FilterControlSettingsContainer, container));
                }
                else
                    Settings.Instance.IsAutoFilterObjsEnabled = false;
                
                // History is updated whether or not auto-filter is on.
                addFilterToHistory(container);
            }

            // Settings are saved on both paths before DialogResult becomes Ok. The close reason
            // passed is ProgramClosing, not UserClosing.
            Settings.Instance.SaveToDataSource();
            dialogResult = DialogControlResult.Ok;
            Close(CloseReason.ProgramClosing); //close window
        }

        /// <summary>
        /// True only for an explicit Yes; the question offers Yes and No.
        /// </summary>
        bool shouldSaveLockedObjs()
        {
            return iWebClient.ShowDialogControl(new WpfQuestionBox(DbTranslator.Translate("Czy chcesz zapisać dotychczasowe wyszukania w liście zliczonych obiektów?", null, null), new List<DialogControlResult> { DialogControlResult.Yes, DialogControlResult.No })) == DialogControlResult.Yes;
        }

        /// <summary>
        /// Works on a copy of the stored container and a ToList snapshot of its keys, so removing
        /// entries does not disturb the enumeration; the copy then replaces the stored container.
        /// By default CURRENT_EXPRESS_FILTER_KEY is kept, and with allSettings true it is removed
        /// too.
        /// </summary>
        void clearSettingsContainer(bool allSettings = false)
        {
            var containerFromSettings = new FilterControlSettingsContainer(Settings.Instance.FilterControlSettingsContainer);

            var keys = containerFromSettings.Keys.ToList();

            if (!allSettings)
            {
                keys.Where(k => k != Settings.CURRENT_EXPRESS_FILTER_KEY).ToList().ForEach(key => containerFromSettings.Remove(key));
            }
            else
                keys.ForEach(key => containerFromSettings.Remove(key));

            Settings.Instance.FilterControlSettingsContainer = containerFromSettings;
        }

        /// <summary>
        /// One handler for several clear buttons, chosen by sender. clearDetails unchecks the ekl
        /// options but leaves the objXmlStatusTextBox text, which getExpressionFromControl ignores
        /// while eklCustom is unchecked. clearRunMode also unchecks both review groups.
        /// </summary>
        void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender == this.clearIlostateManagable)
            {
                ilostateManagable.SelectedItem = null;
                ilostateManagable.SelectedItems.Clear();
            }
            else if (sender == this.clearIlostateOperational)
            {
                ilostateOperational.SelectedItem = null;
                ilostateOperational.SelectedItems.Clear();
            }
            else if (sender == this.clearPriority)
            {
                priority.SelectedItem = null;
                priority.SelectedItems.Clear();
            }
            else if (sender == this.clearDetails)
            {
                this.eklCustom.IsChecked = false;
                this.eklEngaged.IsChecked = false;
                this.eklEngagedByOther.IsChecked = false;
                this.eklInCTU.IsChecked = false;
                this.eklNotInCTU.IsChecked = false;
                this.eklNotEngaged.IsChecked = false;

            }
            else if (sender == this.clearRunMode)
            {
                this.powerOn.IsChecked = false;
                this.running.IsChecked = false;
                this.stopped.IsChecked = false;
                this.stoppedOrUndefined.IsChecked = false;
                this.undefined.IsChecked = false;
                this.r1Normal.IsChecked = false;
                this.r1OverLimit.IsChecked = false;
                this.r1Toleration.IsChecked = false;
                this.r2Normal.IsChecked = false;
                this.r2OverLimit.IsChecked = false;
                this.r2Toleration.IsChecked = false;
            }
        }

        #endregion

        #region UI events

        /// <summary>
        /// Builds the expression only to obtain the container and discards the expression. The
        /// checks run in order: a non-empty name, no existing name equal after trimming and
        /// lower-casing (so "Night " and "night" collide), and no existing entry equal to the new
        /// container.
        /// </summary>
        void addCustomFilter_Click(object sender, RoutedEventArgs e)
        {
            FilterControlSettingsContainer toAdd = null;

            getExpressionFromControl(out toAdd);

            if (!validateFilterName(customFilterName.Text))
            {
                Globals.IWebClient.ShowDialogMessage(DbTranslator.Translate("Nadaj nazwę dla wyszukania.", null, null));
                return;
            }

            if (CustomUserFilters.Where(f => f.FilterName.Trim().ToLower() == customFilterName.Text.Trim().ToLower()).Count() > 0)
            {
                Globals.IWebClient.ShowDialogMessage(DbTranslator.Translate("Istnieje już wyszukanie z taką nazwą. Nazwy nie mogą się powtarzać.", null, null));
                return;
            }

            // FilterControlSettingsContainer.Equals decides what counts as identical criteria, and
            // the message names the entry already stored.
            if (CustomUserFilters.Where(f => f.Equals(toAdd)).Count() > 0)
            {
                var alreadyExists = CustomUserFilters.First(t => t.Equals(toAdd));
                
                Globals.IWebClient.ShowDialogMessage(DbTranslator.Translate("Istnieje już wyszukanie o identycznych kryteriach.", null, null) + " " + alreadyExists.FilterName);
                return;
            }

            // The name is stored as typed, without trimming, and the box is cleared before saving
            // so it is ready for the next name.
            toAdd.FilterName = customFilterName.Text;
            customFilterName.Text = string.Empty;

            addFilterToCustomUserFilters(toAdd);
        }

        /// <summary>
        /// Does nothing when no named filter is selected. After removal, if exactly one entry
        /// remains it becomes the selected one, and the file is rewritten from the collection.
        /// </summary>
        void removeCustomFilter_Click(object sender, RoutedEventArgs e)
        {
            if (CustomFilterSelectedItem != null)
            {
                CustomUserFilters.Remove(CustomFilterSelectedItem);

                if (CustomUserFilters.Count == 1)
                {
                    CustomFilterSelectedItem = CustomUserFilters[0];
                }

                saveFilterCriteriasToFile(customUserFilterCriteriasFileName, CustomUserFilters);
            }
        }

        /// <summary>
        /// Ignores events with no added container, such as a cleared selection. The chosen entry
        /// fills all inputs, and the custom list's selection is cleared so the two lists do not
        /// both show a choice.
        /// </summary>
        void filterHistoryListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var newXmlSet = e.AddedItems.OfType<FilterControlSettingsContainer>().FirstOrDefault();

            if (newXmlSet == null)
                return;

            initControl(newXmlSet);

            customFiltersListBox.UnselectAll();
            customFiltersListBox.SelectedItem = null;
        }

        void customFiltersListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var newXmlSet = e.AddedItems.OfType<FilterControlSettingsContainer>().FirstOrDefault();

            if (newXmlSet == null)
                return;

            initControl(newXmlSet);

            // Remembered so removeCustomFilter_Click knows which entry to delete.
            CustomFilterSelectedItem = newXmlSet;

            filterHistoryListBox.UnselectAll();
            filterHistoryListBox.SelectedItem = null;
        }

        /// <summary>
        /// Reached from the class handler for any list item click inside this control. Clearing
        /// both lists lets the clicked entry be reported again as an added item, so its
        /// SelectionChanged handler reloads it even if it was selected before.
        /// </summary>
        void OnMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            customFiltersListBox.UnselectAll();
            filterHistoryListBox.UnselectAll();
        }

        #region walidacje

        /// <summary>
        /// Only null or zero-length text fails.
        /// </summary>
        bool validateFilterName(string p)
        {
            return !string.IsNullOrEmpty(p);
        }

        /// <summary>
        /// Enter in the name box does the same as the add button. addCustomFilter_Click does not
        /// read its arguments, so null is passed.
        /// </summary>
        void customFilterName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                addCustomFilter_Click(this, null);
        }

        /// <summary>
        /// Shows the XML of the expression built from the current inputs, prefixed with "Filter: ",
        /// in filterXmlTextBox; the inputs and Settings stay as they are. Any failure is logged and
        /// reported, and the second sentence of the message is appended without translation.
        /// </summary>
        void refreshFilterXml_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FilterControlSettingsContainer container = null;
                string newXmlFilter = "Filter: " + ExpressionXmlFactory.ToXml(getExpressionFromControl(out container)).Trim();

                filterXmlTextBox.Text = newXmlFilter;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                iWebClient.ShowDialogMessage(
                    DbTranslator.Translate("Ukazanie tekstowej definicji wyszukania nie powiodło się. Spróbuj ponownie za chwile.", null, null)
                    + "Powtarzanie tego problemu oznacza błędne ustawienie www - zgłoś to administratorowi."
                    )
                    ;
            }
        }

        #endregion

        /// <summary>
        /// For a demo company the check is undone right away with a message, so filterButton_Click
        /// later sees the box unchecked and turns automatic filtering off.
        /// </summary>
        void onIsAutoFilterChecked(object sender, RoutedEventArgs e)
        {
            if (this.iWebClient.UserData.CompanyData.IsAutoFilteringDemo)
            {
                iWebClient.ShowDialogMessage(DbTranslator.Translate("Firma jednej wersji demonstracyjnej nie jest uprawniona do skorzystania z automatycznego zastosowywania wyszukań. Nie można zastosować.", null, null) + " " + Environment.NewLine + DbTranslator.Translate("Czyżbyś nie czytał(a) UserGuide'a???", null, null));
                this.isAutoFilter.IsChecked = false;
            }
        }

        /// <summary>
        /// A null SelectedItem makes SelectedIndex -1, so getExpressionFromControl skips the type
        /// term.
        /// </summary>
        void onClearObjTypeButtonClick(object sender, RoutedEventArgs e)
        {
            this.objTypeComboBox.SelectedItem = null;
        }

        /// <summary>
        /// Live check of the inactivity day count. Text that is not a whole number, such as "2.5",
        /// gets a red border and an open tooltip that is created once and reused, and filterButton
        /// is disabled. Empty text or a whole number restores the border and enables the button.
        /// </summary>
        void objInactiveTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            int res = 0;
            if (!string.IsNullOrEmpty(objInactiveTextBox.Text) && !int.TryParse(objInactiveTextBox.Text, out res))
            {
                objInactiveTextBox.BorderBrush = System.Windows.Media.Brushes.Red;
                objInactiveTextBox.BorderThickness = new Thickness(1.0);

                if (objInactiveTextBox.ToolTip == null)
                {
                    objInactiveTextBox.ToolTip = new System.Windows.Controls.ToolTip()
                    {
                        Content = DbTranslator.Translate("Liczby zmiennoprzecinkowe nie są dozwolone.", null, null)
                    };
                }

                (objInactiveTextBox.ToolTip as System.Windows.Controls.ToolTip).IsOpen = true;

                filterButton.IsEnabled = false;
            }
            else
            {
                // Only the brush is reset; the thickness of 1 set for invalid text stays.
                objInactiveTextBox.BorderBrush = System.Windows.Media.Brushes.Transparent;

                filterButton.IsEnabled = true;
            }

            objInactiveTextBox.InvalidateVisual();
        }

        #endregion

    }
}
