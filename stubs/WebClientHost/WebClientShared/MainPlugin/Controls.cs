// Stand-ins for the web-client shell's dialogs and tooltips (Dalmevio.Combo.WebClientShared.Controls, not in this
// repository) that MainPlugin shows: plain controls that hold what they are loaded with and close with a result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Controls.Wpf.Tools;
using Dalmevio.Map.MapWpfControlLibrary;

namespace Dalmevio.Combo.WebClientShared.Controls
{
    /// <summary>A control the shell shows that closes itself with a result.</summary>
    public partial class CloseableControl : UserControl, ICloseable
    {
        public event NeedToCloseEventHandler NeedToClose;

        public event EventHandler<CloseEventArgs> Closing;

        public DialogControlResult DialogResult { get; set; }

        /// <summary>Shows the body with OK and Cancel buttons under it.</summary>
        protected void ShowBody(UIElement body)
        {
            Button ok = new Button { Content = "OK" }, cancel = new Button { Content = "Cancel" };
            ok.Click += delegate
            {
                Accept();
                Close(DialogControlResult.OK);
            };
            cancel.Click += delegate { Close(DialogControlResult.Cancel); };
            Content = new StackPanel { Children = { body, new StackPanel { Orientation = Orientation.Horizontal, Children = { ok, cancel } } } };
        }

        /// <summary>Takes the values of the body before closing with OK.</summary>
        protected virtual void Accept()
        {
        }

        /// <summary>Closes with the result (what the control's OK / Cancel buttons do).</summary>
        public void Close(DialogControlResult result)
        {
            DialogResult = result;
            Close(result == DialogControlResult.Cancel ? CloseReason.Cancel : CloseReason.Ok);
        }

        public virtual void Close(CloseReason closeReason)
        {
            CloseEventArgs args = new CloseEventArgs(closeReason);
            if (Closing != null)
                Closing(this, args);
            if (NeedToClose != null)
                NeedToClose(this, args);
            ControlShower.Close(this);
        }
    }

    /// <summary>Picks objects (or whole groups) to add to the list.</summary>
    public partial class AddObjControl : CloseableControl
    {
        public delegate void NeedToAddObjsEventHandler(List<ClientObjData> addedObjs);

        public event NeedToAddObjsEventHandler NeedToAddObjs;

        private readonly ListBox objList = new ListBox { SelectionMode = SelectionMode.Extended, DisplayMemberPath = "ObjName" };
        private readonly ListBox groupList = new ListBox { SelectionMode = SelectionMode.Extended, DisplayMemberPath = "GroupName" };

        /// <summary>OK adds the picked objects and the objects of the picked groups.</summary>
        public AddObjControl()
        {
            Button add = new Button { Content = "OK" };
            add.Click += delegate
            {
                List<int> groupIds = groupList.SelectedItems.OfType<ClientGroupData>().Select(g => g.GroupId).ToList();
                AddObjs(objList.SelectedItems.OfType<ClientObjData>().Union(Objs.Where(o => groupIds.Contains(o.ObjData.GroupId))).ToList());
            };
            Content = new DockPanel { Children = { add, groupList, objList } };
            DockPanel.SetDock(add, Dock.Bottom);
            DockPanel.SetDock(groupList, Dock.Left);
        }

        public List<ClientObjData> Objs { get; private set; }

        public List<ClientGroupData> Groups { get; private set; }

        public void LoadObjs(List<ClientObjData> objs)
        {
            Objs = objs;
            objList.ItemsSource = objs;
        }

        public void LoadGroups(List<ClientGroupData> groups)
        {
            Groups = groups;
            groupList.ItemsSource = groups;
        }

        /// <summary>Hands the picked objects to the list and closes.</summary>
        public void AddObjs(List<ClientObjData> objs)
        {
            if (NeedToAddObjs != null)
                NeedToAddObjs(objs);
            Close(DialogControlResult.OK);
        }

        public void Clear()
        {
            Objs = null;
            Groups = null;
            objList.ItemsSource = null;
            groupList.ItemsSource = null;
        }
    }

    /// <summary>Shows and edits an object's additional data (here its licence plate; the pictures), and its record details.</summary>
    public partial class AdditionalObjDataControl : CloseableControl
    {
        private readonly TextBox licencePlate = new TextBox();

        public partial class EditedObj
        {
            public ClientObjData Obj { get; set; }

            public ObjAdditionalData AdditionalData { get; set; }
        }

