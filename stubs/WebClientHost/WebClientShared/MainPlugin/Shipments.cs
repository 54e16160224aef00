// Stand-in for the web-client shell's shipment data (Dalmevio.Combo.ShipmentShared, not in this repository): way
// bills (shipments) of objects with their items, kept by the shipment data source, which tells its observers of
// every change (the shipment service is not here: the host fills the data source).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.ShipmentShared.Interfaces;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;

namespace Dalmevio.Combo.ShipmentShared.Data
{
    [Flags]
    public enum ShipmentTypes
    {
        Trip = 1,
        Order = 2,
    }

    public enum WayBillStatus
    {
        New,
        InProgress,
        FinishedSuccessfully,
        FinishedUnsuccessfully,
    }

    [Flags]
    public enum WayBillChangeMasks
    {
        StatusChanged = 1,
        RuleChanged = 2,
        ItemsChanged = 4,
    }

    public partial class ClientShipmentItem
    {
        public int ShipmentItemId { get; set; }

        public int ShipmentId { get; set; }

        public int Status { get; set; }

        public string Description { get; set; }
    }

    /// <summary>A way bill (an order or a trip) of an object.</summary>
    public partial class ClientShipment
    {
        public ClientShipment()
        {
            Items = new List<ClientShipmentItem>();
        }

        public int ShipmentId { get; set; }

        public int ObjId { get; set; }

        public string ObjName { get; set; }

        public string ListId { get; set; }

        public ShipmentTypes TypeMask { get; set; }

        public WayBillStatus Status { get; set; }

        public List<ClientShipmentItem> Items { get; private set; }

        public bool IsTypeMaskActive(ShipmentTypes type)
        {
            return (TypeMask & type) == type;
        }
    }

    /// <summary>The new values of a shipment being changed.</summary>
    public partial class ShipmentConstructorData
    {
        public ShipmentConstructorData(ClientShipment shipment)
        {
            Status = shipment.Status;
        }

        public WayBillStatus Status { get; set; }
    }

    public partial class WayBillChange
    {
        public WayBillChange(int shipmentId, WayBillChangeMasks changeMask, DateTime time)
        {
            ShipmentId = shipmentId;
            ChangeMask = changeMask;
            Time = time;
        }

        public int ShipmentId { get; private set; }

        public WayBillChangeMasks ChangeMask { get; private set; }

        public DateTime Time { get; private set; }
    }

    public partial class ShipmentItemChange
    {
        public int ShipmentItemId { get; set; }
    }

    public partial class ShipmentItemChangeData
    {
        public ClientShipmentItem Item { get; set; }

        public ShipmentItemChange Change { get; set; }
    }
}

namespace Dalmevio.Combo.ShipmentShared.Interfaces
{
    /// <summary>Told of every change of the shipments.</summary>
    public partial interface IShipmentDataObserver
    {
        void ShipmentAdded(IShipmentDataObserver sender, ClientShipment shipment, object userState);

        void ShipmentRemoved(IShipmentDataObserver sender, int shipmentId, object userState);

        void ShipmentUpdated(IShipmentDataObserver sender, ClientShipment shipment, WayBillChange change, object userState);

        void ShipmentItemAdded(IShipmentDataObserver sender, ClientShipmentItem shipmentItem, object userState);

        void ShipmentItemRemoved(IShipmentDataObserver sender, int shipmentItemId, object userState);

        void ShipmentItemUpdated(IShipmentDataObserver sender, ClientShipmentItem shipmentItem, ShipmentItemChange change, object userState);

        void ShipmentItemsSynchronized(IShipmentDataObserver sender, List<ShipmentItemChangeData> changes, object userState);

        void CurrentShipmentItemSet(IShipmentDataObserver sender, int objId, ClientShipment shipment, ClientShipmentItem shipmentItem, object userState);
    }
}

namespace Dalmevio.Combo.ShipmentShared.DataSource
{
    public partial class ShipmentDataSource
    {
        private static readonly ShipmentDataSource instance = new ShipmentDataSource();

        private readonly List<IShipmentDataObserver> observers = new List<IShipmentDataObserver>();

        public ShipmentDataSource()
        {
            FromCreationSynchronizationContext = TaskScheduler.Default;
        }

        public static ShipmentDataSource Instance
        {
            get { return instance; }
        }

        /// <summary>The shipments are loaded (Load was called).</summary>
        public bool IsProperlyInitialized { get; private set; }

        /// <summary>Where continuations that touch the UI run.</summary>
        public TaskScheduler FromCreationSynchronizationContext { get; set; }

        public List<ClientShipment> Shipments
        {
            get { return ServiceDataEngine.Instance.Data.Shipments; }
        }

        /// <summary>Takes the loaded shipments (what the shipment service returns).</summary>
        public void Load(List<ClientShipment> shipments)
        {
            Shipments.Clear();
            Shipments.AddRange(shipments);
            IsProperlyInitialized = true;
        }

        public void RegisterForShipmentChanges(IShipmentDataObserver observer)
        {
            lock (observers)
                if (!observers.Contains(observer))
                    observers.Add(observer);
        }

        public void UnregisterForAnyChanges(IShipmentDataObserver observer)
        {
            lock (observers) observers.Remove(observer);
        }

        private void notify(Action<IShipmentDataObserver> call)
        {
            List<IShipmentDataObserver> current;
            lock (observers) current = observers.ToList();
            current.ForEach(call);
        }

        /// <summary>Stores the new values of the shipment and tells the observers.</summary>
        public Task UpdateShipment(IShipmentDataObserver sender, ClientShipment shipment, ShipmentConstructorData data, WayBillChange change, bool silent, object userState = null)
        {
            return Task.Factory.StartNew(() =>
            {
                shipment.Status = data.Status;
                notify(o => o.ShipmentUpdated(sender, shipment, change, userState));
            });
        }

        /// <summary>Makes the item the object's current one (null: the object has none) and tells the observers.</summary>
        public Task SetCurrentShipmentItem(IShipmentDataObserver sender, int objId, ClientShipment shipment, ClientShipmentItem item, bool silent, object userState = null)
        {
            return Task.Factory.StartNew(() =>
            {
                ClientObjData obj;
                if (ServiceDataEngine.Instance.AllObjs.TryGetValue(objId, out obj))
                {
                    obj.CurrentShipment = shipment;
                    obj.CurrentShipmentId = shipment != null ? shipment.ShipmentId : 0;
                    obj.CurrentShipmentItemId = item != null ? item.ShipmentItemId : 0;
                    obj.CurrentShipmentItem = item;
                }
                notify(o => o.CurrentShipmentItemSet(sender, objId, shipment, item, userState));
            });
        }
    }
}
