using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;

using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Controls.Wpf.Tools;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Development.Tools;
using Dalmevio.Combo.PointShared;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    /// <summary>
    /// Logika interakcji dla klasy SelectObjPointGroupControl.xaml
    /// </summary>
    public partial class SelectObjPointGroupControl : UserControl, ICloseable, INotifyPropertyChanged
    {
        /// <summary>
        /// Delegat do obsługi zdarzenia <see cref="NeedToAddGroups"/>
        /// </summary>
        /// <param name="pointGroups">Lista grup punktów</param>
        /// <param name="objGroups">Lista grup obiektów</param>
        public delegate void NeedToAddGroupsEventHandler(List<ClientComboPointGroup> pointGroups, List<ClientGroupData> objGroups);
        /// <summary>
        /// Zdarzenie wywoływane gdy wybrane grupy mają zostać dodane
        /// </summary>
        public event NeedToAddGroupsEventHandler NeedToAddGroups;

        #region private fields
        /// <summary>
        /// Zdarzenie wywoływane gdy kontrolka ma ulec zamknięciu
        /// </summary>
        /// <remarks>Wywoływane przez metodę <see cref="Close"/></remarks>
        public event NeedToCloseEventHandler NeedToClose;
        /// <summary>
        /// Lista, która ostatnio otrzymała fokus
        /// </summary>
        public ListBox selectedListBox;
        /// <summary>
        /// Rezultat okienka
        /// </summary>
        /// <seealso cref="ICloseable.DialogResult"/>
        protected DialogControlResult dialogResult = DialogControlResult.Ok;
        #endregion

        #region public properties
        /// <summary>
        /// Rezultat okienka
        /// </summary>
        /// <seealso cref="ICloseable.DialogResult"/>
        public DialogControlResult DialogResult
        {
            get
            {
                return dialogResult;
            }
            set
            {
                dialogResult = value;
            }
        }
        /// <summary>
        /// Lista punktów dodanych
        /// </summary>
        public List<ClientComboPoint> SelectedPoints
        {
            get
            {
                // A null SelectedItems yields null, not an empty list. An empty selection yields
                // an empty list.
                if (pointGroupToAdd.SelectedItems == null)
                {
                    return null;
                }
                var listOut = new List<ClientComboPoint>();
                foreach (ClientComboPointGroup pointGroup in pointGroupToAdd.SelectedItems)
                {
                    // Points are concatenated group by group, so a point that belongs to two
                    // selected groups is returned twice.
                    listOut.AddRange(pointGroup.Points);
                }
                return listOut;
            }
        }

        /// <summary>
        /// Lista wybranych grup punktów
        /// </summary>
        public List<ClientComboPointGroup> SelectedPointGroups
        {
            get
            {
                if (pointGroupToAdd.SelectedItems == null)
                {
                    return null;
                }
                var listOut = new List<ClientComboPointGroup>();
                foreach (ClientComboPointGroup pointGroup in pointGroupToAdd.SelectedItems)
                {
                    listOut.Add(pointGroup);
                }
                return listOut;
            }
        }

        /// <summary>
        /// Lista obiektów dodanych
        /// </summary>
        public List<ClientObjData> SelectedObjs
        {
            get
            {
                if (groupToAdd.SelectedItems == null)
                {
                    return null;
                }
                // Duplicate GroupId values among the selected groups collapse to one id here.
                HashSet<int> groupIds = new HashSet<int>();
                foreach (ClientGroupData group in groupToAdd.SelectedItems)
                {
                    if (!groupIds.Contains(group.GroupId))
                    {
                        groupIds.Add(group.GroupId);
                    }
                }
                // Resolving a deduplicated id list means each group is looked up once. The set
                // lets every object in AllObjs be tested in constant time.
                HashSet<int> objids = new HashSet<int>(ExtendedGroupMembershipDataResolver.GetGroupsObjIds(groupIds.ToList()));
                // Each object appears at most once, even if it belongs to several selected groups.
                // The order follows AllObjs enumeration, not selection order.
                return ServiceDataEngine.Instance.AllObjs.Values.Where(o => objids.Contains(o.ObjData.ObjId)).ToList();
            }
        }

        /// <summary>
        /// Lista wybranych grup obiektów
        /// </summary>
        public List<ClientGroupData> SelectedObjGroups
        {
            get
            {
                if (groupToAdd.SelectedItems == null)
                {
                    return null;
                }
                var listOut = new List<ClientGroupData>();
                foreach (ClientGroupData group in groupToAdd.SelectedItems)
                {
                    listOut.Add(group);
                }
                return listOut;
            }
        }
        /// <summary>
        /// Zwraca wybrany kontrolkę
        /// </summary>
        public ListBox SelectedListBox { get { return selectedListBox; } }
        #endregion
        #region constructors
        /// <summary>
        /// Konstruktor
        /// </summary>
        public SelectObjPointGroupControl()
        {
            InitializeComponent();
            // The search box is cleared and focused again every time the control is loaded into a
            // window.
            Loaded += onControlLoaded;
            searchTextBox.IsIconVisible = Visibility.Visible;
            searchTextBox.ObjectFound += objectFoundEventHandler;
            searchTextBox.Focus();
            // Both lists share one handler, so SelectedListBox always names whichever list last
            // received focus.
            pointGroupToAdd.GotFocus += new RoutedEventHandler(pointGroupToAdd_FocusChanged);
            groupToAdd.GotFocus += new RoutedEventHandler(pointGroupToAdd_FocusChanged);
        }
        #endregion

        void pointGroupToAdd_FocusChanged(object sender, RoutedEventArgs e)
        {
            selectedListBox = sender as ListBox;
            // The notification keeps bindings on SelectedListBox current. Assigning the public
            // field directly skips it.
            onPropertyChanged("SelectedListBox");
        }

        /// <summary>
        /// czyszczenie
        /// </summary>
        public void Clear()
        {
            // This only detaches the search handler. It must run when the control is discarded so
            // the search box no longer calls back into it.
            searchTextBox.ObjectFound -= objectFoundEventHandler;
        }
        /// <summary>
        /// Zdarzenie zdefiniowane w interfejsie <see cref="ICloseable.Loaded"/>
        /// </summary>
        event RoutedEventHandler ICloseable.Loaded { add { Loaded += value; } remove { Loaded -= value; } }

        #region private methods
        #region events handlers
        /// <summary>
        /// Zdarzenie obsługiwane przy załadowaniu kontrolki poprzez jej okno nadrzędne
        /// </summary>
        /// <param name="sender">Element wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void onControlLoaded(object sender, RoutedEventArgs e)
        {
            ControlDragging.Register(this);
            searchTextBox.Clear();
            searchTextBox.Focus();
        }
        /// <summary>
        /// Zdarzenie obsługiwane wtedy gdy zostanie znaleziony obiekt w kontrolce <see cref="SearchTextBox"/>
        /// </summary>
        /// <param name="obj">Obiekt znaleziony</param>
        private void objectFoundEventHandler(object obj)
        {
            if (isObjTabSelected() && (obj is ClientComboPointGroup))
            {
                pointGroupToAdd.SelectedItem = obj;
                pointGroupToAdd.ScrollIntoView(pointGroupToAdd.SelectedItem);
            }
            else if (!isObjTabSelected() && (obj is ClientGroupData))
            {
                // The list is cleared first so that the found group becomes the only selection in
                // extended mode.
                groupToAdd.SelectedItems.Clear();
                groupToAdd.SelectedItems.Add(obj);
                // Index 0 is the item just added, because the selection was cleared beforehand.
                groupToAdd.ScrollIntoView(groupToAdd.SelectedItems[0]);
            }
        }

        #endregion
        #region others
        /// <summary>
        /// Ładuje posortowaną listę grup punktów do listy <see cref="pointGroupToAdd"/>
        /// </summary>
        /// <param name="objs">Lista grup punktów do dodania</param>
        public void LoadPointGroups(List<ClientComboPointGroup> objs)
        {
            // This sorts the caller's list in place. The copy below only means later additions to
            // or removals from the caller's list do not reach the ListBox.
            objs.Sort((a, b) => StringLogicalComparer.Compare(a.GroupName, b.GroupName, true));
            var listOut = new List<ClientComboPointGroup>(objs);
            pointGroupToAdd.ItemsSource = listOut;
        }
        /// <summary>
        /// Ładuje posortowaną listę grup obiektów do listy <see cref="groupToAdd"/>
        /// </summary>
        /// <param name="groups">Lista grup obiektów do dodania</param>
        public void LoadObjGroups(List<ClientGroupData> groups)
        {
            // This sorts the caller's list in place, then binds a copy of it.
            groups.Sort((a, b) => StringLogicalComparer.Compare(a.GroupName, b.GroupName, true));
            var listOut = new List<ClientGroupData>(groups);
            groupToAdd.ItemsSource = listOut;
        }
        /// <summary>
        /// Określa czy jest wybrana zakładka obiektów
        /// </summary>
        /// <returns>Jeżeli true to znaczy wybrana jest zakładka obiektów</returns>
        private bool isObjTabSelected()
        {
            // This depends on the point-group TabItem keeping the x:Name "objTab" in XAML. It also
            // assumes a tab is selected, because a null SelectedItem throws here.
            return (tabControl.SelectedItem as TabItem).Name == "objTab";
        }
        #endregion
        #region button events
        private void addButton_Click(object sender, RoutedEventArgs e)
        {
            // Handlers get the selection before Close runs, while the control is still shown.
            addGroups();
            // This is set before Close so that NeedToClose handlers read Ok.
            dialogResult = DialogControlResult.Ok;
            Close(CloseReason.User);
        }

        private void addGroups()
        {
            if (NeedToAddGroups != null)
            {
                // The getters build new lists on every call, so handlers may keep or modify what
                // they receive.
                NeedToAddGroups(SelectedPointGroups, SelectedObjGroups);
            }
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            // This is set before Close so that NeedToClose handlers read Cancel.
            dialogResult = DialogControlResult.Cancel;
            Close(CloseReason.User);
        }
        #endregion
        #endregion

        private void objToAdd_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                ClientComboPointGroup pointGroup = (ClientComboPointGroup)e.AddedItems[0];
            }
            if (e.RemovedItems.Count > 0)
            {
                ClientComboPointGroup pointGroup = (ClientComboPointGroup)e.RemovedItems[0];
            }
        }

        #region Implementation of ICloseable

        /// <summary>
        /// Zamyka kontrolkę wywołując zdarzenie <see cref="NeedToClose"/>
        /// </summary>
        /// <param name="closeReason">Przyczyna zamknięcia</param>
        public void Close(CloseReason closeReason)
        {
            // Dragging is unregistered first, then the host is notified, and the control is
            // removed last.
            ControlDragging.Unregister(this);
            if (NeedToClose != null)
            {
                NeedToClose(this, new CloseEventArgs(closeReason));
            }
            ControlShower.Close(this);
        }
        private void onListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // sprawdzam czy element wywołujący zdarzenie jest typu ListBoxItem (double click)
            if (!((ItemsControl.ContainerFromElement(pointGroupToAdd, e.OriginalSource as DependencyObject) is ListBoxItem)
                || (ItemsControl.ContainerFromElement(groupToAdd, e.OriginalSource as DependencyObject) is ListBoxItem)))
            {
                return;
            }
            addGroups();
            // The dialog result is not set here, so it keeps its current value, which is Ok unless
            // something changed it.
            Close(CloseReason.DoubleClick);
        }

        #endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        private void onPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