        public ComboUserData UserData { get; private set; }

        public EditedObj Obj { get; private set; }

        public Dictionary<int, byte[]> PictureChanges { get; private set; }

        public bool Changed { get; set; }

        /// <summary>The record whose details are open (null: none).</summary>
        public RecRow SelectedRowForDetailedControl { get; set; }

        public void Load(ComboUserData userData, ClientObjData obj, Dictionary<int, byte[]> pictures)
        {
            UserData = userData;
            Obj = new EditedObj { Obj = obj, AdditionalData = obj.ObjAdditionalData };
            obj.AdditionalObjDataControl = this;
            PictureChanges = new Dictionary<int, byte[]>();
            Changed = false;
            licencePlate.Text = obj.ObjAdditionalData.LicencePlate;
            ShowBody(new StackPanel { Children = { new TextBlock { Text = obj.ObjName + " " + obj.ObjAdditionalData.Mark + " " + obj.ObjAdditionalData.Model }, licencePlate } });
        }

        protected override void Accept()
        {
            Changed = licencePlate.Text != Obj.AdditionalData.LicencePlate;
            Obj.AdditionalData.LicencePlate = licencePlate.Text;
        }

        public void RaiseIsNeedToDrawRulesChanged()
        {
        }

        public void CloseDetailedControl()
        {
            SelectedRowForDetailedControl = null;
        }
    }

    /// <summary>Shows the object's sensors (inputs) and details.</summary>
    public partial class SensorBinControl : CloseableControl
    {
        public ClientObjData Obj { get; private set; }

        public void Load(ClientObjData obj)
        {
            Obj = obj;
            RecRow last = obj.LastRec;
            ShowBody(new TextBlock { Text = obj.ObjName + (last != null ? "\n" + last.RecTime + ", " + last.Speed + " km/h, inputs " + System.Convert.ToString(last.DigitalInputs, 2) : string.Empty) });
        }
    }

    /// <summary>Asks for the span of an object's history.</summary>
    public partial class HistoryTimeSpanControl : CloseableControl
    {
        private readonly DatePicker from = new DatePicker(), to = new DatePicker();

        public HistoryTimeSpanControl()
        {
            ShowBody(new StackPanel { Children = { from, to } });
        }

        protected override void Accept()
        {
            HistoryStartTime = from.SelectedDate ?? DateTime.Today;
            HistoryStopTime = (to.SelectedDate ?? DateTime.Today).AddDays(1);
        }

        public int ObjId { get; private set; }

        public DateTime? HistoryStartTime { get; set; }

        public DateTime? HistoryStopTime { get; set; }

        public void Load(ClientObjData obj, ComboUserData userData)
        {
            ObjId = obj.ObjData.ObjId;
            HistoryStartTime = null;
            HistoryStopTime = null;
            from.SelectedDate = to.SelectedDate = DateTime.Today;
        }
    }

    /// <summary>Tooltip of one object on the map.</summary>
    public partial class ObjToolTip : CloseableControl
    {
        public ObjToolTip(MapConfiguration mapConfiguration)
        {
            MapConfiguration = mapConfiguration;
        }

        public MapConfiguration MapConfiguration { get; private set; }

        public ClientObjData Obj { get; private set; }

        public List<ClientObjData> Objs { get; private set; }

        public void Load(ClientObjData obj, List<ClientObjData> objs)
        {
            Obj = obj;
            Objs = objs;
            Content = new TextBlock { Text = obj.ObjName };
        }
    }

    /// <summary>Tooltip of several objects at one place; picking one selects it.</summary>
    public partial class ObjGroupToolTip : CloseableControl
    {
        public delegate void SelectionChangedEventHandler(object sender, ClientObjData selectedObj, ClientObjData unselectedObj);

        public event SelectionChangedEventHandler SelectionChanged;

        private readonly ListBox objList = new ListBox { DisplayMemberPath = "ObjName" };

        public ObjGroupToolTip(MapConfiguration mapConfiguration)
        {
            MapConfiguration = mapConfiguration;
            Content = objList;
            objList.SelectionChanged += (s, e) =>
            {
                if (SelectionChanged != null)
                    SelectionChanged(this, e.AddedItems.OfType<ClientObjData>().FirstOrDefault(), e.RemovedItems.OfType<ClientObjData>().FirstOrDefault());
            };
        }

        public MapConfiguration MapConfiguration { get; private set; }

        public void Load(List<ClientObjData> objs)
        {
            objList.ItemsSource = objs;
        }
    }

    /// <summary>Shows the terms of use; OK accepts them.</summary>
    public partial class TermsOfUseControl : CloseableControl
    {
        public TermsOfUseControl(string termsOfUse)
        {
            TermsOfUse = termsOfUse;
            Button ok = new Button { Content = "OK" }, cancel = new Button { Content = "Cancel" };
            ok.Click += delegate { Close(DialogControlResult.OK); };
            cancel.Click += delegate { Close(DialogControlResult.Cancel); };
            Content = new StackPanel { Children = { new TextBlock { Text = termsOfUse, TextWrapping = TextWrapping.Wrap }, ok, cancel } };
        }

        public string TermsOfUse { get; private set; }
    }

    /// <summary>Defines the object's inputs from the inputs its group has.</summary>
    public partial class InputDefinitionControl : CloseableControl
    {
        private readonly TextBox text = new TextBox { AcceptsReturn = true };

        public InputDefinitionControl(int objId, List<InputData> groupInputs, string objInputs)
        {
            ObjId = objId;
            RedefinedInputs = text.Text = objInputs;
            ShowBody(new StackPanel { Children = { new ListBox { ItemsSource = groupInputs, DisplayMemberPath = "InputName" }, text } });
        }

        protected override void Accept()
        {
            RedefinedInputs = text.Text;
        }

        public int ObjId { get; private set; }

        /// <summary>The inputs as the user defined them.</summary>
        public string RedefinedInputs { get; set; }
    }

    /// <summary>Shows or defines the device's hardware configuration.</summary>
    public partial class HardwareConfigDefinitionControl : CloseableControl
    {
        private readonly TextBox text = new TextBox { AcceptsReturn = true };

        public HardwareConfigDefinitionControl(string hardwareConfigProperties)
        {
            RedefinedHardwareConfigData = text.Text = hardwareConfigProperties;
            ShowBody(text);
        }

        public HardwareConfigDefinitionControl(int objId, List<HardwareConfigData> groupConfigs, string objConfig, string selectionQuestion, string question)
        {
            ObjId = objId;
            RedefinedHardwareConfigData = text.Text = objConfig;
            ShowBody(new StackPanel { Children = { new TextBlock { Text = question }, new ListBox { ItemsSource = groupConfigs, DisplayMemberPath = "ConfigName" }, text } });
        }

        protected override void Accept()
        {
            RedefinedHardwareConfigData = text.Text;
        }

        public int ObjId { get; private set; }

        public string RedefinedHardwareConfigData { get; set; }
    }

    /// <summary>Asks how long to suspend an object's alarms, and why.</summary>
    public partial class SuspendActionControl : CloseableControl
    {
        public enum Modes
        {
            SuspendAlarm,
        }

        private readonly TextBox comment = new TextBox();
        private readonly DatePicker dateTo = new DatePicker { SelectedDate = DateTime.Today.AddDays(1) };

        public SuspendActionControl(Modes mode)
        {
            Mode = mode;
            DateTo = DateTime.Today.AddDays(1);
            ShowBody(new StackPanel { Children = { comment, dateTo } });
        }

        protected override void Accept()
        {
            Comment = comment.Text;
            DateTo = dateTo.SelectedDate ?? DateTo;
        }

        public Modes Mode { get; private set; }

        public string Comment { get; set; }

        public DateTime DateTo { get; set; }
    }

    /// <summary>Details of an object shown in a list item.</summary>
    public partial class ClientObjDetailsControl : UserControl
    {
        public void UpdateData(bool force)
        {
            ClientObjData obj = DataContext as ClientObjData;
            if (obj != null)
                obj.RaiseLastRecChanged();
        }
    }

    /// <summary>The window with the dynamic (live) status of one object.</summary>
    public partial class DynamicStatusControlModel
    {
        public static DynamicStatusControlModel Instance { get; private set; }

        public static void Initialize(IWebClient iWebClient)
        {
            Instance = new DynamicStatusControlModel { WebClient = iWebClient };
        }

        public IWebClient WebClient { get; private set; }

        public bool IsShown { get; private set; }

        public ClientObjData ObjData { get; private set; }

        public void Show(ClientObjData obj)
        {
            ObjData = obj;
            IsShown = true;
        }

        public void Close(CloseReason closeReason)
        {
            IsShown = false;
            ObjData = null;
        }
    }
}
